/*
 * Drives the child grid of the group registration page over the same tb_grupo_mat_belico table in
 * the torridor database. The constructor keeps the parent page provider, builds its own data
 * provider named Cadastro_de_Grupos___MAT_B_lico_Grid1 and makes itself the main provider.
 * InitializeAlias copies GRUBEL_ID and GRUBEL_DESCRICAO from a record into both the typed fields
 * and AliasVariables. CreateProcess calls it after resetting Process, and Validate then reads the
 * description alias. Reverse-process and entry collections are only reset to empty.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Globalization;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
	public class Cadastro_de_Grupos___MAT_B_lico_Grid1GridDataProvider : GeneralGridProvider
	{
                /// <summary>
                /// Typed copies of the current record's values; InitializeAlias keeps them equal to
                /// the matching AliasVariables entries.
                /// </summary>
                public Int64 GRUBEL_IDField;
                public String GRUBEL_DESCRICAOField;




        public override System.Int32 GetMaxProcessLanc()
        {
            return 1;
        }

        
	
		private torridor_tb_grupo_mat_belicoDataProvider _DataProvider;
	
		
		public Cadastro_de_Grupos___MAT_B_licoPageProvider ParentPageProvider;
	

		public override  GeneralDataProvider DataProvider
		{
			get { return _DataProvider; }
			// The as cast stores null when the value is a different provider type.
			set { _DataProvider = value as torridor_tb_grupo_mat_belicoDataProvider; }
		}

		public override string TableName
		{
			get { return "tb_grupo_mat_belico"; }
		}

        public override string DatabaseName
		{
            get { return "torridor"; }
		}

		public override String FormID
		{
            
            get { return "24102"; }
			
		}

            public override void SetOldParameters(GeneralDataProviderItem Item)
            {
            
            }
	/// <summary>
	/// Uses the same rule as the page provider, but against the grid's AliasVariables; a missing
	/// key or a failed check adds one ServerValidationError entry.
	/// </summary>
	public override bool Validate(GeneralDataProviderItem ProviderItem)
	{


        bool IsValid = false;

        try
        {
            IsValid = ServerValidation.CheckNotEmpty(AliasVariables["GRUBEL_DESCRICAOField"]);
        } catch (Exception) {
            IsValid = false;
        }
        if (!IsValid)
        {
            ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
        }


      
		return (ProviderItem.Errors.Count == 0);
                
      
	}
	
		public Cadastro_de_Grupos___MAT_B_lico_Grid1GridDataProvider(Cadastro_de_Grupos___MAT_B_licoPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
			// The name given here must match the one GetDataProviderItem checks, or item creation
			// returns null.
			DataProvider = new torridor_tb_grupo_mat_belicoDataProvider(this, TableName, DatabaseName, "PK_TB_GRUPO_MAT_BELICO", "Cadastro_de_Grupos___MAT_B_lico_Grid1");
			// MainProvider must be set before the next line, which reads
			// MainProvider.DataProvider.
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
		}



	/// <summary>
	/// Typed shortcut that yields null when the provider's name does not match.
	/// </summary>
	public torridor_tb_grupo_mat_belicoItem GetDataProviderItem()
	{ return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_grupo_mat_belicoItem;
	}

	public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
	{
		// Matches on the provider's Name string rather than by reference, unlike the page
		// provider.
		if (Provider.Name == "Cadastro_de_Grupos___MAT_B_lico_Grid1")
		{
			return new torridor_tb_grupo_mat_belicoItem(DatabaseName);		}
		else
			return null;
	}

		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// Throws InvalidCastException when given any other GeneralProvider type.
			ParentPageProvider = (Cadastro_de_Grupos___MAT_B_licoPageProvider)ParentProvider;
		}

		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			if (AliasVariables == null)
				AliasVariables = new Dictionary<string, object>();
			// Convert.ToInt64 turns a null value into 0 and throws for text that is not a whole
			// number under the current culture.
			GRUBEL_IDField = Convert.ToInt64(Item["GRUBEL_ID"].GetValue(), CultureInfo.CurrentCulture);
			// Overwriting an existing key instead of calling Add keeps repeated calls from
			// throwing on a duplicate key.
			if (AliasVariables.ContainsKey("GRUBEL_IDField"))
				AliasVariables["GRUBEL_IDField"] = GRUBEL_IDField;
			else
				AliasVariables.Add("GRUBEL_IDField", GRUBEL_IDField);
			// Convert.ToString gives an empty string for null, which is the value Validate's
			// not-empty check then sees.
			GRUBEL_DESCRICAOField = Convert.ToString(Item["GRUBEL_DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("GRUBEL_DESCRICAOField"))
				AliasVariables["GRUBEL_DESCRICAOField"] = GRUBEL_DESCRICAOField;
			else
				AliasVariables.Add("GRUBEL_DESCRICAOField", GRUBEL_DESCRICAOField);
			FillAuxiliarTables();
		}

		public override void GetTableIdentity()
		{
			// Takes the identity value generated for GRUBEL_ID and passes it to FindRecord on the
			// primary-key index.
			MainProvider.DataProvider.FindRecord("PK_TB_GRUPO_MAT_BELICO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "GRUBEL_ID"));
		}

		public override String CreateProcessBeforeInsert(string FieldName)
		{
			string AProcessName = "";
			return AProcessName;
		}

		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            Process = new Dictionary<string, Process>();
            Process.Clear();



            // Refreshes the aliases from the current record after the reset, so a later Validate
            // reads this record's description; a null Item throws here.
            InitializeAlias(MainProvider.DataProvider.Item);
        }

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			// Forwards with an empty name and AllProcess true; the callee only resets
			// ReverseProcess, so the arguments have no effect.
			CreateReverseProcess("", true, Pos, SituationProcess);
		}

        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
        }

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{

			Entry.EntryItems.Clear();
			string Title = Entry.Title;
		}
	}
}
