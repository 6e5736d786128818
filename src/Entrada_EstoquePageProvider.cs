/*
 * Ties the stock-entry page to its data. The constructor builds the header data provider and the
 * Grid1 detail provider, then subscribes to the grid's relation events. Those events read the
 * header's FD_NUMERO, first loading the header from the page controls if no item is loaded, so
 * that detail rows are both filtered by it and stamped with it. The combo methods read supplier
 * and stock display text from the torridor database. Validate rejects an empty invoice-number
 * alias. The process, reverse-process and entry builders only reset their collections, so they
 * leave nothing to run.
 */
#pragma warning disable 109

#region Using directives

using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Microsoft.Reporting.WebForms;
using System.Linq;


#endregion

namespace zentatro.DataProviders
{
	/// <summary>
	/// Page provider for stock entry. The header comes from torridor_tb_entrada under PK_TB_ENTRADA, and
	/// Grid1 holds the detail rows linked by FD_NUMERO.
	/// </summary>
	public class Entrada_EstoquePageProvider : GeneralProvider
	{
/*>>PROVIDERS*/
		public Entrada_de_Estoque_Grid1GridDataProvider Entrada_de_Estoque_Grid1Provider;
/*<<PROVIDERS*/


		public Entrada_EstoquePageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			// The header is located through the PK_TB_ENTRADA index and reaches the database
			// through the main provider's own table and database names.
			MainProvider.DataProvider = new torridor_tb_entradaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ENTRADA", "Entrada_Estoque");
			// This back-reference lets the data provider call into this page provider, for example
			// to get items from GetDataProviderItem.
			MainProvider.DataProvider.PageProvider = this;

/*>>INSTANTIATES*/
			Entrada_de_Estoque_Grid1Provider = new Entrada_de_Estoque_Grid1GridDataProvider(this);
			// The handlers are subscribed right after the grid provider is built, so the grid's
			// first relation request already sees the header values.
			Entrada_de_Estoque_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Entrada_de_Estoque_Grid1Provider_SetRelationFields);
			Entrada_de_Estoque_Grid1Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(Entrada_de_Estoque_Grid1Provider_SetRelationParameters);
/*<<INSTANTIATES*/
		}
		

		/// <summary>
		/// This sets the grid filter. The header's FD_NUMERO goes into the grid's FD_NUMERO
		/// parameter, so Grid1 lists only the detail rows of the current entry.
		/// </summary>
		private void Entrada_de_Estoque_Grid1Provider_SetRelationParameters(object sender)
		{
			// Any exception is swallowed here, for example a missing field or parameter, and the
			// grid parameter keeps whatever value it had before.
			try
			{
/*>>GRIDPARAMETER[Grid1]*/
				if (MainProvider.DataProvider.Item == null)
				{
					// If the page has not loaded an item yet, it is built from the page controls
					// so that FD_NUMERO can still be read.
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				Entrada_de_Estoque_Grid1Provider.DataProvider.Parameters["FD_NUMERO"].Parameter.SetValue(MainProvider.DataProvider.Item["FD_NUMERO"].Value);
/*<<GRIDPARAMETER[Grid1]*/
			}
			catch(Exception E)
			{
				
			}
		}

		/// <summary>
		/// This runs for a detail row being saved or edited. It writes the header's FD_NUMERO into
		/// that row and exposes five header values to the grid as alias variables.
		/// </summary>
		private void Entrada_de_Estoque_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
/*>>GRIDRELATION[Grid1]*/
				if (MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				Item.SetFieldValue(Item["FD_NUMERO"], MainProvider.DataProvider.Item["FD_NUMERO"].Value);
				// A fresh dictionary is made on every call. Otherwise the Add calls below would
				// throw on the second call because the keys would already exist.
				Entrada_de_Estoque_Grid1Provider.AliasVariables = new Dictionary<string, object>();
				// Each alias key is the header column name with "Field" appended, for example
				// FD_DATA becomes FD_DATAField.
				Entrada_de_Estoque_Grid1Provider.AliasVariables.Add("FD_NUMEROField", MainProvider.DataProvider.Item["FD_NUMERO"].Value);
				Entrada_de_Estoque_Grid1Provider.AliasVariables.Add("FD_NUMERO_NOTA_FISCALField", MainProvider.DataProvider.Item["FD_NUMERO_NOTA_FISCAL"].Value);
				Entrada_de_Estoque_Grid1Provider.AliasVariables.Add("FD_DATAField", MainProvider.DataProvider.Item["FD_DATA"].Value);
				Entrada_de_Estoque_Grid1Provider.AliasVariables.Add("FD_RESUMOField", MainProvider.DataProvider.Item["FD_RESUMO"].Value);
				Entrada_de_Estoque_Grid1Provider.AliasVariables.Add("FD_COD_FORNECEDORField", MainProvider.DataProvider.Item["FD_COD_FORNECEDOR"].Value);
/*<<GRIDRELATION[Grid1]*/
			}
			catch(Exception E)
			{
				
			}
		}

		/// <summary>
		/// Only the header provider gets a typed item. Any other provider, including the grid's,
		/// gets null from this override.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
/*>>ITEMS*/
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_entradaItem(MainProvider.DatabaseName);
			}
/*<<ITEMS*/
			return null;
		}

		public override void FillAuxiliarTables()
		{
/*>>FILLAUX*/
/*<<FILLAUX*/
		}

		public override int GetMaxProcessLanc()
		{
/*>>MAXPROCESS*/
			return 2;
/*<<MAXPROCESS*/
		}

		public override void GetTableIdentity()
		{
			// The header record is reloaded whose PK_TB_ENTRADA key equals the identity value
			// Dao.GetIdentity returns for FD_NUMERO in the main table.
			MainProvider.DataProvider.FindRecord("PK_TB_ENTRADA", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "FD_NUMERO") });
		}

		public override string CreateProcessBeforeInsert(string FieldName)
		{
/*>>INSERTPROCESSESBEFORE*/
/*<<INSERTPROCESSESBEFORE*/
			return "";
		}

		//First (-1) or specific process
		public override void CreateProcess(int Pos)
		{
			// The empty name together with AllProcess set to true asks for every process from
			// position Pos.
			CreateProcess("",true,Pos);
		}

		//Individual Process Call
		public void ExecuteSingleProcess(string ProcessName)
		{
			// Building with AllProcess false then running whatever is left in Process. Because the
			// builder adds nothing, the list is empty and ExecuteProcess is never reached.
			CreateProcess(ProcessName, false);
			List<Process> p = new List<Process>(this.Process.Values);
			if(p.Count > 0)
                DataProcessEntry.ExecuteProcess(p, MainProvider.DataProvider.Dao);
        }


		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// -1 stands for "first", as the comment on the Pos overload says.
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string strFilter = "";
			object finalAccountId = "";
			object finalProjectId = "";

			// Process is replaced by a new empty dictionary on every call, so no processes from an
			// earlier call survive.
			Process = new Dictionary<string, Process>();
			Process.Clear();

/*>>PROCESSES*/
/*<<PROCESSES*/
		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			string strFilter = "";
			object finalAccountId = "";
			object finalProjectId = "";

			// ReverseProcess is reset the same way, so it stays empty whatever Pos or
			// SituationProcess is.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();

/*>>REVERSEPROCESSES*/
/*<<REVERSEPROCESSES*/
		}

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is reset on each call. No branch adds anything, so every command ends with
			// an empty Entries dictionary.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

	/*>>ENTRIES*/
			if(EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
			}
/*<<ENTRIES*/
			else if(EntryCommand == EntryCommand.Delete)
			{
/*>>ENTRIESDELETE*/
/*<<ENTRIESDELETE*/
			}
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
/*>>CREATEENTRYITEMS*/
			Entry.EntryItems.Clear();
/*<<CREATEENTRYITEMS*/

/*>>USERCREATEENTRYITEMS*/
/*<<USERCREATEENTRYITEMS*/
		}

		/// <summary>
		/// A null value turns into an empty string. Anything else is escaped with
		/// MySqlHelper.EscapeString before it is placed inside a quoted SQL literal.
		/// </summary>
		private static string EscapeSqlValue(string Value)
		{
			if (Value == null)
				return "";
			return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Value);
		}



/*>>PAGEEVENTS*/
		public System.Data.DataRow ComboBox1_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				// Lookups always use the "torridor" database, whatever database the main provider uses.
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	string dqfield = Dao.PoeColAspas("FOR_ID");
				string dqfield1 = Dao.PoeColAspas("FOR_FANTASIA");
				string dqfield2 = Dao.PoeColAspas("FOR_CNPJ");
				// Returns one row: DISPLAY_FIELD, which joins FOR_ID, FOR_FANTASIA and FOR_CNPJ
				// with '/', followed by FOR_ID. For Value "7" the filter is FOR_ID = '7' LIMIT 1.
				System.Data.DataRow dr = Dao.RunSql(String.Format("SELECT "
						+ "Concat("
						+ "\' \' + cast(" + dqfield + " as char) ," 
						+ "\'/\' ,"
						+ dqfield1 + " ,"
						+ "\'/\' ,"
						+ dqfield2 + ") as DISPLAY_FIELD, "
						+ dqfield + " FROM " + Dao.PoeColAspas("tb_fornecedor")
						+ " WHERE " + dqfield + " = \'{0}\' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return dr;
			}
			catch
			{
				// If no supplier matches, Rows[0] throws, and the code lands here too. It closes
				// the connection and returns null instead of a row.
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				
				string dqfield = Dao.PoeColAspas("FOR_ID");
				string dqfield1 = Dao.PoeColAspas("FOR_FANTASIA");
				string dqfield2 = Dao.PoeColAspas("FOR_CNPJ");
				string text = "Concat("
						+ "\' \' + cast(" + dqfield + " as char) ," 
						+ "\'/\' ,"
						+ dqfield1 + " ,"
						+ "\'/\' ,"
						+ dqfield2 + ")";
				// The same display expression goes to Utility.FillComboBox as the item text, with
				// FOR_ID as the value, matching the typed text in Contains style.
				return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_fornecedor", text, "FOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		/// <summary>
		/// Works like ComboBox1_GetComboItem but on tb_estoque. It shows ESTOQUE_ID,
		/// ESTOQUE_DESCRICAO and ESTOQUE_GRUPO and returns null when no stock item matches.
		/// </summary>
		public System.Data.DataRow Grid1_GridColumn2_ComboBox_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	string dqfield = Dao.PoeColAspas("ESTOQUE_ID");
				string dqfield1 = Dao.PoeColAspas("ESTOQUE_DESCRICAO");
				string dqfield2 = Dao.PoeColAspas("ESTOQUE_GRUPO");
				System.Data.DataRow dr = Dao.RunSql(String.Format("SELECT "
						+ "Concat("
						+ "\' \' + cast(" + dqfield + " as char) ," 
						+ "\'/\' ,"
						+ dqfield1 + " ,"
						+ "\'/\' ,"
						+ dqfield2 + ") as DISPLAY_FIELD, "
						+ dqfield + " FROM " + Dao.PoeColAspas("tb_estoque")
						+ " WHERE " + dqfield + " = \'{0}\' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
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

		public bool FillGrid1_GridColumn2_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				
				string dqfield = Dao.PoeColAspas("ESTOQUE_ID");
				string dqfield1 = Dao.PoeColAspas("ESTOQUE_DESCRICAO");
				string dqfield2 = Dao.PoeColAspas("ESTOQUE_GRUPO");
				string text = "Concat("
						+ "\' \' + cast(" + dqfield + " as char) ," 
						+ "\'/\' ,"
						+ dqfield1 + " ,"
						+ "\'/\' ,"
						+ dqfield2 + ")";
				// Fills the Grid1 column combo from tb_estoque, keyed by ESTOQUE_ID, with the same
				// Contains-style filtering.
				return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_estoque", text, "ESTOQUE_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		public override string GetGridComboText(string GridColumnId, string FieldId)
		{
			DataTable dt;
			string finalText = "";

			DataAccessObject Dao;
			string Source = "";

			// Only Grid1_GridColumn2 is handled. Any other column id falls through and returns an
			// empty string.
			switch (GridColumnId)
			{
			case "Grid1_GridColumn2" :
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				string dqfield = Dao.PoeColAspas("ESTOQUE_ID");
				string dqfield1 = Dao.PoeColAspas("ESTOQUE_DESCRICAO");
				string dqfield2 = Dao.PoeColAspas("ESTOQUE_GRUPO");
				dt = Dao.RunSql(String.Format("SELECT "
						+ "Concat("
						+ "\' \' + cast(" + dqfield + " as char) ," 
						+ "\'/\' ," 
						+ dqfield1 + " ,"
						+ "\'/\' ," 
						+ dqfield2 + ") "
						+ " FROM " + Dao.PoeColAspas("tb_estoque")
						+ " WHERE " + dqfield + " = \'{0}\'", EscapeSqlValue(FieldId))).Tables[0];
				Dao.CloseConnection();
				Dao.Dispose();
				// If no row matches, the method returns "". If rows match, it takes the first
				// column of the first row, which is the joined display text.
				if (dt.Rows.Count > 0)
					return dt.Rows[0][0].ToString();
				break;
			}
			return "";
		}

		/*>>GRIDEVENTS*/
/*<<GRIDEVENTS*/

		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
/*>>CREATEVALIDATION*/
			bool Valid = false;

			try
			{
				// The check reads the invoice-number alias from this provider's AliasVariables. If
				// that key is absent, the lookup throws, and the catch below counts that as
				// invalid.
				if(ServerValidation.CheckNotEmpty(AliasVariables["FD_NUMERO_NOTA_FISCALField"]))
					Valid = true;
				else
					Valid = false;
			}
			catch(Exception E)
			{
				Valid = false;
			}

			if(!Valid)
			{
				// The error message is in Portuguese and tells the user that FD_NUMERO_NOTA_FISCAL
				// cannot be empty.
				ProviderItem.Errors.Add("ServerValidationError", "FD_NUMERO_NOTA_FISCAL não pode ser vazio!");
			}
/*<<CREATEVALIDATION*/

/*>>USERCREATEVALIDATION*/
/*<<USERCREATEVALIDATION*/

			return (ProviderItem.Errors.Count == 0);
		}
/*<<PAGEEVENTS*/
	}
}
#pragma warning restore 109
