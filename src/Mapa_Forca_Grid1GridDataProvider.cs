/*
 * Connects one grid of the Mapa_Forca page to table tb_postos_fixos_mapa through a
 * torridor_tb_postos_fixos_mapaDataProvider that the constructor creates, and the grid acts as its
 * own MainProvider. Both the constructor and PositionParentsProvider copy this grid's Dao onto the
 * parent page's main data provider, so the page and the grid work through the same Dao.
 * CreateProcess clears Process and then calls InitializeAlias on the current Item. InitializeAlias
 * copies nine columns into long fields and into AliasVariables, then calls FillAuxiliarTables. The
 * reverse-process and entry hooks only reset or clear their collections.
 */
namespace zentatro.DataProviders
{
	using System;
	
	using System.Data;
	
	using System.Data.Common;
	
	using System.Collections.Generic;
	
	


	
	/// <summary>
	/// Grid provider for the fixed-post assignment rows of a deployment sheet, bound to table
	/// tb_postos_fixos_mapa in database torridor, form 28617.
	/// </summary>
	public class Mapa_Forca_Grid1GridDataProvider : GeneralGridProvider
	{				
		/// <summary>
		/// These nine long fields hold 0 until InitializeAlias first runs. After that each keeps
		/// the last value copied, even when the data provider moves to another row.
		/// </summary>
		public long PF_POSTOField;
		
		public long PF_TORRIDORField;
		
		public long PF_TORRIDOR2Field;
		
		public long PF_TORRIDOR3Field;
		
		public long PF_HORARIOField;
		
		public long ID_PFField;
		
		public long PF_ID_MAPAField;
		
		public long PF_TORRIDOR4Field;
		
		public long PF_TORRIDOR5Field;
		

		private torridor_tb_postos_fixos_mapaDataProvider _DataProvider; 

		public Mapa_ForcaPageProvider ParentPageProvider;
		
		public override string TableName 
		{ 
			get { return "tb_postos_fixos_mapa"; }
		}
			
		public override string DatabaseName 
		{ 
			get { return "torridor"; }
		}

		
		public override string FormID 
		{ 
			get { return "28617"; }
		}
		
		public override int GetMaxProcessLanc()
		{
	return 1;
		}
		
		public override GeneralDataProvider DataProvider
		{
			get
			{
				return this._DataProvider;
			}
			set
			{
				// Any provider not of type torridor_tb_postos_fixos_mapaDataProvider is stored as null
				// because of the "as" cast.
				this._DataProvider = value as torridor_tb_postos_fixos_mapaDataProvider;
			}
		}
		
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
         }
         
         /// <summary>
         /// Passes only when the item's Errors collection is empty. It adds no checks of its own,
         /// and a null item throws NullReferenceException.
         /// </summary>
         public override bool Validate(GeneralDataProviderItem ProviderItem) 
	     { 
		     return (ProviderItem.Errors.Count == 0);
	     }
		
		/// <summary>
		/// The order of steps matters. DataProvider must be set before MainProvider.DataProvider is
		/// read, and MainProvider must point at this object before PageProvider is assigned through
		/// it. A null ParentProvider makes the later Dao copy throw NullReferenceException.
		/// </summary>
		public Mapa_Forca_Grid1GridDataProvider(Mapa_ForcaPageProvider ParentProvider)
		{
			this.ParentPageProvider = ParentProvider;
			this.DataProvider = new torridor_tb_postos_fixos_mapaDataProvider(this,"tb_postos_fixos_mapa", "torridor", "PK_TB_POSTOS_FIXOS_MAPA","Mapa_Forca_Grid1");
			this.MainProvider = this;
			this.MainProvider.DataProvider.PageProvider = this;
			// imposta lo stesso Dao dei parentproviders
			this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao; 
		}
		
		public torridor_tb_postos_fixos_mapaItem GetDataProviderItem() 
		{
			return this.GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_postos_fixos_mapaItem;
		}
		
		public override  GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			
			// Only a provider named Mapa_Forca_Grid1 gets a new torridor_tb_postos_fixos_mapaItem.
			// That is the same string the constructor passes as the data provider's last argument.
			// Any other provider gets null, so callers must check the result.
			if (Provider.Name == "Mapa_Forca_Grid1") {			  
				return new torridor_tb_postos_fixos_mapaItem(this.DatabaseName);				
			}
			
			return null;
		}

		/// <summary>
		/// The hard cast throws InvalidCastException for any other page type. A null argument is
		/// accepted, and PositionParentsProvider then throws on it.
		/// </summary>
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			this.ParentPageProvider = (Mapa_ForcaPageProvider)ParentProvider;
		}

		/// <summary>
		/// Each value goes through Convert.ToInt64 with the current culture, so a null value
		/// becomes 0 and a non-numeric string throws FormatException. An exception midway leaves
		/// the earlier fields updated and the later ones holding older values.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item) 
		{
			if( this.AliasVariables==null) 
			{
				this.AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
			}
			this.PF_POSTOField = Convert.ToInt64(Item["PF_POSTO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			// The ContainsKey check keeps Dictionary.Add from throwing on the second and later
			// calls. For example, if PF_POSTO yields "42", both PF_POSTOField and
			// AliasVariables["PF_POSTOField"] become 42, stored as a boxed long.
			if (this.AliasVariables.ContainsKey("PF_POSTOField"))			
			{
				this.AliasVariables["PF_POSTOField"] = this.PF_POSTOField;
			}
			else
			{
				this.AliasVariables.Add("PF_POSTOField", this.PF_POSTOField);
			}
			this.PF_TORRIDORField = Convert.ToInt64(Item["PF_TORRIDOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("PF_TORRIDORField"))			
			{
				this.AliasVariables["PF_TORRIDORField"] = this.PF_TORRIDORField;
			}
			else
			{
				this.AliasVariables.Add("PF_TORRIDORField", this.PF_TORRIDORField);
			}
			this.PF_TORRIDOR2Field = Convert.ToInt64(Item["PF_TORRIDOR2"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("PF_TORRIDOR2Field"))			
			{
				this.AliasVariables["PF_TORRIDOR2Field"] = this.PF_TORRIDOR2Field;
			}
			else
			{
				this.AliasVariables.Add("PF_TORRIDOR2Field", this.PF_TORRIDOR2Field);
			}
			this.PF_TORRIDOR3Field = Convert.ToInt64(Item["PF_TORRIDOR3"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("PF_TORRIDOR3Field"))			
			{
				this.AliasVariables["PF_TORRIDOR3Field"] = this.PF_TORRIDOR3Field;
			}
			else
			{
				this.AliasVariables.Add("PF_TORRIDOR3Field", this.PF_TORRIDOR3Field);
			}
			this.PF_HORARIOField = Convert.ToInt64(Item["PF_HORARIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("PF_HORARIOField"))			
			{
				this.AliasVariables["PF_HORARIOField"] = this.PF_HORARIOField;
			}
			else
			{
				this.AliasVariables.Add("PF_HORARIOField", this.PF_HORARIOField);
			}
			this.ID_PFField = Convert.ToInt64(Item["ID_PF"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("ID_PFField"))			
			{
				this.AliasVariables["ID_PFField"] = this.ID_PFField;
			}
			else
			{
				this.AliasVariables.Add("ID_PFField", this.ID_PFField);
			}
			this.PF_ID_MAPAField = Convert.ToInt64(Item["PF_ID_MAPA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("PF_ID_MAPAField"))			
			{
				this.AliasVariables["PF_ID_MAPAField"] = this.PF_ID_MAPAField;
			}
			else
			{
				this.AliasVariables.Add("PF_ID_MAPAField", this.PF_ID_MAPAField);
			}
			this.PF_TORRIDOR4Field = Convert.ToInt64(Item["PF_TORRIDOR4"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("PF_TORRIDOR4Field"))			
			{
				this.AliasVariables["PF_TORRIDOR4Field"] = this.PF_TORRIDOR4Field;
			}
			else
			{
				this.AliasVariables.Add("PF_TORRIDOR4Field", this.PF_TORRIDOR4Field);
			}
			this.PF_TORRIDOR5Field = Convert.ToInt64(Item["PF_TORRIDOR5"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("PF_TORRIDOR5Field"))			
			{
				this.AliasVariables["PF_TORRIDOR5Field"] = this.PF_TORRIDOR5Field;
			}
			else
			{
				this.AliasVariables.Add("PF_TORRIDOR5Field", this.PF_TORRIDOR5Field);
			}
			// This runs only after all nine values are stored in the fields and the dictionary.
			this.FillAuxiliarTables();
		}		
		
		/// <summary>
		/// Asks the Dao for the identity value of ID_PF in TableName. It then looks up that record
		/// through key PK_TB_POSTOS_FIXOS_MAPA, passing the value as the only key.
		/// </summary>
		public override void GetTableIdentity() 
		{
			this.MainProvider.DataProvider.FindRecord("PK_TB_POSTOS_FIXOS_MAPA", false, new string[]{this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ID_PF")});
		}
		
		/// <summary>
		/// The Dao is copied first so that the parent's SelectItem runs on the same Dao as this
		/// grid. The parent then reselects its own PageNumber with FormPositioningEnum.Current.
		/// </summary>
		public override void PositionParentsProvider()
		{	

			// imposta lo stesso Dao dei parentproviders
			this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
			
			// position parent provider
			this.ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
		}
		
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}
		
		/// <summary>
		/// The three-argument overload reads none of ProcessName, AllProcess or Pos, so the values
		/// passed here have no effect.
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			this.CreateProcess("", true, Pos);
		}
		
		
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			this.CreateProcess(ProcessName, AllProcess, -1);
		}
		
		/// <summary>
		/// Every call discards the previous Process dictionary and refreshes the fields and
		/// AliasVariables from the data provider's current Item.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			this.Process =  new System.Collections.Generic.Dictionary<string, Process>();
			this.Process.Clear();
			this.InitializeAlias(MainProvider.DataProvider.Item);
		}
		
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			this.CreateReverseProcess("", true, Pos, SituationProcess);		
		}
		

		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			this.ReverseProcess =  new System.Collections.Generic.Dictionary<string, Process>();
			this.ReverseProcess.Clear();
		}
		
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			this.Entries = new System.Collections.Generic.Dictionary<string, Entry>();
			this.Entries.Clear();
		}

		/// <summary>
		/// Removes all items from the given entry and adds none. vgNparc is not read, and a null
		/// Entry throws NullReferenceException.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
            Entry.EntryItems.Clear();
		}
	}
	
}
