/*
 * Binds rows of tb_folgas_ferias in the torridor database to a grid that belongs to a
 * Cadastro_TORRIDOR page provider. The constructor builds the typed data provider, makes this
 * object its own MainProvider and hands that provider's DAO to the parent page's main provider, so
 * parent and grid work through one data access object. InitializeAlias copies each column of the
 * current item into a typed public field and into AliasVariables under the field's name. Validate
 * reads only AliasVariables, so it sees the values from the last InitializeAlias call, which
 * CreateProcess triggers. The process, reverse-process and entry hooks reset their collections to
 * empty and define nothing for this table.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Mail;
using COMPONENTS.Data;


namespace zentatro.DataProviders
{
	/// <summary>
	/// Grid provider for leave and vacation rows of table tb_folgas_ferias, bound to the parent
	/// Cadastro_TORRIDOR page provider that it shares its data access object with.
	/// </summary>
	public class Cadastro_TORRIDOR_Grid6GridDataProvider : GeneralGridProvider
	{ 
		//*******************************************************
		//Datos del formulario con datos en la tabla
		//*******************************************************
		public System.Int64 FERIAS_ID_TORRIDORField;
		public System.String FERIAS_DESCRICAOField;
		
		public System.Int64 FERIAS_TIPO_FOLGAField;
		
		
		/// <summary>
		/// Date fields hold DateTime.MinValue when the item value is null, because that is what
		/// Convert.ToDateTime returns for null.
		/// </summary>
		public System.DateTime FERIAS_DATA_INICIOField;
		public System.DateTime FERIAS_DATA_TERMINOField;
		public System.String FERIAS_RESUMOField;
		
		/// <summary>
		/// Holds FERIAR_ID, the column GetTableIdentity asks the DAO for; Validate does not check
		/// it.
		/// </summary>
		public System.Int64 FERIAR_IDField;
		
		public System.Int64 FERIAS_DIASField;
		public System.DateTime FERIAS_DATA_INICIO_REFField;
		public System.DateTime FERIAS_DATA_TERMINO_REFField;
		
		
		
		
		// DataProvider
		private torridor_tb_folgas_feriasDataProvider _DataProvider;


		/// <summary>
		/// Set by the constructor and replaced by RefreshParentProvider. The constructor and
		/// PositionParentsProvider both write into its MainProvider, so the parent must already
		/// have one when either runs.
		/// </summary>
		public Cadastro_TORRIDORPageProvider ParentPageProvider;
		
		
		//*******************************************************
		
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
				// The as cast stores null instead of throwing when a different provider type is
				// assigned, so every later MainProvider.DataProvider use in this class then gets
				// null.
				this._DataProvider = value as torridor_tb_folgas_feriasDataProvider;
			}
		}

		public override string TableName
		{
			get
			{
				return "tb_folgas_ferias";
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
				// Returns the same form id as the Grid7 provider.
				return "23142";
			}
		}
		
		
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
			
		}

		/// <summary>
		/// Each required alias goes through CheckNotEmpty inside try/finally. An exception from the
		/// lookup or from the check counts as empty, and the finally block adds one error for each
		/// failing field, so every missing field is reported in the same call. The result is true
		/// only if ProviderItem.Errors is empty at the end, so errors the item already held before
		/// the call also make it false.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool ValidData = false;



try
{
    // If InitializeAlias has not run yet, the indexer throws KeyNotFoundException and the catch
    // reports the field as empty.
    ValidData = zentatro.DataProviders.ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_ID_TORRIDORField"]);
}
catch(System.Exception ex)
{
    ValidData = false;
}
finally {
    


if (! ValidData)
{
    ProviderItem.Errors.Add("ServerValidationError", "ID_TORRIDOR não pode ser vazio!");
}
}


try
{
    ValidData = zentatro.DataProviders.ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_DESCRICAOField"]);
}
catch(System.Exception ex)
{
    ValidData = false;
}
finally {
    


if (! ValidData)
{
    ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
}
}


try
{
    ValidData = zentatro.DataProviders.ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_TIPO_FOLGAField"]);
}
catch(System.Exception ex)
{
    ValidData = false;
}
finally {
    


if (! ValidData)
{
    ProviderItem.Errors.Add("ServerValidationError", "TIPO_FOLGA não pode ser vazio!");
}
}



// DATA_INICIO, DIAS and the reference dates have no required check; only ID_TORRIDOR, DESCRICAO,
// TIPO_FOLGA, DATA_TERMINO and RESUMO block a save.
try
{
    ValidData = zentatro.DataProviders.ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_DATA_TERMINOField"]);
}
catch(System.Exception ex)
{
    ValidData = false;
}
finally {
    


if (! ValidData)
{
    ProviderItem.Errors.Add("ServerValidationError", "DATA_TERMINO não pode ser vazio!");
}
}


try
{
    ValidData = zentatro.DataProviders.ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_RESUMOField"]);
}
catch(System.Exception ex)
{
    ValidData = false;
}
finally {
    


if (! ValidData)
{
    ProviderItem.Errors.Add("ServerValidationError", "RESUMO não pode ser vazio!");
}
}






			return ProviderItem.Errors.Count == 0;
		}
	
		public Cadastro_TORRIDOR_Grid6GridDataProvider (Cadastro_TORRIDORPageProvider ParentProvider)
            : base()
		{
		    this.ParentPageProvider = ParentProvider;
            // The name passed here, Cadastro_TORRIDOR_Grid6, is the one GetDataProviderItem
            // compares against. If the two differ, GetDataProviderItem returns null.
            DataProvider = new torridor_tb_folgas_feriasDataProvider(this, TableName, DatabaseName, "PK_TB_FOLGAS_FERIAS", "Cadastro_TORRIDOR_Grid6");

            // MainProvider must point at this object before the next two lines, because both reach
            // the data provider through it.
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
            
    
            // Replaces the parent main provider's DAO with this grid's DAO, so both read and write
            // through the same object. This throws if the parent has no MainProvider yet.
            ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
            
		}
        
        public torridor_tb_folgas_feriasItem GetDataProviderItem()
        {
            // Yields null when the main provider's name is not Cadastro_TORRIDOR_Grid6, because
            // the override then returns null and the as cast keeps it.
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_folgas_feriasItem;
        }


		
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{


// An item is created only for this grid's provider name; any other provider gets null.
if (Provider.Name == "Cadastro_TORRIDOR_Grid6")
{
    return new torridor_tb_folgas_feriasItem(DatabaseName);
}


			return null;
		}
		
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
		    
			
			
            
            // Throws InvalidCastException for any other provider type. It only swaps the reference
            // and does not share the DAO again the way the constructor does.
            this.ParentPageProvider = (Cadastro_TORRIDORPageProvider)ParentProvider;
            


			
		}
		
		
		//*** Initializing alias variables
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			
			// Created on the first call only; later calls reuse the dictionary and overwrite its
			// values.
			if (this.AliasVariables == null)
			{
			    this.AliasVariables = new Dictionary<string, object>();
			}
			

    		
    		



// Each column is converted with the current culture into its typed field and mirrored into
// AliasVariables. For a null value Convert gives 0 for numbers and an empty string for text. The
// ContainsKey branch avoids the ArgumentException that Add would raise when this method runs a
// second time.
this.FERIAS_ID_TORRIDORField = Convert.ToInt64(Item["FERIAS_ID_TORRIDOR"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("FERIAS_ID_TORRIDORField"))
{
    this.AliasVariables["FERIAS_ID_TORRIDORField"] = this.FERIAS_ID_TORRIDORField;
}
else
{
    this.AliasVariables.Add("FERIAS_ID_TORRIDORField", this.FERIAS_ID_TORRIDORField);
}





this.FERIAS_DESCRICAOField = Convert.ToString(Item["FERIAS_DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("FERIAS_DESCRICAOField"))
{
    this.AliasVariables["FERIAS_DESCRICAOField"] = this.FERIAS_DESCRICAOField;
}
else
{
    this.AliasVariables.Add("FERIAS_DESCRICAOField", this.FERIAS_DESCRICAOField);
}



this.FERIAS_TIPO_FOLGAField = Convert.ToInt64(Item["FERIAS_TIPO_FOLGA"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("FERIAS_TIPO_FOLGAField"))
{
    this.AliasVariables["FERIAS_TIPO_FOLGAField"] = this.FERIAS_TIPO_FOLGAField;
}
else
{
    this.AliasVariables.Add("FERIAS_TIPO_FOLGAField", this.FERIAS_TIPO_FOLGAField);
}



// A text date is read in the current culture's day and month order, so the same string can give
// different dates under different cultures.
this.FERIAS_DATA_INICIOField = Convert.ToDateTime(Item["FERIAS_DATA_INICIO"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("FERIAS_DATA_INICIOField"))
{
    this.AliasVariables["FERIAS_DATA_INICIOField"] = this.FERIAS_DATA_INICIOField;
}
else
{
    this.AliasVariables.Add("FERIAS_DATA_INICIOField", this.FERIAS_DATA_INICIOField);
}


this.FERIAS_DATA_TERMINOField = Convert.ToDateTime(Item["FERIAS_DATA_TERMINO"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("FERIAS_DATA_TERMINOField"))
{
    this.AliasVariables["FERIAS_DATA_TERMINOField"] = this.FERIAS_DATA_TERMINOField;
}
else
{
    this.AliasVariables.Add("FERIAS_DATA_TERMINOField", this.FERIAS_DATA_TERMINOField);
}


this.FERIAS_RESUMOField = Convert.ToString(Item["FERIAS_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("FERIAS_RESUMOField"))
{
    this.AliasVariables["FERIAS_RESUMOField"] = this.FERIAS_RESUMOField;
}
else
{
    this.AliasVariables.Add("FERIAS_RESUMOField", this.FERIAS_RESUMOField);
}




this.FERIAR_IDField = Convert.ToInt64(Item["FERIAR_ID"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("FERIAR_IDField"))
{
    this.AliasVariables["FERIAR_IDField"] = this.FERIAR_IDField;
}
else
{
    this.AliasVariables.Add("FERIAR_IDField", this.FERIAR_IDField);
}



this.FERIAS_DIASField = Convert.ToInt64(Item["FERIAS_DIAS"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("FERIAS_DIASField"))
{
    this.AliasVariables["FERIAS_DIASField"] = this.FERIAS_DIASField;
}
else
{
    this.AliasVariables.Add("FERIAS_DIASField", this.FERIAS_DIASField);
}


this.FERIAS_DATA_INICIO_REFField = Convert.ToDateTime(Item["FERIAS_DATA_INICIO_REF"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("FERIAS_DATA_INICIO_REFField"))
{
    this.AliasVariables["FERIAS_DATA_INICIO_REFField"] = this.FERIAS_DATA_INICIO_REFField;
}
else
{
    this.AliasVariables.Add("FERIAS_DATA_INICIO_REFField", this.FERIAS_DATA_INICIO_REFField);
}


this.FERIAS_DATA_TERMINO_REFField = Convert.ToDateTime(Item["FERIAS_DATA_TERMINO_REF"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("FERIAS_DATA_TERMINO_REFField"))
{
    this.AliasVariables["FERIAS_DATA_TERMINO_REFField"] = this.FERIAS_DATA_TERMINO_REFField;
}
else
{
    this.AliasVariables.Add("FERIAS_DATA_TERMINO_REFField", this.FERIAS_DATA_TERMINO_REFField);
}








			
			// Called only after every alias has been refreshed from Item.
			this.FillAuxiliarTables();
		}
		
		
		
		/// <summary>
		/// Asks the DAO for the identity value of FERIAR_ID in tb_folgas_ferias, then moves the
		/// data provider to the record with that key through the primary key index.
		/// </summary>
		public override void GetTableIdentity()
		{
			//Pegar o registro pelo indexkey e maxkey
			MainProvider.DataProvider.FindRecord("PK_TB_FOLGAS_FERIAS", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "FERIAR_ID"));
		}
		
		
		/// <summary>
		/// The DAO is shared again before the parent re-selects its current page, so the parent
		/// reloads through the same data access object the grid used.
		/// </summary>
		public override void PositionParentsProvider()
		{
			
			 
			
            ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
            ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);


		}
		
		
		
		
		
		/// <summary>
		/// Returns an empty expression for every field name, so no column of this table gets a
		/// computed value before insert.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			string ExpressaoDoCalculo = "";


			return ExpressaoDoCalculo;
		}
		
		
		//*** Create processes fields
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
		    // Passes -1 as the position when the caller gives none.
		    CreateProcess(ProcessName, AllProcess, -1);
		}

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string ExpressaoDoCalculo = "";
            object oValueDefined = "";
            object oValueDefault = "";

            // Process is replaced with a new empty dictionary on each call, so nothing from an
            // earlier row carries over; this table adds no processes.
            this.Process = new Dictionary<string, Process>();
            this.Process.Clear();


            // Refreshes the typed fields and AliasVariables from the current item, which is the
            // data Validate reads later.
            this.InitializeAlias(MainProvider.DataProvider.Item);
            
            



            
        }
		
		
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}
		
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			string ExpressaoDoCalculo = "";
			object oValueDefined = "";
			object oValueDefault = "";
			
			
			// ReverseProcess is empty after every call; no reverse processes are built for this
			// table.
			this.ReverseProcess = new Dictionary<string, Process>();
			this.ReverseProcess.Clear();
			
            
            
            
			Dictionary<string, bool> Restricoes = new Dictionary<string, bool>();
			
		}
		
		//*** Create the entries
		public override void CreateEntries(EntryCommand EntryCommand)
		{
            // Entries is reset to a new empty dictionary and nothing is added to it.
            this.Entries = new Dictionary<string, Entry>();
            this.Entries.Clear();
			
		}
		
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			string GeneratedExpr = "";
			
			// The switch has only a default branch, so every Entry ends with the empty item list
			// left by the Clear above.
			switch(Entry.Title)
            {
				
		
				default:
					break;
			}

		}
	}

}
