/*
 * Data provider for tb_cod_ocorrencia keyed on OCO_ID. Parameter creation recognises only the
 * PK_TB_COD_OCORRENCIA index, and the filter expression is built from an item holding just the key
 * field.
 */
using System.Collections.Generic;

using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Summary description for torridor_tb_cod_ocorrenciaDataProvider
	/// </summary>
	public class torridor_tb_cod_ocorrenciaDataProvider : GeneralDataProvider
	{
    
        public FieldBase this[string ColumnName]
		{
			get
			{
				// Reads straight from the current Item, so one must be loaded first.
				return Item[ColumnName];
			}
		}
        /// <summary>
        /// Create a Collection of fields of data time
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
    		return torridor_tb_cod_ocorrenciaItem.CreateItemFields(true);
        }

        public torridor_tb_cod_ocorrenciaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
		}
        
        public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			// Any other index name leaves Parameters empty after the clear.
			switch (IndexName)
			{
				case "PK_TB_COD_OCORRENCIA" :
					CreateParameter("OCO_ID");
                 break;
			}
		}
     
       public override void CreateParameters()
		{
			Parameters.Clear();
			switch (IndexName)
			{
				case "PK_TB_COD_OCORRENCIA" :
					CreateParameter("OCO_ID");
					break;
			}
            // The key parameter is added before the base class runs its own step.
            base.CreateParameters();
		}
		public override string ProviderFilterExpression()
		{
            // Builds fields only for the names from GetUniqueKeyFields, here OCO_ID alone, and
            // hands them to GetFilterExpression.
            return GetFilterExpression(torridor_tb_cod_ocorrenciaItem.CreateItemFields(false, GetUniqueKeyFields()));
		}
        
        public override string[] GetUniqueKeyFields()
		{

            return new string[] {"OCO_ID"};

		}
	}
}
