namespace zentatro.DataProviders
{
	/// <summary>
	/// Base of the grid providers: a grid is its own main provider (MainProvider = this) over the
	/// rows of its table, saved row by row through the save flow of GeneralProvider. The page
	/// raises SetRelationFields before saving a row, so the row carries its link to the parent
	/// record, and SetRelationParameters before listing the rows, so only the parent's rows show.
	/// </summary>
	public abstract class GeneralGridProvider : GeneralRowsProvider
	{
		public delegate void SetRelationFieldsEventHandler(object sender, GeneralDataProviderItem Item);

		public delegate void SetRelationParametersEventHandler(object sender);

		/// <summary>
		/// The page provider puts the parent's key into the row (Item) and into AliasVariables.
		/// </summary>
		public event SetRelationFieldsEventHandler SetRelationFields;

		/// <summary>
		/// The page provider gives the grid's parameters the parent's key.
		/// </summary>
		public event SetRelationParametersEventHandler SetRelationParameters;

		public GeneralGridProvider()
		{
		}

		#region Overridables

		/// <summary>
		/// Keeps the key of the row before it is edited.
		/// </summary>
		public virtual void SetOldParameters(GeneralDataProviderItem Item)
		{
		}

		/// <summary>
		/// Takes the page provider that owns the grid.
		/// </summary>
		public virtual void RefreshParentProvider(GeneralProvider ParentProvider)
		{
		}

		/// <summary>
		/// Re-reads the parent record after rows were saved.
		/// </summary>
		public virtual void PositionParentsProvider()
		{
		}

		#endregion

		#region Relation events

		/// <summary>
		/// Lets the page provider link Item to the parent record (before a row is saved).
		/// </summary>
		public void RaiseSetRelationFields(GeneralDataProviderItem Item)
		{
			if (SetRelationFields != null)
			{
				SetRelationFields(this, Item);
			}
		}

		/// <summary>
		/// Lets the page provider restrict the rows to the parent record (before they are listed).
		/// </summary>
		public void RaiseSetRelationParameters()
		{
			if (SetRelationParameters != null)
			{
				SetRelationParameters(this);
			}
		}

		#endregion
	}
}
