/*
 * Reads rows whose columns come from torridor_tb_registro_ocorrenciasItem, keyed on ID_REG_OCOR.
 * The index name chooses which parameters are built, and the filter rests on the key column alone.
 */
using System.Collections.Generic;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    #region torridor_tb_registro_ocorrenciasDataProvider
    public class torridor_tb_registro_ocorrenciasDataProvider : GeneralDataProvider
    {
        public FieldBase this[string ColumnName]
        {
            get { return Item[ColumnName]; }
        }
        
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_tb_registro_ocorrenciasItem.CreateItemFields(true);
        }

        
        public torridor_tb_registro_ocorrenciasDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : 
                base(BasePage, TableName, DataBaseName, IndexName, Name, "") 
        { }

		/// <summary>
		/// Parameters is cleared first, so for any index name other than PK_TB_REGISTRO_OCORRENCIAS
		/// it is left empty.
		/// </summary>
		public override void CreateUniqueParameter() 
        { 
            Parameters.Clear();
			switch(IndexName)
            {
                case "PK_TB_REGISTRO_OCORRENCIAS":
                    CreateParameter("ID_REG_OCOR");
                    break;
            }
        }

		/// <summary>
		/// The key parameter is added before base.CreateParameters runs, so the base call sees it
		/// already in place.
		/// </summary>
		public override void CreateParameters()
        {
            Parameters.Clear();
			switch(IndexName)
            {
                case "PK_TB_REGISTRO_OCORRENCIAS":
                    CreateParameter("ID_REG_OCOR");
                    break;
            }
			base.CreateParameters();
        }

        /// <summary>
        /// The field set passed here holds only ID_REG_OCOR.
        /// </summary>
        public override string ProviderFilterExpression()
        {
            return GetFilterExpression(torridor_tb_registro_ocorrenciasItem.CreateItemFields(false, GetUniqueKeyFields()));
        }
        
        public override string[] GetUniqueKeyFields()
        {
            return new []{"ID_REG_OCOR", };
        }
    }
    #endregion
}
