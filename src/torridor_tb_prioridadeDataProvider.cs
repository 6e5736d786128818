/*
 * Data provider for a priority table keyed by ID_PRIORIDADE. It sets up query parameters for the
 * PK_TB_PRIORIDADE index and builds its key filter from torridor_tb_prioridadeItem's fields.
 */
#region "Imports"

using System.Web;
using System.Collections.Generic;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

#endregion

namespace zentatro.DataProviders
{
    public class torridor_tb_prioridadeDataProvider : GeneralDataProvider
    {
        #region "Public Members"

        public new FieldBase this[string ColumnName]
        {
            get
            {
                return this.Item[ColumnName];
            }
        }        

        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_tb_prioridadeItem.CreateItemFields(true);
        }

        public torridor_tb_prioridadeDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {            
        }
        #endregion
        #region "Public Methods"
        /// <summary>
        /// Rebuilds the parameter list from scratch. Only PK_TB_PRIORIDADE adds ID_PRIORIDADE, and
        /// any other IndexName leaves the list empty.
        /// </summary>
        public override void CreateUniqueParameter()
        {
            this.Parameters.Clear();
            switch (this.IndexName)
            {
                case "PK_TB_PRIORIDADE":
                    this.CreateParameter("ID_PRIORIDADE");
                    break;
            }
        }
        /// <summary>
        /// Same key parameter as CreateUniqueParameter, then the base class adds its own. Clearing
        /// first keeps repeated calls from stacking duplicates.
        /// </summary>
        public override void CreateParameters()
        {
            this.Parameters.Clear();
            switch (this.IndexName)
            {
                case "PK_TB_PRIORIDADE":
                    this.CreateParameter("ID_PRIORIDADE");
                    break;
            }

            base.CreateParameters();
        }
        #endregion
        #region "Filters"

        /// <summary>
        /// Filters on the single key field returned by GetUniqueKeyFields.
        /// </summary>
        public override string ProviderFilterExpression()
        {
            return GetFilterExpression(torridor_tb_prioridadeItem.CreateItemFields(false, this.GetUniqueKeyFields()));
        }

        public override string[] GetUniqueKeyFields()
        {
            return new string[] { "ID_PRIORIDADE" };
        }
        #endregion
    }
}
