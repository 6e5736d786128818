/*
 * Grid-level provider for the tb_tipos_leis table of the torridor database, created by
 * TB_TIPOS_LEIS_GridPageProvider with itself as parent. The constructor makes the grid its own
 * MainProvider and gives it a torridor_tb_tipos_leisDataProvider named TB_TIPOS_LEIS_Grid_Grid1,
 * the name GetDataProviderItem matches on. CreateProcess calls InitializeAlias, which copies the
 * current item's ID and TIPO_LEI into the two public fields and into AliasVariables. Validate
 * reads TIPO_LEIField back from that map, so the map must be filled first for a value to pass.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Globalization;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
namespace zentatro.DataProviders
{
	/// <summary>
	/// Summary description for TB_TIPOS_LEIS_Grid_Grid1GridDataProvider
	/// </summary>
	public class TB_TIPOS_LEIS_Grid_Grid1GridDataProvider : GeneralGridProvider
	{
		/// <summary>
		/// Copies of the current row's ID and TIPO_LEI, set by InitializeAlias and mirrored in
		/// AliasVariables under "IDField" and "TIPO_LEIField".
		/// </summary>
		public long IDField;
		public string TIPO_LEIField;
		/// <summary>
		/// Typed backing store for DataProvider.
		/// </summary>
		private torridor_tb_tipos_leisDataProvider _DataProvider;
        /// <summary>
        /// Set by the constructor and replaced by RefreshParentProvider.
        /// </summary>
        public TB_TIPOS_LEIS_GridPageProvider ParentPageProvider;

        public override int GetMaxProcessLanc()
        {
			return 1;
			            
        }

		#region Properties

		/// <summary>
		/// The setter keeps only a torridor_tb_tipos_leisDataProvider; a value of any other type is
		/// stored as null.
		/// </summary>
		public override GeneralDataProvider DataProvider 
		{ 
			get { return _DataProvider; }
			// The as cast stores null for any value that is not a
			// torridor_tb_tipos_leisDataProvider.
			set { _DataProvider = value as torridor_tb_tipos_leisDataProvider; }
		}

		public override string TableName { get { return "tb_tipos_leis"; } }

		public override string DatabaseName { get { return "torridor"; } }

		public override string FormID { get { return "28576"; } }

		public override void SetOldParameters(GeneralDataProviderItem Item) { }
		
		/// <summary>
		/// Passes only when AliasVariables holds a TIPO_LEIField that
		/// ServerValidation.CheckNotEmpty accepts; a null map or a missing key throws, is caught
		/// and counts as invalid. The result is false if the item has any error, including errors
		/// added before this call.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
		    bool IsValid = false;
		    try
		    {
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["TIPO_LEIField"]);
            }
            catch (Exception)
            {
				IsValid = false;
            }
			if (!IsValid)
			{
				// Error is recorded under the key "ServerValidationError".
				ProviderItem.Errors.Add("ServerValidationError", "TIPO LEI não pode ser vazio!");
			}
			return ProviderItem.Errors.Count == 0;
		}
		#endregion
        
		#region Constructors

		public TB_TIPOS_LEIS_Grid_Grid1GridDataProvider(TB_TIPOS_LEIS_GridPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
			// Goes through the DataProvider setter, which keeps it because the type matches.
			DataProvider = new torridor_tb_tipos_leisDataProvider(this, TableName, DatabaseName, "PK_TB_TIPOS_LEIS", "TB_TIPOS_LEIS_Grid_Grid1");
			// The grid acts as its own MainProvider, so the next line reaches the provider just
			// created; swapping these two lines would read MainProvider before it is set.
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
		}
				
		#endregion
		/// <summary>
		/// Typed shortcut; yields null when the main data provider's name is not
		/// TB_TIPOS_LEIS_Grid_Grid1.
		/// </summary>
		public torridor_tb_tipos_leisItem GetDataProviderItem() { return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_tipos_leisItem; }

		/// <summary>
		/// Matches by Name, not by reference, so any provider carrying that name gets a new
		/// all-field item.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) 
		{ 
			if (Provider.Name == "TB_TIPOS_LEIS_Grid_Grid1")
			{ 
				return new torridor_tb_tipos_leisItem(DatabaseName);
			}
			return null;
		}
		
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// The cast throws InvalidCastException when the given provider is not a
			// TB_TIPOS_LEIS_GridPageProvider.
			ParentPageProvider = (TB_TIPOS_LEIS_GridPageProvider)ParentProvider;
		}
		
		/// <summary>
		/// Creates the alias map on first use, then for ID and TIPO_LEI converts the item value
		/// with the current culture, stores it in the field and updates or adds the matching alias.
		/// Repeated calls overwrite entries and never add duplicates. FillAuxiliarTables runs last.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}
			// Convert.ToInt64 turns a null value into 0 and throws FormatException for text such
			// as "abc"; "42" becomes 42.
			IDField = Convert.ToInt64(Item["ID"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("IDField"))
			{
				AliasVariables["IDField"] = IDField;
			}
			else
			{
				AliasVariables.Add("IDField", IDField);
			}
			// Convert.ToString returns an empty string for a null value.
			TIPO_LEIField = Convert.ToString(Item["TIPO_LEI"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("TIPO_LEIField"))
			{
				AliasVariables["TIPO_LEIField"] = TIPO_LEIField;
			}
			else
			{
				AliasVariables.Add("TIPO_LEIField", TIPO_LEIField);
			}
			FillAuxiliarTables();
		}

		public override void GetTableIdentity()
		{
			// Fetches the last identity generated for ID in tb_tipos_leis and positions the data
			// provider on that record through PK_TB_TIPOS_LEIS.
			MainProvider.DataProvider.FindRecord("PK_TB_TIPOS_LEIS", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));
		}

	    public override string CreateProcessBeforeInsert(string FieldName)
	    {
			return "";
	    }
		
        public override void CreateProcess(int Pos) { CreateProcess("", true, Pos); }
	
        public void CreateProcess(string ProcessName, bool AllProcess) { CreateProcess(ProcessName, AllProcess, -1); }
        
        /// <summary>
        /// Resets Process to an empty dictionary, then refreshes the aliases from the data
        /// provider's current item. That item must not be null, because InitializeAlias indexes
        /// into it.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            this.Process = new Dictionary<string, Process>();
            this.Process.Clear();
			InitializeAlias(MainProvider.DataProvider.Item);
        }

        /// <summary>
        /// Delegates with an empty name and AllProcess true.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess) { CreateReverseProcess("", true, Pos, SituationProcess); }
        
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            this.ReverseProcess = new Dictionary<string, Process>();
            this.ReverseProcess.Clear();
        }

        public override void CreateEntries(EntryCommand EntryCommand) 
        {
            this.Entries = new Dictionary<string, Entry>();
            Entries.Clear();
        }

        /// <summary>
        /// The given entry must not be null; only its item collection is cleared.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            string Title = Entry.Title;
        }
	}
}
