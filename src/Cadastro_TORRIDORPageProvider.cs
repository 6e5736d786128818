/*
 * Supplies the data behind a page that edits one tb_torridor record together with five child grids
 * tied to it. The constructor installs the main table provider. It then builds each grid provider
 * and hooks handlers that copy the record's TORRIDOR_ID into that grid's query parameter and into
 * new child rows, loading the record from the page controls when none is loaded yet. Combo boxes
 * are served by pairs of single-value lookups and fill methods, backed either by resource-text
 * lists or by queries on the torridor and banco_cep databases. Validate checks required fields
 * through alias variables.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;

#endregion

namespace zentatro.DataProviders
{
        /// <summary>
        /// Page-level provider for the officer record. It binds the main table provider and five
        /// child grids, each tied to the officer through TORRIDOR_ID.
        /// </summary>
        public class Cadastro_TORRIDORPageProvider : GeneralProvider
        {
            /// <summary>
            /// These are the five child grid providers, each built in the constructor with this
            /// page provider as its owner. Each one is paired with a SetRelationParameters,
            /// SetRelationFields, CreatingParameters and CreatingUniqueParameters handler further
            /// down. Those handlers link its rows to the current record through the grid's own
            /// foreign key column.
            /// </summary>
            public Cadastro_escola_GridGridDataProvider Cadastro_escola_GridProvider;
            public Cadastro_Cursos_GridGridDataProvider Cadastro_Cursos_GridProvider;
            public Cadastro_TORRIDOR_Grid5GridDataProvider Cadastro_TORRIDOR_Grid5Provider;
            public Cadastro_TORRIDOR_Grid6GridDataProvider Cadastro_TORRIDOR_Grid6Provider;
            public Cadastro_TORRIDOR_Grid7GridDataProvider Cadastro_TORRIDOR_Grid7Provider;
            /// <summary>
            /// These are the status choices for ComboBox1. Each entry pairs display text read from
            /// the page's local resources with a stored value from "1" to "12". The value, not the
            /// text, is what ComboBox1_GetComboItem matches against.
            /// </summary>
            public List<RadComboBoxDataItem> ComboBox1Items
            {
                // The list is rebuilt on every read, so each access performs twelve resource
                // lookups. FillComboBox1 and ComboBox1_GetComboItem each read it once per call.
                // The cast of MainProvider to Page only succeeds when the provider object is a
                // Page; any other object makes the cast throw.
                get {
                    return new List<RadComboBoxDataItem> {
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page) MainProvider).AppRelativeVirtualPath,"TxtDisponivel").ToString(), "1"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page) MainProvider).AppRelativeVirtualPath,"TxtDisponibilizado").ToString(), "2"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page) MainProvider).AppRelativeVirtualPath,"TxtFerias").ToString(), "3"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page) MainProvider).AppRelativeVirtualPath,"TxtFolgas").ToString(), "4"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page) MainProvider).AppRelativeVirtualPath,"TxtSuspenso").ToString(), "5"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page) MainProvider).AppRelativeVirtualPath,"TxtAfasMedico").ToString(), "6"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page) MainProvider).AppRelativeVirtualPath,"Afas_Nao_remunerado").ToString(), "7"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page) MainProvider).AppRelativeVirtualPath,"TxtLic_Premio").ToString(), "8"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page) MainProvider).AppRelativeVirtualPath,"Txt_Suspenso").ToString(), "9"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page) MainProvider).AppRelativeVirtualPath,"TxtRestrito").ToString(), "10"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page) MainProvider).AppRelativeVirtualPath,"TxtExonerado").ToString(), "11"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page) MainProvider).AppRelativeVirtualPath,"TxtExo_Pedido").ToString(), "12")
                };
                }
            }
            /// <summary>
            /// These are two fixed choices for column 80 of grid 7, stored as APTO and INAPTO with
            /// resource text for display. Like ComboBox1Items, the list is rebuilt on each read.
            /// GetGridComboText, Grid7_GridColumn80_ComboBox_GetComboItem and
            /// FillGrid7_GridColumn80_ComboBox all read from it.
            /// </summary>
            public List<RadComboBoxDataItem> Grid7_GridColumn80Items
            {
                get {
                    return new List<RadComboBoxDataItem> {
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page) MainProvider).AppRelativeVirtualPath,"GComboBoxItem1").ToString(), "APTO"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page) MainProvider).AppRelativeVirtualPath,"GComboBoxItem2").ToString(), "INAPTO")
                };
                }
            }
            /// <summary>
            /// Wiring follows a fixed order. The main data provider is installed first because
            /// every relation handler below reads MainProvider.DataProvider.Item. Only after that
            /// are the grid providers created and hooked.
            /// </summary>
            public Cadastro_TORRIDORPageProvider(IGeneralDataProvider Provider) : base()
            {
                // The given provider becomes the shared hub. Its DataProvider will hold the record
                // item that all five grids read TORRIDOR_ID from.
                MainProvider = Provider;
                // "PK_TB_TORRIDOR" is the key name that GetTableIdentity later passes to FindRecord, so
                // the two must match.
                MainProvider.DataProvider = new torridor_tb_torridorDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_TORRIDOR", "Cadastro_TORRIDOR");
                // The back-reference is set right after the data provider is created and before
                // any grid is built. Nothing below ever sees that data provider without its
                // PageProvider.
                MainProvider.DataProvider.PageProvider = this;
                
                // Each grid provider is created with this page provider. It then gets four
                // handlers: two relation events on the grid provider itself and two parameter
                // events on its DataProvider.
                Cadastro_escola_GridProvider = new Cadastro_escola_GridGridDataProvider(this);
                // SetRelationFields fires with a child row item. The handler writes the record's
                // key into that row's ESCOLA_ID_TORRIDOR and rebuilds the grid's alias variables.
                Cadastro_escola_GridProvider.SetRelationFields += Cadastro_escola_GridProvider_SetRelationFields;
                // SetRelationParameters sets the value of the grid's ESCOLA_ID_TORRIDOR parameter
                // from the current TORRIDOR_ID.
                Cadastro_escola_GridProvider.SetRelationParameters += Cadastro_escola_GridProvider_SetRelationParameters;
                // CreatingParameters declares the ESCOLA_ID_TORRIDOR parameter by name.
                // SetRelationParameters later looks it up in Parameters under that same name, so
                // the two strings must stay identical.
                Cadastro_escola_GridProvider.DataProvider.CreatingParameters += Cadastro_escola_GridProvider_CreatingParameters;
                // CreatingUniqueParameters passes straight through to the data provider's own
                // CreateUniqueParameter, with no extra names from this page.
                Cadastro_escola_GridProvider.DataProvider.CreatingUniqueParameters += Cadastro_escola_GridProvider_CreatingUniqueParameters;
                // This call runs after all four handlers are attached. If preparing the select and
                // count commands raises either parameter event, the handlers are already in place.
                Cadastro_escola_GridProvider.DataProvider.PrepareSelectCountCommands();
                
                
                // Same wiring as the escola grid, keyed on CUR_ID_TORRIDOR.
                Cadastro_Cursos_GridProvider = new Cadastro_Cursos_GridGridDataProvider(this);
                Cadastro_Cursos_GridProvider.SetRelationFields += Cadastro_Cursos_GridProvider_SetRelationFields;
                Cadastro_Cursos_GridProvider.SetRelationParameters += Cadastro_Cursos_GridProvider_SetRelationParameters;
                Cadastro_Cursos_GridProvider.DataProvider.CreatingParameters += Cadastro_Cursos_GridProvider_CreatingParameters;
                Cadastro_Cursos_GridProvider.DataProvider.CreatingUniqueParameters += Cadastro_Cursos_GridProvider_CreatingUniqueParameters;
                // As with the escola grid, the prepare call comes last for the course grid, so its
                // handlers are attached first.
                Cadastro_Cursos_GridProvider.DataProvider.PrepareSelectCountCommands();
                
                
                // Same wiring, keyed on PROC_ID_TORRIDOR.
                Cadastro_TORRIDOR_Grid5Provider = new Cadastro_TORRIDOR_Grid5GridDataProvider(this);
                Cadastro_TORRIDOR_Grid5Provider.SetRelationFields += Cadastro_TORRIDOR_Grid5Provider_SetRelationFields;
                Cadastro_TORRIDOR_Grid5Provider.SetRelationParameters += Cadastro_TORRIDOR_Grid5Provider_SetRelationParameters;
                Cadastro_TORRIDOR_Grid5Provider.DataProvider.CreatingParameters += Cadastro_TORRIDOR_Grid5Provider_CreatingParameters;
                Cadastro_TORRIDOR_Grid5Provider.DataProvider.CreatingUniqueParameters += Cadastro_TORRIDOR_Grid5Provider_CreatingUniqueParameters;
                // Grid5 follows the same order; its column name PROC_ID_TORRIDOR appears in each
                // of its three named handlers.
                Cadastro_TORRIDOR_Grid5Provider.DataProvider.PrepareSelectCountCommands();
                
                
                // Same wiring, keyed on FERIAS_ID_TORRIDOR.
                Cadastro_TORRIDOR_Grid6Provider = new Cadastro_TORRIDOR_Grid6GridDataProvider(this);
                Cadastro_TORRIDOR_Grid6Provider.SetRelationFields += Cadastro_TORRIDOR_Grid6Provider_SetRelationFields;
                Cadastro_TORRIDOR_Grid6Provider.SetRelationParameters += Cadastro_TORRIDOR_Grid6Provider_SetRelationParameters;
                Cadastro_TORRIDOR_Grid6Provider.DataProvider.CreatingParameters += Cadastro_TORRIDOR_Grid6Provider_CreatingParameters;
                Cadastro_TORRIDOR_Grid6Provider.DataProvider.CreatingUniqueParameters += Cadastro_TORRIDOR_Grid6Provider_CreatingUniqueParameters;
                // Grid6 follows the same order with FERIAS_ID_TORRIDOR as its column name.
                Cadastro_TORRIDOR_Grid6Provider.DataProvider.PrepareSelectCountCommands();
                
                
                // Same wiring, keyed on ID_TORRIDOR.
                Cadastro_TORRIDOR_Grid7Provider = new Cadastro_TORRIDOR_Grid7GridDataProvider(this);
                Cadastro_TORRIDOR_Grid7Provider.SetRelationFields += Cadastro_TORRIDOR_Grid7Provider_SetRelationFields;
                Cadastro_TORRIDOR_Grid7Provider.SetRelationParameters += Cadastro_TORRIDOR_Grid7Provider_SetRelationParameters;
                Cadastro_TORRIDOR_Grid7Provider.DataProvider.CreatingParameters += Cadastro_TORRIDOR_Grid7Provider_CreatingParameters;
                Cadastro_TORRIDOR_Grid7Provider.DataProvider.CreatingUniqueParameters += Cadastro_TORRIDOR_Grid7Provider_CreatingUniqueParameters;
                // Grid 7 is wired last. Its handlers all use ID_TORRIDOR as the child column name,
                // and that name must match in CreatingParameters, SetRelationParameters and
                // SetRelationFields alike.
                Cadastro_TORRIDOR_Grid7Provider.DataProvider.PrepareSelectCountCommands();
            }
            #region Relations
            /// <summary>
            /// Sets the grid's ESCOLA_ID_TORRIDOR parameter to the record's TORRIDOR_ID. The sender
            /// is not read; the value always comes from MainProvider.DataProvider.Item.
            /// </summary>
            void Cadastro_escola_GridProvider_SetRelationParameters(object sender)
            {
                try {
                    // When no record item is loaded yet, one is built from the current control
                    // values and stored on the data provider. Later handlers in the same object
                    // then find it and skip the reload.
                    if (this.MainProvider.DataProvider.Item == null) {
                        this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                    }
                    // Any exception here, such as a missing parameter name or item field, is
                    // caught and ignored. The handler then returns without having set the value.
                    this.Cadastro_escola_GridProvider.DataProvider.Parameters["ESCOLA_ID_TORRIDOR"].Parameter.SetValue(this.MainProvider.DataProvider.Item["TORRIDOR_ID"].Value);
                } catch (Exception) {}
            }
            
            /// <summary>
            /// Runs for a child row. It stamps the officer's TORRIDOR_ID into the row's foreign key and
            /// republishes the officer fields as alias variables for the grid.
            /// </summary>
            private void Cadastro_escola_GridProvider_SetRelationFields(object sender, GeneralDataProviderItem Item)
            {
                try {
                    // This is the same lazy load as in the parameter handler. Either handler may
                    // run first, so each one checks for a missing record item on its own.
                    if (this.MainProvider.DataProvider.Item == null) {
                        this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                    }
                    // Stamps the foreign key on the child row passed in, so the row carries the
                    // current record's TORRIDOR_ID. Whatever TORRIDOR_ID holds at this moment,
                    // even an empty value, is what gets copied.
                    Item.SetFieldValue(Item["ESCOLA_ID_TORRIDOR"], this.MainProvider.DataProvider.Item["TORRIDOR_ID"].Value);
                    
                    // A new dictionary replaces the old one on each call, so the Add calls below
                    // never collide with keys from an earlier row. A duplicate key inside this
                    // list would make Add throw and end the method through the catch.
                    this.Cadastro_escola_GridProvider.AliasVariables = new Dictionary<string, object>();
                    // Each alias name is the record's column name plus the suffix Field, and it
                    // holds that column's current value. Anything reading these aliases looks them
                    // up by that exact name, so renaming a column means renaming its alias here
                    // and in the other four relation handlers.
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_IDField", this.MainProvider.DataProvider.Item["TORRIDOR_ID"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_NOMEField", this.MainProvider.DataProvider.Item["TORRIDOR_NOME"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_RGField", this.MainProvider.DataProvider.Item["TORRIDOR_RG"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_RE_MATRICULAField", this.MainProvider.DataProvider.Item["TORRIDOR_RE_MATRICULA"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_CPFField", this.MainProvider.DataProvider.Item["TORRIDOR_CPF"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_GUERRAField", this.MainProvider.DataProvider.Item["TORRIDOR_GUERRA"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_CNHField", this.MainProvider.DataProvider.Item["TORRIDOR_CNH"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_CATEG_CNHField", this.MainProvider.DataProvider.Item["TORRIDOR_CATEG_CNH"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_TITULO_ELEITORField", this.MainProvider.DataProvider.Item["TORRIDOR_TITULO_ELEITOR"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_CARTEIRA_TRABALHOField", this.MainProvider.DataProvider.Item["TORRIDOR_CARTEIRA_TRABALHO"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_PAIField", this.MainProvider.DataProvider.Item["TORRIDOR_PAI"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_MAEField", this.MainProvider.DataProvider.Item["TORRIDOR_MAE"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_TELEFONEField", this.MainProvider.DataProvider.Item["TORRIDOR_TELEFONE"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_CELULARField", this.MainProvider.DataProvider.Item["TORRIDOR_CELULAR"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_NACIONALIDADEField", this.MainProvider.DataProvider.Item["TORRIDOR_NACIONALIDADE"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_NATURALIDADEField", this.MainProvider.DataProvider.Item["TORRIDOR_NATURALIDADE"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_FATOR_RHField", this.MainProvider.DataProvider.Item["TORRIDOR_FATOR_RH"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_TIPO_SANGUINEOField", this.MainProvider.DataProvider.Item["TORRIDOR_TIPO_SANGUINEO"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_EMAILField", this.MainProvider.DataProvider.Item["TORRIDOR_EMAIL"].Value);
                    // If reading any record field throws, the catch ends the method. The aliases
                    // after that field are then missing from the dictionary, while the foreign key
                    // stamp above has already been applied.
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_NUMEROField", this.MainProvider.DataProvider.Item["TORRIDOR_NUMERO"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_CIDADEField", this.MainProvider.DataProvider.Item["TORRIDOR_CIDADE"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_BAIRROField", this.MainProvider.DataProvider.Item["TORRIDOR_BAIRRO"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_ENDERECOField", this.MainProvider.DataProvider.Item["TORRIDOR_ENDERECO"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_CEPField", this.MainProvider.DataProvider.Item["TORRIDOR_CEP"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_UFField", this.MainProvider.DataProvider.Item["TORRIDOR_UF"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_RG_FUNCIONAL_TELRALIAField", this.MainProvider.DataProvider.Item["TORRIDOR_RG_FUNCIONAL_TELRALIA"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_NUMERO_PORTEField", this.MainProvider.DataProvider.Item["TORRIDOR_NUMERO_PORTE"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_FUNCAOField", this.MainProvider.DataProvider.Item["TORRIDOR_FUNCAO"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_RG_FUNCIONALField", this.MainProvider.DataProvider.Item["TORRIDOR_RG_FUNCIONAL"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_ELOGIOSField", this.MainProvider.DataProvider.Item["TORRIDOR_ELOGIOS"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_STATUSField", this.MainProvider.DataProvider.Item["TORRIDOR_STATUS"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_TIPO_LOGRADOUROField", this.MainProvider.DataProvider.Item["TORRIDOR_TIPO_LOGRADOURO"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_DATA_NASCField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_NASC"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_VALIDADE_CNHField", this.MainProvider.DataProvider.Item["TORRIDOR_VALIDADE_CNH"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_VALIDADE_PORTEField", this.MainProvider.DataProvider.Item["TORRIDOR_VALIDADE_PORTE"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_DATA_EXP_ID_FUNCIONALField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_EXP_ID_FUNCIONAL"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_DATA_EXP_PORTEField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_EXP_PORTE"].Value);
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_DATA_ADMISSAOField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_ADMISSAO"].Value);
                    // This list has the same alias names, in the same order, as the lists in the
                    // other four relation handlers.
                    this.Cadastro_escola_GridProvider.AliasVariables.Add("TORRIDOR_DATA_DEMISSAOField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_DEMISSAO"].Value);
                } catch (Exception) {}
            }
            
            /// <summary>
            /// Same as the escola handler, for the course grid keyed on CUR_ID_TORRIDOR.
            /// </summary>
            void Cadastro_Cursos_GridProvider_SetRelationParameters(object sender)
            {
                try {
                    if (this.MainProvider.DataProvider.Item == null) {
                        this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                    }
                    // CUR_ID_TORRIDOR must match the name declared in
                    // Cadastro_Cursos_GridProvider_CreatingParameters. Otherwise the Parameters
                    // lookup fails, and any resulting exception is swallowed by the catch.
                    this.Cadastro_Cursos_GridProvider.DataProvider.Parameters["CUR_ID_TORRIDOR"].Parameter.SetValue(this.MainProvider.DataProvider.Item["TORRIDOR_ID"].Value);
                } catch (Exception) {}
            }
            
            /// <summary>
            /// Same as the escola relation fields, writing TORRIDOR_ID into CUR_ID_TORRIDOR.
            /// </summary>
            private void Cadastro_Cursos_GridProvider_SetRelationFields(object sender, GeneralDataProviderItem Item)
            {
                try {
                    if (this.MainProvider.DataProvider.Item == null) {
                        this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                    }
                    // Writes into the child row's CUR_ID_TORRIDOR, the same column named in this
                    // grid's parameter handlers.
                    Item.SetFieldValue(Item["CUR_ID_TORRIDOR"], this.MainProvider.DataProvider.Item["TORRIDOR_ID"].Value);
                    
                    // The dictionary is rebuilt for the course grid alone. Each grid provider has
                    // its own AliasVariables, so filling one leaves the others as they were.
                    this.Cadastro_Cursos_GridProvider.AliasVariables = new Dictionary<string, object>();
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_IDField", this.MainProvider.DataProvider.Item["TORRIDOR_ID"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_NOMEField", this.MainProvider.DataProvider.Item["TORRIDOR_NOME"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_RGField", this.MainProvider.DataProvider.Item["TORRIDOR_RG"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_RE_MATRICULAField", this.MainProvider.DataProvider.Item["TORRIDOR_RE_MATRICULA"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_CPFField", this.MainProvider.DataProvider.Item["TORRIDOR_CPF"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_GUERRAField", this.MainProvider.DataProvider.Item["TORRIDOR_GUERRA"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_CNHField", this.MainProvider.DataProvider.Item["TORRIDOR_CNH"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_CATEG_CNHField", this.MainProvider.DataProvider.Item["TORRIDOR_CATEG_CNH"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_TITULO_ELEITORField", this.MainProvider.DataProvider.Item["TORRIDOR_TITULO_ELEITOR"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_CARTEIRA_TRABALHOField", this.MainProvider.DataProvider.Item["TORRIDOR_CARTEIRA_TRABALHO"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_PAIField", this.MainProvider.DataProvider.Item["TORRIDOR_PAI"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_MAEField", this.MainProvider.DataProvider.Item["TORRIDOR_MAE"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_TELEFONEField", this.MainProvider.DataProvider.Item["TORRIDOR_TELEFONE"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_CELULARField", this.MainProvider.DataProvider.Item["TORRIDOR_CELULAR"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_NACIONALIDADEField", this.MainProvider.DataProvider.Item["TORRIDOR_NACIONALIDADE"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_NATURALIDADEField", this.MainProvider.DataProvider.Item["TORRIDOR_NATURALIDADE"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_FATOR_RHField", this.MainProvider.DataProvider.Item["TORRIDOR_FATOR_RH"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_TIPO_SANGUINEOField", this.MainProvider.DataProvider.Item["TORRIDOR_TIPO_SANGUINEO"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_EMAILField", this.MainProvider.DataProvider.Item["TORRIDOR_EMAIL"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_NUMEROField", this.MainProvider.DataProvider.Item["TORRIDOR_NUMERO"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_CIDADEField", this.MainProvider.DataProvider.Item["TORRIDOR_CIDADE"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_BAIRROField", this.MainProvider.DataProvider.Item["TORRIDOR_BAIRRO"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_ENDERECOField", this.MainProvider.DataProvider.Item["TORRIDOR_ENDERECO"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_CEPField", this.MainProvider.DataProvider.Item["TORRIDOR_CEP"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_UFField", this.MainProvider.DataProvider.Item["TORRIDOR_UF"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_RG_FUNCIONAL_TELRALIAField", this.MainProvider.DataProvider.Item["TORRIDOR_RG_FUNCIONAL_TELRALIA"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_NUMERO_PORTEField", this.MainProvider.DataProvider.Item["TORRIDOR_NUMERO_PORTE"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_FUNCAOField", this.MainProvider.DataProvider.Item["TORRIDOR_FUNCAO"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_RG_FUNCIONALField", this.MainProvider.DataProvider.Item["TORRIDOR_RG_FUNCIONAL"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_ELOGIOSField", this.MainProvider.DataProvider.Item["TORRIDOR_ELOGIOS"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_STATUSField", this.MainProvider.DataProvider.Item["TORRIDOR_STATUS"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_TIPO_LOGRADOUROField", this.MainProvider.DataProvider.Item["TORRIDOR_TIPO_LOGRADOURO"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_DATA_NASCField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_NASC"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_VALIDADE_CNHField", this.MainProvider.DataProvider.Item["TORRIDOR_VALIDADE_CNH"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_VALIDADE_PORTEField", this.MainProvider.DataProvider.Item["TORRIDOR_VALIDADE_PORTE"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_DATA_EXP_ID_FUNCIONALField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_EXP_ID_FUNCIONAL"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_DATA_EXP_PORTEField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_EXP_PORTE"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_DATA_ADMISSAOField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_ADMISSAO"].Value);
                    this.Cadastro_Cursos_GridProvider.AliasVariables.Add("TORRIDOR_DATA_DEMISSAOField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_DEMISSAO"].Value);
                } catch (Exception) {}
            }
            
            /// <summary>
            /// Same pattern for Grid5, keyed on PROC_ID_TORRIDOR.
            /// </summary>
            void Cadastro_TORRIDOR_Grid5Provider_SetRelationParameters(object sender)
            {
                try {
                    if (this.MainProvider.DataProvider.Item == null) {
                        this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                    }
                    // PROC_ID_TORRIDOR is the only name that changes from the escola handler; the
                    // lazy load and exception handling are the same.
                    this.Cadastro_TORRIDOR_Grid5Provider.DataProvider.Parameters["PROC_ID_TORRIDOR"].Parameter.SetValue(this.MainProvider.DataProvider.Item["TORRIDOR_ID"].Value);
                } catch (Exception) {}
            }
            
            /// <summary>
            /// Same as the escola relation fields, writing TORRIDOR_ID into PROC_ID_TORRIDOR.
            /// </summary>
            private void Cadastro_TORRIDOR_Grid5Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
            {
                try {
                    if (this.MainProvider.DataProvider.Item == null) {
                        this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                    }
                    // Child rows of Grid5 receive the record key in PROC_ID_TORRIDOR.
                    Item.SetFieldValue(Item["PROC_ID_TORRIDOR"], this.MainProvider.DataProvider.Item["TORRIDOR_ID"].Value);
                    
                    // Grid5 gets its own fresh alias dictionary, filled from the same record item
                    // as the other grids.
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables = new Dictionary<string, object>();
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_IDField", this.MainProvider.DataProvider.Item["TORRIDOR_ID"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_NOMEField", this.MainProvider.DataProvider.Item["TORRIDOR_NOME"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_RGField", this.MainProvider.DataProvider.Item["TORRIDOR_RG"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_RE_MATRICULAField", this.MainProvider.DataProvider.Item["TORRIDOR_RE_MATRICULA"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_CPFField", this.MainProvider.DataProvider.Item["TORRIDOR_CPF"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_GUERRAField", this.MainProvider.DataProvider.Item["TORRIDOR_GUERRA"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_CNHField", this.MainProvider.DataProvider.Item["TORRIDOR_CNH"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_CATEG_CNHField", this.MainProvider.DataProvider.Item["TORRIDOR_CATEG_CNH"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_TITULO_ELEITORField", this.MainProvider.DataProvider.Item["TORRIDOR_TITULO_ELEITOR"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_CARTEIRA_TRABALHOField", this.MainProvider.DataProvider.Item["TORRIDOR_CARTEIRA_TRABALHO"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_PAIField", this.MainProvider.DataProvider.Item["TORRIDOR_PAI"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_MAEField", this.MainProvider.DataProvider.Item["TORRIDOR_MAE"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_TELEFONEField", this.MainProvider.DataProvider.Item["TORRIDOR_TELEFONE"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_CELULARField", this.MainProvider.DataProvider.Item["TORRIDOR_CELULAR"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_NACIONALIDADEField", this.MainProvider.DataProvider.Item["TORRIDOR_NACIONALIDADE"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_NATURALIDADEField", this.MainProvider.DataProvider.Item["TORRIDOR_NATURALIDADE"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_FATOR_RHField", this.MainProvider.DataProvider.Item["TORRIDOR_FATOR_RH"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_TIPO_SANGUINEOField", this.MainProvider.DataProvider.Item["TORRIDOR_TIPO_SANGUINEO"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_EMAILField", this.MainProvider.DataProvider.Item["TORRIDOR_EMAIL"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_NUMEROField", this.MainProvider.DataProvider.Item["TORRIDOR_NUMERO"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_CIDADEField", this.MainProvider.DataProvider.Item["TORRIDOR_CIDADE"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_BAIRROField", this.MainProvider.DataProvider.Item["TORRIDOR_BAIRRO"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_ENDERECOField", this.MainProvider.DataProvider.Item["TORRIDOR_ENDERECO"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_CEPField", this.MainProvider.DataProvider.Item["TORRIDOR_CEP"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_UFField", this.MainProvider.DataProvider.Item["TORRIDOR_UF"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_RG_FUNCIONAL_TELRALIAField", this.MainProvider.DataProvider.Item["TORRIDOR_RG_FUNCIONAL_TELRALIA"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_NUMERO_PORTEField", this.MainProvider.DataProvider.Item["TORRIDOR_NUMERO_PORTE"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_FUNCAOField", this.MainProvider.DataProvider.Item["TORRIDOR_FUNCAO"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_RG_FUNCIONALField", this.MainProvider.DataProvider.Item["TORRIDOR_RG_FUNCIONAL"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_ELOGIOSField", this.MainProvider.DataProvider.Item["TORRIDOR_ELOGIOS"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_STATUSField", this.MainProvider.DataProvider.Item["TORRIDOR_STATUS"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_TIPO_LOGRADOUROField", this.MainProvider.DataProvider.Item["TORRIDOR_TIPO_LOGRADOURO"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_DATA_NASCField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_NASC"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_VALIDADE_CNHField", this.MainProvider.DataProvider.Item["TORRIDOR_VALIDADE_CNH"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_VALIDADE_PORTEField", this.MainProvider.DataProvider.Item["TORRIDOR_VALIDADE_PORTE"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_DATA_EXP_ID_FUNCIONALField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_EXP_ID_FUNCIONAL"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_DATA_EXP_PORTEField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_EXP_PORTE"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_DATA_ADMISSAOField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_ADMISSAO"].Value);
                    this.Cadastro_TORRIDOR_Grid5Provider.AliasVariables.Add("TORRIDOR_DATA_DEMISSAOField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_DEMISSAO"].Value);
                } catch (Exception) {}
            }
            
            /// <summary>
            /// Same pattern for Grid6, keyed on FERIAS_ID_TORRIDOR.
            /// </summary>
            void Cadastro_TORRIDOR_Grid6Provider_SetRelationParameters(object sender)
            {
                try {
                    if (this.MainProvider.DataProvider.Item == null) {
                        this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                    }
                    // FERIAS_ID_TORRIDOR receives the record key for Grid6's query parameter.
                    this.Cadastro_TORRIDOR_Grid6Provider.DataProvider.Parameters["FERIAS_ID_TORRIDOR"].Parameter.SetValue(this.MainProvider.DataProvider.Item["TORRIDOR_ID"].Value);
                } catch (Exception) {}
            }
            
            /// <summary>
            /// Same as the escola relation fields, writing TORRIDOR_ID into FERIAS_ID_TORRIDOR.
            /// </summary>
            private void Cadastro_TORRIDOR_Grid6Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
            {
                try {
                    if (this.MainProvider.DataProvider.Item == null) {
                        this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                    }
                    // Child rows of Grid6 receive the record key in FERIAS_ID_TORRIDOR.
                    Item.SetFieldValue(Item["FERIAS_ID_TORRIDOR"], this.MainProvider.DataProvider.Item["TORRIDOR_ID"].Value);
                    
                    // Grid6's alias dictionary is replaced on each call, like those of the other
                    // grids.
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables = new Dictionary<string, object>();
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_IDField", this.MainProvider.DataProvider.Item["TORRIDOR_ID"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_NOMEField", this.MainProvider.DataProvider.Item["TORRIDOR_NOME"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_RGField", this.MainProvider.DataProvider.Item["TORRIDOR_RG"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_RE_MATRICULAField", this.MainProvider.DataProvider.Item["TORRIDOR_RE_MATRICULA"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_CPFField", this.MainProvider.DataProvider.Item["TORRIDOR_CPF"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_GUERRAField", this.MainProvider.DataProvider.Item["TORRIDOR_GUERRA"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_CNHField", this.MainProvider.DataProvider.Item["TORRIDOR_CNH"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_CATEG_CNHField", this.MainProvider.DataProvider.Item["TORRIDOR_CATEG_CNH"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_TITULO_ELEITORField", this.MainProvider.DataProvider.Item["TORRIDOR_TITULO_ELEITOR"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_CARTEIRA_TRABALHOField", this.MainProvider.DataProvider.Item["TORRIDOR_CARTEIRA_TRABALHO"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_PAIField", this.MainProvider.DataProvider.Item["TORRIDOR_PAI"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_MAEField", this.MainProvider.DataProvider.Item["TORRIDOR_MAE"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_TELEFONEField", this.MainProvider.DataProvider.Item["TORRIDOR_TELEFONE"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_CELULARField", this.MainProvider.DataProvider.Item["TORRIDOR_CELULAR"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_NACIONALIDADEField", this.MainProvider.DataProvider.Item["TORRIDOR_NACIONALIDADE"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_NATURALIDADEField", this.MainProvider.DataProvider.Item["TORRIDOR_NATURALIDADE"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_FATOR_RHField", this.MainProvider.DataProvider.Item["TORRIDOR_FATOR_RH"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_TIPO_SANGUINEOField", this.MainProvider.DataProvider.Item["TORRIDOR_TIPO_SANGUINEO"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_EMAILField", this.MainProvider.DataProvider.Item["TORRIDOR_EMAIL"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_NUMEROField", this.MainProvider.DataProvider.Item["TORRIDOR_NUMERO"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_CIDADEField", this.MainProvider.DataProvider.Item["TORRIDOR_CIDADE"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_BAIRROField", this.MainProvider.DataProvider.Item["TORRIDOR_BAIRRO"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_ENDERECOField", this.MainProvider.DataProvider.Item["TORRIDOR_ENDERECO"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_CEPField", this.MainProvider.DataProvider.Item["TORRIDOR_CEP"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_UFField", this.MainProvider.DataProvider.Item["TORRIDOR_UF"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_RG_FUNCIONAL_TELRALIAField", this.MainProvider.DataProvider.Item["TORRIDOR_RG_FUNCIONAL_TELRALIA"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_NUMERO_PORTEField", this.MainProvider.DataProvider.Item["TORRIDOR_NUMERO_PORTE"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_FUNCAOField", this.MainProvider.DataProvider.Item["TORRIDOR_FUNCAO"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_RG_FUNCIONALField", this.MainProvider.DataProvider.Item["TORRIDOR_RG_FUNCIONAL"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_ELOGIOSField", this.MainProvider.DataProvider.Item["TORRIDOR_ELOGIOS"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_STATUSField", this.MainProvider.DataProvider.Item["TORRIDOR_STATUS"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_TIPO_LOGRADOUROField", this.MainProvider.DataProvider.Item["TORRIDOR_TIPO_LOGRADOURO"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_DATA_NASCField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_NASC"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_VALIDADE_CNHField", this.MainProvider.DataProvider.Item["TORRIDOR_VALIDADE_CNH"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_VALIDADE_PORTEField", this.MainProvider.DataProvider.Item["TORRIDOR_VALIDADE_PORTE"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_DATA_EXP_ID_FUNCIONALField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_EXP_ID_FUNCIONAL"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_DATA_EXP_PORTEField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_EXP_PORTE"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_DATA_ADMISSAOField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_ADMISSAO"].Value);
                    this.Cadastro_TORRIDOR_Grid6Provider.AliasVariables.Add("TORRIDOR_DATA_DEMISSAOField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_DEMISSAO"].Value);
                } catch (Exception) {}
            }
            
            /// <summary>
            /// Same pattern for Grid7. Its key column is named ID_TORRIDOR, without a prefix.
            /// </summary>
            void Cadastro_TORRIDOR_Grid7Provider_SetRelationParameters(object sender)
            {
                try {
                    if (this.MainProvider.DataProvider.Item == null) {
                        this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                    }
                    // Grid7's parameter name carries no prefix, unlike the other four, but it is
                    // set the same way.
                    this.Cadastro_TORRIDOR_Grid7Provider.DataProvider.Parameters["ID_TORRIDOR"].Parameter.SetValue(this.MainProvider.DataProvider.Item["TORRIDOR_ID"].Value);
                } catch (Exception) {}
            }
            
            /// <summary>
            /// Same as the escola relation fields, writing TORRIDOR_ID into ID_TORRIDOR.
            /// </summary>
            private void Cadastro_TORRIDOR_Grid7Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
            {
                try {
                    if (this.MainProvider.DataProvider.Item == null) {
                        this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                    }
                    // Child rows of Grid7 receive the record key in ID_TORRIDOR.
                    Item.SetFieldValue(Item["ID_TORRIDOR"], this.MainProvider.DataProvider.Item["TORRIDOR_ID"].Value);
                    
                    // Grid7's alias dictionary is replaced on each call, like those of the other
                    // grids.
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables = new Dictionary<string, object>();
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_IDField", this.MainProvider.DataProvider.Item["TORRIDOR_ID"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_NOMEField", this.MainProvider.DataProvider.Item["TORRIDOR_NOME"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_RGField", this.MainProvider.DataProvider.Item["TORRIDOR_RG"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_RE_MATRICULAField", this.MainProvider.DataProvider.Item["TORRIDOR_RE_MATRICULA"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_CPFField", this.MainProvider.DataProvider.Item["TORRIDOR_CPF"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_GUERRAField", this.MainProvider.DataProvider.Item["TORRIDOR_GUERRA"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_CNHField", this.MainProvider.DataProvider.Item["TORRIDOR_CNH"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_CATEG_CNHField", this.MainProvider.DataProvider.Item["TORRIDOR_CATEG_CNH"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_TITULO_ELEITORField", this.MainProvider.DataProvider.Item["TORRIDOR_TITULO_ELEITOR"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_CARTEIRA_TRABALHOField", this.MainProvider.DataProvider.Item["TORRIDOR_CARTEIRA_TRABALHO"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_PAIField", this.MainProvider.DataProvider.Item["TORRIDOR_PAI"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_MAEField", this.MainProvider.DataProvider.Item["TORRIDOR_MAE"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_TELEFONEField", this.MainProvider.DataProvider.Item["TORRIDOR_TELEFONE"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_CELULARField", this.MainProvider.DataProvider.Item["TORRIDOR_CELULAR"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_NACIONALIDADEField", this.MainProvider.DataProvider.Item["TORRIDOR_NACIONALIDADE"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_NATURALIDADEField", this.MainProvider.DataProvider.Item["TORRIDOR_NATURALIDADE"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_FATOR_RHField", this.MainProvider.DataProvider.Item["TORRIDOR_FATOR_RH"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_TIPO_SANGUINEOField", this.MainProvider.DataProvider.Item["TORRIDOR_TIPO_SANGUINEO"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_EMAILField", this.MainProvider.DataProvider.Item["TORRIDOR_EMAIL"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_NUMEROField", this.MainProvider.DataProvider.Item["TORRIDOR_NUMERO"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_CIDADEField", this.MainProvider.DataProvider.Item["TORRIDOR_CIDADE"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_BAIRROField", this.MainProvider.DataProvider.Item["TORRIDOR_BAIRRO"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_ENDERECOField", this.MainProvider.DataProvider.Item["TORRIDOR_ENDERECO"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_CEPField", this.MainProvider.DataProvider.Item["TORRIDOR_CEP"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_UFField", this.MainProvider.DataProvider.Item["TORRIDOR_UF"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_RG_FUNCIONAL_TELRALIAField", this.MainProvider.DataProvider.Item["TORRIDOR_RG_FUNCIONAL_TELRALIA"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_NUMERO_PORTEField", this.MainProvider.DataProvider.Item["TORRIDOR_NUMERO_PORTE"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_FUNCAOField", this.MainProvider.DataProvider.Item["TORRIDOR_FUNCAO"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_RG_FUNCIONALField", this.MainProvider.DataProvider.Item["TORRIDOR_RG_FUNCIONAL"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_ELOGIOSField", this.MainProvider.DataProvider.Item["TORRIDOR_ELOGIOS"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_STATUSField", this.MainProvider.DataProvider.Item["TORRIDOR_STATUS"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_TIPO_LOGRADOUROField", this.MainProvider.DataProvider.Item["TORRIDOR_TIPO_LOGRADOURO"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_DATA_NASCField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_NASC"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_VALIDADE_CNHField", this.MainProvider.DataProvider.Item["TORRIDOR_VALIDADE_CNH"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_VALIDADE_PORTEField", this.MainProvider.DataProvider.Item["TORRIDOR_VALIDADE_PORTE"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_DATA_EXP_ID_FUNCIONALField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_EXP_ID_FUNCIONAL"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_DATA_EXP_PORTEField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_EXP_PORTE"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_DATA_ADMISSAOField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_ADMISSAO"].Value);
                    this.Cadastro_TORRIDOR_Grid7Provider.AliasVariables.Add("TORRIDOR_DATA_DEMISSAOField", this.MainProvider.DataProvider.Item["TORRIDOR_DATA_DEMISSAO"].Value);
                } catch (Exception) {}
            }
            
            
            #endregion
            #region CreateParameters
            
            /// <summary>
            /// Declares the single relation parameter for the escola grid. SetRelationParameters
            /// looks up exactly this name, which links the two handlers.
            /// </summary>
            private void Cadastro_escola_GridProvider_CreatingParameters(object sender)
            {
                this.Cadastro_escola_GridProvider.DataProvider.CreateParameter(new string[] {"ESCOLA_ID_TORRIDOR"});
            }
            
            private void Cadastro_Cursos_GridProvider_CreatingParameters(object sender)
            {
                // The course grid's only declared parameter is CUR_ID_TORRIDOR.
                this.Cadastro_Cursos_GridProvider.DataProvider.CreateParameter(new string[] {"CUR_ID_TORRIDOR"});
            }
            
            private void Cadastro_TORRIDOR_Grid5Provider_CreatingParameters(object sender)
            {
                // Grid5's only declared parameter is PROC_ID_TORRIDOR.
                this.Cadastro_TORRIDOR_Grid5Provider.DataProvider.CreateParameter(new string[] {"PROC_ID_TORRIDOR"});
            }
            
            private void Cadastro_TORRIDOR_Grid6Provider_CreatingParameters(object sender)
            {
                // Grid6's only declared parameter is FERIAS_ID_TORRIDOR.
                this.Cadastro_TORRIDOR_Grid6Provider.DataProvider.CreateParameter(new string[] {"FERIAS_ID_TORRIDOR"});
            }
            
            private void Cadastro_TORRIDOR_Grid7Provider_CreatingParameters(object sender)
            {
                // Grid7's only declared parameter is ID_TORRIDOR.
                this.Cadastro_TORRIDOR_Grid7Provider.DataProvider.CreateParameter(new string[] {"ID_TORRIDOR"});
            }
            
            #endregion
            #region CreateUniqueParameters
            
            /// <summary>
            /// Unique-parameter creation is left entirely to the data provider. All five grids use
            /// this same pass-through form.
            /// </summary>
            private void Cadastro_escola_GridProvider_CreatingUniqueParameters(object sender)
            {
                this.Cadastro_escola_GridProvider.DataProvider.CreateUniqueParameter();
            }
            
            private void Cadastro_Cursos_GridProvider_CreatingUniqueParameters(object sender)
            {
                this.Cadastro_Cursos_GridProvider.DataProvider.CreateUniqueParameter();
            }
            
            private void Cadastro_TORRIDOR_Grid5Provider_CreatingUniqueParameters(object sender)
            {
                this.Cadastro_TORRIDOR_Grid5Provider.DataProvider.CreateUniqueParameter();
            }
            
            private void Cadastro_TORRIDOR_Grid6Provider_CreatingUniqueParameters(object sender)
            {
                this.Cadastro_TORRIDOR_Grid6Provider.DataProvider.CreateUniqueParameter();
            }
            
            private void Cadastro_TORRIDOR_Grid7Provider_CreatingUniqueParameters(object sender)
            {
                this.Cadastro_TORRIDOR_Grid7Provider.DataProvider.CreateUniqueParameter();
            }
            
            #endregion
            
            /// <summary>
            /// Supplies the item object used to hold a record. Only the main table provider gets
            /// one: a new torridor_tb_torridorItem bound to the main database name.
            /// </summary>
            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
            {
			    // The comparison is by reference against the provider installed in the
			    // constructor.
			    if (Provider == this.MainProvider.DataProvider) { 
				    return new torridor_tb_torridorItem(this.MainProvider.DatabaseName);
                }
                else {
            	    // Any other provider, including the five grids' data providers, receives null
            	    // from this method.
            	    return null;
			    }
            }
            
            public override void FillAuxiliarTables()
            {
            }
            
            public override int GetMaxProcessLanc()
            {
            	// Returns a fixed 1 whatever the record state.
            	return 1;
            }
            /// <summary>
            /// After an insert, the new row is located through the PK_TB_TORRIDOR key. The lookup uses
            /// the generated TORRIDOR_ID together with the formatted RE_MATRICULA, RG and CPF values
            /// from the current item.
            /// </summary>
            public override void GetTableIdentity()
            {
                // The identity generated for TORRIDOR_ID is read from the Dao and passed first,
                // followed by RE_MATRICULA, RG and CPF as formatted strings. Changing the columns
                // of the PK_TB_TORRIDOR key means changing this argument list with it.
                MainProvider.DataProvider.FindRecord("PK_TB_TORRIDOR", false,
                    MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "TORRIDOR_ID"),
                    MainProvider.DataProvider.Item["TORRIDOR_RE_MATRICULA"].GetFormattedValue(),
                    MainProvider.DataProvider.Item["TORRIDOR_RG"].GetFormattedValue(),
                    MainProvider.DataProvider.Item["TORRIDOR_CPF"].GetFormattedValue());
            }
            public override string CreateProcessBeforeInsert(string FieldName)
            {
                // Returns an empty string for every field name.
                return "";
            }
            
            public override void CreateProcess(int Pos)
            {
                // This positional overload runs with an empty process name and AllProcess set to
                // true, passing Pos through.
                CreateProcess("", true, Pos);
            }
            
            /// <summary>
            /// Builds the process set for one named process and runs it against the main provider's
            /// data access object.
            /// </summary>
            public void ExecuteSingleProcess(string ProcessName)
            {
                // Passing false for AllProcess restricts the build to ProcessName, and the
                // two-argument overload fills Pos with -1.
                CreateProcess(ProcessName, false);
                // The dictionary's values are copied into a list, the form ExecuteProcess takes.
                List<Process> ProcessItems = new List<Process>(this.Process.Values);
                
                // ExecuteProcess runs only when CreateProcess has left at least one entry in
                // Process.
                if (ProcessItems.Count > 0)
                    DataProcessEntry.ExecuteProcess(ProcessItems, this.MainProvider.DataProvider.Dao);
            }
            public void CreateProcess(string ProcessName, bool AllProcess)
            {
                // Forwards with Pos fixed at -1.
                CreateProcess(ProcessName, AllProcess, -1);
            }
            public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
            {
                string Key = "";
                object ProcVar1 = "", ProcVar2 = "";
                // Process is replaced by a new dictionary on every call, so no entries carry over
                // from an earlier build. The Clear on the new instance has nothing to remove.
                Process = new Dictionary<string, Process>();
                Process.Clear();
                
                GeneralDataProviderItem ProcItem;
            }
            
            public override void CreateReverseProcess(int Pos, string SituationProcess)
            {
                string Key = "";
                object ProcVar1 = "", ProcVar2 = "";
                // ReverseProcess is likewise replaced with a fresh dictionary on each call.
                ReverseProcess = new Dictionary<string, Process>();
                ReverseProcess.Clear();
                
                GeneralDataProviderItem ProcItem;
                Dictionary<string, bool> IgnoreRP = new Dictionary<string, bool>();
            }
            
            public override void CreateEntries(EntryCommand EntryCommand)
            {
                // Entries starts as a new, empty dictionary on every call, whatever the command.
                Entries = new Dictionary<string, Entry>();
                Entries.Clear();
                
                // Insert and Update share one branch and Delete has its own. Any other command
                // leaves Entries empty.
                if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update) {
                }
                else if (EntryCommand == EntryCommand.Delete) {
                }
            }
            
            public override void CreateEntriesItems(Entry Entry, int vgNparc)
            {
                // The entry's item list is cleared first, so calling this twice for the same entry
                // does not stack items.
                Entry.EntryItems.Clear();
                object EntryVar1 = "";
                string Title1 = Entry.Title;
            }
            
            #region ComboBox_GetItem
            /// <summary>
            /// Finds the ComboBox1 entry whose stored value equals Value, using ordinal,
            /// case-sensitive string equality, and returns it as a DataRow.
            /// </summary>
            public DataRow ComboBox1_GetComboItem(string Value)
            {
                try {
                    // Any exception during the search or the conversion is caught, and null is
                    // returned.
                    return ComboBox1Items.Find(i => i.Value == Value).ToDataRow();
                } catch {
                    return null;
                }
            }
            /// <summary>
            /// Fills the status combo from the fixed list, passing 15 as the count argument to
            /// Utility.FillComboBoxItems.
            /// </summary>
            public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
            {
                // Filtering happens only when AllowFilter is set and TextFilter has text. In every
                // other case the whole list goes in.
                if (AllowFilter && !String.IsNullOrEmpty(TextFilter)) {
                    // Both sides are lowered before Contains, so the match ignores case and may
                    // hit anywhere in the text: a filter of "aB" matches the text "Cabo".
                    return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
                } else {
                    return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items);
                }
            }
            /// <summary>
            /// Looks up one row of log_tipo_logr in the banco_cep database by its value. It returns
            /// a row with DISPLAY_FIELD and the value column, or null when nothing matches or
            /// anything fails.
            /// </summary>
            public DataRow TxtTipoLogradouro_GetComboItem(string Value)
            {
                // Declared outside the try so the catch can close and dispose it when the failure
                // comes after it was obtained.
                DataAccessObject Accessor = null;
                try {
                    // The connection is chosen by name from the Databases collection kept in
                    // application state.
                    Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                    // The SQL text is built first, and string.Format then puts the escaped value
                    // into the quoted {0} slot. LIMIT 1 keeps at most one row; when there is none,
                    // Rows[0] throws and the catch returns null. A null Value stays null after
                    // escaping, and string.Format renders it as empty, giving a comparison with
                    // ''.
                    DataRow Row = Accessor.RunSql(string.Format("SELECT Concat( ' ' , " + Accessor.PoeColAspas("tipologradouro") + ") as DISPLAY_FIELD, " + Accessor.PoeColAspas("tipologradouro") + " FROM " + Accessor.PoeColAspas("log_tipo_logr") + " WHERE " + Accessor.PoeColAspas("tipologradouro") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                    // The connection is closed and disposed before the row is returned. The row
                    // was already filled into a DataTable, so it stays readable afterwards.
                    Accessor.CloseConnection();
                    Accessor.Dispose();
                    return Row;
                } catch {
                    // Accessor is still null only when obtaining it failed, and cleanup is skipped
                    // in that case.
                    if (Accessor != null) {
                        Accessor.CloseConnection();
                        Accessor.Dispose();
                    }
                    return null;
                }
            }
            public bool FillTxtTipoLogradouro(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
            {
                // Opens a banco_cep accessor and hands it to Utility.FillComboBox together with
                // the table, display expression and value column.
                DataAccessObject Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                // This display expression matches the one in TxtTipoLogradouro_GetComboItem, so
                // list text and single-item text agree.
                string CustomDisplay = "Concat( ' ' , " + Accessor.PoeColAspas("tipologradouro") + ")";
                // The arguments name log_tipo_logr as the table and tipologradouro as the value
                // column, with GComboBoxOnDemandStyle.Contains as the matching style and 15 as a
                // fixed argument.
                return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_tipo_logr", CustomDisplay, "tipologradouro", Accessor, false, "", GComboBoxOnDemandStyle.Contains, "");
            }
            /// <summary>
            /// Schooling level lookup in the torridor database by ID. It returns null when there is no
            /// match or when any error occurs.
            /// </summary>
            public DataRow Grid3_GridColumn63_ComboBox_GetComboItem(string Value)
            {
                DataAccessObject Accessor = null;
                try {
                    Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                    // DISPLAY_FIELD joins the ID cast to text, a slash and DESCRICAO.
                    // FillGrid3_GridColumn63_ComboBox and GetGridComboText use the same expression
                    // for this column. The ID is compared as a quoted string.
                    DataRow Row = Accessor.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Accessor.PoeColAspas("ID") + " as char)  , '/' , " + Accessor.PoeColAspas("DESCRICAO") + ") as DISPLAY_FIELD, " + Accessor.PoeColAspas("ID") + " FROM " + Accessor.PoeColAspas("tb_nivel_escolaridade") + " WHERE " + Accessor.PoeColAspas("ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                    Accessor.CloseConnection();
                    Accessor.Dispose();
                    return Row;
                } catch {
                    if (Accessor != null) {
                        Accessor.CloseConnection();
                        Accessor.Dispose();
                    }
                    return null;
                }
            }
            public bool FillGrid3_GridColumn63_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
            {
                DataAccessObject Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                // Kept identical to the expression in the lookup methods, so the text shown in the
                // list matches the text shown for a saved value.
                string CustomDisplay = "Concat( + ' ' + cast(" + Accessor.PoeColAspas("ID") + " as char)  , '/' , " + Accessor.PoeColAspas("DESCRICAO") + ")";
                return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_nivel_escolaridade", CustomDisplay, "ID", Accessor, false, "", GComboBoxOnDemandStyle.Contains, "");
            }
            public DataRow Grid3_GridColumn64_ComboBox_GetComboItem(string Value)
            {
                DataAccessObject Accessor = null;
                try {
                    Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                    // In this log_localidade lookup the stored value and the display source are
                    // the same column, loc_no; the display only adds a leading space.
                    DataRow Row = Accessor.RunSql(string.Format("SELECT Concat( ' ' , " + Accessor.PoeColAspas("loc_no") + ") as DISPLAY_FIELD, " + Accessor.PoeColAspas("loc_no") + " FROM " + Accessor.PoeColAspas("log_localidade") + " WHERE " + Accessor.PoeColAspas("loc_no") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                    Accessor.CloseConnection();
                    Accessor.Dispose();
                    return Row;
                } catch {
                    if (Accessor != null) {
                        Accessor.CloseConnection();
                        Accessor.Dispose();
                    }
                    return null;
                }
            }
            public bool FillGrid3_GridColumn64_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
            {
                DataAccessObject Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                // The same display expression as the single-item lookup for this column.
                string CustomDisplay = "Concat( ' ' , " + Accessor.PoeColAspas("loc_no") + ")";
                return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_localidade", CustomDisplay, "loc_no", Accessor, false, "", GComboBoxOnDemandStyle.Contains, "");
            }
            public DataRow Grid3_GridColumn65_ComboBox_GetComboItem(string Value)
            {
                DataAccessObject Accessor = null;
                try {
                    Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                    // Display and value come from different columns here. The text is built from
                    // ufe_no, while the row is found and returned by ufe_sg, so the stored value
                    // is ufe_sg.
                    DataRow Row = Accessor.RunSql(string.Format("SELECT Concat( ' ' , " + Accessor.PoeColAspas("ufe_no") + ") as DISPLAY_FIELD, " + Accessor.PoeColAspas("ufe_sg") + " FROM " + Accessor.PoeColAspas("log_faixa_uf") + " WHERE " + Accessor.PoeColAspas("ufe_sg") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                    Accessor.CloseConnection();
                    Accessor.Dispose();
                    return Row;
                } catch {
                    if (Accessor != null) {
                        Accessor.CloseConnection();
                        Accessor.Dispose();
                    }
                    return null;
                }
            }
            public bool FillGrid3_GridColumn65_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
            {
                DataAccessObject Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                // The text comes from ufe_no, but ufe_sg is the value column given to the fill,
                // matching the lookup above.
                string CustomDisplay = "Concat( ' ' , " + Accessor.PoeColAspas("ufe_no") + ")";
                return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_faixa_uf", CustomDisplay, "ufe_sg", Accessor, false, "", GComboBoxOnDemandStyle.Contains, "");
            }
            public DataRow Grid4_GridColumn74_ComboBox_GetComboItem(string Value)
            {
                DataAccessObject Accessor = null;
                try {
                    Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                    // Same query as Grid3_GridColumn64_ComboBox_GetComboItem, serving grid 4's
                    // column.
                    DataRow Row = Accessor.RunSql(string.Format("SELECT Concat( ' ' , " + Accessor.PoeColAspas("loc_no") + ") as DISPLAY_FIELD, " + Accessor.PoeColAspas("loc_no") + " FROM " + Accessor.PoeColAspas("log_localidade") + " WHERE " + Accessor.PoeColAspas("loc_no") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                    Accessor.CloseConnection();
                    Accessor.Dispose();
                    return Row;
                } catch {
                    if (Accessor != null) {
                        Accessor.CloseConnection();
                        Accessor.Dispose();
                    }
                    return null;
                }
            }
            public bool FillGrid4_GridColumn74_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
            {
                DataAccessObject Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                // Same table and display as the grid 3 column that reads log_localidade.
                string CustomDisplay = "Concat( ' ' , " + Accessor.PoeColAspas("loc_no") + ")";
                return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_localidade", CustomDisplay, "loc_no", Accessor, false, "", GComboBoxOnDemandStyle.Contains, "");
            }
            public DataRow Grid4_GridColumn75_ComboBox_GetComboItem(string Value)
            {
                DataAccessObject Accessor = null;
                try {
                    Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                    // Same query as Grid3_GridColumn65_ComboBox_GetComboItem: it shows ufe_no and
                    // stores ufe_sg.
                    DataRow Row = Accessor.RunSql(string.Format("SELECT Concat( ' ' , " + Accessor.PoeColAspas("ufe_no") + ") as DISPLAY_FIELD, " + Accessor.PoeColAspas("ufe_sg") + " FROM " + Accessor.PoeColAspas("log_faixa_uf") + " WHERE " + Accessor.PoeColAspas("ufe_sg") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                    Accessor.CloseConnection();
                    Accessor.Dispose();
                    return Row;
                } catch {
                    if (Accessor != null) {
                        Accessor.CloseConnection();
                        Accessor.Dispose();
                    }
                    return null;
                }
            }
            public bool FillGrid4_GridColumn75_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
            {
                DataAccessObject Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                // Same table and display as the grid 3 column that reads log_faixa_uf.
                string CustomDisplay = "Concat( ' ' , " + Accessor.PoeColAspas("ufe_no") + ")";
                return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_faixa_uf", CustomDisplay, "ufe_sg", Accessor, false, "", GComboBoxOnDemandStyle.Contains, "");
            }
            /// <summary>
            /// Officer lookup in tb_torridor by TORRIDOR_ID, displaying only the ID.
            /// </summary>
            public DataRow Grid6_GridColumn51_ComboBox_GetComboItem(string Value)
            {
                DataAccessObject Accessor = null;
                try {
                    Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                    // The display text is only TORRIDOR_ID cast to text, so this combo shows IDs
                    // rather than any other record field.
                    DataRow Row = Accessor.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Accessor.PoeColAspas("TORRIDOR_ID") + " as char) ) as DISPLAY_FIELD, " + Accessor.PoeColAspas("TORRIDOR_ID") + " FROM " + Accessor.PoeColAspas("tb_torridor") + " WHERE " + Accessor.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                    Accessor.CloseConnection();
                    Accessor.Dispose();
                    return Row;
                } catch {
                    if (Accessor != null) {
                        Accessor.CloseConnection();
                        Accessor.Dispose();
                    }
                    return null;
                }
            }
            public bool FillGrid6_GridColumn51_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
            {
                DataAccessObject Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                // The display text is the ID alone, the same expression as in the single-item
                // lookup.
                string CustomDisplay = "Concat( + ' ' + cast(" + Accessor.PoeColAspas("TORRIDOR_ID") + " as char) )";
                return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", CustomDisplay, "TORRIDOR_ID", Accessor, false, "", GComboBoxOnDemandStyle.Contains, "");
            }
            public DataRow Grid6_GridColumn53_ComboBox_GetComboItem(string Value)
            {
                DataAccessObject Accessor = null;
                try {
                    Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                    // Same shape against tb_tipo_folga, both displaying and storing TIPFOL_ID.
                    DataRow Row = Accessor.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Accessor.PoeColAspas("TIPFOL_ID") + " as char) ) as DISPLAY_FIELD, " + Accessor.PoeColAspas("TIPFOL_ID") + " FROM " + Accessor.PoeColAspas("tb_tipo_folga") + " WHERE " + Accessor.PoeColAspas("TIPFOL_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                    Accessor.CloseConnection();
                    Accessor.Dispose();
                    return Row;
                } catch {
                    if (Accessor != null) {
                        Accessor.CloseConnection();
                        Accessor.Dispose();
                    }
                    return null;
                }
            }
            public bool FillGrid6_GridColumn53_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
            {
                DataAccessObject Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                // Lists tb_tipo_folga rows by TIPFOL_ID with the same display expression as the
                // lookup.
                string CustomDisplay = "Concat( + ' ' + cast(" + Accessor.PoeColAspas("TIPFOL_ID") + " as char) )";
                return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_tipo_folga", CustomDisplay, "TIPFOL_ID", Accessor, false, "", GComboBoxOnDemandStyle.Contains, "");
            }
            public DataRow Grid7_GridColumn80_ComboBox_GetComboItem(string Value)
            {
                try {
                    // Matches on the stored APTO or INAPTO value. Any other value, or any
                    // exception, gives null.
                    return Grid7_GridColumn80Items.Find(i => i.Value == Value).ToDataRow();
                } catch {
                    return null;
                }
            }
            public bool FillGrid7_GridColumn80_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
            {
                if (AllowFilter && !String.IsNullOrEmpty(TextFilter)) {
                    // The filter is case-insensitive and matches anywhere in the resource text, as
                    // in FillComboBox1.
                    return Utility.FillComboBoxItems(ComboBox, 15, Grid7_GridColumn80Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
                } else {
                    // Without an active filter, both choices go in.
                    return Utility.FillComboBoxItems(ComboBox, 15, Grid7_GridColumn80Items);
                }
            }
            
            /// <summary>
            /// Doubles backslashes and single quotes so the value fits inside the single-quoted
            /// literals of the lookup queries: D'Avila becomes D''Avila, and a\b becomes a\\b.
            /// </summary>
            private static string EscapeSqlValue(string Value)
            {
                // Null passes through as null instead of reaching Replace.
                if (Value == null) return null;
                return Value.Replace("\\", "\\\\").Replace("'", "''");
            }
            
            #endregion
            #region GetGridComboText
            /// <summary>
            /// Returns the display text for a stored value in a given grid column. Database columns
            /// are resolved with a fresh accessor and the grid 7 column from its fixed list. An
            /// unknown column id or a missing row gives an empty string.
            /// </summary>
            public override string GetGridComboText(string GridColumnId, string FieldId)
            {
                DataTable Table;
                string Field = "";
                // Declared outside the try so the finally can close whichever accessor the chosen
                // case opened. Only one case runs, so at most one accessor is opened per call.
                DataAccessObject Accessor = null;
                string GridSQL = "";
                RadComboBoxDataItem Data;
                // There is no catch, so a failing query propagates to the caller after the finally
                // has closed the connection.
                try {
                switch (GridColumnId)
                {
                    case "Grid3_GridColumn63":
                        Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                        // Unlike the single-item lookups there is no LIMIT here. The first column
                        // of the first row, the concatenated display text, is returned.
                        Table = Accessor.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Accessor.PoeColAspas("ID") + " as char)  , '/' , " + Accessor.PoeColAspas("DESCRICAO") + ") FROM " + Accessor.PoeColAspas("tb_nivel_escolaridade") + " WHERE " + Accessor.PoeColAspas("ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                        if (Table.Rows.Count > 0)
                            return Table.Rows[0][0].ToString();
                        break;
                    case "Grid3_GridColumn64":
                        Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                        Table = Accessor.RunSql(string.Format("SELECT Concat( ' ' , " + Accessor.PoeColAspas("loc_no") + ") FROM " + Accessor.PoeColAspas("log_localidade") + " WHERE " + Accessor.PoeColAspas("loc_no") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                        if (Table.Rows.Count > 0)
                            return Table.Rows[0][0].ToString();
                        break;
                    case "Grid3_GridColumn65":
                        Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                        // Searches by ufe_sg but returns the ufe_no text, matching
                        // Grid3_GridColumn65_ComboBox_GetComboItem.
                        Table = Accessor.RunSql(string.Format("SELECT Concat( ' ' , " + Accessor.PoeColAspas("ufe_no") + ") FROM " + Accessor.PoeColAspas("log_faixa_uf") + " WHERE " + Accessor.PoeColAspas("ufe_sg") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                        if (Table.Rows.Count > 0)
                            return Table.Rows[0][0].ToString();
                        break;
                    case "Grid4_GridColumn74":
                        Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                        Table = Accessor.RunSql(string.Format("SELECT Concat( ' ' , " + Accessor.PoeColAspas("loc_no") + ") FROM " + Accessor.PoeColAspas("log_localidade") + " WHERE " + Accessor.PoeColAspas("loc_no") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                        if (Table.Rows.Count > 0)
                            return Table.Rows[0][0].ToString();
                        break;
                    case "Grid4_GridColumn75":
                        Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                        Table = Accessor.RunSql(string.Format("SELECT Concat( ' ' , " + Accessor.PoeColAspas("ufe_no") + ") FROM " + Accessor.PoeColAspas("log_faixa_uf") + " WHERE " + Accessor.PoeColAspas("ufe_sg") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                        if (Table.Rows.Count > 0)
                            return Table.Rows[0][0].ToString();
                        break;
                    case "Grid6_GridColumn51":
                        Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                        // Returns the ID as text, since that is the whole display expression for
                        // this column.
                        Table = Accessor.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Accessor.PoeColAspas("TORRIDOR_ID") + " as char) ) FROM " + Accessor.PoeColAspas("tb_torridor") + " WHERE " + Accessor.PoeColAspas("TORRIDOR_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                        if (Table.Rows.Count > 0)
                            return Table.Rows[0][0].ToString();
                        break;
                    case "Grid6_GridColumn53":
                        Accessor = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                        Table = Accessor.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Accessor.PoeColAspas("TIPFOL_ID") + " as char) ) FROM " + Accessor.PoeColAspas("tb_tipo_folga") + " WHERE " + Accessor.PoeColAspas("TIPFOL_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                        if (Table.Rows.Count > 0)
                            return Table.Rows[0][0].ToString();
                        break;
                    case "Grid7_GridColumn80":
                        // Resolved from Grid7_GridColumn80Items without a database. Accessor stays
                        // null, so the finally has nothing to close.
                        Data = Utility.FindComboBoxItem(Grid7_GridColumn80Items, FieldId);
                        if (Data !=null)
                            return Data.Text;
                        break;
                }
                } finally {
                    // Runs on both the return and exception paths, closing and disposing the
                    // accessor that was opened.
                    if (Accessor != null) {
                        Accessor.CloseConnection();
                        Accessor.Dispose();
                    }
                }
                // Reached when the column id matches no case or the chosen case found nothing.
                return "";
            }
            #endregion
            #region Validate
            /// <summary>
            /// Checks six required fields in a fixed order: RE_MATRICULA, NOME, STATUS, DATA_NASC,
            /// CPF and RG, adding one error for each empty field. Values come from this provider's
            /// AliasVariables, not from ProviderItem. A missing alias or a null dictionary throws
            /// inside the try and counts as empty.
            /// </summary>
            public override bool Validate(GeneralDataProviderItem ProviderItem)
            {
                // Each check overwrites Valid, so one failed field does not carry over into the
                // next check.
                bool Valid = false;
                
                try {
                    // CheckNotEmpty receives the raw alias value, and any exception from the
                    // lookup or the check sets Valid to false.
                    Valid = ServerValidation.CheckNotEmpty(this.AliasVariables["TORRIDOR_RE_MATRICULAField"]);
                } catch (Exception) {
                    Valid = false;
                }
                if (!Valid)
                {
                    // Every failure is added under the same key, ServerValidationError, with its
                    // own message.
                    ProviderItem.Errors.Add("ServerValidationError", "RE_MATRICULA não pode ser vazio!");
                }
                try {
                    Valid = ServerValidation.CheckNotEmpty(this.AliasVariables["TORRIDOR_NOMEField"]);
                } catch (Exception) {
                    Valid = false;
                }
                if (!Valid)
                {
                    ProviderItem.Errors.Add("ServerValidationError", "NOME não pode ser vazio!");
                }
                try {
                    Valid = ServerValidation.CheckNotEmpty(this.AliasVariables["TORRIDOR_STATUSField"]);
                } catch (Exception) {
                    Valid = false;
                }
                if (!Valid)
                {
                    ProviderItem.Errors.Add("ServerValidationError", "TORRIDOR_STATUS não pode ser vazio!");
                }
                try {
                    Valid = ServerValidation.CheckNotEmpty(this.AliasVariables["TORRIDOR_DATA_NASCField"]);
                } catch (Exception) {
                    Valid = false;
                }
                if (!Valid)
                {
                    ProviderItem.Errors.Add("ServerValidationError", "DATA_NASC não pode ser vazio!");
                }
                try {
                    Valid = ServerValidation.CheckNotEmpty(this.AliasVariables["TORRIDOR_CPFField"]);
                } catch (Exception) {
                    Valid = false;
                }
                if (!Valid)
                {
                    ProviderItem.Errors.Add("ServerValidationError", "CPF não pode ser vazio!");
                }
                try {
                    Valid = ServerValidation.CheckNotEmpty(this.AliasVariables["TORRIDOR_RGField"]);
                } catch (Exception) {
                    Valid = false;
                }
                if (!Valid)
                {
                    ProviderItem.Errors.Add("ServerValidationError", "RG não pode ser vazio!");
                }
                
                // The result counts all errors on ProviderItem, so errors already present before
                // this call also make it return false. Example: with NOME and CPF empty, two
                // errors are added and the method returns false.
                return (ProviderItem.Errors.Count == 0);
            }
            #endregion
        }
}
