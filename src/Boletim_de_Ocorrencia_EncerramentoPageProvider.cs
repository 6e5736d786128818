/*
 * Serves the Boletim_de_Ocorrencia_Encerramento page. It binds a
 * torridor_tb_bol_ocorrenciaDataProvider, keyed by PK_TB_BOL_OCORRENCIA, to the page's
 * MainProvider, hands out items only for that provider, and re-finds a row through the BOL_OCOR_ID
 * identity. Its process, reverse-process and entry hooks only reset their dictionaries to empty.
 * Four combo boxes read display text from tb_prioridade, tb_cod_ocorrencia (used twice) and
 * tb_viaturas, each through one method that fills the list and one that fetches the row for a
 * single key. Validate requires BOL_DATA, BOL_NUM_TALAO and BOL_VIATURA to be non-empty.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using zentatro.DataProviders;


namespace zentatro.DataProviders
{
//---------------------------------------------------------------------------------
public class Boletim_de_Ocorrencia_EncerramentoPageProvider : GeneralProvider
{
	public Boletim_de_Ocorrencia_EncerramentoPageProvider (IGeneralDataProvider Provider)
	{		
		// MainProvider must be set first, because the data provider is built from its TableName
		// and DatabaseName and receives MainProvider itself as its base page.
		MainProvider = Provider;

		//Create Data Provider
		MainProvider.DataProvider = new torridor_tb_bol_ocorrenciaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_BOL_OCORRENCIA", "Boletim_de_Ocorrencia_Encerramento");

		// Links the data provider back to this page provider, so each side now holds a reference
		// to the other.
		MainProvider.DataProvider.PageProvider = this;
	}

	public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
	{
		// This is a reference comparison. Only the data provider created in the constructor gets
		// an item; any other provider, including null, yields null.
		if (Provider == MainProvider.DataProvider)
		{
			return new torridor_tb_bol_ocorrenciaItem(MainProvider.DatabaseName);
		}
		else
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
		// Reads the identity value that Dao.GetIdentity reports for BOL_OCOR_ID in MainProvider's
		// table, then looks up the row with that value through the PK_TB_BOL_OCORRENCIA index.
		MainProvider.DataProvider.FindRecord("PK_TB_BOL_OCORRENCIA",false,MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"BOL_OCOR_ID"));
	}

	public override string CreateProcessBeforeInsert(string FieldName)
	{
		return "";
	}


	public override void CreateProcess(int Pos)
	{
		// Delegates with an empty process name and AllProcess set to true, passing Pos through.
		CreateProcess("", true, Pos);
	}

	public void ExecuteSingleProcess(string ProcessName)
	{
		CreateProcess(ProcessName,false);
		List<Process> ProcessList = new List<Process>(Process.Values);
		// CreateProcess rebuilds Process as an empty dictionary, so as shown the list is empty and
		// ExecuteProcess is not reached.
		if (ProcessList.Count > 0)
			DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
	}


	public void CreateProcess(string ProcessName, bool AllProcess)
	{
		// Passes -1 as Pos when the caller gives no position.
		CreateProcess(ProcessName, AllProcess, -1);
	}

	public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
	{
		// Each call replaces Process with a new empty dictionary; ProcessName, AllProcess and Pos
		// are not read.
		Process = new Dictionary<string, Process>();
		Process.Clear();
	}




	public override void CreateReverseProcess(int Pos, string SituationProcess)
	{
		// Leaves ReverseProcess empty whatever Pos and SituationProcess are.
		ReverseProcess = new Dictionary<string, Process>();
		ReverseProcess.Clear();
	}



	public override void CreateEntries(EntryCommand EntryCommand)
	{
		// Entries is always rebuilt empty, and neither the Insert/Update branch nor the Delete
		// branch below adds anything.
		Entries= new Dictionary<string,Entry>();
		Entries.Clear();
		if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
		{
		}
		else if (EntryCommand == EntryCommand.Delete)
		{
		}
	}


	public override void CreateEntriesItems(Entry Entry, int vgNparc)
	{
		// Empties the given entry's items; vgNparc is not read.
		Entry.EntryItems.Clear();
	}


	/// <summary>
	/// Prepares a value for a single-quoted SQL literal by doubling backslashes and single quotes,
	/// so O'Brien becomes O''Brien and a\b becomes a\\b. A null value becomes an empty string.
	/// </summary>
	private static string EscapeSqlValue(string Value)
	{
		if (Value == null)
			return "";
		return Value.Replace("\\", "\\\\").Replace("'", "''");
	}

	public DataRow ComboBox1_GetComboItem(string Value)
	{
		try
		{
			// Takes the torridor entry from the application-wide Databases collection. The inner
			// finally closes and disposes the connection before the outer catch runs.
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			try
			{
				// Returns the first row, holding DISPLAY_FIELD (PRE_DESCRICAO with a leading
				// space) and ID_PRIORIDADE. When nothing matches, Rows[0] throws and the outer
				// catch turns that into null. Value is escaped and wrapped in quotes as a string
				// literal.
				return Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("PRE_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("ID_PRIORIDADE") + " FROM " + Dao.PoeColAspas("tb_prioridade") + " WHERE " + Dao.PoeColAspas("ID_PRIORIDADE") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
			}
			finally
			{
				Dao.CloseConnection();
				Dao.Dispose();
			}
		}
		catch
		{
			// Any failure, such as a missing Databases entry, an SQL error or no matching row,
			// yields null instead of an exception.
			return null;
		}
	}

	public Boolean FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
	{
		DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
		// Uses the same display expression as ComboBox1_GetComboItem, so listed text matches the
		// text of a looked-up item.
		string DisplayFields = "Concat( ' ' , " + Dao.PoeColAspas("PRE_DESCRICAO") + ")";
		// Passes tb_prioridade, the display expression and ID_PRIORIDADE as the value field, with
		// GComboBoxOnDemandStyle.Contains, and returns Utility.FillComboBox's result unchanged.
		return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_prioridade", DisplayFields, "ID_PRIORIDADE", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
	}

	public DataRow ComboBox2_GetComboItem(string Value)
	{
		try
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			try
			{
				// Display text joins the code and the description with a slash, so code 12 with
				// description X shows as " 12/X". The row is keyed by OCO_CODIGO.
				return Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + Dao.PoeColAspas("OCO_OCORRENCIA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("OCO_CODIGO") + " FROM " + Dao.PoeColAspas("tb_cod_ocorrencia") + " WHERE " + Dao.PoeColAspas("OCO_CODIGO") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
			}
			finally
			{
				Dao.CloseConnection();
				Dao.Dispose();
			}
		}
		catch
		{
			return null;
		}
	}

	public Boolean FillComboBox2(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
	{
		DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
		string DisplayFields = "Concat( ' ' , " + Dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + Dao.PoeColAspas("OCO_OCORRENCIA") + ")";
		return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cod_ocorrencia", DisplayFields, "OCO_CODIGO", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
	}

	public DataRow ComboBox3_GetComboItem(string Value)
	{
		try
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			try
			{
				// Same query as ComboBox2_GetComboItem; both combos read tb_cod_ocorrencia.
				return Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + Dao.PoeColAspas("OCO_OCORRENCIA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("OCO_CODIGO") + " FROM " + Dao.PoeColAspas("tb_cod_ocorrencia") + " WHERE " + Dao.PoeColAspas("OCO_CODIGO") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
			}
			finally
			{
				Dao.CloseConnection();
				Dao.Dispose();
			}
		}
		catch
		{
			return null;
		}
	}

	public Boolean FillComboBox3(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
	{
		DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
		string DisplayFields = "Concat( ' ' , " + Dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + Dao.PoeColAspas("OCO_OCORRENCIA") + ")";
		return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cod_ocorrencia", DisplayFields, "OCO_CODIGO", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
	}

	public DataRow ComboBox4_GetComboItem(string Value)
	{
		try
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			try
			{
				// The row is looked up by VIA_ID but displayed as VIA_VIATURA/VIA_PLACA, so the
				// stored value differs from the text shown.
				return Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + Dao.PoeColAspas("VIA_PLACA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + " FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
			}
			finally
			{
				Dao.CloseConnection();
				Dao.Dispose();
			}
		}
		catch
		{
			return null;
		}
	}

	public Boolean FillComboBox4(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
	{
		DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
		string DisplayFields = "Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + Dao.PoeColAspas("VIA_PLACA") + ")";
		return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DisplayFields, "VIA_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
	}




	public override bool Validate(GeneralDataProviderItem ProviderItem)
	{
		bool result;
			result = false;
		try
		{
		// Each field is checked on its own. result is overwritten by every check, an exception
		// from the lookup or the check counts as empty, and each failure adds its own error, so
		// all three can be reported at once.
		result = ServerValidation.CheckNotEmpty(AliasVariables["BOL_DATAField"]);
		}
		catch (Exception e)
		{
		result = false;
		}
		if (!result)
		{
			ProviderItem.Errors.Add("ServerValidationError","BOL_DATA não pode ser vazio!");
		}

		try
		{
		result = ServerValidation.CheckNotEmpty(AliasVariables["BOL_NUM_TALAOField"]);
		}
		catch (Exception e)
		{
		result = false;
		}
		if (!result)
		{
			ProviderItem.Errors.Add("ServerValidationError","BOL_NUM_TALAO não pode ser vazio!");
		}

		try
		{
		result = ServerValidation.CheckNotEmpty(AliasVariables["BOL_VIATURAField"]);
		}
		catch (Exception e)
		{
		result = false;
		}
		if (!result)
		{
			ProviderItem.Errors.Add("ServerValidationError","BOL_VIATURA não pode ser vazio!");
		}

		// Counts every error on the item, including any added before this call, so earlier errors
		// also make validation fail.
		return (ProviderItem.Errors.Count == 0);
	}}
//---------------------------------------------------------------------------------
}
