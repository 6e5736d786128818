/*
 * Supplies grid data for the "tb_novidades_efetivo" table of the "torridor" database under a
 * parent Mapa_ForcaPageProvider. The constructor builds a
 * torridor_tb_novidades_efetivoDataProvider named "Mapa_Forca_Grid4", makes this object its own
 * main provider, and hands that provider's Dao to the parent's main data provider.
 * PositionParentsProvider repeats that hand-off and reselects the parent's current page.
 * InitializeAlias copies four columns of an item into public fields and into AliasVariables, then
 * fills auxiliary tables. CreateProcess resets Process and refreshes those aliases from the main
 * provider's current item.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;

namespace zentatro.DataProviders
{
	public class Mapa_Forca_Grid4GridDataProvider : GeneralGridProvider
	{
		/*Alias fields declaration*/
		public string N_FOLGAField;
		public long TORRIDOR_REField;
		public long ID_NField;
		public long N_ID_MAPAField;

		private torridor_tb_novidades_efetivoDataProvider _DataProvider;
        
		public  Mapa_ForcaPageProvider ParentPageProvider;
		
		public override int GetMaxProcessLanc(){return 1;}
		
		public override GeneralDataProvider DataProvider
		{
			get
			{
				return _DataProvider;
			}

			set
			{
               // The "as" cast leaves _DataProvider null when the value is any other provider
               // type, so only a torridor_tb_novidades_efetivoDataProvider is kept.
               _DataProvider = value as torridor_tb_novidades_efetivoDataProvider;
			}
		}
		
		public override string TableName
		{
			get
			{
				return "tb_novidades_efetivo";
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
				return "28617";
			}
		}
		
		
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		
		/// <summary>
		/// Runs no checks of its own; an item passes only if something else has recorded no errors
		/// on it.
		/// </summary>
		public override Boolean Validate(GeneralDataProviderItem ProviderItem)
		{
			return ProviderItem.Errors.Count == 0;
		}
		
		public Mapa_Forca_Grid4GridDataProvider(Mapa_ForcaPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
				
			// DataProvider must be assigned first, because the next two lines dereference
			// MainProvider.DataProvider; the name passed here is the one GetDataProviderItem
			// matches.
			DataProvider = new torridor_tb_novidades_efetivoDataProvider(this, TableName, DatabaseName, "", "Mapa_Forca_Grid4");
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
			// The parent's main data provider is given this provider's Dao, so both work through
			// the same Dao value.
			ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
		}
		
	 	public torridor_tb_novidades_efetivoItem GetDataProviderItem()
		{
			// Yields null if the main provider's name is not "Mapa_Forca_Grid4", since the
			// overload below returns null and the "as" cast passes it through.
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_novidades_efetivoItem;
		}
		
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider.Name == "Mapa_Forca_Grid4")
			{
				return new torridor_tb_novidades_efetivoItem(DatabaseName);
			}
			else
			 return null;
		 }
		
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// A direct cast, so a parent of any other provider type throws InvalidCastException.
			ParentPageProvider = (Mapa_ForcaPageProvider) ParentProvider;
		}

		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			// AliasVariables is created only once; on later calls each key is overwritten rather
			// than added again, which avoids the ArgumentException that Add throws on a duplicate
			// key.
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, Object>();
			}
			
			N_FOLGAField = Convert.ToString(Item["N_FOLGA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("N_FOLGAField"))
				AliasVariables["N_FOLGAField"] = N_FOLGAField;
			else
				AliasVariables.Add("N_FOLGAField", N_FOLGAField);
			
			// Convert.ToInt64 turns a null value into 0 and throws on a string it cannot parse
			// with the current culture.
			TORRIDOR_REField = Convert.ToInt64(Item["TORRIDOR_RE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("TORRIDOR_REField"))
				AliasVariables["TORRIDOR_REField"] = TORRIDOR_REField;
			else
				AliasVariables.Add("TORRIDOR_REField", TORRIDOR_REField);
			
			ID_NField = Convert.ToInt64(Item["ID_N"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ID_NField"))
				AliasVariables["ID_NField"] = ID_NField;
			else
				AliasVariables.Add("ID_NField", ID_NField);
			
			N_ID_MAPAField = Convert.ToInt64(Item["N_ID_MAPA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("N_ID_MAPAField"))
				AliasVariables["N_ID_MAPAField"] = N_ID_MAPAField;
			else
				AliasVariables.Add("N_ID_MAPAField", N_ID_MAPAField);
			
			FillAuxiliarTables();
		}
		
		
		public override void GetTableIdentity()
		{
			// Finds the record by primary key, using the identity value that the Dao reports for
			// column ID_N of the main table.
			MainProvider.DataProvider.FindRecord("PK_TB_NOVIDADES_EFETIVO", false, new string[] {MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_N")});
		}
		
		
		public override void PositionParentsProvider()
		{
			
			ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
			// After the Dao is shared again, the parent reselects the page it is on, so it reads
			// through that Dao.
			ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber,FormPositioningEnum.Current);
		}
		
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		public override void CreateProcess(Int32 Pos)
		{
			// Passes Pos through unchanged; the two-argument overload below uses -1 instead.
			CreateProcess("",true,Pos);
		}

		public void CreateProcess(string ProcessName, Boolean AllProcess)
		{
			CreateProcess(ProcessName, AllProcess,-1);
		}

		public void CreateProcess(string ProcessName, Boolean AllProcess, Int32 Pos)
		{
			string Concatenate = "";

			object Value1 = "";
			object Value2 = "";
			
			// A new dictionary replaces Process on every call, so any earlier entries are dropped
			// before the aliases are refreshed.
			Process = new Dictionary<string,  Process>();
			Process.Clear();			
			InitializeAlias(MainProvider.DataProvider.Item);
			GeneralDataProviderItem Item = null;
			}
		
		public override void CreateReverseProcess(Int32 Pos, string SituationProcess)
		{
			CreateReverseProcess("",true,Pos, SituationProcess);
		}

		public void CreateReverseProcess(string ProcessName, Boolean AllProcess, Int32 Pos, string SituationProcess)
		{
			string Concatenate = "";
			object Value1 = "";
			object Value2 = "";
			
			// ReverseProcess is likewise replaced on each call, but unlike CreateProcess this path
			// does not refresh the alias fields.
			ReverseProcess = new Dictionary<string,  Process>();
			ReverseProcess.Clear();			
			GeneralDataProviderItem Item = null;
			Dictionary<string, bool> myList = new Dictionary<string, bool>();
		}

		public override void CreateEntries(EntryCommand EntryCommand) 
		{
			// Entries starts empty on each call, and none of the Insert, Update or Delete branches
			// adds to it.
			Entries = new Dictionary<string,  Entry>();
			Entries.Clear();			
            
			if ((EntryCommand == EntryCommand.Insert) || (EntryCommand == EntryCommand.Update))
			{
			} 
			else
			if (EntryCommand == EntryCommand.Delete)
			{
			}
		}


		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Clears the entry's existing items, and nothing here adds new ones.
			Entry.EntryItems.Clear();

			
			string Concatenate = "";

						
			string Title = Entry.Title;
			
		}
	}
}
