using System;
using System.Collections.Generic;

namespace zentatro.DataProviders
{
	#region Motivos_de_Tal_es_Grid1GridDataProvider

	/// <summary>
	/// Grid Provider class for Motivos_de_Tal_es_Grid1
	/// </summary>
	public class Motivos_de_Tal_es_Grid1GridDataProvider : GeneralGridProvider
	{
        #region Alias Fields

		/// <summary>
		/// Typed backing field for DataProvider. It holds null when a provider of another type is
		/// assigned.
		/// </summary>
		private torridor_tb_motivo_talaoDataProvider _DataProvider = null;
        /// <summary>
        /// Public copies of the current row's values. InitializeAlias sets them together with the
        /// matching AliasVariables entries.
        /// </summary>
        public long ID_MOTIVO_TALAOField;
        public string MOTIVO_DESCRICAOField;


        /// <summary>
        /// This atribute is a reference to the GridPageProvider
        /// </summary>
        public Motivos_de_Tal_esPageProvider ParentPageProvider;
        #endregion

		#region GeneralGridDataProvider

        /// <summary>
        /// This method will return the MaxProcessLanc
        /// </summary>
        public override int GetMaxProcessLanc()
		{
			return 1;
		}


		/// <summary>
		/// This method defines what data provider will be used by this grid
		/// </summary>
		public override GeneralDataProvider DataProvider
		{
			get
			{
				return _DataProvider;
			}
			set
			{
                // The 'as' cast sets the field to null instead of throwing when the value is not a
                // torridor_tb_motivo_talaoDataProvider.
                _DataProvider = value as torridor_tb_motivo_talaoDataProvider;

			}
		}

		/// <summary>
		/// Table Name of the Grid
		/// </summary>
		public override string TableName
		{
			get
			{
				// The constructor uses this to build the grid's data provider.
				return "tb_motivo_talao";
			}
		}

		/// <summary>
		/// Database Name of the Grid Item
		/// </summary>
		public override string DatabaseName
		{
			get
			{
				// Used by both the data provider and every item this grid creates.
				return "torridor";
			}
		}

		/// <summary>
		/// Grid FormID - Use to apply execute specific process on this form ID. 
        /// Use this to apply one value to all ComboBoxes on this form.
        /// Example: Suppose you're creating a form for inserting sallers. Each saller
        /// should must have your own ID. 
		/// </summary>
		public override string FormID
		{
			get
			{
				return "28532";
			}
		}

        /// <summary>
        /// This method sets the old parameters of the item.
        /// </summary>
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
          
           
        }

		/// <summary>
		/// This method will validate the Item of a grid
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool vReturn = false;

			// Reads the alias set by InitializeAlias. If that has not run, the missing key counts
			// as empty.
			try{ vReturn = ServerValidation.CheckNotEmpty(AliasVariables["MOTIVO_DESCRICAOField"]); }catch (Exception){ vReturn = false; }			
			if(!vReturn)
			{
                ProviderItem.Errors.Add("ServerValidationError", "MOTIVO_DESCRICAO não pode ser vazio!");
			}

			return ProviderItem.Errors.Count == 0;
		}
		#endregion

		#region Register Grid

		/// <summary>
		/// Construction of Grid
		/// </summary>
		public Motivos_de_Tal_es_Grid1GridDataProvider(Motivos_de_Tal_esPageProvider ParentProvider)
		{
			// The parent is set first. The data provider is then built with an empty key name and
			// the name "Motivos_de_Tal_es_Grid1", which GetDataProviderItem matches.
			ParentPageProvider = ParentProvider;
			DataProvider = new torridor_tb_motivo_talaoDataProvider(this, TableName, DatabaseName, "", @"Motivos_de_Tal_es_Grid1");
            // The grid acts as its own main provider. MainProvider must be assigned before the
            // next line, which goes through it.
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
		}			

        /// <summary>
        /// This method is used to return the grid data provider item
        /// </summary>
        public torridor_tb_motivo_talaoItem GetDataProviderItem()
        {
            // Returns null if the created item is not a torridor_tb_motivo_talaoItem.
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_motivo_talaoItem;
		}
		/// <summary>
		/// This method is used to get a new DataProviderItem for each provider related to
		/// this grid
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
        	// This matches by provider name, not by reference. The name must equal the one given
        	// in the constructor, or null is returned.
        	if (Provider.Name == @"Motivos_de_Tal_es_Grid1")
			{
                return new torridor_tb_motivo_talaoItem(DatabaseName);
			}
			
			return null;
		}

		/// <summary>
		/// This method will update the ParentProvider when the current Grid is parent of another grid or page
		/// provider
		/// </summary>
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			//here you can do the updates that must be done if this grid implements 
			//the parent provider.
			ParentPageProvider = (Motivos_de_Tal_esPageProvider)ParentProvider;

		}	

		public override void InitializeAlias(GeneralDataProviderItem Item)
		{

			// The dictionary is created only once. Existing entries are kept, and only the two
			// keys below are overwritten.
			if(AliasVariables == null)
			{
				AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
			}

			// A null value becomes 0. A non-numeric string throws FormatException, and string
			// values are parsed with the current culture.
			ID_MOTIVO_TALAOField = System.Convert.ToInt64(Item["ID_MOTIVO_TALAO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			// Add throws on an existing key, so repeated calls assign through the indexer instead.
			if(AliasVariables.ContainsKey("ID_MOTIVO_TALAOField"))
			{
				AliasVariables["ID_MOTIVO_TALAOField"] = (ID_MOTIVO_TALAOField);
			}
			else
			{
				AliasVariables.Add("ID_MOTIVO_TALAOField", ID_MOTIVO_TALAOField);
			}
			// A null description becomes an empty string.
			MOTIVO_DESCRICAOField = System.Convert.ToString(Item["MOTIVO_DESCRICAO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("MOTIVO_DESCRICAOField"))
			{
				AliasVariables["MOTIVO_DESCRICAOField"] = (MOTIVO_DESCRICAOField);
			}
			else
			{
				AliasVariables.Add("MOTIVO_DESCRICAOField", MOTIVO_DESCRICAOField);
			}


			// This runs after both aliases are set, so it sees the current row's values.
			FillAuxiliarTables();
		}

        public override void GetTableIdentity()
        {
            // Reloads the record that was just inserted, using the generated ID_MOTIVO_TALAO.
            MainProvider.DataProvider.FindRecord("PK_TB_MOTIVO_TALAO",false, 
			MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, @"ID_MOTIVO_TALAO"));
        }
        #endregion

		#region Process


		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}



        /// <summary>
        /// This method will create entire processes.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true,Pos);
        }



		/// <summary>
        /// This method will create all processes.
		/// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
		{
            CreateProcess(ProcessName, AllProcess, -1);
		}

		/// <summary>
        /// This method will create processes.
		/// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			var TableID = 0;
			var strGUID = "";
			var guid = "";
                

			// A new dictionary is made on every call, so processes from an earlier call never
			// carry over.
			Process = new System.Collections.Generic.Dictionary<string,Process>();
			Process.Clear();


            //We need to initialize the alias always, as we can call this method from grid process
            InitializeAlias(MainProvider.DataProvider.Item);

		}

        /// <summary>
        /// This method will create the processes of the situation after the lanc
        /// number.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            // An empty process name together with true selects all processes.
            CreateReverseProcess("", true, Pos, SituationProcess);
        }

        /// <summary>
		/// This method will create the processes of the situation after the lanc
        /// number.
		/// </summary>
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
            
                var TableID = 0;
                var strGUID = "";
                var guid = "";


                ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
                ReverseProcess.Clear();

                System.Collections.Generic.Dictionary<string, bool> HadSituationLanc= new System.Collections.Generic.Dictionary<string, bool>();

		}
			

		#endregion

		/// <summary>
		/// CreateEntries is used to create entries on entry collection, post method.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
            Entries = new System.Collections.Generic.Dictionary<string, Entry>();
			Entries.Clear();


			switch(EntryCommand)
			{
				case EntryCommand.Insert:
					break;
				case EntryCommand.Update:
					break;
				case EntryCommand.Delete:
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// CreateEntriesItems is used to create the items of an entry.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();

			string vgSQL = "";
			switch(Entry.Title)
			{
			}
		}
    }
	#endregion
}
