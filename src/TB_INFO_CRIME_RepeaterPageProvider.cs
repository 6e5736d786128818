/*
 * Wires a page-level provider for the tb_info_crime table to a nested list provider that feeds a
 * repeater with one object per row. The outer constructor attaches a
 * torridor_tb_info_crimeDataProvider to the supplied MainProvider and then builds the nested
 * provider. That nested provider creates its own data provider and serves as its own MainProvider.
 * The process, reverse-process and entry hooks only reset their dictionaries, so they produce
 * empty collections. For each bound row, InitializeAlias copies the item's columns into typed
 * public fields and mirrors them into AliasVariables under the column name plus "Field".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using System.IO.Compression;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Page provider whose MainProvider comes from the caller; it keeps the provider for the
	/// repeater in Repeater1RepeaterProvider.
	/// </summary>
	public class TB_INFO_CRIME_RepeaterPageProvider : GeneralProvider
	{			
		/// <summary>
		/// Assigned once, at the end of the constructor, after MainProvider already has its data
		/// provider.
		/// </summary>
		public TB_INFO_CRIME_RepeaterPageProvider.TB_INFO_CRIMERepeaterDataProvider Repeater1RepeaterProvider;
		/// <summary>
		/// Order matters here. DataProvider must be assigned before PageProvider is set on it,
		/// because the second statement dereferences it. The repeater provider is created last and
		/// receives this page provider as its parent. The data provider takes its table and
		/// database names from the supplied Provider and gets "TB_INFO_CRIME_Repeater" as its last
		/// argument.
		/// </summary>
		public TB_INFO_CRIME_RepeaterPageProvider(IGeneralDataProvider Provider)
		{			
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_info_crimeDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_INFO_CRIME", "TB_INFO_CRIME_Repeater");
			MainProvider.DataProvider.PageProvider = this;	
			Repeater1RepeaterProvider = new TB_INFO_CRIME_RepeaterPageProvider.TB_INFO_CRIMERepeaterDataProvider(this);
		}
			
		/// <summary>
		/// Compares by reference, so only the exact data provider created in the constructor yields
		/// a new item for MainProvider.DatabaseName. Any other provider, including the repeater's
		/// own, gets null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{			
			if (Provider == MainProvider.DataProvider)
			{
				return(new torridor_tb_info_crimeItem(MainProvider.DatabaseName));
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
		
		/// <summary>
		/// Asks the Dao for the identity value of the ID column in MainProvider.TableName. It then
		/// looks the record up by the PK_TB_INFO_CRIME key, with that value as the single key part.
		/// </summary>
		public override void GetTableIdentity()
		{
			MainProvider.DataProvider.FindRecord("PK_TB_INFO_CRIME", false, new object[] {MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID")});
		}
		
		#region Create Process
		/// <summary>
		/// No field gets a value before insert; every field name yields an empty string.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		/// <summary>
		/// Delegates with an empty process name and AllProcess set, passing Pos through unchanged.
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

		/// <summary>
		/// Builds the process dictionary for the given name and copies its values into a list.
		/// DataProcessEntry.ExecuteProcess is called with the main Dao only when at least one
		/// process exists.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName) 
		{
		    CreateProcess(ProcessName, false);
		    List<Process> processes = new List<Process>(Process.Values);
		    if (processes.Count > 0) DataProcessEntry.ExecuteProcess(processes, MainProvider.DataProvider.Dao);
		}

		/// <summary>
		/// Supplies -1 for Pos.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess) 
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}

		/// <summary>
		/// Replaces Process with a fresh dictionary on every call, discarding whatever an earlier
		/// call built. The result is empty whatever the arguments.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos) 
		{
			Process = new Dictionary<string, Process>();
			Process.Clear();
		}

		/// <summary>
		/// Leaves ReverseProcess as a new empty dictionary whatever Pos and SituationProcess hold.
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
		}
		#endregion
		
		#region Create Entries
		/// <summary>
		/// Resets Entries to a new dictionary. The insert/update and delete branches add nothing,
		/// so every EntryCommand leaves it empty.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

			if (EntryCommand == EntryCommand.Insert || 
			    EntryCommand == EntryCommand.Update)
			{
			}
			else if (EntryCommand == EntryCommand.Delete)
			{
			}
		}
		#endregion
		
		#region Create Entries Items
		/// <summary>
		/// Empties the given entry's items and adds none back; a null Entry throws on the first
		/// line.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			string Title = Entry.Title;
		}
		#endregion
		
		/// <summary>
		/// Returns true exactly when the item carries no errors; nothing is added to Errors here.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return ProviderItem.Errors.Count == 0;
		}
		#region Child Classes
		/// <summary>
		/// List provider behind the repeater. Its public fields hold the current row's values as
		/// set by InitializeAlias. It builds its own torridor_tb_info_crimeDataProvider from the
		/// fixed table and database names below.
		/// </summary>
		public class TB_INFO_CRIMERepeaterDataProvider : GeneralListControlProvider
		{
			/// <summary>
			/// Typed copies of the current row's columns, one field per column, overwritten by each
			/// InitializeAlias call.
			/// </summary>
			public long IDField;
			public DateTime DATAField;
			public string NOMEField;
			public string CPFField;
			public string RGField;
			public string MAEField;
			public string PAIField;
			public DateTime DATA_NASCField;
			public string NATURALIDADEField;
			public string NACIONALIDADEField;
			public string TIPO_LOGRADOUROField;
			public string LOGRADOUROField;
			public string BAIRROField;
			public string CIDADEField;
			public string UFField;
			public string CEPField;
			public string TELEFONEField;
			public string TIPO_OCORRENCIAField;
			public string TATUAGEMField;
			public string VULGOField;
			public string CICATRIZESField;
			public string OLHOSField;
			public string COMPLEICAO_FISICAField;
			public string CUTISField;
			public string ALTURAField;
			public string CABELOField;
			public string BARBAField;
			public string SEXOField;
			public string VIATURAField;
			public string GUARNICAOField;
			public string EQUIPEField;
			public string OBSERVACOESField;
			public string FOTOField;
			torridor_tb_info_crimeDataProvider _DataProvider;

			public override GeneralDataProvider DataProvider
			{
				get
				{
					return _DataProvider;
				}
				// The as cast stores null when given a provider of any other type, so a later read
				// returns null instead of failing here.
				set
				{
					_DataProvider = value as torridor_tb_info_crimeDataProvider;
				}
			}
			/// <summary>
			/// Fixed names that the constructor uses to create the data provider; they do not come
			/// from the parent page provider.
			/// </summary>
			public override string TableName
			{
				get { return "tb_info_crime";}
			}
			public override string DatabaseName
			{
				get { return "torridor";}
			}			
			public override string FormID
			{
				get { return "28568";}
			}
			
			public override bool Validate(GeneralDataProviderItem ProviderItem)
			{
				return ProviderItem.Errors.Count == 0;
			}
			public TB_INFO_CRIME_RepeaterPageProvider ParentPageProvider;
			/// <summary>
			/// MainProvider is set to this instance, so MainProvider.DataProvider resolves to the
			/// provider just created. DataProvider must be assigned first, or the PageProvider
			/// assignment would dereference null. The name "TB_INFO_CRIME" passed here is the one
			/// GetDataProviderItem matches.
			/// </summary>
			public TB_INFO_CRIMERepeaterDataProvider(TB_INFO_CRIME_RepeaterPageProvider ParentProvider)
			{
				ParentPageProvider = ParentProvider;
				DataProvider = new torridor_tb_info_crimeDataProvider(this, TableName, DatabaseName, "PK_TB_INFO_CRIME", "TB_INFO_CRIME");
				MainProvider = this;
				MainProvider.DataProvider.PageProvider = this;
			}
			
			/// <summary>
			/// Typed shortcut that returns null if the overload below returns null or an item of
			/// another type.
			/// </summary>
			public torridor_tb_info_crimeItem GetDataProviderItem()
			{
				return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_info_crimeItem;
			}
			
			/// <summary>
			/// Matches by the provider's Name rather than by reference. Any provider named
			/// "TB_INFO_CRIME" gets a new item for this database; other names get null.
			/// </summary>
			public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
			{
				if (Provider.Name == "TB_INFO_CRIME")
				{
					return(new torridor_tb_info_crimeItem(DatabaseName));
				}
				return null;
			}
			
			public override void SetParametersValues(GeneralDataProvider Provider)
			{
				try{}catch(Exception){}
			}
			
			/// <summary>
			/// Runs once per bound row. Each column value from Item goes through Convert with the
			/// current culture into its typed field and is then upserted into AliasVariables under
			/// the field's name. A null value becomes 0 for ID, DateTime.MinValue for the two dates
			/// and an empty string for text. A value that cannot be converted throws and leaves the
			/// later fields holding the previous row's values.
			/// </summary>
			public override void InitializeAlias(GeneralDataProviderItem Item)
			{
				// Created lazily on the first row and reused for every later row.
				if (AliasVariables == null)
				{
					AliasVariables = new Dictionary<string, object>();
				}
				IDField = Convert.ToInt64(Item["ID"].GetValue(), CultureInfo.CurrentCulture);
				// The ContainsKey check guards Add, which would throw ArgumentException when the
				// second row reuses the same key.
				if (AliasVariables.ContainsKey("IDField"))
				{
					AliasVariables["IDField"] = IDField;
				}
				else
				{
					AliasVariables.Add("IDField", IDField);
				}
				// String input is parsed by the current culture's date format, so the same text
				// can give different dates on servers with different culture settings.
				DATAField = Convert.ToDateTime(Item["DATA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("DATAField"))
				{
					AliasVariables["DATAField"] = DATAField;
				}
				else
				{
					AliasVariables.Add("DATAField", DATAField);
				}
				NOMEField = Convert.ToString(Item["NOME"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("NOMEField"))
				{
					AliasVariables["NOMEField"] = NOMEField;
				}
				else
				{
					AliasVariables.Add("NOMEField", NOMEField);
				}
				CPFField = Convert.ToString(Item["CPF"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("CPFField"))
				{
					AliasVariables["CPFField"] = CPFField;
				}
				else
				{
					AliasVariables.Add("CPFField", CPFField);
				}
				RGField = Convert.ToString(Item["RG"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("RGField"))
				{
					AliasVariables["RGField"] = RGField;
				}
				else
				{
					AliasVariables.Add("RGField", RGField);
				}
				MAEField = Convert.ToString(Item["MAE"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("MAEField"))
				{
					AliasVariables["MAEField"] = MAEField;
				}
				else
				{
					AliasVariables.Add("MAEField", MAEField);
				}
				PAIField = Convert.ToString(Item["PAI"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("PAIField"))
				{
					AliasVariables["PAIField"] = PAIField;
				}
				else
				{
					AliasVariables.Add("PAIField", PAIField);
				}
				// Same culture-dependent date conversion as DATAField; a null value gives
				// DateTime.MinValue rather than an empty marker.
				DATA_NASCField = Convert.ToDateTime(Item["DATA_NASC"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("DATA_NASCField"))
				{
					AliasVariables["DATA_NASCField"] = DATA_NASCField;
				}
				else
				{
					AliasVariables.Add("DATA_NASCField", DATA_NASCField);
				}
				NATURALIDADEField = Convert.ToString(Item["NATURALIDADE"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("NATURALIDADEField"))
				{
					AliasVariables["NATURALIDADEField"] = NATURALIDADEField;
				}
				else
				{
					AliasVariables.Add("NATURALIDADEField", NATURALIDADEField);
				}
				NACIONALIDADEField = Convert.ToString(Item["NACIONALIDADE"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("NACIONALIDADEField"))
				{
					AliasVariables["NACIONALIDADEField"] = NACIONALIDADEField;
				}
				else
				{
					AliasVariables.Add("NACIONALIDADEField", NACIONALIDADEField);
				}
				TIPO_LOGRADOUROField = Convert.ToString(Item["TIPO_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TIPO_LOGRADOUROField"))
				{
					AliasVariables["TIPO_LOGRADOUROField"] = TIPO_LOGRADOUROField;
				}
				else
				{
					AliasVariables.Add("TIPO_LOGRADOUROField", TIPO_LOGRADOUROField);
				}
				LOGRADOUROField = Convert.ToString(Item["LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("LOGRADOUROField"))
				{
					AliasVariables["LOGRADOUROField"] = LOGRADOUROField;
				}
				else
				{
					AliasVariables.Add("LOGRADOUROField", LOGRADOUROField);
				}
				BAIRROField = Convert.ToString(Item["BAIRRO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("BAIRROField"))
				{
					AliasVariables["BAIRROField"] = BAIRROField;
				}
				else
				{
					AliasVariables.Add("BAIRROField", BAIRROField);
				}
				CIDADEField = Convert.ToString(Item["CIDADE"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("CIDADEField"))
				{
					AliasVariables["CIDADEField"] = CIDADEField;
				}
				else
				{
					AliasVariables.Add("CIDADEField", CIDADEField);
				}
				UFField = Convert.ToString(Item["UF"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("UFField"))
				{
					AliasVariables["UFField"] = UFField;
				}
				else
				{
					AliasVariables.Add("UFField", UFField);
				}
				CEPField = Convert.ToString(Item["CEP"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("CEPField"))
				{
					AliasVariables["CEPField"] = CEPField;
				}
				else
				{
					AliasVariables.Add("CEPField", CEPField);
				}
				TELEFONEField = Convert.ToString(Item["TELEFONE"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TELEFONEField"))
				{
					AliasVariables["TELEFONEField"] = TELEFONEField;
				}
				else
				{
					AliasVariables.Add("TELEFONEField", TELEFONEField);
				}
				TIPO_OCORRENCIAField = Convert.ToString(Item["TIPO_OCORRENCIA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TIPO_OCORRENCIAField"))
				{
					AliasVariables["TIPO_OCORRENCIAField"] = TIPO_OCORRENCIAField;
				}
				else
				{
					AliasVariables.Add("TIPO_OCORRENCIAField", TIPO_OCORRENCIAField);
				}
				TATUAGEMField = Convert.ToString(Item["TATUAGEM"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TATUAGEMField"))
				{
					AliasVariables["TATUAGEMField"] = TATUAGEMField;
				}
				else
				{
					AliasVariables.Add("TATUAGEMField", TATUAGEMField);
				}
				VULGOField = Convert.ToString(Item["VULGO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("VULGOField"))
				{
					AliasVariables["VULGOField"] = VULGOField;
				}
				else
				{
					AliasVariables.Add("VULGOField", VULGOField);
				}
				CICATRIZESField = Convert.ToString(Item["CICATRIZES"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("CICATRIZESField"))
				{
					AliasVariables["CICATRIZESField"] = CICATRIZESField;
				}
				else
				{
					AliasVariables.Add("CICATRIZESField", CICATRIZESField);
				}
				OLHOSField = Convert.ToString(Item["OLHOS"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("OLHOSField"))
				{
					AliasVariables["OLHOSField"] = OLHOSField;
				}
				else
				{
					AliasVariables.Add("OLHOSField", OLHOSField);
				}
				COMPLEICAO_FISICAField = Convert.ToString(Item["COMPLEICAO_FISICA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("COMPLEICAO_FISICAField"))
				{
					AliasVariables["COMPLEICAO_FISICAField"] = COMPLEICAO_FISICAField;
				}
				else
				{
					AliasVariables.Add("COMPLEICAO_FISICAField", COMPLEICAO_FISICAField);
				}
				CUTISField = Convert.ToString(Item["CUTIS"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("CUTISField"))
				{
					AliasVariables["CUTISField"] = CUTISField;
				}
				else
				{
					AliasVariables.Add("CUTISField", CUTISField);
				}
				ALTURAField = Convert.ToString(Item["ALTURA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ALTURAField"))
				{
					AliasVariables["ALTURAField"] = ALTURAField;
				}
				else
				{
					AliasVariables.Add("ALTURAField", ALTURAField);
				}
				CABELOField = Convert.ToString(Item["CABELO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("CABELOField"))
				{
					AliasVariables["CABELOField"] = CABELOField;
				}
				else
				{
					AliasVariables.Add("CABELOField", CABELOField);
				}
				BARBAField = Convert.ToString(Item["BARBA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("BARBAField"))
				{
					AliasVariables["BARBAField"] = BARBAField;
				}
				else
				{
					AliasVariables.Add("BARBAField", BARBAField);
				}
				SEXOField = Convert.ToString(Item["SEXO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("SEXOField"))
				{
					AliasVariables["SEXOField"] = SEXOField;
				}
				else
				{
					AliasVariables.Add("SEXOField", SEXOField);
				}
				VIATURAField = Convert.ToString(Item["VIATURA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("VIATURAField"))
				{
					AliasVariables["VIATURAField"] = VIATURAField;
				}
				else
				{
					AliasVariables.Add("VIATURAField", VIATURAField);
				}
				GUARNICAOField = Convert.ToString(Item["GUARNICAO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("GUARNICAOField"))
				{
					AliasVariables["GUARNICAOField"] = GUARNICAOField;
				}
				else
				{
					AliasVariables.Add("GUARNICAOField", GUARNICAOField);
				}
				EQUIPEField = Convert.ToString(Item["EQUIPE"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("EQUIPEField"))
				{
					AliasVariables["EQUIPEField"] = EQUIPEField;
				}
				else
				{
					AliasVariables.Add("EQUIPEField", EQUIPEField);
				}
				OBSERVACOESField = Convert.ToString(Item["OBSERVACOES"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("OBSERVACOESField"))
				{
					AliasVariables["OBSERVACOESField"] = OBSERVACOESField;
				}
				else
				{
					AliasVariables.Add("OBSERVACOESField", OBSERVACOESField);
				}
				// Last column: by this point the method has added or updated 33 keys, one per
				// public field.
				FOTOField = Convert.ToString(Item["FOTO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("FOTOField"))
				{
					AliasVariables["FOTOField"] = FOTOField;
				}
				else
				{
					AliasVariables.Add("FOTOField", FOTOField);
				}
			}
			
			/// <summary>
			/// Unlike the outer provider, performs no identity lookup.
			/// </summary>
			public override void GetTableIdentity()
			{
			}
		}	
		#endregion			
	}	
}
