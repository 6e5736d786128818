/*
 * Binds rows of tb_avaliacao_psico in the torridor database to a grid under a Cadastro_TORRIDOR
 * page provider. The constructor creates the typed data provider, makes this object its own
 * MainProvider and gives the parent page's main provider the same DAO. InitializeAlias loads each
 * column of the current item into a typed field and into AliasVariables. Validate checks only
 * those alias values, so InitializeAlias, which CreateProcess calls, must run first. Process,
 * reverse-process and entry hooks leave their collections empty.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Mail;
using COMPONENTS.Data;


namespace zentatro.DataProviders
{
	/// <summary>
	/// Grid provider for psychological evaluation rows of table tb_avaliacao_psico, bound to the
	/// parent Cadastro_TORRIDOR page provider and sharing its data access object.
	/// </summary>
	public class Cadastro_TORRIDOR_Grid7GridDataProvider : GeneralGridProvider
	{ 
		//*******************************************************
		//Datos del formulario con datos en la tabla
		//*******************************************************
		public System.DateTime DATA_AVALIACAOField;
		/// <summary>
		/// Like the other date field, this holds DateTime.MinValue when the item value is null.
		/// </summary>
		public System.DateTime DATA_PROX_AVALIACAOField;
		public System.String APTIDAOField;
		public System.String RESUMOField;
		
		/// <summary>
		/// Holds the ID column, the one GetTableIdentity looks up.
		/// </summary>
		public System.Int64 IDField;
		
		public System.Int64 ID_TORRIDORField;
		
		
		
		// DataProvider
		private torridor_tb_avaliacao_psicoDataProvider _DataProvider;


		/// <summary>
		/// Assigned in the constructor and by RefreshParentProvider. Its MainProvider must exist
		/// before the constructor or PositionParentsProvider runs.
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
				// Assigning any provider that is not torridor_tb_avaliacao_psicoDataProvider
				// leaves the field null.
				this._DataProvider = value as torridor_tb_avaliacao_psicoDataProvider;
			}
		}

		public override string TableName
		{
			get
			{
				return "tb_avaliacao_psico";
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
				return "23142";
			}
		}
		
		
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
			
		}

		/// <summary>
		/// The four checks run independently. A thrown exception, including a missing alias key,
		/// counts as empty, and each failing field adds its own error. The return value is true
		/// only when ProviderItem.Errors holds no entries at all, including any that were there
		/// before the call.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool ValidData = false;



try
{
    ValidData = zentatro.DataProviders.ServerValidation.CheckNotEmpty(AliasVariables["DATA_AVALIACAOField"]);
}
catch(System.Exception ex)
{
    ValidData = false;
}
finally {
    


if (! ValidData)
{
    ProviderItem.Errors.Add("ServerValidationError", "DATA DA AVALIAÇÃO não pode ser vazio!");
}
}


try
{
    ValidData = zentatro.DataProviders.ServerValidation.CheckNotEmpty(AliasVariables["DATA_PROX_AVALIACAOField"]);
}
catch(System.Exception ex)
{
    ValidData = false;
}
finally {
    


if (! ValidData)
{
    ProviderItem.Errors.Add("ServerValidationError", "PRÓXIMA AVALIAÇÃO não pode ser vazio!");
}
}


try
{
    ValidData = zentatro.DataProviders.ServerValidation.CheckNotEmpty(AliasVariables["APTIDAOField"]);
}
catch(System.Exception ex)
{
    ValidData = false;
}
finally {
    


if (! ValidData)
{
    ProviderItem.Errors.Add("ServerValidationError", "APTIDÃO não pode ser vazio!");
}
}


// ID and ID_TORRIDOR are not checked here; only the two dates, APTIDAO and RESUMO are required.
try
{
    ValidData = zentatro.DataProviders.ServerValidation.CheckNotEmpty(AliasVariables["RESUMOField"]);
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
	
		public Cadastro_TORRIDOR_Grid7GridDataProvider (Cadastro_TORRIDORPageProvider ParentProvider)
            : base()
		{
		    this.ParentPageProvider = ParentProvider;
            // Cadastro_TORRIDOR_Grid7 must match the name that GetDataProviderItem tests,
            // otherwise that method returns null.
            DataProvider = new torridor_tb_avaliacao_psicoDataProvider(this, TableName, DatabaseName, "PK_TB_AVALIACAO_PSICO", "Cadastro_TORRIDOR_Grid7");

            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
            
    
            // Works only after MainProvider is set on the line above. The parent main provider's
            // DAO is overwritten, so the page and this grid share one data access object.
            ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
            
		}
        
        public torridor_tb_avaliacao_psicoItem GetDataProviderItem()
        {
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_avaliacao_psicoItem;
        }


		
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{


// Any provider name other than Cadastro_TORRIDOR_Grid7 gets null.
if (Provider.Name == "Cadastro_TORRIDOR_Grid7")
{
    return new torridor_tb_avaliacao_psicoItem(DatabaseName);
}


			return null;
		}
		
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
		    
			
			
            
            // Only replaces the parent reference; a provider of another type throws
            // InvalidCastException.
            this.ParentPageProvider = (Cadastro_TORRIDORPageProvider)ParentProvider;
            


			
		}
		
		
		//*** Initializing alias variables
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			
			if (this.AliasVariables == null)
			{
			    this.AliasVariables = new Dictionary<string, object>();
			}
			

    		
    		



// Values are converted with CultureInfo.CurrentCulture, so a text date is read in that culture's
// day and month order. Updating an existing key instead of calling Add keeps repeated calls from
// throwing ArgumentException.
this.DATA_AVALIACAOField = Convert.ToDateTime(Item["DATA_AVALIACAO"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("DATA_AVALIACAOField"))
{
    this.AliasVariables["DATA_AVALIACAOField"] = this.DATA_AVALIACAOField;
}
else
{
    this.AliasVariables.Add("DATA_AVALIACAOField", this.DATA_AVALIACAOField);
}


this.DATA_PROX_AVALIACAOField = Convert.ToDateTime(Item["DATA_PROX_AVALIACAO"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("DATA_PROX_AVALIACAOField"))
{
    this.AliasVariables["DATA_PROX_AVALIACAOField"] = this.DATA_PROX_AVALIACAOField;
}
else
{
    this.AliasVariables.Add("DATA_PROX_AVALIACAOField", this.DATA_PROX_AVALIACAOField);
}


this.APTIDAOField = Convert.ToString(Item["APTIDAO"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("APTIDAOField"))
{
    this.AliasVariables["APTIDAOField"] = this.APTIDAOField;
}
else
{
    this.AliasVariables.Add("APTIDAOField", this.APTIDAOField);
}


this.RESUMOField = Convert.ToString(Item["RESUMO"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("RESUMOField"))
{
    this.AliasVariables["RESUMOField"] = this.RESUMOField;
}
else
{
    this.AliasVariables.Add("RESUMOField", this.RESUMOField);
}




// A null ID becomes 0, because Convert.ToInt64 returns zero for null.
this.IDField = Convert.ToInt64(Item["ID"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("IDField"))
{
    this.AliasVariables["IDField"] = this.IDField;
}
else
{
    this.AliasVariables.Add("IDField", this.IDField);
}



this.ID_TORRIDORField = Convert.ToInt64(Item["ID_TORRIDOR"].GetValue(), CultureInfo.CurrentCulture);
if (AliasVariables.ContainsKey("ID_TORRIDORField"))
{
    this.AliasVariables["ID_TORRIDORField"] = this.ID_TORRIDORField;
}
else
{
    this.AliasVariables.Add("ID_TORRIDORField", this.ID_TORRIDORField);
}






			
			// Runs once all six aliases hold the current item's values.
			this.FillAuxiliarTables();
		}
		
		
		
		/// <summary>
		/// Gets the identity value of the ID column from the DAO and positions on that record
		/// through PK_TB_AVALIACAO_PSICO.
		/// </summary>
		public override void GetTableIdentity()
		{
			//Pegar o registro pelo indexkey e maxkey
			MainProvider.DataProvider.FindRecord("PK_TB_AVALIACAO_PSICO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));
		}
		
		
		public override void PositionParentsProvider()
		{
			
			 
			
            // Hands the DAO to the parent again before it re-selects the page it is currently on.
            ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
            ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);


		}
		
		
		
		
		
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			// Every field name gets an empty expression.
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
		    // A missing position is passed on as -1.
		    CreateProcess(ProcessName, AllProcess, -1);
		}

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string ExpressaoDoCalculo = "";
            object oValueDefined = "";
            object oValueDefault = "";

            // Starts from an empty Process dictionary on each call and adds no processes; the
            // alias refresh below is the only work done.
            this.Process = new Dictionary<string, Process>();
            this.Process.Clear();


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
			
			
			// ReverseProcess is left as a new empty dictionary.
			this.ReverseProcess = new Dictionary<string, Process>();
			this.ReverseProcess.Clear();
			
            
            
            
			Dictionary<string, bool> Restricoes = new Dictionary<string, bool>();
			
		}
		
		//*** Create the entries
		public override void CreateEntries(EntryCommand EntryCommand)
		{
            // No entries are defined; the dictionary is only reset.
            this.Entries = new Dictionary<string, Entry>();
            this.Entries.Clear();
			
		}
		
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			string GeneratedExpr = "";
			
			// With only a default branch, no entry title adds items, so EntryItems stays cleared.
			switch(Entry.Title)
            {
				
		
				default:
					break;
			}

		}
	}

}
