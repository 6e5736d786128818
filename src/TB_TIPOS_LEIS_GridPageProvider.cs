/*
 * Binds the provider passed to the constructor to a torridor_tb_tipos_leisDataProvider on the
 * PK_TB_TIPOS_LEIS index, and creates the TB_TIPOS_LEIS_Grid_Grid1GridDataProvider grid with this
 * page as its parent. The constructor must run first, because GetDataProviderItem compares against
 * the data provider it installs and GetTableIdentity searches through it. When the grid raises
 * SetRelationFields, the handler makes sure a current item exists and resets the grid's alias map.
 * The process, reverse-process and entry hooks each leave an empty dictionary, so
 * ExecuteSingleProcess runs nothing.
 */
using System;
using System.Collections.Generic;
using System.Web;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using zentatro.DataProviders;
namespace zentatro.DataProviders
{
	/// <summary>
	/// Summary description for TB_TIPOS_LEIS_GridPageProvider
	/// </summary>
	public class TB_TIPOS_LEIS_GridPageProvider : GeneralProvider
	{
		/// <summary>
		/// Created in the constructor; the grid keeps this page as its ParentPageProvider.
		/// </summary>
		public TB_TIPOS_LEIS_Grid_Grid1GridDataProvider TB_TIPOS_LEIS_Grid_Grid1Provider;

        #region Constructors

		public TB_TIPOS_LEIS_GridPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			// Overwrites the passed-in provider's data provider; the reference check in
			// GetDataProviderItem depends on this instance.
			MainProvider.DataProvider = new torridor_tb_tipos_leisDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_TIPOS_LEIS", "TB_TIPOS_LEIS_Grid");
			// Set after the assignment above so it lands on the new data provider.
			MainProvider.DataProvider.PageProvider = this;

			TB_TIPOS_LEIS_Grid_Grid1Provider = new TB_TIPOS_LEIS_Grid_Grid1GridDataProvider(this);
			TB_TIPOS_LEIS_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_TIPOS_LEIS_Grid_Grid1Provider_SetRelationFields);
		}

		/// <summary>
		/// Loads the main item from the page controls only when none is set, then gives the grid a
		/// fresh, empty AliasVariables dictionary.
		/// </summary>
		private void TB_TIPOS_LEIS_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				if (MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				// Replaced on every call, so earlier alias values are dropped here.
				TB_TIPOS_LEIS_Grid_Grid1Provider.AliasVariables = new Dictionary<string, object>();
			}
			catch (Exception)
			{
			}
		}

		#endregion

        /// <summary>
        /// Reference comparison: only the main data provider gets a new all-field
        /// torridor_tb_tipos_leisItem; other providers get null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) 
        {
            if (Provider == MainProvider.DataProvider) 
            {
				return new torridor_tb_tipos_leisItem(MainProvider.DatabaseName);
			}
			return null;
		}
		
		public override void FillAuxiliarTables() {}

        public override int GetMaxProcessLanc()
        {
			return 1;
			                
        }

		public override void GetTableIdentity()
		{
			// Fetches the last identity generated for the ID column of the main table and looks
			// that record up through the PK_TB_TIPOS_LEIS index.
			MainProvider.DataProvider.FindRecord("PK_TB_TIPOS_LEIS", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));
		}

	    /// <summary>
	    /// Returns an empty string for every field, so no pre-insert process is defined.
	    /// </summary>
	    public override string CreateProcessBeforeInsert(string FieldName)
	    {
			return "";
	    }
		
        /// <summary>
        /// Runs the three-argument overload with an empty name and AllProcess true.
        /// </summary>
        public override void CreateProcess(int Pos) { CreateProcess("", true, Pos); }
	
        /// <summary>
        /// Builds the process set and calls DataProcessEntry.ExecuteProcess with the main DAO only
        /// when it holds at least one process.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
			List<Process> ProcessList = new List<Process>(Process.Values);
			if (ProcessList.Count > 0)
	            DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
        }

        /// <summary>
        /// Passes -1 as the position.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess) { CreateProcess(ProcessName, AllProcess, -1); }
        
        /// <summary>
        /// Arguments are ignored; Process ends up as a new empty dictionary.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            this.Process = new Dictionary<string, Process>();
            this.Process.Clear();
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            this.ReverseProcess = new Dictionary<string, Process>();
            this.ReverseProcess.Clear();
        }

        /// <summary>
        /// Entries is left empty regardless of the command.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand) 
        {
            this.Entries = new Dictionary<string, Entry>();
            Entries.Clear();
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            string Title = Entry.Title;
        }
        
		/// <summary>
		/// True exactly when the item's error collection is empty.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return ProviderItem.Errors.Count == 0;
		}
		
	}
}
