using System;
using System.Collections.Generic;
using System.Data;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using System.Web;
using System.Web.UI;
using zentatro;
using Telerik.Web.UI;
using System.Data.SqlClient;

namespace zentatro.DataProviders
{

	#region torridor_tb_rel_motomec_foto

    /// <summary>
    /// Data provider for the motomec foto relation table, keyed by the single column MOTOMECFOTO_ID
    /// through the PK_TB_REL_MOTOMEC_FOTO index.
    /// </summary>
    public class torridor_tb_rel_motomec_fotoDataProvider : GeneralDataProvider
    {
        /// <summary>
        /// The column lookup goes through the current Item, so it reflects a record only after one
        /// has been loaded into Item.
        /// </summary>
        public FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }

        /// <summary>
        /// Supplies the full field set (AllFields true) of torridor_tb_rel_motomec_fotoItem, which
        /// the base provider uses when it builds records.
        /// </summary>
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_tb_rel_motomec_fotoItem.CreateItemFields(true);
        }
        /// <summary>
        /// All five arguments are passed through unchanged, and an empty string is added as the
        /// base constructor's last argument.
        /// </summary>
        public torridor_tb_rel_motomec_fotoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "") { }

        public override void CreateUniqueParameter()
        {
            // Clearing first means Parameters holds only what this call adds, however many times
            // it is called.
            Parameters.Clear();
            // Only the PK_TB_REL_MOTOMEC_FOTO index is matched here; any other IndexName leaves
            // Parameters empty.
            switch (IndexName)
            {
				case "PK_TB_REL_MOTOMEC_FOTO" :
					CreateParameter("MOTOMECFOTO_ID");
					break;
            }
        }
        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName)
            {
				case "PK_TB_REL_MOTOMEC_FOTO" :
					CreateParameter("MOTOMECFOTO_ID");
					break;
            }
            // Unlike CreateUniqueParameter, this also runs the base implementation, after the key
            // parameter has been created.
            base.CreateParameters();
        }
        public override string ProviderFilterExpression()
        {
            // Builds a field set that holds only the unique key columns, here just MOTOMECFOTO_ID,
            // so the filter expression comes from the primary key alone.
            return GetFilterExpression(torridor_tb_rel_motomec_fotoItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        public override string[] GetUniqueKeyFields()
        {
            // This must name the same column that CreateUniqueParameter and CreateParameters
            // create for the primary key index.
            return new string[] { "MOTOMECFOTO_ID"};
        }
    }
	#endregion

	#region Escala_de_Apresenta__o___Corregedoria
    /// <summary>
    /// Page provider for the presentation schedule. It binds the main provider to a tb_escala_apres
    /// data provider and requires five fields to be filled before saving.
    /// </summary>
    public class Escala_de_Apresenta__o___CorregedoriaPageProvider : GeneralProvider
    {
        public Escala_de_Apresenta__o___CorregedoriaPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            // Replaces the main provider's DataProvider with one bound to PK_TB_ESCALA_APRES,
            // reusing the main provider's table and database names.
            MainProvider.DataProvider = new torridor_tb_escala_apresDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ESCALA_APRES", "Escala_de_Apresenta__o___Corregedoria");
            MainProvider.DataProvider.PageProvider = this;
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // This is a reference comparison. Only the exact data provider created in the
            // constructor gets an escala item; any other provider gets null.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_escala_apresItem(MainProvider.DatabaseName);
            }
            return null;
        }
	   public override void FillAuxiliarTables()
	    {
	    }
	    public override int GetMaxProcessLanc()
	    {
	        return 1;
	    }
        public override void GetTableIdentity()
        {
            // Reads the identity value of ESC_ID for the main table and loads that record through
            // the primary key index, so the newly inserted row becomes the current item.
            MainProvider.DataProvider.FindRecord("PK_TB_ESCALA_APRES", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ESC_ID"));
        }
        /// <summary>
        /// Returns an empty string for every FieldName, because no pre-insert checks are made here.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
			string vgErrMessage = "";
            return vgErrMessage;
        }
        public override void CreateProcess(int Pos)
        {
            // Builds every process, using an empty name and AllProcess true, for the given
            // position.
            CreateProcess("", true, Pos);
        }
        /// <summary>
        /// Builds only the named process, then runs whatever Process holds through the main
        /// provider's Dao; when Process is empty, nothing is executed.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> vgProcess = new List<Process>(Process.Values);
            if (vgProcess.Count > 0) DataProcessEntry.ExecuteProcess(vgProcess, MainProvider.DataProvider.Dao);
            return;
        }
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // When no position is supplied, -1 is passed as Pos.
            CreateProcess(ProcessName, AllProcess, -1);
        }
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
			string filterExpression = "";
			Object vargFilterValue = "";
			Object vgEvaluatedValue = "";
			GeneralDataProviderItem Item;
            // A new dictionary replaces the previous one, so processes from an earlier call cannot
            // reach ExecuteSingleProcess.
            Process = new Dictionary<string, Process>();
            Process.Clear();
        }
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
			string filterExpression = "";
			Object vargFilterValue = "";
			Object vgEvaluatedValue = "";
			GeneralDataProviderItem Item;			
			Dictionary<string, bool> ProcessFields = new Dictionary<string, bool>();
            // ReverseProcess is likewise rebuilt from scratch on each call, whatever Pos and
            // SituationProcess are.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
        }
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is recreated on every call; for Insert, Update and Delete alike it ends up
            // with no entries.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            if ((EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update))
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // The entry's items are cleared first, so the entry holds no items after this call.
            Entry.EntryItems.Clear();
			Object vgAmount = "";
			string vgModel = Entry.Title;
        }
		/// <summary>
		/// Looks up one tb_torridor row by TORRIDOR_ID. It returns that row with a DISPLAY_FIELD
		/// that joins TORRIDOR_ID, TORRIDOR_RE_MATRICULA, TORRIDOR_GUERRA and TORRIDOR_NOME,
		/// separated by '/'.
		/// </summary>
		public System.Data.DataRow ComboBox1_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                // The connection comes from the "torridor" entry of the application-wide Databases
                // collection, not from the page's own DatabaseName.
                Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				// Backslashes and single quotes are doubled before the value is placed inside a
				// quoted literal. For example, O'Neil becomes O''Neil, and a null Value becomes an
				// empty string.
				string SafeValue = (Value ?? "").Replace("\\", "\\\\").Replace("'", "''");
				// Each identifier passes through Dao.PoeColAspas before concatenation. The id is
				// compared as a quoted string, and LIMIT 1 keeps at most one row.
				DataRow dr = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_ID") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, "  + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("tb_torridor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1" , SafeValue)).Tables[0].Rows[0];
                // On success the connection is closed and disposed here; when the query throws,
                // the catch closes and disposes it.
                Dao.CloseConnection();
                Dao.Dispose();
                return dr;
            }
            catch
            {
                // Every failure here returns null: a missing row, a bad Value, or an unavailable
                // "torridor" database. Callers cannot tell these cases apart.
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }
        /// <summary>
        /// Fills the on-demand combo from tb_torridor with the same display expression as
        /// ComboBox1_GetComboItem, keyed by TORRIDOR_ID and matched with Contains. The Dao is
        /// handed to Utility.FillComboBox and is not closed here.
        /// </summary>
        public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            string ComboFields = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_ID") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ")" ;
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", ComboFields, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        /// <summary>
        /// Runs five not-empty checks on AliasVariables in a fixed order. Each failed check adds
        /// its own message, and the return value depends only on whether ProviderItem.Errors ends
        /// up empty.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool result = false;
			try
			{
				// A missing alias key throws, the exception is caught, and the field counts as
				// empty, so the DATA message is added.
				result = ServerValidation.CheckNotEmpty(AliasVariables["ESC_DATAField"]);
			}
			catch (Exception)
			{
				result = false;
			}			
			if (result == false)
			{
				ProviderItem.Errors.Add("ServerValidationError", "DATA não pode ser vazio!");
			}					
			try
			{
				result = ServerValidation.CheckNotEmpty(AliasVariables["ESC_LOCAL_APRESField"]);
			}
			catch (Exception)
			{
				result = false;
			}			
			if (result == false)
			{
				ProviderItem.Errors.Add("ServerValidationError", "LOCAL_APRES não pode ser vazio!");
			}					
			try
			{
				result = ServerValidation.CheckNotEmpty(AliasVariables["ESC_HORARIOField"]);
			}
			catch (Exception)
			{
				result = false;
			}			
			if (result == false)
			{
				ProviderItem.Errors.Add("ServerValidationError", "HORARIO não pode ser vazio!");
			}					
			try
			{
				result = ServerValidation.CheckNotEmpty(AliasVariables["ESC_REFERENCIAField"]);
			}
			catch (Exception)
			{
				result = false;
			}			
			if (result == false)
			{
				ProviderItem.Errors.Add("ServerValidationError", "REFERENCIA não pode ser vazio!");
			}					
			try
			{
				result = ServerValidation.CheckNotEmpty(AliasVariables["ESC_STATUSField"]);
			}
			catch (Exception)
			{
				result = false;
			}			
			if (result == false)
			{
				ProviderItem.Errors.Add("ServerValidationError", "STATUS não pode ser vazio!");
			}					
			// result is overwritten by each check, so the error count decides the outcome. For
			// example, if DATA is empty and STATUS is filled, result ends true, but one error is
			// present, so false is returned. Errors already on ProviderItem before the call also
			// count.
			return ProviderItem.Errors.Count == 0;
		}       
    }
	#endregion

	#region torridor_tb_tipo_folga

    /// <summary>
    /// Item type for tb_tipo_folga, with the fields TIPFOL_ID and TIPFOL_DESCRICAO.
    /// </summary>
    public class torridor_tb_tipo_folgaItem : GeneralDataProviderItem
    {
        private string DataBaseName;

        private DataAccessObject _Dao;
        public DataAccessObject Dao
        {
            get
            {
                // The Dao is resolved on first access from the application's Databases collection
                // by this item's DataBaseName, and later reads reuse the same object.
                if (this._Dao == null) this._Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
                return this._Dao;
            }
        }

        /// <summary>
        /// Creates an item with every field.
        /// </summary>
        public torridor_tb_tipo_folgaItem(string DataBaseName)
            : this(DataBaseName, true) { }

        /// <summary>
        /// Creates an item with only the listed fields; CreateItemFields decides how the list is
        /// applied.
        /// </summary>
        public torridor_tb_tipo_folgaItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames) { }

        private torridor_tb_tipo_folgaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// TIPFOL_ID is always created first. TIPFOL_DESCRICAO is created when all fields are
        /// requested or when it is listed.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> result = new Dictionary<string, FieldBase>();
			result.Add("TIPFOL_ID", new LongField("TIPFOL_ID", "",null, false));
			if (AllFields || Contains(FieldNames, "TIPFOL_DESCRICAO")) result.Add("TIPFOL_DESCRICAO", new TextField("TIPFOL_DESCRICAO", "",null, true));
            // When AllFields is false, the result is rebuilt in FieldNames order. For example,
            // FieldNames {"TIPFOL_DESCRICAO"} first yields both fields, then keeps only
            // TIPFOL_DESCRICAO, dropping the key. An empty FieldNames yields an empty dictionary.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> _result = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames)
                    _result.Add(FieldName, result[FieldName]);
                result = _result;
            }
            return result;
        }
    	public override void Validate(GeneralDataProvider provider)
		{
		}       
    }
    /// <summary>
    /// Data provider for tb_tipo_folga, keyed by TIPFOL_ID through PK_TB_TIPO_FOLGA.
    /// </summary>
    public class torridor_tb_tipo_folgaDataProvider : GeneralDataProvider
    {
        public FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }

        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_tb_tipo_folgaItem.CreateItemFields(true);
        }
        public torridor_tb_tipo_folgaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "") { }

        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
            // Any IndexName other than PK_TB_TIPO_FOLGA leaves Parameters empty.
            switch (IndexName)
            {
				case "PK_TB_TIPO_FOLGA" :
					CreateParameter("TIPFOL_ID");
					break;
            }
        }
        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName)
            {
				case "PK_TB_TIPO_FOLGA" :
					CreateParameter("TIPFOL_ID");
					break;
            }
            // The base implementation runs after the key parameter has been created.
            base.CreateParameters();
        }
        public override string ProviderFilterExpression()
        {
            // The filter uses TIPFOL_ID alone, because CreateItemFields with AllFields false keeps
            // only the names returned by GetUniqueKeyFields.
            return GetFilterExpression(torridor_tb_tipo_folgaItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        public override string[] GetUniqueKeyFields()
        {
            return new string[] { "TIPFOL_ID"};
        }
    }
	#endregion

	#region Saida_de_Estque
    /// <summary>
    /// Master-detail page provider for stock exits. The main provider edits tb_saida through
    /// PK_TB_SAIDA, and Grid1 shows detail rows tied to the master by FD_NUMERO.
    /// </summary>
    public class Saida_de_EstquePageProvider : GeneralProvider
    {                  
         /// <summary>
         /// Detail grid provider, created in the constructor with this page provider as its owner.
         /// </summary>
         public Sa_da_de_Estque_Grid1GridDataProvider Sa_da_de_Estque_Grid1Provider;
        public Saida_de_EstquePageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_saidaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_SAIDA", "Saida_de_Estque");
            MainProvider.DataProvider.PageProvider = this;            
            // The grid provider is constructed only after MainProvider.DataProvider and its
            // PageProvider link are in place.
            Sa_da_de_Estque_Grid1Provider = new Sa_da_de_Estque_Grid1GridDataProvider(this);
            // SetRelationFields and SetRelationParameters bind detail rows and the grid query to
            // the master's FD_NUMERO.
            Sa_da_de_Estque_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Sa_da_de_Estque_Grid1Provider_SetRelationFields);
            Sa_da_de_Estque_Grid1Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(Sa_da_de_Estque_Grid1Provider_SetRelationParameters);
            Sa_da_de_Estque_Grid1Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(Sa_da_de_Estque_Grid1Provider_CreatingParameters);
            Sa_da_de_Estque_Grid1Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(Sa_da_de_Estque_Grid1Provider_CreatingUniqueParameters);
            // The parameter handlers are attached before PrepareSelectCountCommands is called, so
            // they are already in place during that call.
            Sa_da_de_Estque_Grid1Provider.DataProvider.PrepareSelectCountCommands();
            
        }

		#region Auxiliar Methods

        /// <summary>
        /// Copies the master's FD_NUMERO into the grid's FD_NUMERO parameter, so the grid reads
        /// only that master's rows.
        /// </summary>
        private void Sa_da_de_Estque_Grid1Provider_SetRelationParameters(object sender)
        {
            try
            {
                // When no master record is current, one is built from the page controls before
                // FD_NUMERO is read.
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                // This relies on the FD_NUMERO parameter that the CreatingParameters handler adds.
                // If that parameter is absent or anything else throws, the exception is swallowed
                // and the parameter is left as it was.
                Sa_da_de_Estque_Grid1Provider.DataProvider.Parameters["FD_NUMERO"].Parameter.SetValue(MainProvider.DataProvider.Item["FD_NUMERO"].Value);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Stamps the detail Item with the master's FD_NUMERO and exposes four master fields to the
        /// grid as alias variables.
        /// </summary>
        private void Sa_da_de_Estque_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }                
				Item.SetFieldValue(Item["FD_NUMERO"], MainProvider.DataProvider.Item["FD_NUMERO"].Value);
				// A fresh dictionary on each call drops values from earlier records. If a read
				// below throws, the swallowed exception leaves only the entries added before it.
				Sa_da_de_Estque_Grid1Provider.AliasVariables = new Dictionary<string, object> ();
			    Sa_da_de_Estque_Grid1Provider.AliasVariables.Add("FD_NUMEROField", MainProvider.DataProvider.Item["FD_NUMERO"].Value);
				Sa_da_de_Estque_Grid1Provider.AliasVariables.Add("FD_RESUMOField", MainProvider.DataProvider.Item["FD_RESUMO"].Value);
				Sa_da_de_Estque_Grid1Provider.AliasVariables.Add("FD_DEPARTAMENTOField", MainProvider.DataProvider.Item["FD_DEPARTAMENTO"].Value);
				Sa_da_de_Estque_Grid1Provider.AliasVariables.Add("FD_DATAField", MainProvider.DataProvider.Item["FD_DATA"].Value);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Adds FD_NUMERO to the grid's parameters whenever the grid's data provider raises
        /// CreatingParameters.
        /// </summary>
        private void Sa_da_de_Estque_Grid1Provider_CreatingParameters(object sender)
        {
             Sa_da_de_Estque_Grid1Provider.DataProvider.CreateParameter("FD_NUMERO");
        }
        /// <summary>
        /// Handles CreatingUniqueParameters by calling CreateUniqueParameter on the grid's own data
        /// provider.
        /// </summary>
        private void Sa_da_de_Estque_Grid1Provider_CreatingUniqueParameters(object sender)
        {
              Sa_da_de_Estque_Grid1Provider.DataProvider.CreateUniqueParameter();
        }

		#endregion

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                // Only the main data provider gets a tb_saida item here; the grid's data provider,
                // or any other, gets null.
                return new torridor_tb_saidaItem(MainProvider.DatabaseName);
            }
            return null;
        }
	   public override void FillAuxiliarTables()
	    {
	    }
	    public override int GetMaxProcessLanc()
	    {
	        return 2;
	    }
        public override void GetTableIdentity()
        {
            // Loads the row whose FD_NUMERO is the table's identity value, so the inserted master
            // becomes current before its detail rows are linked.
            MainProvider.DataProvider.FindRecord("PK_TB_SAIDA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "FD_NUMERO"));
        }
        public override string CreateProcessBeforeInsert(string FieldName)
        {
			string vgErrMessage = "";
            return vgErrMessage;
        }
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }
        public void ExecuteSingleProcess(string ProcessName)
        {
            // Only the named process is built; it runs only if Process ends up with at least one
            // entry.
            CreateProcess(ProcessName, false);
            List<Process> vgProcess = new List<Process>(Process.Values);
            if (vgProcess.Count > 0) DataProcessEntry.ExecuteProcess(vgProcess, MainProvider.DataProvider.Dao);
            return;
        }
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
			string filterExpression = "";
			Object vargFilterValue = "";
			Object vgEvaluatedValue = "";
			GeneralDataProviderItem Item;
            // A new dictionary replaces the previous process set on every call.
            Process = new Dictionary<string, Process>();
            Process.Clear();
        }
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
			string filterExpression = "";
			Object vargFilterValue = "";
			Object vgEvaluatedValue = "";
			GeneralDataProviderItem Item;			
			Dictionary<string, bool> ProcessFields = new Dictionary<string, bool>();
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
        }
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is recreated on each call, and no entries are added for any command.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            if ((EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update))
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
			Object vgAmount = "";
			string vgModel = Entry.Title;
        }
		/// <summary>
		/// Same lookup pattern as the tb_torridor combo, run against tb_departamento by DEP_ID,
		/// with DISPLAY_FIELD joining DEP_ID and DEP_DESCRICAO.
		/// </summary>
		public System.Data.DataRow ComboBox1_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				string SafeValue = (Value ?? "").Replace("\\", "\\\\").Replace("'", "''");
				// If no department matches, Rows[0] throws, and the catch releases the Dao and
				// returns null.
				DataRow dr = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("DEP_ID") + " as char)  , '/' , " + Dao.PoeColAspas("DEP_DESCRICAO") + ") as DISPLAY_FIELD, "  + Dao.PoeColAspas("DEP_ID") + " FROM " + Dao.PoeColAspas("tb_departamento") + " WHERE " + Dao.PoeColAspas("DEP_ID") + " = '{0}' LIMIT 1" , SafeValue)).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return dr;
            }
            catch
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }
        /// <summary>
        /// Department combo: up to the number of items requested, matched by Contains on the
        /// display expression and keyed by DEP_ID. The Dao is passed on and not closed here.
        /// </summary>
        public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            string ComboFields = "Concat( + ' ' + cast(" + Dao.PoeColAspas("DEP_ID") + " as char)  , '/' , " + Dao.PoeColAspas("DEP_DESCRICAO") + ")" ;
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_departamento", ComboFields, "DEP_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
		/// <summary>
		/// Stock lookup for the combo in Grid1 column 2, by ESTOQUE_ID in tb_estoque. DISPLAY_FIELD
		/// joins ESTOQUE_ID, ESTOQUE_DESCRICAO and ESTOQUE_GRUPO with '/'.
		/// </summary>
		public System.Data.DataRow Grid1_GridColumn2_ComboBox_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				string SafeValue = (Value ?? "").Replace("\\", "\\\\").Replace("'", "''");
				DataRow dr = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("ESTOQUE_ID") + " as char)  , '/' , " + Dao.PoeColAspas("ESTOQUE_DESCRICAO") + " , '/' , " + Dao.PoeColAspas("ESTOQUE_GRUPO") + ") as DISPLAY_FIELD, "  + Dao.PoeColAspas("ESTOQUE_ID") + " FROM " + Dao.PoeColAspas("tb_estoque") + " WHERE " + Dao.PoeColAspas("ESTOQUE_ID") + " = '{0}' LIMIT 1" , SafeValue)).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return dr;
            }
            catch
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }
        /// <summary>
        /// Uses the same display expression as the lookup above, so listed items and the looked-up
        /// item show the same text.
        /// </summary>
        public bool FillGrid1_GridColumn2_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            string ComboFields = "Concat( + ' ' + cast(" + Dao.PoeColAspas("ESTOQUE_ID") + " as char)  , '/' , " + Dao.PoeColAspas("ESTOQUE_DESCRICAO") + " , '/' , " + Dao.PoeColAspas("ESTOQUE_GRUPO") + ")" ;
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_estoque", ComboFields, "ESTOQUE_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
		/// <summary>
		/// Returns the display text for a grid combo cell. Only Grid1_GridColumn2 is handled; every
		/// other column id yields an empty string.
		/// </summary>
		public override string GetGridComboText(string GridColumnId, string FieldId)
		{
			switch (GridColumnId)
			{
				case "Grid1_GridColumn2":
					DataAccessObject dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
					string SafeFieldId = (FieldId ?? "").Replace("\\", "\\\\").Replace("'", "''");
					// There is no LIMIT here: all matching rows are fetched, and only the first
					// row's single column is used. The filled DataTable stays readable after the
					// Dao is closed.
					DataTable t = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("ESTOQUE_ID") + " as char)  , '/' , " + dao.PoeColAspas("ESTOQUE_DESCRICAO") + " , '/' , " + dao.PoeColAspas("ESTOQUE_GRUPO") + ") FROM " + dao.PoeColAspas("tb_estoque") + " WHERE " + dao.PoeColAspas("ESTOQUE_ID") + " = '{0}'", SafeFieldId)).Tables[0];
					// Unlike the GetComboItem methods, this has no try/catch, so a query failure
					// propagates to the caller before the Dao is closed.
					dao.CloseConnection();
					dao.Dispose();
					// An id with no match falls through to the empty-string return.
					if (t.Rows.Count > 0) return t.Rows[0][0].ToString();
					break;
			}
			return "";
		}
        /// <summary>
        /// Only FD_DEPARTAMENTO is required. A missing alias key is caught and treated as empty,
        /// which adds the error and makes the result false.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool result = false;
			try
			{
				result = ServerValidation.CheckNotEmpty(AliasVariables["FD_DEPARTAMENTOField"]);
			}
			catch (Exception)
			{
				result = false;
			}			
			if (result == false)
			{
				ProviderItem.Errors.Add("ServerValidationError", "FD_DEPARTAMENTO não pode ser vazio!");
			}								
			return ProviderItem.Errors.Count == 0;
		}       
    }
	#endregion


}	// End zentatro.DataProviders namespace
