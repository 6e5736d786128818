/*
 * Reads and filters rows of tb_marcas_mat_belico keyed by ID_MARCA_MB. Its item fields come from
 * torridor_tb_marcas_mat_belicoItem. The key parameter is registered only for the index
 * PK_TB_MARCAS_MAT_BELICO; any other index adds none before the base call.
 */
namespace zentatro.DataProviders
{
    public class torridor_tb_marcas_mat_belicoDataProvider : GeneralDataProvider
    {
		public COMPONENTS.Data.FieldBase this[string ColumnName]
		{
			get
			{	
				return Item[ColumnName];
			}	
		}

		public override System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields()
		{
			return torridor_tb_marcas_mat_belicoItem.CreateItemFields(true);
		}
		public torridor_tb_marcas_mat_belicoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName,  Name, "")
		{
		}
		public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			switch (IndexName)
			{
				case "PK_TB_MARCAS_MAT_BELICO":
					CreateParameter("ID_MARCA_MB");
					break;
			}
		}
		public override void CreateParameters()
		{
			Parameters.Clear();
			switch (IndexName)
			{
				case "PK_TB_MARCAS_MAT_BELICO":
					CreateParameter("ID_MARCA_MB");
					break;
			}
			// The key parameter comes first, then the base class's parameters.
			base.CreateParameters();
		}
		public override string ProviderFilterExpression()
        {
			// The filter is built from a dictionary that holds only ID_MARCA_MB, so it matches on
			// that key alone.
			return GetFilterExpression(zentatro.DataProviders.torridor_tb_marcas_mat_belicoItem.CreateItemFields(false, GetUniqueKeyFields()));
		}
		public override string[] GetUniqueKeyFields()
		{
			return new string[]{ "ID_MARCA_MB" };
		}
	}
}
