/*
 * Supplies the page-level provider for tb_elogios records and a nested repeater provider that
 * reads the same table. The constructor replaces the data provider of the passed-in MainProvider
 * with one named "TB_ELOGIOS_Repeater", links it back to this page, and then creates the repeater,
 * which owns a separate data provider named "TB_ELOGIOS". For each row, the repeater copies six
 * columns into typed fields and into the AliasVariables dictionary. The process, reverse-process
 * and entry builders start by giving their dictionaries a fresh instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Web;
using System.Net.Mail;
using System.Web.Security;
using zentatro.DataProviders;
using System.Globalization;

namespace zentatro.DataProviders
{
	public class TB_ELOGIOS_RepeaterPageProvider : GeneralProvider
	{
		/// <summary>
		/// Created as the last step of the constructor, after MainProvider's data provider has been
		/// replaced.
		/// </summary>
		public TB_ELOGIOSRepeaterDataProvider Repeater1RepeaterProvider;

		public TB_ELOGIOS_RepeaterPageProvider(IGeneralDataProvider Provider)
		{
			// MainProvider must be assigned first, because the next two lines reach through it to
			// set and link its data provider.
			MainProvider = Provider;
			// Table and database names come from the supplied provider, while the key name and the
			// provider name are fixed here.
			MainProvider.DataProvider = new torridor_tb_elogiosDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ELOGIOS", "TB_ELOGIOS_Repeater");
			MainProvider.DataProvider.PageProvider = this;
			Repeater1RepeaterProvider = new TB_ELOGIOSRepeaterDataProvider(this);
		}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// This is a reference comparison. Only the data provider instance built in the
			// constructor yields an item, and every other provider, including the repeater's, gets
			// null.
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_elogiosItem(MainProvider.DatabaseName);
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
			// Dao supplies the identity value of ID_ELOGIO for the main table, and that value is
			// then used to load the record through the PK_TB_ELOGIOS key.
			MainProvider.DataProvider.FindRecord("PK_TB_ELOGIOS", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_ELOGIO"));
		}

		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		public override void CreateProcess(int Pos)
		{
			// When only a position is given, this passes an empty process name and asks for all
			// processes.
			CreateProcess("", true, Pos);
		}

		public void ExecuteSingleProcess(string ProcessName)
		{
			// Builds with AllProcess false, then copies the dictionary values into a list.
			// ExecuteProcess is called with the data provider's Dao only when that list has at
			// least one process.
			CreateProcess(ProcessName, false);
			List<Process> _ProcessToExec = new List<Process>(this.Process.Values);
			if (_ProcessToExec.Count > 0) DataProcessEntry.ExecuteProcess(_ProcessToExec, MainProvider.DataProvider.Dao);
		}

		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// Uses -1 as the position when the caller supplies none.
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string SQLText = "";
			object oRecProcess_ID_ELOGIO = "";

			object ID_ELOGIOField;
			object ELO_PORTARIAField;
			object ELO_DATAField;
			object ELO_NATUREZAField;
			object ELO_DATA_FATOField;
			object ELO_RESUMOField;

			// A new dictionary is assigned on every call, so processes from an earlier call do not
			// carry over.
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();

			GeneralDataProviderItem Item;
		}

		/// <summary>
		/// Apply the reverse process code for delete(or other command)
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			string SQlComando = "";
			object oRecProcess_ID_ELOGIO = "";
			object ID_ELOGIOField;

			// ReverseProcess is replaced on every call, in the same way as Process.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();

			GeneralDataProviderItem Item;	
			Dictionary<string, bool> _ReverseProcessCreated = new Dictionary<string,bool>();
		}

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is reset for every command. Commands other than Insert, Update or Delete
			// skip both branches.
			Entries = new Dictionary<string, Entry>();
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
			Entry.EntryItems.Clear();
			object Def_Valor = ""; 
			string Title = Entry.Title;	
		}

		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// Adds no errors of its own, so the result reflects only errors already recorded on
			// the item.
			return (ProviderItem.Errors.Count == 0);
		}

		/// <summary>
		/// Reads tb_elogios rows for the repeater. It is its own MainProvider, so item creation
		/// goes through its own data provider's name.
		/// </summary>
		public class TB_ELOGIOSRepeaterDataProvider : GeneralListControlProvider
		{
			/// <summary>
			/// Pure fields from table.
			/// </summary>
			public Int64 ID_ELOGIOField;
			public String ELO_PORTARIAField;
			public DateTime ELO_DATAField;
			public String ELO_NATUREZAField;
			public DateTime ELO_DATA_FATOField;
			public String ELO_RESUMOField;

			private torridor_tb_elogiosDataProvider _DataProvider;
			public TB_ELOGIOS_RepeaterPageProvider ParentPageProvider;

			public override GeneralDataProvider DataProvider
			{
				get { return _DataProvider; }
				// The "as" cast leaves _DataProvider null for any other provider type instead of
				// throwing.
				set { _DataProvider = value as torridor_tb_elogiosDataProvider; }
			}

			public override string TableName
			{
				get { return "tb_elogios"; }
			}

			public override string DatabaseName
			{
				get { return "torridor"; }
			}

			public override string FormID
			{
				get { return "28607"; }
			}

			public override bool Validate(GeneralDataProviderItem ProviderItem)
			{
				return (ProviderItem.Errors.Count == 0);
			}

			public TB_ELOGIOSRepeaterDataProvider(TB_ELOGIOS_RepeaterPageProvider ParentProvider)
			{
				ParentPageProvider = ParentProvider;
				// The empty key name and the provider name "TB_ELOGIOS" differ from the page's
				// data provider, and GetDataProviderItem below matches on that name.
				DataProvider = new torridor_tb_elogiosDataProvider(this, this.TableName, this.DatabaseName, "", "TB_ELOGIOS");
				this.MainProvider = this;
				this.MainProvider.DataProvider.PageProvider = this;
			}

			public torridor_tb_elogiosItem GetDataProviderItem()
			{
				// Returns null if the base call yields no item or yields an item of another type.
				return this.GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_elogiosItem;
			}

			public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
			{
				// Matches by Name rather than by reference, so any provider named "TB_ELOGIOS"
				// gets a new item.
				if (Provider.Name == "TB_ELOGIOS")
				{
					return new torridor_tb_elogiosItem(DatabaseName);
				}
				return null;
			}

			public override void SetParametersValues(GeneralDataProvider Provider)
			{
				try
				{
				}
				catch { }
			}

			public override void InitializeAlias(GeneralDataProviderItem Item)
			{
				// The dictionary is created once and reused for every row, so each call overwrites
				// the previous row's values.
				if (AliasVariables == null)
				{
					AliasVariables = new Dictionary<string, object>();
				}
				// Conversions use the current culture, and a null value becomes 0, an empty string
				// or DateTime.MinValue depending on the type. A value that cannot be converted
				// throws and leaves the remaining fields unset.
				ID_ELOGIOField = Convert.ToInt64(Item["ID_ELOGIO"].GetValue(), CultureInfo.CurrentCulture);
				// The ContainsKey check makes a second row overwrite the entry, because
				// Dictionary.Add would throw ArgumentException on a key that already exists.
				if (AliasVariables.ContainsKey("ID_ELOGIOField")) { AliasVariables["ID_ELOGIOField"] = ID_ELOGIOField; } else { AliasVariables.Add("ID_ELOGIOField", ID_ELOGIOField); }
				ELO_PORTARIAField = Convert.ToString(Item["ELO_PORTARIA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ELO_PORTARIAField")) { AliasVariables["ELO_PORTARIAField"] = ELO_PORTARIAField; } else { AliasVariables.Add("ELO_PORTARIAField", ELO_PORTARIAField); }
				// Text dates are parsed according to the server's current culture, so the same
				// string can yield different dates on differently configured servers.
				ELO_DATAField = Convert.ToDateTime(Item["ELO_DATA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ELO_DATAField")) { AliasVariables["ELO_DATAField"] = ELO_DATAField; } else { AliasVariables.Add("ELO_DATAField", ELO_DATAField); }
				ELO_NATUREZAField = Convert.ToString(Item["ELO_NATUREZA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ELO_NATUREZAField")) { AliasVariables["ELO_NATUREZAField"] = ELO_NATUREZAField; } else { AliasVariables.Add("ELO_NATUREZAField", ELO_NATUREZAField); }
				ELO_DATA_FATOField = Convert.ToDateTime(Item["ELO_DATA_FATO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ELO_DATA_FATOField")) { AliasVariables["ELO_DATA_FATOField"] = ELO_DATA_FATOField; } else { AliasVariables.Add("ELO_DATA_FATOField", ELO_DATA_FATOField); }
				ELO_RESUMOField = Convert.ToString(Item["ELO_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ELO_RESUMOField")) { AliasVariables["ELO_RESUMOField"] = ELO_RESUMOField; } else { AliasVariables.Add("ELO_RESUMOField", ELO_RESUMOField); }
			}

			public override void GetTableIdentity()
			{
			}
		}

	}

}//End of namespace
