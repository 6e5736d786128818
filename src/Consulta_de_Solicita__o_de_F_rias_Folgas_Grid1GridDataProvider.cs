/*
 * Binds the grid to tb_solicitacao_ferias in database torridor through its own data provider named
 * Consulta_de_Solicita__o_de_F_rias_Folgas_Grid1, with the grid acting as its own MainProvider.
 * InitializeAlias copies eleven columns of a data item into typed fields and into AliasVariables,
 * and Validate reads five of those keys, adding an error for each empty or absent one.
 * CreateProcess calls InitializeAlias on the current item, so the aliases are refreshed whenever
 * processes are built. Because the page's SetRelationFields handler replaces AliasVariables with
 * an empty dictionary, InitializeAlias has to run after it and before Validate, or every checked
 * field is reported empty.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Globalization;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.XPath;
using System.Xml.Xsl;

using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;

using zentatro.DataProviders;

namespace zentatro.DataProviders
{
	public class Consulta_de_Solicita__o_de_F_rias_Folgas_Grid1GridDataProvider : GeneralGridProvider
	{
		#region AliasFields

		/// <summary>
		/// Typed copies of the row's columns, written only by InitializeAlias; integer columns are
		/// long and date columns DateTime.
		/// </summary>
		public long SOL_IDField;
		public long SOL_ID_TORRIDORField;
		public string SOL_DESCRICAOField;
		public long SOL_TIPO_FOLGAField;
		public DateTime SOL_DATA_INICIOField;
		public DateTime SOL_DATA_TERMINOField;
		public long SOL_SITUACAOField;
		public string SOL_RESUMOField;
		public long SOL_DIASField;
		public DateTime SOL_DATA_TERMINO_REFField;
		public DateTime SOL_DATA_INICIO_REFField;
		#endregion AliasFields
		#region Initialize GridProvider

		private torridor_tb_solicitacao_feriasDataProvider _DataProvider;
		/// <summary>
		/// Set by the constructor and replaced by RefreshParentProvider.
		/// </summary>
		public Consulta_de_Solicita__o_de_F_rias_FolgasPageProvider ParentPageProvider;

		public override int GetMaxProcessLanc()
		{
			return 1;
		}

		/// <summary>
		/// The setter uses as, so a data provider of any other type is stored as null.
		/// </summary>
		public override GeneralDataProvider DataProvider { get { return _DataProvider; } set { _DataProvider = value as torridor_tb_solicitacao_feriasDataProvider; } }
		public override string TableName
		{
			get
			{
				return "tb_solicitacao_ferias";
			}
		}

		public override string DatabaseName
		{
			get
			{
				return "torridor";
			}
		}
		public override string FormID
		{
			get
			{
				return "23728";
			}
		}
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		#endregion Initialize GridProvider

		#region Validate
		/// <summary>
		/// Each check runs in its own try, so a missing alias key or a throwing CheckNotEmpty
		/// counts as an empty field and the remaining checks still run. The result is true only
		/// when ProviderItem carries no errors at all, including any added before this call.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// Mandatory validations
			bool fieldValid = false;
			try
			{
				// Indexing AliasVariables throws KeyNotFoundException when InitializeAlias has not
				// added the key since the dictionary was last replaced.
				fieldValid = ServerValidation.CheckNotEmpty(this.AliasVariables["SOL_ID_TORRIDORField"]);
			}
			catch (Exception) { fieldValid = false; }
			if (!fieldValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "ID_TORRIDOR não pode ser vazio!");
			}
			try
			{
				fieldValid = ServerValidation.CheckNotEmpty(this.AliasVariables["SOL_DESCRICAOField"]);
			}
			catch (Exception) { fieldValid = false; }
			if (!fieldValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
			}
			try
			{
				fieldValid = ServerValidation.CheckNotEmpty(this.AliasVariables["SOL_TIPO_FOLGAField"]);
			}
			catch (Exception) { fieldValid = false; }
			if (!fieldValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "TIPO_FOLGA não pode ser vazio!");
			}
			try
			{
				fieldValid = ServerValidation.CheckNotEmpty(this.AliasVariables["SOL_DATA_TERMINOField"]);
			}
			catch (Exception) { fieldValid = false; }
			if (!fieldValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "DATA_TERMINO não pode ser vazio!");
			}
			try
			{
				fieldValid = ServerValidation.CheckNotEmpty(this.AliasVariables["SOL_SITUACAOField"]);
			}
			catch (Exception) { fieldValid = false; }
			if (!fieldValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "SITUACAO não pode ser vazio!");
			}
			return (ProviderItem.Errors.Count == 0);
		}
		#endregion Validate

		#region Initialize PageGridProvider
		public Consulta_de_Solicita__o_de_F_rias_Folgas_Grid1GridDataProvider(Consulta_de_Solicita__o_de_F_rias_FolgasPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;

			// The data provider is built with this grid as its base page, so it reads the
			// TableName and DatabaseName overrides above. Its name is the string
			// GetDataProviderItem compares against.
			DataProvider = new torridor_tb_solicitacao_feriasDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_SOLICITACAO_FERIAS", "Consulta_de_Solicita__o_de_F_rias_Folgas_Grid1");
			// Making the grid its own MainProvider points GetTableIdentity and CreateProcess at
			// the grid's data provider rather than the page's.
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
		}
		public torridor_tb_solicitacao_feriasItem GetDataProviderItem()
		{
			// The as cast yields null whenever the name check below fails.
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_solicitacao_feriasItem;
		}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Matches on the provider's name string, not the instance, so any provider created
			// with this name receives a new item.
			if (Provider.Name == "Consulta_de_Solicita__o_de_F_rias_Folgas_Grid1")
			{
				return new torridor_tb_solicitacao_feriasItem(this.DatabaseName);
			}
			return null;
		}

		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// The cast throws InvalidCastException when the given provider is not of the page
			// provider type.
			ParentPageProvider = (Consulta_de_Solicita__o_de_F_rias_FolgasPageProvider)ParentProvider;
		}
		#endregion Initialize PageGridProvider

		#region InitializeAlias
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			// The dictionary is created only when null, so values already held stay until they are
			// overwritten below.
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object> {
				};
			}
			// Each column is converted with the current culture and stored, and the ContainsKey
			// check overwrites an existing key because Add would throw ArgumentException on a
			// duplicate. A null value converts to 0 for long fields and to DateTime.MinValue for
			// dates. A value that cannot be converted throws and leaves the later aliases at their
			// old values.
			this.SOL_IDField = Convert.ToInt64(Item["SOL_ID"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("SOL_IDField"))
			{
				AliasVariables["SOL_IDField"] = this.SOL_IDField;
			}
			else
			{
				AliasVariables.Add("SOL_IDField", this.SOL_IDField);
			}
			this.SOL_ID_TORRIDORField = Convert.ToInt64(Item["SOL_ID_TORRIDOR"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("SOL_ID_TORRIDORField"))
			{
				AliasVariables["SOL_ID_TORRIDORField"] = this.SOL_ID_TORRIDORField;
			}
			else
			{
				AliasVariables.Add("SOL_ID_TORRIDORField", this.SOL_ID_TORRIDORField);
			}
			// Convert.ToString turns a null value into an empty string.
			this.SOL_DESCRICAOField = Convert.ToString(Item["SOL_DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("SOL_DESCRICAOField"))
			{
				AliasVariables["SOL_DESCRICAOField"] = this.SOL_DESCRICAOField;
			}
			else
			{
				AliasVariables.Add("SOL_DESCRICAOField", this.SOL_DESCRICAOField);
			}
			this.SOL_TIPO_FOLGAField = Convert.ToInt64(Item["SOL_TIPO_FOLGA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("SOL_TIPO_FOLGAField"))
			{
				AliasVariables["SOL_TIPO_FOLGAField"] = this.SOL_TIPO_FOLGAField;
			}
			else
			{
				AliasVariables.Add("SOL_TIPO_FOLGAField", this.SOL_TIPO_FOLGAField);
			}
			this.SOL_DATA_INICIOField = Convert.ToDateTime(Item["SOL_DATA_INICIO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("SOL_DATA_INICIOField"))
			{
				AliasVariables["SOL_DATA_INICIOField"] = this.SOL_DATA_INICIOField;
			}
			else
			{
				AliasVariables.Add("SOL_DATA_INICIOField", this.SOL_DATA_INICIOField);
			}
			this.SOL_DATA_TERMINOField = Convert.ToDateTime(Item["SOL_DATA_TERMINO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("SOL_DATA_TERMINOField"))
			{
				AliasVariables["SOL_DATA_TERMINOField"] = this.SOL_DATA_TERMINOField;
			}
			else
			{
				AliasVariables.Add("SOL_DATA_TERMINOField", this.SOL_DATA_TERMINOField);
			}
			this.SOL_SITUACAOField = Convert.ToInt64(Item["SOL_SITUACAO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("SOL_SITUACAOField"))
			{
				AliasVariables["SOL_SITUACAOField"] = this.SOL_SITUACAOField;
			}
			else
			{
				AliasVariables.Add("SOL_SITUACAOField", this.SOL_SITUACAOField);
			}
			this.SOL_RESUMOField = Convert.ToString(Item["SOL_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("SOL_RESUMOField"))
			{
				AliasVariables["SOL_RESUMOField"] = this.SOL_RESUMOField;
			}
			else
			{
				AliasVariables.Add("SOL_RESUMOField", this.SOL_RESUMOField);
			}
			this.SOL_DIASField = Convert.ToInt64(Item["SOL_DIAS"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("SOL_DIASField"))
			{
				AliasVariables["SOL_DIASField"] = this.SOL_DIASField;
			}
			else
			{
				AliasVariables.Add("SOL_DIASField", this.SOL_DIASField);
			}
			this.SOL_DATA_TERMINO_REFField = Convert.ToDateTime(Item["SOL_DATA_TERMINO_REF"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("SOL_DATA_TERMINO_REFField"))
			{
				AliasVariables["SOL_DATA_TERMINO_REFField"] = this.SOL_DATA_TERMINO_REFField;
			}
			else
			{
				AliasVariables.Add("SOL_DATA_TERMINO_REFField", this.SOL_DATA_TERMINO_REFField);
			}
			this.SOL_DATA_INICIO_REFField = Convert.ToDateTime(Item["SOL_DATA_INICIO_REF"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("SOL_DATA_INICIO_REFField"))
			{
				AliasVariables["SOL_DATA_INICIO_REFField"] = this.SOL_DATA_INICIO_REFField;
			}
			else
			{
				AliasVariables.Add("SOL_DATA_INICIO_REFField", this.SOL_DATA_INICIO_REFField);
			}
			FillAuxiliarTables();
		}
		#endregion InitializeAlias

		public override void GetTableIdentity()
		{
			// Performs the same identity lookup as the page provider, but MainProvider is this
			// grid, so the row is loaded into the grid's data provider.
			this.MainProvider.DataProvider.FindRecord(
				"PK_TB_SOLICITACAO_FERIAS", 
				false, 
				this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "SOL_ID")
			);
		}

		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}

		/// <summary>
		/// Process is reset to empty and the aliases are reloaded from the grid data provider's
		/// current Item. That Item has to be loaded first, because indexing a null item throws
		/// NullReferenceException.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();
			InitializeAlias(this.MainProvider.DataProvider.Item);
			return;
		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			// Forwards with an empty name and AllProcess true; that overload only resets
			// ReverseProcess to an empty dictionary.
			CreateReverseProcess("", true, Pos, SituationProcess);
		}

		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			return;
		}

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries starts empty on every call, whatever the command.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

			if (EntryCommand == EntryCommand.Insert)
			{

			}
			else if (EntryCommand == EntryCommand.Update)
			{

			}
			else if (EntryCommand == EntryCommand.Delete)
			{

			}
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Empties the given entry's item list; a null Entry throws NullReferenceException.
			Entry.EntryItems.Clear();
			return;
		}
	}
}
