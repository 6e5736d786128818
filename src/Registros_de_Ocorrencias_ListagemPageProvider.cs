namespace zentatro.DataProviders
{
  using System;
  using System.Data;
  using System.Web;
  using System.Web.Security;
  using System.Web.SessionState;
  using COMPONENTS;
  using System.Data.SqlClient;
  using COMPONENTS.Configuration;
  using COMPONENTS.Data;
  using System.Web.UI.HtmlControls;
  using System.Collections.Generic;

///<summary>
///Esta classe connsiste no provedor de '<see cref="Registros_de_Ocorrencias_Listagem"/>' este não tem integração com a base de dados.
///</summary>

    public class Registros_de_Ocorrencias_ListagemPageProvider:GeneralProvider
	{
		
////<summary>
///Define a grid ou malha '<see cref="Registros_de_Ocorrencias_Listagem_Grid1GridDataProvider"/>' que está contida no provedor de dados de registros de ocorrências.
///</summary>
////
        public Registros_de_Ocorrencias_Listagem_Grid1GridDataProvider Registros_de_Ocorrencias_Listagem_Grid1Provider; 
		
///<summary>
///Construtor do provedor de dados da página que recebe como parâmetro o provedor de dados que define o esquema de banco de dados 
///</summary>
        public Registros_de_Ocorrencias_ListagemPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            // MainProvider has to be assigned first, because its table and database names feed the
            // data provider built here. The back-reference on the next line lets that data
            // provider reach this page provider.
            MainProvider.DataProvider = new torridor_tb_registro_ocorrenciasDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_REGISTRO_OCORRENCIAS", "Registros_de_Ocorrencias_Listagem");
            MainProvider.DataProvider.PageProvider = this;

            // The grid gets this page provider as its parent. The handler subscribed below runs
            // every time the grid raises SetRelationFields.
            Registros_de_Ocorrencias_Listagem_Grid1Provider = new Registros_de_Ocorrencias_Listagem_Grid1GridDataProvider(this);
            Registros_de_Ocorrencias_Listagem_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Registros_de_Ocorrencias_Listagem_Grid1Provider_SetRelationFields);                  
        }

        /// <summary>
        /// Loads the page item from its controls only when none is loaded yet, then gives the grid
        /// a fresh, empty alias dictionary. Any exception is discarded, so the grid goes on with
        /// whatever state had been reached.
        /// </summary>
        private void Registros_de_Ocorrencias_Listagem_Grid1Provider_SetRelationFields(object sender,GeneralDataProviderItem Item)
        {
            try
            {
                if(MainProvider.DataProvider.Item==null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }

                Registros_de_Ocorrencias_Listagem_Grid1Provider.AliasVariables = new Dictionary<string, Object>();
            }
            catch(Exception)
            {

            }
        }

///<summary>
///Retorna os dados  de uma página ou uma grid que é instância de '<see cref="GeneralDataProviderItem"/>'
///</summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // This is a reference comparison. Only the page's own data provider gets an item; any
            // other provider, including the grid's, gets null.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_registro_ocorrenciasItem(MainProvider.DatabaseName);
            }
            return null;
        }
		
		
///<summary>
///Define o tamanho máximo de cada processo ou bloco de instruções para execução de cada comando.        
///</summary>
        public override int GetMaxProcessLanc()
        {
			return 1;
        }

		public override void FillAuxiliarTables()
        {
        }
		
/// <summary>
/// Retorna a chave primária da tabela.
/// </summary>
        public override void GetTableIdentity()
        {	
            // Reads the identity value generated for ID_REG_OCOR and looks up the row by primary
            // key with that value.
            MainProvider.DataProvider.FindRecord("PK_TB_REGISTRO_OCORRENCIAS", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"ID_REG_OCOR") });
       }

		public override String CreateProcessBeforeInsert(String FieldName)
		{
            return "";
		}
		
///<summary>
///Cria processos de ações que irão executar comandos após as ações que envolvem o provedor de dados da página que estão relacionadas à base de dados , estes são defindos como processos de '<see cref="Process"/>'
///</summary>
        public override void CreateProcess(int Pos)
        {
            // Pos is passed through unchanged; the two-argument overload passes -1 instead.
            this.CreateProcess("", true, Pos);
        }
		
        public void ExecuteSingleProcess(string ProcessName)
        {
            this.CreateProcess(ProcessName, false);
            List<Process> pl = new List<Process>(this.Process.Values);

            // The processes run only when CreateProcess produced at least one; otherwise nothing
            // reaches the database.
            if (pl.Count > 0)
                DataProcessEntry.ExecuteProcess(pl, MainProvider.DataProvider.Dao);
        }
		
		
///<summary>
///Cria processos de ações que irão executar comandos após as ações que envolvem o provedor de dados da página que estão relacionadas à base de dados , estes são defindos como processos de '<see cref="Process"/>'        
///</summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
		{
           this.CreateProcess(ProcessName, AllProcess, -1);
		}

		
///<summary>
///Cria processos de ações que irão executar comandos após as ações que envolvem o provedor de dados da página que estão relacionadas à base de dados , estes são defindos como processos de '<see cref="Process"/>'
///</summary>
        
/// <param name="AllProcess">Parâmetro que determina todos os processos que serão executados.</param> 
/// <param name="Pos">Parâmetro que determina a posição no processo que será executado.</param>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			
			String vErro = "";
			Object vInterno1 = "";
			Object vInterno2 = "";

			// Process is replaced by a new dictionary on every call, so processes from an earlier
			// call never carry over.
			Process = new Dictionary<string, Process>();
            Process.Clear();
		}

///<summary>
///Cria processos de ações que irão executar comandos após as ações que envolvem o provedor de dados da página que estão relacionadas à base de dados , estes são defindos como processos de '<see cref="Process"/>'
///</summary>
        public override void CreateReverseProcess(int Pos, String SituationProcess)
		{
			
			String vErro = "";
			Object vInterno1 = "";
			Object vInterno2 = "";

			// ReverseProcess is replaced on every call, so nothing from an earlier call remains.
			ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

			Dictionary<String, Boolean> vControlProcess = new Dictionary<string, bool>();
		}

///<summary>
///Cria entidades de '<see cref="Entry"/>' que são ações que irão julgar condições e se já tiver algum tipo de entidade '<see cref="Entry"/>' , irá executá-lo caso isso não atenda ele irá criar uma nova '<see cref="Entry"/>'.
///</summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is rebuilt empty for every command, and no branch adds to it. Insert, Update
            // and Delete therefore all end with no entries.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

			if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update)
            {
			}
            else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete)
            {
			}
		}
		
///<summary>
///Cria entidades de '<see cref="EntryItem"/>' que são ações que irão julgar condições e se já tiver algum tipo de entidade '<see cref="EntryItem"/>' , irá executá-lo caso isso não atenda ele irá criar uma nova '<see cref="EntryItem"/>'.
///</summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
			// Entry must not be null. Its existing items are discarded before anything else
			// happens.
			Entry.EntryItems.Clear(); 
			Object vInterno1 = "";
			String vTitleLanc = Entry.Title;

		}
		
		/// <summary>
		/// Doubles every backslash and then every single quote, so a value such as a\b'c becomes
		/// a\\b''c inside the quoted SQL literal. Null is returned as null.
		/// </summary>
		private static string EscapeSqlValue(string value)
		{
			if (value == null)
				return null;
			return value.Replace("\\", "\\\\").Replace("'", "''");
		}
		
		public DataRow Grid1_GridColumn3_ComboBox_GetComboItem(string Value)
		{
			DataAccessObject dao = null;
			try
			{
				dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// Rows[0] throws when no VIA_ID matches, and the catch then returns null, so a
				// caller sees null rather than an exception. LIMIT 1 keeps only the first match.
				DataRow dr = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("VIA_ID") + " as char) ) as DISPLAY_FIELD, " + dao.PoeColAspas("VIA_ID") + " FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1",EscapeSqlValue(Value))).Tables[0].Rows[0];
				
				// The connection is closed and disposed on both the success path and the failure
				// path. The returned DataRow belongs to an in-memory table and can still be read
				// afterwards.
				dao.CloseConnection();
				dao.Dispose();
				
				return dr;
			}
			catch
			{
				if (dao != null)
				{
					dao.CloseConnection();
					dao.Dispose();
				}
				return null;
			}
		}
		
        public bool FillGrid1_GridColumn3_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
			DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string value = "Concat( + ' ' + cast(" + dao.PoeColAspas("VIA_ID") + " as char) )";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas",value, "VIA_ID",dao, false,"", GComboBoxOnDemandStyle.Contains, "");
		}
		public DataRow Grid1_GridColumn8_ComboBox_GetComboItem(string Value)
		{
			DataAccessObject dao = null;
			try
			{
				dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// Same as the VIA_ID lookup, keyed on OCO_CODIGO: when no row matches, the catch
				// returns null.
				DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("OCO_CODIGO") + " FROM " + dao.PoeColAspas("tb_cod_ocorrencia") + " WHERE " + dao.PoeColAspas("OCO_CODIGO") + " = '{0}' LIMIT 1",EscapeSqlValue(Value))).Tables[0].Rows[0];
				
				dao.CloseConnection();
				dao.Dispose();
				
				return dr;
			}
			catch
			{
				if (dao != null)
				{
					dao.CloseConnection();
					dao.Dispose();
				}
				return null;
			}
		}
		
        public bool FillGrid1_GridColumn8_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
			DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string value = "Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cod_ocorrencia",value, "OCO_CODIGO",dao, false,"", GComboBoxOnDemandStyle.Contains, "");
		}

        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            DataTable dt ;
			string Value = "";
			DataAccessObject dao;
			switch(GridColumnId)
			{
				case "Grid1_GridColumn3":
				dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// The result table is read only after the connection has been closed. An id with
				// no matching row yields an empty string, as does any column id other than the two
				// handled here.
				dt = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("VIA_ID") + " as char) ) FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '{0}'",EscapeSqlValue(FieldId))).Tables[0];
				dao.CloseConnection();
				dao.Dispose();
					if(dt.Rows.Count > 0)
						return dt.Rows[0][0].ToString();
					return "";
				case "Grid1_GridColumn8":
				dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				dt = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + ") FROM " + dao.PoeColAspas("tb_cod_ocorrencia") + " WHERE " + dao.PoeColAspas("OCO_CODIGO") + " = '{0}'",EscapeSqlValue(FieldId))).Tables[0];
				dao.CloseConnection();
				dao.Dispose();
					if(dt.Rows.Count > 0)
						return dt.Rows[0][0].ToString();
					return "";
			}
            return "";
        }
		
	public override bool Validate(GeneralDataProviderItem ProviderItem)
	    {
		// The page is valid only when no error has been added to the item.
		return ProviderItem.Errors.Count == 0;
	    }
		
	}
}
