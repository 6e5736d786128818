/*
 * Feeds a grid of tb_taloes rows from the torridor database to its page,
 * Taloes_EncerradosPageProvider. The constructor creates the table's data provider and makes this
 * grid its own main provider, so item creation and record lookups go through this class rather
 * than through the parent page.
 */
using System;

namespace zentatro.DataProviders {
    /// <summary>
    /// Grid provider for the closed-reports grid over tb_taloes: it lists only the talões whose
    /// TAL_STATUS is 3 (closed).
    /// </summary>
    public class tb_taloes_Grid_Grid1GridDataProvider : GeneralGridProvider {
        
        private torridor_tb_taloesDataProvider _DataProvider;
        
        public Taloes_EncerradosPageProvider ParentPageProvider;
        
        public override GeneralDataProvider DataProvider
        {
            set
            {
                // The as cast stores null for a provider of any other type instead of throwing.
                _DataProvider = (value as torridor_tb_taloesDataProvider);
            }
            get
            {
                return (_DataProvider);
            }
        }
        public override string TableName
        {
            get
            {
                return "tb_taloes";
            }
        }
        public override string DatabaseName
        {
            get
            {
                return "torridor";
            }
        }

        public tb_taloes_Grid_Grid1GridDataProvider(Taloes_EncerradosPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
            DataProvider = new torridor_tb_taloesDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_TALOES", "tb_taloes_Grid_Grid1");
            // Status codes are fixed: 1 active, 2 interrupted, 3 closed.
            DataProvider.FiltroAtual = "TAL_STATUS = 3";
            MainProvider = this;
            // Needs DataProvider set first; this makes the grid the provider's page provider.
            MainProvider.DataProvider.PageProvider = this;
        }
        
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // The name is the last constructor argument given above; any other provider gets null.
            if ((Provider.Name == "tb_taloes_Grid_Grid1"))
            {
                return new torridor_tb_taloesItem(this.DatabaseName);
            }
            return null;
        }

        public override void GetTableIdentity()
        {
            // Selects the newly inserted row by its ID_TALAO identity through the primary key.
            MainProvider.DataProvider.FindRecord("PK_TB_TALOES", false, new string[] {
                        MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_TALAO")});
        }
    }
}
