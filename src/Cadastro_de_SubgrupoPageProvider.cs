/*
 * Ties a subgroup form to the torridor database and to a child grid provider, and supplies the
 * form's server-side checks and its group combo box. The constructor builds the main data provider
 * keyed by PK_TB_SUBGRUPO and points it back at this page. It then creates the grid provider and
 * subscribes to the grid's SetRelationFields event. When the grid raises that event, the page's
 * current description and group values are copied into the grid's alias dictionary. The process,
 * reverse-process and entry hooks each start from a fresh empty collection, and the two combo
 * methods read groups from tb_grupo.
 */
using System;
using System.Web;
using System.Linq;
using System.Web.UI;
using System.Data;
using System.Data.Sql;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

using Telerik.Web.UI;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders {
public class Cadastro_de_SubgrupoPageProvider: GeneralProvider {

	
	public Cadastro_de_Subgrupo_Grid1GridDataProvider Cadastro_de_Subgrupo_Grid1Provider;
              
	public Cadastro_de_SubgrupoPageProvider(IGeneralDataProvider Provider){
		MainProvider = Provider;
		MainProvider.DataProvider = new torridor_tb_subgrupoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_SUBGRUPO", "Cadastro_de_Subgrupo");
		MainProvider.DataProvider.PageProvider = this;


		Cadastro_de_Subgrupo_Grid1Provider = new Cadastro_de_Subgrupo_Grid1GridDataProvider(this);
		// Every SetRelationFields raised by the grid runs the handler below, which fills the
		// grid's aliases from this page's current item.
		Cadastro_de_Subgrupo_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Cadastro_de_Subgrupo_Grid1Provider_SetRelationFields);
	}

	private void Cadastro_de_Subgrupo_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item) {
		try {
			// If no item is loaded yet, one is built through LoadItemFromControl so the values
			// below can be read.
			if (MainProvider.DataProvider.Item == null) {
				MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
			}

			// The grid's alias dictionary is replaced, not merged, so only these two keys remain
			// until the grid's InitializeAlias adds SUB_IDField again. Any exception thrown here
			// is discarded, which can leave the dictionary empty or holding one key.
			Cadastro_de_Subgrupo_Grid1Provider.AliasVariables = new Dictionary<string, object>();
		Cadastro_de_Subgrupo_Grid1Provider.AliasVariables.Add("SUB_DESCRICAOField", MainProvider.DataProvider.Item["SUB_DESCRICAO"].Value);
		Cadastro_de_Subgrupo_Grid1Provider.AliasVariables.Add("SUB_GRUPOField", MainProvider.DataProvider.Item["SUB_GRUPO"].Value);
		} catch (Exception) {
		}
	}

	public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
		// Matches by reference to this page's own data provider; any other provider, including the
		// grid's, gets null.
		if (Provider == MainProvider.DataProvider) {
			return new torridor_tb_subgrupoItem(MainProvider.DatabaseName);
		} else
		return null;
	}

	public override void FillAuxiliarTables() { }

	public override int GetMaxProcessLanc() {
		return  1;
	}

	public override void GetTableIdentity() {
		// Reads the last identity value of SUB_ID for the main table and looks up the record with
		// that value through the PK_TB_SUBGRUPO key.
		MainProvider.DataProvider.FindRecord("PK_TB_SUBGRUPO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "SUB_ID"));
	}



	public override string CreateProcessBeforeInsert(string FieldName) {
		return "";
	}


	public override void CreateProcess(int Pos) {
		CreateProcess("", true, Pos);
	}

	public void ExecuteSingleProcess(String ProcessName) {
		// Rebuilds Process for the named process only, then hands the collected processes to
		// DataProcessEntry with the main DAO; if the list is empty, nothing is executed.
		CreateProcess(ProcessName, false);

		List<Process> ProcessList = new List<Process>(Process.Values);
		if (ProcessList.Count > 0)
			DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
	}

	public void CreateProcess(String ProcessName, bool AllProcess) {
		CreateProcess(ProcessName, AllProcess, -1);
	}

	public void CreateProcess(String ProcessName, bool AllProcess, int Pos) {
		Process = new Dictionary<string, Process>();
Process.Clear();
	}

	public override void CreateReverseProcess(int Pos, string SituationProcess) {
		ReverseProcess = new Dictionary<string, Process>();
		ReverseProcess.Clear();
	}

	public override void CreateEntries(EntryCommand EntryCommand) {
		Entries = new Dictionary<string, Entry>();
		Entries.Clear();
		if (EntryCommand == EntryCommand.Create || EntryCommand == EntryCommand.Update) {

		} else if (EntryCommand == EntryCommand.Delete) {
		}
	}


	public override void CreateEntriesItems(Entry Entry, int vgNparc) {
		Entry.EntryItems.Clear();
	}

///** Combo events **/
public DataRow ComboBox1_GetComboItem(string Value) {
			DataAccessObject pDao = null;
			try {
				pDao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// Backslashes are doubled first and single quotes second before the value goes
				// inside a quoted SQL literal; for example O'Brien becomes O''Brien, and a null
				// value becomes an empty string.
				string SafeValue = (Value ?? "").Replace("\\", "\\\\").Replace("'", "''");
				// LIMIT 1 returns at most one row; if none matches, Rows[0] throws and the catch
				// below returns null. DISPLAY_FIELD is the group description with a leading space.
				DataRow ComboItem = pDao.RunSql(string.Format("SELECT Concat( ' ' , " + pDao.PoeColAspas("GRU_DESCRICAO") + ") as DISPLAY_FIELD, " + pDao.PoeColAspas("GRU_ID") + " FROM " + pDao.PoeColAspas("tb_grupo") + " WHERE " + pDao.PoeColAspas("GRU_ID") + " = \'{0}\' LIMIT 1", SafeValue)).Tables[0].Rows[0];

				// The connection is closed on success here. On failure the catch closes and
				// disposes the DAO.
				pDao.CloseConnection();
				pDao.Dispose();
				return ComboItem;
			}
			catch
			{
				// pDao stays null if obtaining the DAO failed, so only a DAO that was actually
				// acquired is closed and disposed.
				if (pDao != null) {
					pDao.CloseConnection();
					pDao.Dispose();
				}
				return null;
			}
		}

public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
DataAccessObject pDao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
// The display text is the group description prefixed by a space, with GRU_ID as the value;
// filtering and paging are left to Utility.FillComboBox with a Contains match.
string DisplayFields = "Concat( ' ' , " + pDao.PoeColAspas("GRU_DESCRICAO") + ")";
return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_grupo", DisplayFields, "GRU_ID", pDao, false, "" , GComboBoxOnDemandStyle.Contains, "");}

	public override bool Validate(GeneralDataProviderItem ProviderItem) {
		bool valid = false;

		try {
			// Reads this provider's own AliasVariables; any exception, such as a missing key,
			// counts as empty.
			valid = ServerValidation.CheckNotEmpty(AliasVariables["SUB_DESCRICAOField"]);
		} catch (Exception) {
			valid = false;
		}

		
		if (!valid) {
			ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
		}


		try {
			// valid is reassigned, so each field adds its own message independently of the first
			// check.
			valid = ServerValidation.CheckNotEmpty(AliasVariables["SUB_GRUPOField"]);
		} catch (Exception) {
			valid = false;
		}

		
		if (!valid) {
			ProviderItem.Errors.Add("ServerValidationError", "GRUPO não pode ser vazio!");
		}


		// The result depends on the whole error collection, so errors already on the item before
		// this call also make validation fail.
		return ProviderItem.Errors.Count == 0;

	}

}
}
