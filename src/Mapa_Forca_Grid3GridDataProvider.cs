/*
 * Connects one grid of the Mapa_Forca page to table tb_ostensivo_mapa through a
 * torridor_tb_ostensivo_mapaDataProvider that the constructor creates, and the grid serves as its
 * own MainProvider. This grid's Dao is copied to the parent page's main data provider both at
 * construction and in PositionParentsProvider, so both sides use one Dao. CreateProcess starts a
 * fresh Process dictionary and calls InitializeAlias on the current Item. InitializeAlias copies
 * ten columns into long fields and AliasVariables, then calls FillAuxiliarTables. The
 * reverse-process and entry hooks only reset or clear their collections.
 */
namespace zentatro.DataProviders
{
	using System;
	
	using System.Data;
	
	using System.Data.Common;
	
	using System.Collections.Generic;
	
	


	
	/// <summary>
	/// Grid provider for the fixed-post rows of a deployment sheet, bound to table
	/// tb_ostensivo_mapa in database torridor and to form 28617, the same form as the other two grids.
	/// </summary>
	public class Mapa_Forca_Grid3GridDataProvider : GeneralGridProvider
	{				
		/// <summary>
		/// InitializeAlias is the only writer of these ten fields. Each is 0 until its first call
		/// and then keeps the values of the row last copied.
		/// </summary>
		public long OM_VIATURAField;
		
		public long OM_ENCARREGADOField;
		
		public long OM_MOTORISTAField;
		
		public long OM_AUXILIARField;
		
		public long OM_SETORField;
		
		public long OM_HORARIOField;
		
		public long ID_OMField;
		
		public long OM_ID_MAPAField;
		
		public long OM_AUXILIAR2Field;
		
		public long OM_AUXILIAR3Field;
		

		/// <summary>
		/// Holds the data provider that the constructor creates. MainProvider.DataProvider reads it
		/// through the overridden property.
		/// </summary>
		private torridor_tb_ostensivo_mapaDataProvider _DataProvider; 

		public Mapa_ForcaPageProvider ParentPageProvider;
		
		public override string TableName 
		{ 
			get { return "tb_ostensivo_mapa"; }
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
				// The "as" cast turns any provider of another type into null, so only a
				// torridor_tb_ostensivo_mapaDataProvider may be assigned here.
				this._DataProvider = value as torridor_tb_ostensivo_mapaDataProvider;
			}
		}
		
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
         }
         
         /// <summary>
         /// True only when the item carries no errors. A null item throws NullReferenceException.
         /// </summary>
         public override bool Validate(GeneralDataProviderItem ProviderItem) 
	     { 
		     return (ProviderItem.Errors.Count == 0);
	     }
		
		/// <summary>
		/// Each step depends on the one before. The data provider is created, MainProvider is set
		/// to this object, PageProvider is assigned through MainProvider, and the Dao is copied to
		/// the parent. A null ParentProvider fails only at that last step.
		/// </summary>
		public Mapa_Forca_Grid3GridDataProvider(Mapa_ForcaPageProvider ParentProvider)
		{
			this.ParentPageProvider = ParentProvider;
			this.DataProvider = new torridor_tb_ostensivo_mapaDataProvider(this,"tb_ostensivo_mapa", "torridor", "PK_TB_OSTENSIVO_MAPA","Mapa_Forca_Grid3");
			this.MainProvider = this;
			this.MainProvider.DataProvider.PageProvider = this;
			// imposta lo stesso Dao dei parentproviders
			this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao; 
		}
		
		public torridor_tb_ostensivo_mapaItem GetDataProviderItem() 
		{
			return this.GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_ostensivo_mapaItem;
		}
		
		/// <summary>
		/// Creates a new torridor_tb_ostensivo_mapaItem for a provider named Mapa_Forca_Grid3, the
		/// last argument used in the constructor. Any other name returns null.
		/// </summary>
		public override  GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			
			if (Provider.Name == "Mapa_Forca_Grid3") {			  
				return new torridor_tb_ostensivo_mapaItem(this.DatabaseName);				
			}
			
			return null;
		}

		/// <summary>
		/// A page provider of another type throws InvalidCastException. A null argument is stored,
		/// so the next PositionParentsProvider call throws.
		/// </summary>
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			this.ParentPageProvider = (Mapa_ForcaPageProvider)ParentProvider;
		}

		/// <summary>
		/// Values go through Convert.ToInt64 with the current culture: null gives 0 and a
		/// non-integer string throws FormatException. If an exception occurs partway, the fields
		/// already processed hold new values and the rest keep old ones.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item) 
		{
			if( this.AliasVariables==null) 
			{
				this.AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
			}
			this.OM_VIATURAField = Convert.ToInt64(Item["OM_VIATURA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			// The check avoids the exception that Dictionary.Add raises on a duplicate key once
			// the dictionary already holds this alias. For example, an OM_SETOR value of 3 leaves
			// OM_SETORField and AliasVariables["OM_SETORField"] both at 3.
			if (this.AliasVariables.ContainsKey("OM_VIATURAField"))			
			{
				this.AliasVariables["OM_VIATURAField"] = this.OM_VIATURAField;
			}
			else
			{
				this.AliasVariables.Add("OM_VIATURAField", this.OM_VIATURAField);
			}
			this.OM_ENCARREGADOField = Convert.ToInt64(Item["OM_ENCARREGADO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("OM_ENCARREGADOField"))			
			{
				this.AliasVariables["OM_ENCARREGADOField"] = this.OM_ENCARREGADOField;
			}
			else
			{
				this.AliasVariables.Add("OM_ENCARREGADOField", this.OM_ENCARREGADOField);
			}
			this.OM_MOTORISTAField = Convert.ToInt64(Item["OM_MOTORISTA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("OM_MOTORISTAField"))			
			{
				this.AliasVariables["OM_MOTORISTAField"] = this.OM_MOTORISTAField;
			}
			else
			{
				this.AliasVariables.Add("OM_MOTORISTAField", this.OM_MOTORISTAField);
			}
			this.OM_AUXILIARField = Convert.ToInt64(Item["OM_AUXILIAR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("OM_AUXILIARField"))			
			{
				this.AliasVariables["OM_AUXILIARField"] = this.OM_AUXILIARField;
			}
			else
			{
				this.AliasVariables.Add("OM_AUXILIARField", this.OM_AUXILIARField);
			}
			this.OM_SETORField = Convert.ToInt64(Item["OM_SETOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("OM_SETORField"))			
			{
				this.AliasVariables["OM_SETORField"] = this.OM_SETORField;
			}
			else
			{
				this.AliasVariables.Add("OM_SETORField", this.OM_SETORField);
			}
			this.OM_HORARIOField = Convert.ToInt64(Item["OM_HORARIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("OM_HORARIOField"))			
			{
				this.AliasVariables["OM_HORARIOField"] = this.OM_HORARIOField;
			}
			else
			{
				this.AliasVariables.Add("OM_HORARIOField", this.OM_HORARIOField);
			}
			this.ID_OMField = Convert.ToInt64(Item["ID_OM"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("ID_OMField"))			
			{
				this.AliasVariables["ID_OMField"] = this.ID_OMField;
			}
			else
			{
				this.AliasVariables.Add("ID_OMField", this.ID_OMField);
			}
			this.OM_ID_MAPAField = Convert.ToInt64(Item["OM_ID_MAPA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("OM_ID_MAPAField"))			
			{
				this.AliasVariables["OM_ID_MAPAField"] = this.OM_ID_MAPAField;
			}
			else
			{
				this.AliasVariables.Add("OM_ID_MAPAField", this.OM_ID_MAPAField);
			}
			this.OM_AUXILIAR2Field = Convert.ToInt64(Item["OM_AUXILIAR2"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("OM_AUXILIAR2Field"))			
			{
				this.AliasVariables["OM_AUXILIAR2Field"] = this.OM_AUXILIAR2Field;
			}
			else
			{
				this.AliasVariables.Add("OM_AUXILIAR2Field", this.OM_AUXILIAR2Field);
			}
			this.OM_AUXILIAR3Field = Convert.ToInt64(Item["OM_AUXILIAR3"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("OM_AUXILIAR3Field"))			
			{
				this.AliasVariables["OM_AUXILIAR3Field"] = this.OM_AUXILIAR3Field;
			}
			else
			{
				this.AliasVariables.Add("OM_AUXILIAR3Field", this.OM_AUXILIAR3Field);
			}
			// Called once per InitializeAlias, after all ten values are in place.
			this.FillAuxiliarTables();
		}		
		
		/// <summary>
		/// Looks up the record under PK_TB_OSTENSIVO_MAPA whose key equals the identity value the
		/// Dao reports for ID_OM in TableName.
		/// </summary>
		public override void GetTableIdentity() 
		{
			this.MainProvider.DataProvider.FindRecord("PK_TB_OSTENSIVO_MAPA", false, new string[]{this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ID_OM")});
		}
		
		/// <summary>
		/// The Dao is handed over before reselection, so the parent's SelectItem runs on this
		/// grid's Dao. The parent keeps its current PageNumber.
		/// </summary>
		public override void PositionParentsProvider()
		{	

			// imposta lo stesso Dao dei parentproviders
			this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
			
			// position parent provider
			this.ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
		}
		
		/// <summary>
		/// Every field name yields an empty string.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}
		
		/// <summary>
		/// Forwards with an empty name and AllProcess true. The target ignores all three values.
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
		/// Each call replaces Process with an empty dictionary, then refreshes the fields and
		/// aliases from the data provider's current Item.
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
		
		/// <summary>
		/// EntryCommand is not read, and Entries always ends up as an empty dictionary.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			this.Entries = new System.Collections.Generic.Dictionary<string, Entry>();
			this.Entries.Clear();
		}

		/// <summary>
		/// Clears the given entry's items. vgNparc is unused, and a null Entry throws
		/// NullReferenceException.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
            Entry.EntryItems.Clear();
		}
	}
	
}
