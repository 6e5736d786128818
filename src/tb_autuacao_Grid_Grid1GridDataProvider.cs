/*
 * Binds a grid to one database table. The constructor creates a torridor_autuacoesDataProvider and
 * registers this object as both main provider and page provider. For each row, InitializeAlias
 * copies the item's columns into public typed fields, mirrors them in AliasVariables by field
 * name, and then calls FillAuxiliarTables. CreateProcess rebuilds an empty Process map before
 * refreshing those aliases, while the reverse-process and entry methods only reset their
 * collections. The parent page provider is kept in ParentPageProvider and can be swapped through
 * RefreshParentProvider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
   /// <summary>
   /// Grid data provider for the citations grid. It maps each row of the "autuacoes" table in the
   /// "torridor" database into typed fields and alias variables, and keeps no process, reverse-process
   /// or entry logic of its own.
   /// </summary>
   public class tb_autuacao_Grid_Grid1GridDataProvider : GeneralGridProvider
   {
       /// <summary>
       /// Typed copies of the current row's columns, filled by InitializeAlias and named after each
       /// column plus "Field". N_Field, IDField and AGENTE_FISCALIZADORField hold longs and
       /// DATAField a DateTime; the rest are strings.
       /// </summary>
       public string NUM_AUTOField;
       public DateTime DATAField;
       public string HORARIOField;
       public string TIPO_ESTABELECIMENTOField;
       public string ESTABELECIMENTOField;
       public string PROPRIETARIOField;
       public string CNPJField;
       public string CPFField;
       public string TIPO_LOGRADOUROField;
       public string LOGRADOUROField;
       public long N_Field;
       public string BAIRROField;
       public string CIDADEField;
       public string CEPField;
       public string UFField;
       public long IDField;
       public string RESPONSAVELField;
       public long AGENTE_FISCALIZADORField;
       public string TORRIDOR_GUERRAField;
       private torridor_autuacoesDataProvider _DataProvider;
       
       /// <summary>
       /// Set by the constructor and replaced by RefreshParentProvider.
       /// </summary>
       public Autuacao_FiltrosPageProvider ParentPageProvider;
       
       public override int GetMaxProcessLanc() { return 1; }

       public override GeneralDataProvider DataProvider
       {
           get
           {
               return _DataProvider;
           }
           set
           {
               // The "as" cast means a provider that is not a torridor_autuacoesDataProvider leaves the
               // store null instead of throwing.
               _DataProvider = value as torridor_autuacoesDataProvider;
           }
       }
       

       public override string TableName
       {
           get
           {
               return "autuacoes";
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
               return "29294";
           }
       }       

       /// <summary>
       /// Empty body, so no old values are kept for this grid.
       /// </summary>
       public override void SetOldParameters(GeneralDataProviderItem Item)
       {
          
       }
       
       /// <summary>
       /// Adds no checks of its own: an item is valid exactly when earlier steps left its Errors
       /// collection empty, so a single error gives false.
       /// </summary>
       public override bool Validate(GeneralDataProviderItem ProviderItem)
       {
           return (ProviderItem.Errors.Count == 0);
       }

       public tb_autuacao_Grid_Grid1GridDataProvider(Autuacao_FiltrosPageProvider ParentProvider)
       {
           ParentPageProvider = ParentProvider;

           // Order matters: DataProvider must be assigned before MainProvider.DataProvider is
           // dereferenced two lines down, or that access hits null. The last argument is the name
           // that GetDataProviderItem later matches.
           DataProvider = new torridor_autuacoesDataProvider(this, TableName, DatabaseName, "", "tb_autuacao_Grid_Grid1");
           MainProvider  = this;
           // Links the new data provider back to this grid provider, reaching it through
           // MainProvider, which was just set to this.
           MainProvider.DataProvider.PageProvider = this;
       }

       /*tb_autuacao_Grid_Grid1_DATAITEM - Em vez de Criar um GetItem para cada registro novo, com essa procedure será criado apenas um dataProvider responsável para os itens da grid*/
       public torridor_autuacoesItem GetDataProviderItem()
       {
           // Passes the grid's own data provider to the overload below. The as cast gives null
           // rather than throwing if that overload returns null or another type.
           return GetDataProviderItem(MainProvider.DataProvider) as torridor_autuacoesItem;
       }

       public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
       {
           // Only a provider named "tb_autuacao_Grid_Grid1", the text the constructor gives its
           // data provider, gets a new item built for the torridor database. Any other name gets
           // null.
           if(Provider.Name == "tb_autuacao_Grid_Grid1") { 
               return new torridor_autuacoesItem(DatabaseName); 
           }
           return null;
       }

       public override void RefreshParentProvider(GeneralProvider ParentProvider)
       {
           // A hard cast, unlike the DataProvider setter: a parent of another type throws
           // InvalidCastException instead of leaving null.
           ParentPageProvider = (Autuacao_FiltrosPageProvider)ParentProvider;
       }

       public override void InitializeAlias(GeneralDataProviderItem Item)
       {
           // Created lazily and then reused, so keys stay across rows and each call overwrites the
           // values of the previous row.
           if (AliasVariables == null)
           {
               AliasVariables = new Dictionary<string, object>();
           }

           // Each column is converted with the current culture, stored in its typed field, and
           // then written into AliasVariables under the field's name. Checking for the key and
           // then setting or adding keeps one entry per key, the same as a plain indexer
           // assignment.
           NUM_AUTOField = Convert.ToString(Item["NUM_AUTO"].GetValue(), CultureInfo.CurrentCulture);
           if (AliasVariables.ContainsKey("NUM_AUTOField"))
           {
               AliasVariables["NUM_AUTOField"] = NUM_AUTOField;
           }
           else
           {
               AliasVariables.Add("NUM_AUTOField", NUM_AUTOField);
           }
           // Text dates are parsed in the current culture's order. A null value gives
           // DateTime.MinValue, while DBNull.Value throws InvalidCastException.
           DATAField = Convert.ToDateTime(Item["DATA"].GetValue(), CultureInfo.CurrentCulture);
           if (AliasVariables.ContainsKey("DATAField"))
           {
               AliasVariables["DATAField"] = DATAField;
           }
           else
           {
               AliasVariables.Add("DATAField", DATAField);
           }
           HORARIOField = Convert.ToString(Item["HORARIO"].GetValue(), CultureInfo.CurrentCulture);
           if (AliasVariables.ContainsKey("HORARIOField"))
           {
               AliasVariables["HORARIOField"] = HORARIOField;
           }
           else
           {
               AliasVariables.Add("HORARIOField", HORARIOField);
           }
           TIPO_ESTABELECIMENTOField = Convert.ToString(Item["TIPO_ESTABELECIMENTO"].GetValue(), CultureInfo.CurrentCulture);
           if (AliasVariables.ContainsKey("TIPO_ESTABELECIMENTOField"))
           {
               AliasVariables["TIPO_ESTABELECIMENTOField"] = TIPO_ESTABELECIMENTOField;
           }
           else
           {
               AliasVariables.Add("TIPO_ESTABELECIMENTOField", TIPO_ESTABELECIMENTOField);
           }
           ESTABELECIMENTOField = Convert.ToString(Item["ESTABELECIMENTO"].GetValue(), CultureInfo.CurrentCulture);
           if (AliasVariables.ContainsKey("ESTABELECIMENTOField"))
           {
               AliasVariables["ESTABELECIMENTOField"] = ESTABELECIMENTOField;
           }
           else
           {
               AliasVariables.Add("ESTABELECIMENTOField", ESTABELECIMENTOField);
           }
           PROPRIETARIOField = Convert.ToString(Item["PROPRIETARIO"].GetValue(), CultureInfo.CurrentCulture);
           if (AliasVariables.ContainsKey("PROPRIETARIOField"))
           {
               AliasVariables["PROPRIETARIOField"] = PROPRIETARIOField;
           }
           else
           {
               AliasVariables.Add("PROPRIETARIOField", PROPRIETARIOField);
           }
           CNPJField = Convert.ToString(Item["CNPJ"].GetValue(), CultureInfo.CurrentCulture);
           if (AliasVariables.ContainsKey("CNPJField"))
           {
               AliasVariables["CNPJField"] = CNPJField;
           }
           else
           {
               AliasVariables.Add("CNPJField", CNPJField);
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
           // Numeric text such as "42" becomes 42L and null gives 0. DBNull.Value or non-numeric
           // text throws, which skips the remaining columns and FillAuxiliarTables.
           N_Field = Convert.ToInt64(Item["N_"].GetValue(), CultureInfo.CurrentCulture);
           if (AliasVariables.ContainsKey("N_Field"))
           {
               AliasVariables["N_Field"] = N_Field;
           }
           else
           {
               AliasVariables.Add("N_Field", N_Field);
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
           CEPField = Convert.ToString(Item["CEP"].GetValue(), CultureInfo.CurrentCulture);
           if (AliasVariables.ContainsKey("CEPField"))
           {
               AliasVariables["CEPField"] = CEPField;
           }
           else
           {
               AliasVariables.Add("CEPField", CEPField);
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
           IDField = Convert.ToInt64(Item["ID"].GetValue(), CultureInfo.CurrentCulture);
           if (AliasVariables.ContainsKey("IDField"))
           {
               AliasVariables["IDField"] = IDField;
           }
           else
           {
               AliasVariables.Add("IDField", IDField);
           }
           RESPONSAVELField = Convert.ToString(Item["RESPONSAVEL"].GetValue(), CultureInfo.CurrentCulture);
           if (AliasVariables.ContainsKey("RESPONSAVELField"))
           {
               AliasVariables["RESPONSAVELField"] = RESPONSAVELField;
           }
           else
           {
               AliasVariables.Add("RESPONSAVELField", RESPONSAVELField);
           }
           AGENTE_FISCALIZADORField = Convert.ToInt64(Item["AGENTE_FISCALIZADOR"].GetValue(), CultureInfo.CurrentCulture);
           if (AliasVariables.ContainsKey("AGENTE_FISCALIZADORField"))
           {
               AliasVariables["AGENTE_FISCALIZADORField"] = AGENTE_FISCALIZADORField;
           }
           else
           {
               AliasVariables.Add("AGENTE_FISCALIZADORField", AGENTE_FISCALIZADORField);
           }
           TORRIDOR_GUERRAField = Convert.ToString(Item["TORRIDOR_GUERRA"].GetValue(), CultureInfo.CurrentCulture);
           if (AliasVariables.ContainsKey("TORRIDOR_GUERRAField"))
           {
               AliasVariables["TORRIDOR_GUERRAField"] = TORRIDOR_GUERRAField;
           }
           else
           {
               AliasVariables.Add("TORRIDOR_GUERRAField", TORRIDOR_GUERRAField);
           }
           // Runs only after every alias holds the current row's value.
           FillAuxiliarTables();
       }
        
        /// <summary>
        /// Overridden with an empty body, so nothing runs for this grid when it is called.
        /// </summary>
        public override void GetTableIdentity()
        {
            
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
          // Forwards with an empty process name and AllProcess true, keeping the given position.
          CreateProcess("", true, Pos);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // Uses -1 as the position when none is given.
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string LogFieldObject = "";
            object KeyValue = "";
            object LogKeySaved = "";
            // A new empty Process map replaces the previous one on every call, so no earlier
            // process survives. The aliases are then refreshed from the current item of the main
            // data provider.
            Process = new Dictionary<string, Process>();
            Process.Clear();
            InitializeAlias(MainProvider.DataProvider.Item);
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            // Forwards with an empty process name and AllProcess true, passing the position and
            // situation unchanged.
            CreateReverseProcess("", true, Pos, SituationProcess);
        }

        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            string LogFieldObject = "";
            object KeyValue = "";
            object LogKeySaved = "";
              // Each call leaves ReverseProcess as a new empty map and builds nothing else into
              // it.
              ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            
            Dictionary<string, bool> LancFiltred = new Dictionary<string, bool>();
            
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is replaced by an empty map on every call, so whatever the command, it ends
            // up empty.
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
            // Entry must be non-null, since its items are cleared first, and the entry is left
            // with no items.
            Entry.EntryItems.Clear();
            string LogFieldObject = "";
            object KeyValue = Entry.Title;
            
        }
   }
}
