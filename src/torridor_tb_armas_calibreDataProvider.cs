/*
 * Supplies the data provider for the tb_armas_calibre table of the torridor database. It takes its
 * field set from torridor_tb_armas_calibreItem and keys its parameters and filters on CAL_ID.
 * CreateItemFields, the parameter builders and ProviderFilterExpression all draw on that item
 * class or on GetUniqueKeyFields.
 */
using System;
using System.Data.OleDb;
using System.Web;
using System.Web.SessionState;
using System.Collections.Generic;

using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Telerik.Web.UI;
using System.Resources;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Classe de implementação de um item de um provider de dados da tabela tb_armas_calibre da aplicação torridor.
    /// </summary>
    public class torridor_tb_armas_calibreDataProvider : GeneralDataProvider
    {
        
		#region Construtor
        public torridor_tb_armas_calibreDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : 
            base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }
        #endregion
  
		public FieldBase this[string ColumnName]
		{
			get
			{
				return Item[ColumnName];
			}
		}
		
		
		public override Dictionary<string, FieldBase> CreateItemFields()
        {
            // Passing true asks for every column, so the dictionary holds CAL_ID, CAL_ID_MODELO
            // and CAL_DESCRICAO.
            return torridor_tb_armas_calibreItem.CreateItemFields(true); ;
        }
		
		
		#region Método para parametrização do provider
        public override void CreateUniqueParameter()
        {
            this.Parameters.Clear();

            // Parameters was just cleared, so any IndexName other than PK_TB_ARMAS_CALIBRE leaves
            // the list empty.
            switch(this.IndexName)
            {
                case "PK_TB_ARMAS_CALIBRE":
                        CreateParameter("CAL_ID");
                    break;
            }
        }

		public override void CreateParameters()
        {
            this.Parameters.Clear();

            switch(this.IndexName)
            {
                case "PK_TB_ARMAS_CALIBRE":
                        CreateParameter("CAL_ID");
                    break;
            }
            base.CreateParameters();
        }
        #endregion

        #region Implementação de método para filtragem do FormView
        /// <summary>
        /// Método para geração da expressão de filtragem do provedor de dados.
        /// </summary>
        /// <returns>String contendo a expressão de filtragem do provedor de dados.</returns>
        public override string ProviderFilterExpression()
        {
            // With AllFields false and the names {"CAL_ID"}, the item builds only CAL_ID, so the
            // filter covers just the key column.
            return GetFilterExpression(torridor_tb_armas_calibreItem.CreateItemFields(false,GetUniqueKeyFields()));
        }
		
		public override string[] GetUniqueKeyFields()
        {
            // Each name here must exist in the item's field set, because the filtered copy in
            // CreateItemFields reads Fields[FieldName] and an unknown name throws.
            return new string[] {"CAL_ID"};
        }
        #endregion
    }
}
