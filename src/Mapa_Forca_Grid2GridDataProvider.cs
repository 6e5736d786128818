/*
 * Connects one grid of the Mapa_Forca page to table tb_especializado through a
 * torridor_tb_especializadoDataProvider that the constructor creates, and the grid acts as its own
 * MainProvider. The constructor and PositionParentsProvider both hand this grid's Dao to the
 * parent page's main data provider, which keeps one Dao for the page and the grid. Row values
 * enter through CreateProcess, which resets Process and runs InitializeAlias on the current Item.
 * InitializeAlias copies ten columns into long fields and into AliasVariables, then calls
 * FillAuxiliarTables. The reverse-process and entry hooks only reset or clear their collections.
 */
namespace zentatro.DataProviders
{
	using System;
	
	using System.Data;
	
	using System.Data.Common;
	
	using System.Collections.Generic;
	
	


	
	/// <summary>
	/// Grid provider for the specialised team rows of a deployment sheet, bound to table
	/// tb_especializado in database torridor and sharing form 28617 with the other grids.
	/// </summary>
	public class Mapa_Forca_Grid2GridDataProvider : GeneralGridProvider
	{				
		/// <summary>
		/// These ten long fields start at 0 and are written only by InitializeAlias. They keep the
		/// last copied row until it runs again.
		/// </summary>
		public long ES_VIATURAField;
		
		public long ES_ENCARREGADOField;
		
		public long ES_MOTORISTAField;
		
		public long ES_AUXILIARField;
		
		public long ES_SETORField;
		
		public long ES_HORARIOField;
		
		public long ID_ESField;
		
		public long ES_ID_MAPAField;
		
		public long ES_AUXILIAR2Field;
		
		public long ES_AUXILIAR3Field;
		

		/// <summary>
		/// Because MainProvider is this object, every MainProvider.DataProvider access in this
		/// class returns this field.
		/// </summary>
		private torridor_tb_especializadoDataProvider _DataProvider; 

		public Mapa_ForcaPageProvider ParentPageProvider;
		
		public override string TableName 
		{ 
			get { return "tb_especializado"; }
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
				// The "as" cast makes any provider of another type null, so only a
				// torridor_tb_especializadoDataProvider can be held here.
				this._DataProvider = value as torridor_tb_especializadoDataProvider;
			}
		}
		
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
         }
         
         /// <summary>
         /// Succeeds only when ProviderItem.Errors has no entries. Errors must already be recorded
         /// on the item, and a null item throws NullReferenceException.
         /// </summary>
         public override bool Validate(GeneralDataProviderItem ProviderItem) 
	     { 
		     return (ProviderItem.Errors.Count == 0);
	     }
		
		/// <summary>
		/// The data provider must exist before MainProvider is set, and MainProvider must be set
		/// before PageProvider is assigned through it. The Dao is then copied onto the parent,
		/// which needs a non-null ParentProvider whose MainProvider and DataProvider are already
		/// set.
		/// </summary>
		public Mapa_Forca_Grid2GridDataProvider(Mapa_ForcaPageProvider ParentProvider)
		{
			this.ParentPageProvider = ParentProvider;
			this.DataProvider = new torridor_tb_especializadoDataProvider(this,"tb_especializado", "torridor", "PK_TB_ESPECIALIZADO","Mapa_Forca_Grid2");
			this.MainProvider = this;
			this.MainProvider.DataProvider.PageProvider = this;
			// imposta lo stesso Dao dei parentproviders
			this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao; 
		}
		
		public torridor_tb_especializadoItem GetDataProviderItem() 
		{
			return this.GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_especializadoItem;
		}
		
		/// <summary>
		/// Returns a fresh torridor_tb_especializadoItem, not the current row, and only for a
		/// provider named Mapa_Forca_Grid2, the constructor's last argument. For any other provider
		/// the result is null, and the parameterless overload then returns null as well.
		/// </summary>
		public override  GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			
			if (Provider.Name == "Mapa_Forca_Grid2") {			  
				return new torridor_tb_especializadoItem(this.DatabaseName);				
			}
			
			return null;
		}

		/// <summary>
		/// The direct cast throws InvalidCastException when the argument is not a
		/// Mapa_ForcaPageProvider. A null argument passes and leaves ParentPageProvider null.
		/// </summary>
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			this.ParentPageProvider = (Mapa_ForcaPageProvider)ParentProvider;
		}

		/// <summary>
		/// Convert.ToInt64 uses the current culture. A null value becomes 0, while text that is not
		/// an integer throws FormatException and leaves the remaining fields unchanged.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item) 
		{
			if( this.AliasVariables==null) 
			{
				this.AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
			}
			this.ES_VIATURAField = Convert.ToInt64(Item["ES_VIATURA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			// Dictionary.Add throws on a key that already exists, so later calls overwrite the
			// value through the indexer. For example, if ES_VIATURA yields 7, then ES_VIATURAField
			// is 7 and AliasVariables["ES_VIATURAField"] holds 7 as a boxed long.
			if (this.AliasVariables.ContainsKey("ES_VIATURAField"))			
			{
				this.AliasVariables["ES_VIATURAField"] = this.ES_VIATURAField;
			}
			else
			{
				this.AliasVariables.Add("ES_VIATURAField", this.ES_VIATURAField);
			}
			this.ES_ENCARREGADOField = Convert.ToInt64(Item["ES_ENCARREGADO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("ES_ENCARREGADOField"))			
			{
				this.AliasVariables["ES_ENCARREGADOField"] = this.ES_ENCARREGADOField;
			}
			else
			{
				this.AliasVariables.Add("ES_ENCARREGADOField", this.ES_ENCARREGADOField);
			}
			this.ES_MOTORISTAField = Convert.ToInt64(Item["ES_MOTORISTA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("ES_MOTORISTAField"))			
			{
				this.AliasVariables["ES_MOTORISTAField"] = this.ES_MOTORISTAField;
			}
			else
			{
				this.AliasVariables.Add("ES_MOTORISTAField", this.ES_MOTORISTAField);
			}
			this.ES_AUXILIARField = Convert.ToInt64(Item["ES_AUXILIAR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("ES_AUXILIARField"))			
			{
				this.AliasVariables["ES_AUXILIARField"] = this.ES_AUXILIARField;
			}
			else
			{
				this.AliasVariables.Add("ES_AUXILIARField", this.ES_AUXILIARField);
			}
			this.ES_SETORField = Convert.ToInt64(Item["ES_SETOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("ES_SETORField"))			
			{
				this.AliasVariables["ES_SETORField"] = this.ES_SETORField;
			}
			else
			{
				this.AliasVariables.Add("ES_SETORField", this.ES_SETORField);
			}
			this.ES_HORARIOField = Convert.ToInt64(Item["ES_HORARIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("ES_HORARIOField"))			
			{
				this.AliasVariables["ES_HORARIOField"] = this.ES_HORARIOField;
			}
			else
			{
				this.AliasVariables.Add("ES_HORARIOField", this.ES_HORARIOField);
			}
			this.ID_ESField = Convert.ToInt64(Item["ID_ES"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("ID_ESField"))			
			{
				this.AliasVariables["ID_ESField"] = this.ID_ESField;
			}
			else
			{
				this.AliasVariables.Add("ID_ESField", this.ID_ESField);
			}
			this.ES_ID_MAPAField = Convert.ToInt64(Item["ES_ID_MAPA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("ES_ID_MAPAField"))			
			{
				this.AliasVariables["ES_ID_MAPAField"] = this.ES_ID_MAPAField;
			}
			else
			{
				this.AliasVariables.Add("ES_ID_MAPAField", this.ES_ID_MAPAField);
			}
			this.ES_AUXILIAR2Field = Convert.ToInt64(Item["ES_AUXILIAR2"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("ES_AUXILIAR2Field"))			
			{
				this.AliasVariables["ES_AUXILIAR2Field"] = this.ES_AUXILIAR2Field;
			}
			else
			{
				this.AliasVariables.Add("ES_AUXILIAR2Field", this.ES_AUXILIAR2Field);
			}
			this.ES_AUXILIAR3Field = Convert.ToInt64(Item["ES_AUXILIAR3"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("ES_AUXILIAR3Field"))			
			{
				this.AliasVariables["ES_AUXILIAR3Field"] = this.ES_AUXILIAR3Field;
			}
			else
			{
				this.AliasVariables.Add("ES_AUXILIAR3Field", this.ES_AUXILIAR3Field);
			}
			// This is reached only after all ten columns are copied. A conversion failure above
			// means it is not called.
			this.FillAuxiliarTables();
		}		
		
		/// <summary>
		/// Gets the identity value of ID_ES for TableName from the Dao. It then looks up the record
		/// whose key PK_TB_ESPECIALIZADO equals that one value.
		/// </summary>
		public override void GetTableIdentity() 
		{
			this.MainProvider.DataProvider.FindRecord("PK_TB_ESPECIALIZADO", false, new string[]{this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ID_ES")});
		}
		
		/// <summary>
		/// Setting the Dao before SelectItem makes the parent reselect its current PageNumber
		/// through the same Dao this grid uses.
		/// </summary>
		public override void PositionParentsProvider()
		{	

			// imposta lo stesso Dao dei parentproviders
			this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
			
			// position parent provider
			this.ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
		}
		
		/// <summary>
		/// Returns an empty string for any field name.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}
		
		public override void CreateProcess(int Pos)
		{
			this.CreateProcess("", true, Pos);
		}
		
		
		/// <summary>
		/// Supplies -1 for Pos. As with the other arguments, the target overload never reads it.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			this.CreateProcess(ProcessName, AllProcess, -1);
		}
		
		/// <summary>
		/// The previous Process dictionary is dropped on every call. The aliases are then reloaded
		/// from MainProvider.DataProvider.Item.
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
		

		/// <summary>
		/// Replaces ReverseProcess with a new empty dictionary. None of the four arguments is read.
		/// </summary>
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
		/// Empties Entry.EntryItems without adding anything. vgNparc is unused, and a null Entry
		/// throws NullReferenceException.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
            Entry.EntryItems.Clear();
		}
	}
	
}
