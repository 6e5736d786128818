using System.Collections.Generic;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	#region torridor_tb_envolvidosDataProvider Class

	/// <summary>
	/// DataProvider to the public.tb_envolvidos table
	/// </summary>
	public class torridor_tb_envolvidosDataProvider : GeneralDataProvider
	{
		#region Properties
		

		public FieldBase this[string ColumnName]
		{
			get
			{
				// Reads a field from the current Item, so an item must be loaded first.
				return Item[ColumnName];
			}
		}

		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			// The provider always works with the full field set.
			return torridor_tb_envolvidosItem.CreateItemFields(true);
		}


		#endregion

		#region Constructor

		public torridor_tb_envolvidosDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{

		}
		#endregion
		#region Methods

		/// <summary>
		/// Rewrite the parameter list to a sigle unique parameter
		/// </summary>
		public override void CreateUniqueParameter()
		{
			//Clear the parameter list
			Parameters.Clear();

			// Only PK_TB_ENVOLVIDOS produces a parameter. Any other index name leaves Parameters
			// empty.
			switch(IndexName)
			{
				case "PK_TB_ENVOLVIDOS":
					CreateParameter("ID_ENVOLVIDOS");
					break;

			}
		}

		/// <summary>
		/// Fills the Parameters list with valid parameter for the current index
		/// </summary>
		public override void CreateParameters()
		{
			//Clear the parameter list
			Parameters.Clear();
			switch(IndexName)
			{

				case "PK_TB_ENVOLVIDOS":
					CreateParameter("ID_ENVOLVIDOS");
					break;


			}
			// The base call runs after the index's key parameter has been added.
			base.CreateParameters();
		}
		#endregion

		#region Provider Methods

		/// <summary>
		/// Create an expression to be used as a filter. This expression will replace any link to the datasource
		/// This expression must match  SQL standard.
		/// </summary>
		/// <returns></returns>
		public override string ProviderFilterExpression()
		{
			// The filter is built only from the unique key fields, so it selects one record by
			// ID_ENVOLVIDOS.
			return GetFilterExpression(torridor_tb_envolvidosItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		#endregion

		#region Unique Keys

		/// <summary>
		/// Returns a array with fields name of the unique key
		/// </summary>
		public override string[] GetUniqueKeyFields()
		{
			// Must match the key field that CreateItemFields always adds.
			return new string[] {"ID_ENVOLVIDOS"};
		}

		#endregion
	}

	#endregion
}
