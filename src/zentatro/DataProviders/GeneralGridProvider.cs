using System.Collections.Generic;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Base of the grid providers: a grid is its own main provider (MainProvider = this) over the
	/// rows of its table, saved row by row through the save flow of GeneralProvider. The page
	/// raises SetRelationFields before saving a row, so the row carries its link to the parent
	/// record, and SetRelationParameters before listing the rows, so only the parent's rows show.
	/// </summary>
	public abstract class GeneralGridProvider : GeneralProvider, IGeneralDataProvider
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

		protected string _Name;
		protected string _TableName;
		protected string _FieldPrefix;
		protected string _SessionName;
		protected string _CategorySessionName;
		protected string _ViewName;
		protected string _Filter;

		public GeneralGridProvider()
		{
		}

		/// <summary>
		/// For grids that describe themselves in the protected fields; the parent's provider is
		/// not kept, nothing reads it through the grid.
		/// </summary>
		public GeneralGridProvider(GeneralDataProvider ParentDataProvider)
			: this()
		{
		}

		#region IGeneralDataProvider

		/// <summary>
		/// The provider of the grid's rows.
		/// </summary>
		public virtual GeneralDataProvider DataProvider { get; set; }

		public virtual string TableName
		{
			get { return _TableName; }
		}

		public virtual string DatabaseName
		{
			get { return null; }
		}

		/// <summary>
		/// The grid has no controls of its own: the row is the current item (a new empty one
		/// when there is none); EnableValidation runs the item's own checks.
		/// </summary>
		public virtual GeneralDataProviderItem LoadItemFromControl(bool EnableValidation)
		{
			GeneralDataProviderItem Item = DataProvider.Item ?? GetDataProviderItem(DataProvider);
			if (EnableValidation && Item != null)
			{
				Item.Validate(DataProvider);
			}
			return Item;
		}

		/// <summary>
		/// The current row, after moving to Position when it is First, Previous, Next or Last.
		/// </summary>
		public virtual GeneralDataProviderItem GetCurrentItem(FormPositioningEnum Position, bool b)
		{
			if (Position != FormPositioningEnum.None && Position != FormPositioningEnum.Current)
			{
				DataProvider.SelectItem(DataProvider.PageNumber, Position);
			}
			return DataProvider.Item;
		}

		/// <summary>
		/// Gives each parameter of Provider the value of the same column in the current row.
		/// </summary>
		public virtual void SetParametersValues(GeneralDataProvider Provider)
		{
			GeneralDataProviderItem Item = DataProvider == null ? null : DataProvider.Item;
			if (Item == null)
			{
				return;
			}
			foreach (KeyValuePair<string, ParameterStruct> Pair in Provider.Parameters)
			{
				if (Item.Fields.ContainsKey(Pair.Key) && Pair.Value.Parameter != null)
				{
					Pair.Value.Parameter.SetValue(Item[Pair.Key].Value);
				}
			}
		}

		#endregion

		#region Overridables

		public virtual string FormID
		{
			get { return ""; }
		}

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
