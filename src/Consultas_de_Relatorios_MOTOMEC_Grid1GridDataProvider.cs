/*
 * Serves one grid of the report query page. The constructor builds a
 * torridor_tb_rel_motomecDataProvider and makes this object its own MainProvider, and the grid
 * copies the current row into typed fields. CreateProcess is the path that loads a row: it resets
 * Process and calls InitializeAlias with MainProvider.DataProvider.Item. InitializeAlias converts
 * each column, stores it both in a public field and in AliasVariables, and then calls
 * FillAuxiliarTables. The process, reverse-process and entry hooks all leave their collections
 * empty, and validation passes only when the item already carries no errors.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using COMPONENTS;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Grid provider for the motorcycle patrol report query page. It binds to table tb_rel_motomec
	/// in database torridor and copies the current row's columns into public fields and alias variables.
	/// </summary>
	public class Consultas_de_Relatorios_MOTOMEC_Grid1GridDataProvider : GeneralGridProvider		{	
		#region Fields

		/// <summary>
		/// Filled by InitializeAlias through Convert.ToInt64, so a null column value becomes 0; the
		/// other long fields behave the same way.
		/// </summary>
		public long RELMOT_IDField;
		/// <summary>
		/// A null value becomes DateTime.MinValue, and a string value is parsed with the current
		/// culture's date format.
		/// </summary>
		public DateTime RELMOT_DATAField;
		public long RELMOT_STATUSField;
		public long RELMOT_N_PROTOCOLOField;
		/// <summary>
		/// Each string field receives string.Empty rather than null when its column value is null.
		/// </summary>
		public string RELMOT_RESUMOField;
		public string RELMOT_VIATURAField;
		public string RELMOT_PLACAField;
		public string RELMOT_PREFIXOField;
		public string RELMOT_DESCRICAOField;
		/// <summary>
		/// Typed backing store for DataProvider. Its setter uses an as cast, so assigning a
		/// provider of another type leaves this null.
		/// </summary>
		private torridor_tb_rel_motomecDataProvider _DataProvider;
		#endregion		

		/// <summary>
		/// Set by the constructor and replaced by RefreshParentProvider, whose cast throws
		/// InvalidCastException if it is given a provider of another type.
		/// </summary>
		public Consultas_de_Relatorios_MOTOMECPageProvider ParentPageProvider;
		
		#region Metodos Construtores

		public override int GetMaxProcessLanc()	
		{
			return 1;
		}		
		
		#region Propriedades

		public override GeneralDataProvider DataProvider
		{
			get { return _DataProvider;	} 
			set	{ _DataProvider	= value as torridor_tb_rel_motomecDataProvider; }
		}

		public override string TableName
		{ 
			get	{ return "tb_rel_motomec"; }
		}
		
		public override string DatabaseName
		{ 
			get	{ return "torridor"; }
		}
		public override string FormID
		{ 
			get	{ return "23722"; }
		}
		
		#endregion
		
		#endregion

		#region Metodos

		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// Adds no checks of its own: an item passes only when nothing earlier recorded an
			// entry in Errors.
			return ProviderItem.Errors.Count == 0;
		}

		#region Construtor

		public Consultas_de_Relatorios_MOTOMEC_Grid1GridDataProvider(Consultas_de_Relatorios_MOTOMECPageProvider ParentProvider)
		{
			ParentPageProvider			= ParentProvider;

			// The last argument must match the name that GetDataProviderItem(GeneralDataProvider)
			// tests for, or that method returns null for this grid's own provider.
			DataProvider				= new torridor_tb_rel_motomecDataProvider(this, TableName, DatabaseName, "PK_TB_REL_MOTOMEC", "Consultas_de_Relatorios_MOTOMEC_Grid1");
			
			// MainProvider must be assigned before the next line, which reaches the data provider
			// through it.
			MainProvider				= this;				
			MainProvider.DataProvider.PageProvider = this;
        }
		
		#endregion

		#region Método GetDataProviderItem

		public torridor_tb_rel_motomecItem GetDataProviderItem()
		{
  			// Returns a new, empty item rather than the provider's current row; the as cast yields
  			// null when the overload below returns null.
  			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_rel_motomecItem;
		}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Only the provider named in the constructor gets an item; any other provider name
			// returns null.
			if (Provider.Name == "Consultas_de_Relatorios_MOTOMEC_Grid1")
			{
				return new torridor_tb_rel_motomecItem(DatabaseName);
			}
			return null;
		}
		#endregion
		
		#region Refresh parent provider

		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{       
			ParentPageProvider = (Consultas_de_Relatorios_MOTOMECPageProvider)ParentProvider;
		}
		#endregion	

        #region Inicializador do Alias

        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
			// Created on first use, so later calls reuse and overwrite the same dictionary.
			if (AliasVariables == null)
				AliasVariables = new Dictionary<string, object>();

            // Each column is converted with the current culture and written to its public field
            // and to AliasVariables under the field's name. The ContainsKey check lets a repeated
            // call overwrite the entry instead of throwing on a duplicate key.
            RELMOT_IDField = Convert.ToInt64(Item["RELMOT_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RELMOT_IDField"))
				AliasVariables["RELMOT_IDField"] = RELMOT_IDField;
			else
				AliasVariables.Add("RELMOT_IDField", RELMOT_IDField);

            RELMOT_DATAField = Convert.ToDateTime(Item["RELMOT_DATA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RELMOT_DATAField"))
				AliasVariables["RELMOT_DATAField"] = RELMOT_DATAField;
			else
				AliasVariables.Add("RELMOT_DATAField", RELMOT_DATAField);

            RELMOT_STATUSField = Convert.ToInt64(Item["RELMOT_STATUS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RELMOT_STATUSField"))
				AliasVariables["RELMOT_STATUSField"] = RELMOT_STATUSField;
			else
				AliasVariables.Add("RELMOT_STATUSField", RELMOT_STATUSField);

            RELMOT_N_PROTOCOLOField = Convert.ToInt64(Item["RELMOT_N_PROTOCOLO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RELMOT_N_PROTOCOLOField"))
				AliasVariables["RELMOT_N_PROTOCOLOField"] = RELMOT_N_PROTOCOLOField;
			else
				AliasVariables.Add("RELMOT_N_PROTOCOLOField", RELMOT_N_PROTOCOLOField);

            RELMOT_RESUMOField = Convert.ToString(Item["RELMOT_RESUMO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RELMOT_RESUMOField"))
				AliasVariables["RELMOT_RESUMOField"] = RELMOT_RESUMOField;
			else
				AliasVariables.Add("RELMOT_RESUMOField", RELMOT_RESUMOField);

            RELMOT_VIATURAField = Convert.ToString(Item["RELMOT_VIATURA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RELMOT_VIATURAField"))
				AliasVariables["RELMOT_VIATURAField"] = RELMOT_VIATURAField;
			else
				AliasVariables.Add("RELMOT_VIATURAField", RELMOT_VIATURAField);

            RELMOT_PLACAField = Convert.ToString(Item["RELMOT_PLACA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RELMOT_PLACAField"))
				AliasVariables["RELMOT_PLACAField"] = RELMOT_PLACAField;
			else
				AliasVariables.Add("RELMOT_PLACAField", RELMOT_PLACAField);

            RELMOT_PREFIXOField = Convert.ToString(Item["RELMOT_PREFIXO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RELMOT_PREFIXOField"))
				AliasVariables["RELMOT_PREFIXOField"] = RELMOT_PREFIXOField;
			else
				AliasVariables.Add("RELMOT_PREFIXOField", RELMOT_PREFIXOField);

            RELMOT_DESCRICAOField = Convert.ToString(Item["RELMOT_DESCRICAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RELMOT_DESCRICAOField"))
				AliasVariables["RELMOT_DESCRICAOField"] = RELMOT_DESCRICAOField;
			else
				AliasVariables.Add("RELMOT_DESCRICAOField", RELMOT_DESCRICAOField);
			// Runs last, after every field and alias for the row has been set.
			FillAuxiliarTables();
        }

        #endregion
		#region Obtem o ultimo id gerado no banco

		public override void GetTableIdentity()
		{
            // Gets the identity value of RELMOT_ID for this table from the Dao and passes it to
            // FindRecord on the same primary-key index named in the constructor.
            MainProvider.DataProvider.FindRecord("PK_TB_REL_MOTOMEC", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"RELMOT_ID"));
		}
		
		#endregion
		#region Criar processo antes do Insert

		public override string CreateProcessBeforeInsert(string FieldName)
		{
			// No field gets a value before insert: the result is empty whatever FieldName is.
			return "";
		}

		#endregion

		#region Metodo CreateProcess

		public override void CreateProcess(int Pos)
		{
			// Both short overloads lead into the three-argument one: this one passes an empty name
			// and true, and the next one passes -1 as Pos.
			CreateProcess("", true, Pos);
		}
		public void CreateProcess(string ProcessName, bool AllProcess) 
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			// The arguments do not change the outcome: Process is always left empty, and the alias
			// fields are then reloaded from MainProvider.DataProvider.Item.
			Process = new Dictionary<string, Process>();
			Process.Clear();
			InitializeAlias(MainProvider.DataProvider.Item);
		}

		#endregion

		#region Metodo CreateReverseProcess

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}

		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			// As with CreateProcess, the arguments do not change the result: ReverseProcess is
			// replaced with an empty dictionary, but no alias reload follows.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
		}
	#endregion
	#region CreateEntries

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Leaves Entries empty for any command, so no entries are produced.
			Entries = new Dictionary<string, Entry>();
            Entries.Clear();
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Empties the given entry's items and adds none, whatever vgNparc is.
			Entry.EntryItems.Clear();
		}
		#endregion
		
		#endregion
	}
}
