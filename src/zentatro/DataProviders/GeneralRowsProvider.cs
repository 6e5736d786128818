using System.Collections.Generic;

namespace zentatro.DataProviders
{
	/// <summary>
	/// What grid and list providers share: each is its own main provider (MainProvider = this)
	/// over the rows of its table.
	/// </summary>
	public abstract class GeneralRowsProvider : GeneralProvider, IGeneralDataProvider
	{
		#region IGeneralDataProvider

		/// <summary>
		/// The provider of the rows.
		/// </summary>
		public virtual GeneralDataProvider DataProvider { get; set; }

		public virtual string TableName
		{
			get { return null; }
		}

		public virtual string DatabaseName
		{
			get { return null; }
		}

		/// <summary>
		/// The rows have no controls of their own: the row is the current item (a new empty one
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

		public virtual string FormID
		{
			get { return ""; }
		}
	}
}
