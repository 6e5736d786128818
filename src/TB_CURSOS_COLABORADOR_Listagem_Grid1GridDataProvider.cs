/*
 * Backs a grid that lists rows of tb_cursos_colaborador in the torridor database, and acts as its
 * own main provider. The constructor builds the typed table provider and links the two both ways:
 * MainProvider points here, and the table provider's PageProvider points back. After a record
 * operation, CreateProcess resets the process map and calls InitializeAlias. InitializeAlias
 * copies the current item's columns into the typed public fields and into AliasVariables, then
 * calls FillAuxiliarTables. GetDataProviderItem hands out fresh empty items, but only to the
 * provider whose Name matches the grid name given in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Xml.XPath;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
    //<summary>
    /// This class defines a provider of data for IPageProvider and IPage pages (interface)
    /// </summary>
	public class TB_CURSOS_COLABORADOR_Listagem_Grid1GridDataProvider : GeneralGridProvider
	{
		//Variables that store Alias values
        public long CUR_IDField;
        /// <summary>
        /// Typed copies of the current record's columns, overwritten on each InitializeAlias call.
        /// Each one also has an AliasVariables entry under its own field name.
        /// </summary>
        public long CUR_ID_COLABORADORField;
        public string CUR_CURSOField;
        public string CUR_INSTITUICAOField;
        public DateTime CUR_ANO_INICIOField;
        public DateTime CUR_ANO_CONCLUSAOField;
        public long CUR_CARGA_HORARIAField;
        public string CUR_UFField;
        public string CUR_CIDADEField;

        /// <summary>
        /// Holds the table provider that the DataProvider property exposes through the base type.
        /// </summary>
        private torridor_TBCURSOS_COLABORADORDataProvider _DataProvider;

        //Provedor da pagina pai
        public TB_CURSOS_COLABORADOR_ListagemPageProvider ParentPageProvider;

        //Retorna o numero maximo de processo de lancamento no servidor
        public override int GetMaxProcessLanc()
        {
            // The grid reports a fixed limit of one, whatever the record or command.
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
                // The as cast stores null when the assigned provider is not a
                // torridor_TBCURSOS_COLABORADORDataProvider, so the getter then returns null
                // instead of the previous provider.
                this._DataProvider = value as torridor_TBCURSOS_COLABORADORDataProvider;
            }
        }

        public override string TableName
        {
            get
            {
                /* Tabela principal do provider #1 */
                return @"tb_cursos_colaborador";
            }
        }

        public override string DatabaseName
        {
            get
            {
                return @"torridor";
            }
        }

        public override string FormID
        {
            get
            {
                return @"28600";
            }
        }

        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }
		


        // Os erros no formulario sao armazenados em ProviderItem.Errors
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // Valid only when no errors have been recorded: an item with 0 errors returns true,
            // one with 2 returns false. Nothing is added to Errors here.
            return ProviderItem.Errors.Count == 0;
        }
		
        #region construtores
        public TB_CURSOS_COLABORADOR_Listagem_Grid1GridDataProvider(TB_CURSOS_COLABORADOR_ListagemPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
            // The last argument is the name that GetDataProviderItem(GeneralDataProvider) compares
            // against. Changing one string without the other makes item creation return null.
            _DataProvider = new torridor_TBCURSOS_COLABORADORDataProvider(this, TableName, DatabaseName, "PK_TB_CURSOS_COLABORADOR", "TB_CURSOS_COLABORADOR_Listagem_Grid1");

            // MainProvider must be set before the next statement, because that statement reaches
            // the table provider through MainProvider.
            this.MainProvider = this;

            //Todo TableAdapter tem um PageProvider
            this.MainProvider.DataProvider.PageProvider = this;

        }
        #endregion

        public torridor_TBCURSOS_COLABORADORItem GetDataProviderItem()
        {
            // Goes through MainProvider.DataProvider, so it yields an item only when that
            // provider's Name equals the grid name tested below. Otherwise it returns null.
            return GetDataProviderItem(this.MainProvider.DataProvider) as torridor_TBCURSOS_COLABORADORItem;
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Only the grid's own provider gets an item; any other provider name returns null. The
            // new item is empty and bound to the torridor database by name.
            if (Provider.Name == "TB_CURSOS_COLABORADOR_Listagem_Grid1")
            {
                return new torridor_TBCURSOS_COLABORADORItem(DatabaseName);
            }

            return null;
        }

        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // The direct cast throws InvalidCastException when ParentProvider is not a
            // TB_CURSOS_COLABORADOR_ListagemPageProvider; it does not store null.
            this.ParentPageProvider = (TB_CURSOS_COLABORADOR_ListagemPageProvider)ParentProvider;
        }
		
		//Inicializa as variaveis que armazenam os Alias
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // AliasVariables is created on first use and reused afterwards, so entries from
            // earlier calls persist and are overwritten by key.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, Object>();
            }
			
            // Every column follows the same pattern: convert with the current culture, store the
            // result in the typed field, then insert or overwrite the AliasVariables entry named
            // after that field. Convert turns null into 0, DateTime.MinValue or an empty string. A
            // value it cannot convert throws, for example text like "abc" for CUR_ID.
            this.CUR_IDField = Convert.ToInt64(Item["CUR_ID"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("CUR_IDField"))
            {
                this.AliasVariables["CUR_IDField"] = this.CUR_IDField;
            }
            else
            {
                this.AliasVariables.Add("CUR_IDField",this.CUR_IDField);
            }
            this.CUR_ID_COLABORADORField = Convert.ToInt64(Item["CUR_ID_COLABORADOR"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("CUR_ID_COLABORADORField"))
            {
                this.AliasVariables["CUR_ID_COLABORADORField"] = this.CUR_ID_COLABORADORField;
            }
            else
            {
                this.AliasVariables.Add("CUR_ID_COLABORADORField",this.CUR_ID_COLABORADORField);
            }
            this.CUR_CURSOField = Convert.ToString(Item["CUR_CURSO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("CUR_CURSOField"))
            {
                this.AliasVariables["CUR_CURSOField"] = this.CUR_CURSOField;
            }
            else
            {
                this.AliasVariables.Add("CUR_CURSOField",this.CUR_CURSOField);
            }
            this.CUR_INSTITUICAOField = Convert.ToString(Item["CUR_INSTITUICAO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("CUR_INSTITUICAOField"))
            {
                this.AliasVariables["CUR_INSTITUICAOField"] = this.CUR_INSTITUICAOField;
            }
            else
            {
                this.AliasVariables.Add("CUR_INSTITUICAOField",this.CUR_INSTITUICAOField);
            }
            // Date strings are parsed in the current culture's day and month order, so the same
            // text can give different dates on servers with different cultures.
            this.CUR_ANO_INICIOField = Convert.ToDateTime(Item["CUR_ANO_INICIO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("CUR_ANO_INICIOField"))
            {
                this.AliasVariables["CUR_ANO_INICIOField"] = this.CUR_ANO_INICIOField;
            }
            else
            {
                this.AliasVariables.Add("CUR_ANO_INICIOField",this.CUR_ANO_INICIOField);
            }
            this.CUR_ANO_CONCLUSAOField = Convert.ToDateTime(Item["CUR_ANO_CONCLUSAO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("CUR_ANO_CONCLUSAOField"))
            {
                this.AliasVariables["CUR_ANO_CONCLUSAOField"] = this.CUR_ANO_CONCLUSAOField;
            }
            else
            {
                this.AliasVariables.Add("CUR_ANO_CONCLUSAOField",this.CUR_ANO_CONCLUSAOField);
            }
            this.CUR_CARGA_HORARIAField = Convert.ToInt64(Item["CUR_CARGA_HORARIA"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("CUR_CARGA_HORARIAField"))
            {
                this.AliasVariables["CUR_CARGA_HORARIAField"] = this.CUR_CARGA_HORARIAField;
            }
            else
            {
                this.AliasVariables.Add("CUR_CARGA_HORARIAField",this.CUR_CARGA_HORARIAField);
            }
            this.CUR_UFField = Convert.ToString(Item["CUR_UF"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("CUR_UFField"))
            {
                this.AliasVariables["CUR_UFField"] = this.CUR_UFField;
            }
            else
            {
                this.AliasVariables.Add("CUR_UFField",this.CUR_UFField);
            }
            this.CUR_CIDADEField = Convert.ToString(Item["CUR_CIDADE"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("CUR_CIDADEField"))
            {
                this.AliasVariables["CUR_CIDADEField"] = this.CUR_CIDADEField;
            }
            else
            {
                this.AliasVariables.Add("CUR_CIDADEField",this.CUR_CIDADEField);
            }
            // Runs after every alias is set, so anything FillAuxiliarTables reads from the alias
            // fields reflects this record.
            FillAuxiliarTables();
        }

        public override void GetTableIdentity()
        {
                // Gets the identity value for CUR_ID in the main table from the DAO and passes it
                // as the key to FindRecord on the PK_TB_CURSOS_COLABORADOR index.
                this.MainProvider.DataProvider.FindRecord("PK_TB_CURSOS_COLABORADOR", false,  this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "CUR_ID"));
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
			// No field needs a process before insert; an empty string is returned for every
			// FieldName.
			return "";
		}
		

        // Cria os processos necessarios no provedor de dados, sendo chamado em cada botao que possuir alteracao no DB
        public override void CreateProcess(int Pos)
        {
            // Same as CreateProcess("", true, Pos); the two-argument overload instead passes -1
            // for Pos.
            CreateProcess(@"",true, Pos);
        }


        /// <summary>
        /// Procedimento disparado depois da operaçao no registro
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Procedimento disparado depois da operaçao no registro
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos )
        {
			// Process starts empty on every call, so nothing from an earlier operation carries
			// over.
			Process = new Dictionary<string, Process>();
            Process.Clear();
    
            // Reads MainProvider.DataProvider.Item, so the alias fields end up describing whatever
            // record that item holds at this point.
            InitializeAlias(this.MainProvider.DataProvider.Item);
		}


        /// <summary>
        /// Procedimento disparado antes da operaçao no registro
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            // Delegates with an empty process name and AllProcess true, keeping Pos and
            // SituationProcess as given.
            CreateReverseProcess(@"", true, Pos, SituationProcess);
        }

        /// <summary>
        /// Procedimento disparado antes da operaçao no registro
        /// </summary>
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
			// ReverseProcess is replaced by an empty map on each call, and nothing is added to it.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
        }
		
        /// <summary>
        /// Procedimento disparado depois da operaçao no registro
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is rebuilt empty for each command, and neither branch adds to it, so Insert,
            // Update and Delete all leave it empty.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {                
            }
            else if (EntryCommand == EntryCommand.Delete)
            {                
            }
        }


        /// <summary>
        /// Procedimento disparado depois da operaçao no registro
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {    
			// Leaves the given entry with no items.
			Entry.EntryItems.Clear();
		}
	}
}
