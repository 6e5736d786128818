/*
 * Backs a form that records rows in tb_saida_armaria and, from the same page, updates weapon
 * status in tb_armas and quantities in tb_mat_belico for a first and a second weapon. The
 * constructor wires the main data provider and four named auxiliary providers. FillAuxiliarTables
 * gives each auxiliary the main provider's parameters and Dao before selecting its first record.
 * CreateProcess then turns STATUSField and the returned-quantity aliases into update Process
 * objects in the shared Process dictionary, and ExecuteSingleProcess runs them through
 * DataProcessEntry. The combo-box methods either serve fixed lists read from the page's local
 * resources or query the "torridor" database through a data access object opened for each call.
 */
using COMPONENTS.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telerik.Web.UI;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using COMPONENTS.Configuration;
using MySql.Data.MySqlClient;

namespace zentatro.DataProviders
{

    /// <summary>
    /// Classe para o provider de página para o form Descautelar_Material
    /// </summary>
    public class Descautelar_MaterialPageProvider : GeneralProvider
    {
        #region ComboBox Items

        /// <summary>
        /// Builds a new two-item list on every read, with values "1" and "2". The texts come from
        /// the local resources of the page found by casting MainProvider to System.Web.UI.Page, so
        /// that cast throws InvalidCastException if MainProvider is not a Page.
        /// ComboBoxStatus_GetComboItem and FillComboBoxStatus both read this property, so each call
        /// rebuilds the list and looks up the resources again.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBoxStatusItems 
        {
            get 
            {
            return new List<RadComboBoxDataItem>
            {
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "1") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "2"),
            };
            }
        }
        /// <summary>
        /// Ten items with values "1" to "10", whose texts come from resource keys GComboBoxItem3 to
        /// GComboBoxItem12. Because the values are strings, a lookup by Value must pass the exact
        /// text, such as "10", and not a number.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox5Items 
        {
            get 
            {
            return new List<RadComboBoxDataItem>
            {
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "1") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem4").ToString(), "2") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem5").ToString(), "3") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem6").ToString(), "4") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem7").ToString(), "5") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem8").ToString(), "6") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem9").ToString(), "7") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem10").ToString(), "8") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem11").ToString(), "9") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem12").ToString(), "10"),
            };
            }
        }
        /// <summary>
        /// Two items with values "S" and "N" (resource keys GComboBoxItem13 and GComboBoxItem14).
        /// Like every list in this region, it is rebuilt on each get, so adding to the returned
        /// list does not change later results.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox8Items 
        {
            get 
            {
            return new List<RadComboBoxDataItem>
            {
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem13").ToString(), "S") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem14").ToString(), "N"),
            };
            }
        }
        /// <summary>
        /// Same S/N pair as the other two-value lists, with texts from resource keys
        /// GComboBoxItem15 and GComboBoxItem16.
        /// </summary>
        public List<RadComboBoxDataItem> TextBoxAlgemaItems 
        {
            get 
            {
            return new List<RadComboBoxDataItem>
            {
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem15").ToString(), "S") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem16").ToString(), "N"),
            };
            }
        }
        /// <summary>
        /// S/N pair whose texts come from GComboBoxItem17 and GComboBoxItem18. It backs
        /// ComboBox10_GetComboItem and FillComboBox10.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox10Items 
        {
            get 
            {
            return new List<RadComboBoxDataItem>
            {
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem17").ToString(), "S") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem18").ToString(), "N"),
            };
            }
        }
        /// <summary>
        /// S/N pair whose texts come from GComboBoxItem19 and GComboBoxItem20. It is used by
        /// TextBoxColete_GetComboItem and FillTextBoxColete.
        /// </summary>
        public List<RadComboBoxDataItem> TextBoxColeteItems 
        {
            get 
            {
            return new List<RadComboBoxDataItem>
            {
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem19").ToString(), "S") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem20").ToString(), "N"),
            };
            }
        }
        /// <summary>
        /// S/N pair whose texts come from GComboBoxItem21 and GComboBoxItem22. It backs the
        /// ComboBox12 lookup and fill methods.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox12Items 
        {
            get 
            {
            return new List<RadComboBoxDataItem>
            {
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem21").ToString(), "S") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem22").ToString(), "N"),
            };
            }
        }
        /// <summary>
        /// S/N pair whose texts come from GComboBoxItem23 and GComboBoxItem24. It backs the Tonfa
        /// lookup and fill methods.
        /// </summary>
        public List<RadComboBoxDataItem> TextBoxTonfaItems 
        {
            get 
            {
            return new List<RadComboBoxDataItem>
            {
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem23").ToString(), "S") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem24").ToString(), "N"),
            };
            }
        }
        /// <summary>
        /// Ten items with values "1" to "10", whose texts come from GComboBoxItem25 to
        /// GComboBoxItem34. They have the same value range as ComboBox5Items but separate resource
        /// texts.
        /// </summary>
        public List<RadComboBoxDataItem> TextBoxCarregadorItems 
        {
            get 
            {
            return new List<RadComboBoxDataItem>
            {
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem25").ToString(), "1") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem26").ToString(), "2") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem27").ToString(), "3") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem28").ToString(), "4") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem29").ToString(), "5") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem30").ToString(), "6") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem31").ToString(), "7") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem32").ToString(), "8") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem33").ToString(), "9") ,new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem34").ToString(), "10"),
            };
            }
        }

        #endregion

        
        /// <summary>
        /// Declaração de DataProvider para a tabela tb_armas que participa da página Descautelar_Material
        /// </summary>        
        public torridor_tb_armasDataProvider AUX_Descautelar_Material_tb_armasProvider;
        
        /// <summary>
        /// Declaração de DataProvider para a tabela tb_mat_belico que participa da página Descautelar_Material
        /// </summary>        
        public torridor_tb_mat_belicoDataProvider AUX_Descautelar_Material_tb_mat_belicoProvider;
        
        /// <summary>
        /// Declaração de DataProvider para a tabela tb_armas que participa da página Descautelar_Material
        /// </summary>        
        public torridor_tb_armasDataProvider AUX_Descautelar_Segunda_armaProvider;
        
        /// <summary>
        /// Declaração de DataProvider para a tabela tb_mat_belico que participa da página Descautelar_Material
        /// </summary>        
        public torridor_tb_mat_belicoDataProvider AUX_Material_tb_mat_belico_seg_ArmaProvider;
        
        /// <summary>
        /// Inicializa uma nova instância do provider de página da classe <see cref="Descautelar_MaterialPageProvider"/>
        /// </summary>
        public Descautelar_MaterialPageProvider(IGeneralDataProvider Provider)
        {
            // MainProvider must be assigned first, because the next line reads its TableName and
            // DatabaseName and passes the provider itself to the new data provider.
            this.MainProvider = Provider;
            // The main data provider is keyed by the "PK_TB_SAIDA_ARMARIA" index and named
            // "Descautelar_Material". GetDataProviderItem recognises it by reference, not by this
            // name.
            MainProvider.DataProvider = new torridor_tb_saida_armariaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_SAIDA_ARMARIA", "Descautelar_Material");
            // Gives the data provider a reference back to this page provider, so that calls in the
            // provider chain can reach the overrides defined in this class.
            this.MainProvider.DataProvider.PageProvider = this;
                                                                                // Each auxiliary is built with a fixed database
                                                                                // "torridor", its table, its primary-key index and a
                                                                                // unique name. GetDataProviderItem matches on that
                                                                                // last string, so renaming one here needs the same
                                                                                // change there.
                                                                                AUX_Descautelar_Material_tb_armasProvider = new torridor_tb_armasDataProvider(MainProvider, "tb_armas", "torridor", "PK_TB_ARMAS", "AUX_Descautelar_Material_tb_armas");
                                                                                AUX_Descautelar_Material_tb_mat_belicoProvider = new torridor_tb_mat_belicoDataProvider(MainProvider, "tb_mat_belico", "torridor", "PK_TB_MAT_BELICO", "AUX_Descautelar_Material_tb_mat_belico");
                                                                                // A second provider over tb_armas that differs from
                                                                                // the first only by its name. It lets the second
                                                                                // weapon keep its own current record and its own
                                                                                // ARM_STATUS update, on process position 3.
                                                                                AUX_Descautelar_Segunda_armaProvider = new torridor_tb_armasDataProvider(MainProvider, "tb_armas", "torridor", "PK_TB_ARMAS", "AUX_Descautelar_Segunda_arma");
                                                                                // A second provider over tb_mat_belico for the
                                                                                // second weapon's material. CreateProcess uses it
                                                                                // only at position 4, with MUNICAO_DEV_SEGField as
                                                                                // the quantity.
                                                                                AUX_Material_tb_mat_belico_seg_ArmaProvider = new torridor_tb_mat_belicoDataProvider(MainProvider, "tb_mat_belico", "torridor", "PK_TB_MAT_BELICO", "AUX_Material_tb_mat_belico_seg_Arma");
                }

        /// <summary>
        /// Cria o item do data-provider existente
        /// </summary>
        /// <param name="Provider">O objeto do data-provider</param>
        /// <returns>Um item do data-provider</returns>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // The main provider is matched by reference and the auxiliaries by their Name text. A
            // provider passed in that matches none of them falls through to null.
            if (Provider == MainProvider.DataProvider)
            {
                // Only the main item uses MainProvider.DatabaseName. The auxiliary items below
                // always use the fixed name "torridor", which matches the database given to their
                // providers in the constructor.
                return new DataProviders.torridor_tb_saida_armariaItem(MainProvider.DatabaseName);
            }
                        else if (Provider.Name == "AUX_Descautelar_Material_tb_armas")
            {
                // Both tb_armas providers get the same item type, so the field names ARM_STATUS
                // and the rest are the same for the first and the second weapon.
                return new DataProviders.torridor_tb_armasItem("torridor");
            }
                        else if (Provider.Name == "AUX_Descautelar_Material_tb_mat_belico")
            {
                // Both tb_mat_belico providers share this item type, which holds MATBEL_QTDE as
                // read and written in CreateProcess.
                return new DataProviders.torridor_tb_mat_belicoItem("torridor");
            }
                        else if (Provider.Name == "AUX_Descautelar_Segunda_arma")
            {
                return new DataProviders.torridor_tb_armasItem("torridor");
            }
                        else if (Provider.Name == "AUX_Material_tb_mat_belico_seg_Arma")
            {
                return new DataProviders.torridor_tb_mat_belicoItem("torridor");
            }
                // An unrecognised provider yields null, so a caller that dereferences the result
                // must not pass a provider created outside this class.
                return null;
        }
        
        /// <summary>
        /// Preenche tabelas auxiliares da Página de Descautelar_Material
        /// </summary>
        public override void FillAuxiliarTables()
        {
            
                        // Every auxiliary follows the same three steps: copy the main provider's
                        // parameters, share its Dao, and only then SelectItem. The parameters and
                        // the Dao are therefore in place before the selection loads the record
                        // that CreateProcess later reads and updates.
                        MainProvider.SetParametersValues(AUX_Descautelar_Material_tb_armasProvider); // Transfere os parâmetros para o auxiliar 
            // Sharing the main Dao means that the auxiliary's reads and the processes built from
            // it go through the same data access object that ExecuteSingleProcess passes to
            // DataProcessEntry.
            AUX_Descautelar_Material_tb_armasProvider.Dao = MainProvider.DataProvider.Dao; // Define o mesmo objeto de acesso a dados            
// Selects the first record for page 1. The Item values loaded here, such as ARM_STATUS, are what
// CreateProcess overwrites and formats, and PageNumber must end up positive for CreateProcess to
// build anything.
AUX_Descautelar_Material_tb_armasProvider.SelectItem(1, FormPositioningEnum.First, true);
                                    
                        MainProvider.SetParametersValues(AUX_Descautelar_Material_tb_mat_belicoProvider); // Transfere os parâmetros para o auxiliar 
            AUX_Descautelar_Material_tb_mat_belicoProvider.Dao = MainProvider.DataProvider.Dao; // Define o mesmo objeto de acesso a dados            
// The MATBEL_QTDE loaded here is the base that CreateProcess adds the returned quantity to, or
// subtracts it from. If this step is skipped, the arithmetic starts from whatever the Item held
// before.
AUX_Descautelar_Material_tb_mat_belicoProvider.SelectItem(1, FormPositioningEnum.First, true);
                                    
                        MainProvider.SetParametersValues(AUX_Descautelar_Segunda_armaProvider); // Transfere os parâmetros para o auxiliar 
            AUX_Descautelar_Segunda_armaProvider.Dao = MainProvider.DataProvider.Dao; // Define o mesmo objeto de acesso a dados            
// Loads the second weapon's tb_armas record separately from the first, so the two status updates
// act on their own rows.
AUX_Descautelar_Segunda_armaProvider.SelectItem(1, FormPositioningEnum.First, true);
                                    
                        MainProvider.SetParametersValues(AUX_Material_tb_mat_belico_seg_ArmaProvider); // Transfere os parâmetros para o auxiliar 
            AUX_Material_tb_mat_belico_seg_ArmaProvider.Dao = MainProvider.DataProvider.Dao; // Define o mesmo objeto de acesso a dados            
// Loads the second material record last. The four loads are independent of each other, but each
// one depends on its own preceding parameter and Dao assignments.
AUX_Material_tb_mat_belico_seg_ArmaProvider.SelectItem(1, FormPositioningEnum.First, true);
                        }
        /// <summary>        
        /// Obtém a quantidade máxima de lançamentos do Provider
        /// </summary>
        /// <returns>A quantidade máxima de lançamentos</returns>
        public override int GetMaxProcessLanc()
        {
            // Returns a fixed count of 5. CreateProcess itself reacts only to positions 1 through
            // 4.
            return 5;
        }
        
        /// <summary>
        /// Obtém o valor identity da tabela de controle
        /// </summary>
        public override void GetTableIdentity()
        {
            // Reads the identity value last generated for column ID_SAIDA_ARMARIA of the main
            // table through the shared Dao, then looks up that value on the PK_TB_SAIDA_ARMARIA
            // key. The lookup moves the main provider to the row that was just inserted.
            MainProvider.DataProvider.FindRecord("PK_TB_SAIDA_ARMARIA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_SAIDA_ARMARIA"));
        }                
        /// <summary>
        /// Cria um processo antes do insert de novo registro
        /// </summary>
        /// <param name="FieldName">Nome do campo que dispara a criação do processo</param>
        /// <returns>Retorna o valor identity do novo registro</returns>
        public override string CreateProcessBeforeInsert(string FieldName)
        {            
            // No process is created before insert, and an empty string is handed back in place of
            // an identity value.
            return "";
        }
                

        /// <summary>
        /// Builds every process whose position equals Pos, with no name selected. For example, Pos
        /// 2 considers only the two tb_mat_belico quantity blocks for the first weapon.
        /// </summary>
        public override void CreateProcess(int Pos) 
        {
            CreateProcess("", true, Pos);
        }
        
        /// <summary>
        /// Builds only the process named ProcessName and runs it immediately on the main Dao. For
        /// example, "Atualiza_Qtde" with STATUSField 2 produces one update. With STATUSField 3 the
        /// guard fails, the list stays empty, and nothing is executed.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            
            // Copies the dictionary values into a list because ExecuteProcess takes a List. The
            // Process dictionary was just replaced inside CreateProcess, so only this call's
            // entries are run.
            List<Process> pList = new List<Process>(Process.Values);
            if (pList.Count > 0) DataProcessEntry.ExecuteProcess(pList, MainProvider.DataProvider.Dao);
        }
        /// <summary>
        /// Pos -1 never matches positions 1 to 4, so with AllProcess false only ProcessName decides
        /// which blocks run. With AllProcess true and this overload, no block matches at all.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }
       
        /// <summary>
        /// Each of the four auxiliaries has a pair of blocks guarded by opposite STATUSField tests
        /// (== 2 and != 2). For any one call, at most one block of each pair adds a Process.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
                string sqlWhere;
                object pVal;
                object Val;                
                                
                // Replaces the shared Process dictionary on every call, so entries from an earlier
                // call never carry over into ExecuteSingleProcess or later execution.
                Process = new Dictionary<string, Process>();
                Process.Clear();
                
                // Processos para o Lançamento AUX_Descautelar_Material_tb_armas
                //
                                if (AUX_Descautelar_Material_tb_armasProvider.PageNumber > 0 && (ProcessName == "Novo_Descautelar" || AllProcess == true && Pos == 1))
                {
                                        // STATUSField is converted to double before the
                                        // comparison, so "2" and "2.0" both count as 2. A null
                                        // value converts to 0 and so takes the != 2 branch of the
                                        // paired block below. A non-numeric text throws
                                        // FormatException.
                                        if (Convert.ToDouble(AliasVariables["STATUSField"]) == 2)                        
                        {
                            // The new status is written into the auxiliary Item first, so that
                            // GetFormattedValue produces the text that ToSql turns into a numeric
                            // SQL literal. Without this step the update would carry the old
                            // status.
                            Val = "2";
                            AUX_Descautelar_Material_tb_armasProvider.Item["ARM_STATUS"].SetValue(Val);
                            pVal = AUX_Descautelar_Material_tb_armasProvider.Dao.ToSql(AUX_Descautelar_Material_tb_armasProvider.Item["ARM_STATUS"].GetFormattedValue(), FieldType.Number);
                            // The WHERE text comes from the auxiliary provider's own filter
                            // expression. The update therefore applies to the records that
                            // provider addresses, not to the main tb_saida_armaria row.
                            sqlWhere = AUX_Descautelar_Material_tb_armasProvider.ProviderFilterExpression();
                            // Table and column names pass through PoeColAspas before use. Position
                            // 1 ties this process to the first-weapon launch, matching the Pos
                            // test in the guard above.
                            Process statusProcess = new Process(AUX_Descautelar_Material_tb_armasProvider.Dao.PoeColAspas("tb_armas"), AUX_Descautelar_Material_tb_armasProvider.Dao.PoeColAspas("ARM_STATUS"), pVal, sqlWhere, 1, false);                        
                            // The key is the process name followed by a numeric suffix.
                            // Dictionary.Add throws on a duplicate key, but the two keys in this
                            // pair differ, and only one block of the pair can fire per call.
                            Process.Add("Novo_Descautelar318595", statusProcess);
                        }
                                    }
                                // Because && binds tighter than ||, this guard reads as "name is
                                // Novo_Cautelar, or (AllProcess and Pos is 1)", always combined
                                // with PageNumber > 0. Under AllProcess both blocks of the pair
                                // are entered, and STATUSField picks one of them.
                                if (AUX_Descautelar_Material_tb_armasProvider.PageNumber > 0 && (ProcessName == "Novo_Cautelar" || AllProcess == true && Pos == 1))
                {
                                        // This is the complement of the test above. Any status
                                        // other than 2, including 0 from a null value, sets
                                        // ARM_STATUS to 6 instead of 2.
                                        if (Convert.ToDouble(AliasVariables["STATUSField"]) != 2)                        
                        {
                            // The fixed value "6" is passed as text and formatted through the Item
                            // like the "2" above, so ToSql receives the Item's formatted value and
                            // not this raw string.
                            Val = "6";
                            AUX_Descautelar_Material_tb_armasProvider.Item["ARM_STATUS"].SetValue(Val);
                            pVal = AUX_Descautelar_Material_tb_armasProvider.Dao.ToSql(AUX_Descautelar_Material_tb_armasProvider.Item["ARM_STATUS"].GetFormattedValue(), FieldType.Number);
                            sqlWhere = AUX_Descautelar_Material_tb_armasProvider.ProviderFilterExpression();
                            Process statusProcess = new Process(AUX_Descautelar_Material_tb_armasProvider.Dao.PoeColAspas("tb_armas"), AUX_Descautelar_Material_tb_armasProvider.Dao.PoeColAspas("ARM_STATUS"), pVal, sqlWhere, 1, false);                        
                            Process.Add("Novo_Cautelar318595", statusProcess);
                        }
                                    }
                

                
                // Processos para o Lançamento AUX_Descautelar_Material_tb_mat_belico
                //
                                if (AUX_Descautelar_Material_tb_mat_belicoProvider.PageNumber > 0 && (ProcessName == "Atualiza_Qtde" || AllProcess == true && Pos == 2))
                {
                                        // Handles the quantity for the first weapon's material at
                                        // position 2. It reacts to the name "Atualiza_Qtde", or to
                                        // AllProcess with Pos 2.
                                        if (Convert.ToDouble(AliasVariables["STATUSField"]) == 2)                        
                        {
                            // Adds the returned amount to the quantity in the auxiliary's current
                            // Item, as loaded by its last selection. For example, MATBEL_QTDE 100
                            // with MUNICAO_DEV_QTDEField 12 gives 112. A null quantity is passed
                            // through Utility.FixValue<double> before the addition.
                            Val = Utility.FixValue<double>(AUX_Descautelar_Material_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetValue()) + Convert.ToDouble(AliasVariables["MUNICAO_DEV_QTDEField"]);
                            // The total is stored back in the Item so that later reads of this
                            // Item in the same request see 112 rather than 100. It also lets
                            // GetFormattedValue supply the value for the SQL literal.
                            AUX_Descautelar_Material_tb_mat_belicoProvider.Item["MATBEL_QTDE"].SetValue(Val);
                            pVal = AUX_Descautelar_Material_tb_mat_belicoProvider.Dao.ToSql(AUX_Descautelar_Material_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetFormattedValue(), FieldType.Number);
                            // As with the status updates, the row that is changed is set by this
                            // auxiliary's filter expression.
                            sqlWhere = AUX_Descautelar_Material_tb_mat_belicoProvider.ProviderFilterExpression();
                            Process stockProcess = new Process(AUX_Descautelar_Material_tb_mat_belicoProvider.Dao.PoeColAspas("tb_mat_belico"), AUX_Descautelar_Material_tb_mat_belicoProvider.Dao.PoeColAspas("MATBEL_QTDE"), pVal, sqlWhere, 2, false);                        
                            // The process is filed under position 2, and its key differs from that
                            // of the Retorna_Qtde block, so both blocks can be built in separate
                            // calls without colliding.
                            Process.Add("Atualiza_Qtde316108", stockProcess);
                        }
                                    }
                                // This is the opposite quantity path, reached by the name
                                // "Retorna_Qtde" or by AllProcess with Pos 2, and taken only when
                                // STATUSField is not 2.
                                if (AUX_Descautelar_Material_tb_mat_belicoProvider.PageNumber > 0 && (ProcessName == "Retorna_Qtde" || AllProcess == true && Pos == 2))
                {
                                        if (Convert.ToDouble(AliasVariables["STATUSField"]) != 2)                        
                        {
                            // Subtracts the amount instead of adding it. For example, 100 with
                            // MUNICAO_DEV_QTDEField 12 gives 88. No lower bound is applied, so 10
                            // minus 12 yields -2.
                            Val = Utility.FixValue<double>(AUX_Descautelar_Material_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetValue()) - Convert.ToDouble(AliasVariables["MUNICAO_DEV_QTDEField"]);
                            AUX_Descautelar_Material_tb_mat_belicoProvider.Item["MATBEL_QTDE"].SetValue(Val);
                            pVal = AUX_Descautelar_Material_tb_mat_belicoProvider.Dao.ToSql(AUX_Descautelar_Material_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetFormattedValue(), FieldType.Number);
                            sqlWhere = AUX_Descautelar_Material_tb_mat_belicoProvider.ProviderFilterExpression();
                            Process stockProcess = new Process(AUX_Descautelar_Material_tb_mat_belicoProvider.Dao.PoeColAspas("tb_mat_belico"), AUX_Descautelar_Material_tb_mat_belicoProvider.Dao.PoeColAspas("MATBEL_QTDE"), pVal, sqlWhere, 2, false);                        
                            // Uses the same table, column, position and filter as the
                            // Atualiza_Qtde block, and differs only in the sign of the change and
                            // in its dictionary key.
                            Process.Add("Retorna_Qtde316108", stockProcess);
                        }
                                    }
                

                
                // Processos para o Lançamento AUX_Descautelar_Segunda_arma
                //
                                if (AUX_Descautelar_Segunda_armaProvider.PageNumber > 0 && (ProcessName == "Descautelar_Seg_arma" || AllProcess == true && Pos == 3))
                {
                                        // Second-weapon status at position 3. It has the same rule
                                        // as the first weapon: STATUSField 2 writes status 2, and
                                        // any other value writes 6 in the block below.
                                        if (Convert.ToDouble(AliasVariables["STATUSField"]) == 2)                        
                        {
                            // Written to AUX_Descautelar_Segunda_armaProvider's Item, so the first
                            // weapon's Item and record are left unchanged.
                            Val = "2";
                            AUX_Descautelar_Segunda_armaProvider.Item["ARM_STATUS"].SetValue(Val);
                            pVal = AUX_Descautelar_Segunda_armaProvider.Dao.ToSql(AUX_Descautelar_Segunda_armaProvider.Item["ARM_STATUS"].GetFormattedValue(), FieldType.Number);
                            sqlWhere = AUX_Descautelar_Segunda_armaProvider.ProviderFilterExpression();
                            // Position 3 in the Process constructor matches the Pos test in this
                            // guard, which keeps the second weapon's update separate from the
                            // first weapon's process at position 1.
                            Process statusProcess = new Process(AUX_Descautelar_Segunda_armaProvider.Dao.PoeColAspas("tb_armas"), AUX_Descautelar_Segunda_armaProvider.Dao.PoeColAspas("ARM_STATUS"), pVal, sqlWhere, 3, false);                        
                            Process.Add("Descautelar_Seg_arma318595", statusProcess);
                        }
                                    }
                                // Reached by the name "Cautelar_Seg_arma", or under AllProcess
                                // with Pos 3. The STATUSField test below decides whether a process
                                // is actually added.
                                if (AUX_Descautelar_Segunda_armaProvider.PageNumber > 0 && (ProcessName == "Cautelar_Seg_arma" || AllProcess == true && Pos == 3))
                {
                                        if (Convert.ToDouble(AliasVariables["STATUSField"]) != 2)                        
                        {
                            // Writes the same fixed status 6 as the first-weapon branch, so both
                            // weapons end up with matching ARM_STATUS values for the same
                            // STATUSField.
                            Val = "6";
                            AUX_Descautelar_Segunda_armaProvider.Item["ARM_STATUS"].SetValue(Val);
                            pVal = AUX_Descautelar_Segunda_armaProvider.Dao.ToSql(AUX_Descautelar_Segunda_armaProvider.Item["ARM_STATUS"].GetFormattedValue(), FieldType.Number);
                            sqlWhere = AUX_Descautelar_Segunda_armaProvider.ProviderFilterExpression();
                            Process statusProcess = new Process(AUX_Descautelar_Segunda_armaProvider.Dao.PoeColAspas("tb_armas"), AUX_Descautelar_Segunda_armaProvider.Dao.PoeColAspas("ARM_STATUS"), pVal, sqlWhere, 3, false);                        
                            // Keyed separately from "Descautelar_Seg_arma318595", so both names
                            // can coexist if the rules are ever changed to let both fire.
                            Process.Add("Cautelar_Seg_arma318595", statusProcess);
                        }
                                    }
                

                
                // Processos para o Lançamento AUX_Material_tb_mat_belico_seg_Arma
                //
                                if (AUX_Material_tb_mat_belico_seg_ArmaProvider.PageNumber > 0 && (ProcessName == "Atualiza_Qtde_seg" || AllProcess == true && Pos == 4))
                {
                                        // Second material quantity at position 4. It uses
                                        // MUNICAO_DEV_SEGField rather than MUNICAO_DEV_QTDEField.
                                        if (Convert.ToDouble(AliasVariables["STATUSField"]) == 2)                        
                        {
                            // For example, a current MATBEL_QTDE of 40 with MUNICAO_DEV_SEGField 5
                            // gives 45 when STATUSField is 2. The base comes from the second
                            // material provider's own Item, not from the first one.
                            Val = Utility.FixValue<double>(AUX_Material_tb_mat_belico_seg_ArmaProvider.Item["MATBEL_QTDE"].GetValue()) + Convert.ToDouble(AliasVariables["MUNICAO_DEV_SEGField"]);
                            AUX_Material_tb_mat_belico_seg_ArmaProvider.Item["MATBEL_QTDE"].SetValue(Val);
                            pVal = AUX_Material_tb_mat_belico_seg_ArmaProvider.Dao.ToSql(AUX_Material_tb_mat_belico_seg_ArmaProvider.Item["MATBEL_QTDE"].GetFormattedValue(), FieldType.Number);
                            sqlWhere = AUX_Material_tb_mat_belico_seg_ArmaProvider.ProviderFilterExpression();
                            // Filed at position 4 with this provider's filter, so it updates the
                            // record selected for the second weapon's material.
                            Process stockProcess = new Process(AUX_Material_tb_mat_belico_seg_ArmaProvider.Dao.PoeColAspas("tb_mat_belico"), AUX_Material_tb_mat_belico_seg_ArmaProvider.Dao.PoeColAspas("MATBEL_QTDE"), pVal, sqlWhere, 4, false);                        
                            Process.Add("Atualiza_Qtde_seg316108", stockProcess);
                        }
                                    }
                                // Reached by the name "Retorna_Qtde_Seg" (capital S) or by
                                // AllProcess with Pos 4. The name comparison is case-sensitive, so
                                // "Retorna_Qtde_seg" does not match.
                                if (AUX_Material_tb_mat_belico_seg_ArmaProvider.PageNumber > 0 && (ProcessName == "Retorna_Qtde_Seg" || AllProcess == true && Pos == 4))
                {
                                        if (Convert.ToDouble(AliasVariables["STATUSField"]) != 2)                        
                        {
                            Val = Utility.FixValue<double>(AUX_Material_tb_mat_belico_seg_ArmaProvider.Item["MATBEL_QTDE"].GetValue()) - Convert.ToDouble(AliasVariables["MUNICAO_DEV_SEGField"]);
                            AUX_Material_tb_mat_belico_seg_ArmaProvider.Item["MATBEL_QTDE"].SetValue(Val);
                            pVal = AUX_Material_tb_mat_belico_seg_ArmaProvider.Dao.ToSql(AUX_Material_tb_mat_belico_seg_ArmaProvider.Item["MATBEL_QTDE"].GetFormattedValue(), FieldType.Number);
                            sqlWhere = AUX_Material_tb_mat_belico_seg_ArmaProvider.ProviderFilterExpression();
                            Process stockProcess = new Process(AUX_Material_tb_mat_belico_seg_ArmaProvider.Dao.PoeColAspas("tb_mat_belico"), AUX_Material_tb_mat_belico_seg_ArmaProvider.Dao.PoeColAspas("MATBEL_QTDE"), pVal, sqlWhere, 4, false);                        
                            // This is the last rule. After it, the Process dictionary holds at
                            // most one entry for each position selected by the arguments.
                            Process.Add("Retorna_Qtde_Seg316108", stockProcess);
                        }
                                    }
                            }
        /// <summary>
        /// Cria os processos reversos
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess) 
        {
                // For every Pos and SituationProcess, the result is a fresh, empty reverse-process
                // dictionary, so this page defines no reverse updates.
                ReverseProcess = new Dictionary<string, Process>();
                ReverseProcess.Clear();
            }
        
                
        /// <summary>
        /// Cria os lançamentos do objeto EntryCommand
        /// </summary>
        /// <param name="EntryCommand">Comando de Lançamento</param>
        public override void CreateEntries(EntryCommand EntryCommand) 
        {            
            // Entries is replaced by an empty dictionary whatever EntryCommand holds, so this page
            // produces no entries.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
        }
        
        /// <summary>
        /// Cria os itens de lançamentos do objeto Entry no parâmetro
        /// </summary>
        /// <param name="Entry">Lançamento</param>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Removes any items already on the given Entry and adds none, which leaves the Entry
            // with zero items.
            Entry.EntryItems.Clear();            
        }
        
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow ComboBoxStatus_GetComboItem(string Value)
        {
            // Finds the item whose Value exactly equals the given text, such as "2". Any exception
            // during the lookup or the conversion to a DataRow is caught and turned into null.
            try {
            return (ComboBoxStatusItems.Find(i => i.Value == Value)).ToDataRow();
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillComboBoxStatus(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Filtering is case-insensitive substring matching done with ToLower on both sides.
            // For example, a filter of "ab" matches a text "xAbc". A filter that is empty or
            // disallowed hands over the whole list, and the fill helper receives the fixed value
            // 15.
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBoxStatusItems.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            else
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBoxStatusItems);
        }
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow ComboBox2_GetComboItem(string Value)
        {
            try {
            // Looks up the "torridor" entry in the application-wide Databases collection and opens
            // a new data access object for this single lookup.
            DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);            
            try {
            // Reads one row from torridor_disponivel whose TORRIDOR_ID equals the escaped, quoted
            // Value; a null Value is searched as an empty string. Rows[0] throws when nothing
            // matches, and the outer catch turns that into null.
            DataRow row = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];
            return row;
            } finally {
            // The finally block closes and disposes the connection even when the query or Rows[0]
            // throws, before the outer catch returns null.
            dao.CloseConnection();
            dao.Dispose();
            }
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {            
            DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);            
            // The display text joins registration number, call name and full name with "/". The
            // list is drawn from torridor_disponivel and keyed by TORRIDOR_ID.
            string FieldNamesSQL = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + dao.PoeColAspas("TORRIDOR_NOME") + ")";
            // The fill helper receives the database, the torridor_disponivel source, the display
            // expression above and TORRIDOR_ID as the value column, with no extra filter and the
            // Contains on-demand style.
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", FieldNamesSQL,
               "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow TextBoxArmaDev_GetComboItem(string Value)
        {
            try {
            // Opens its own data access object, as each database-backed lookup in this class does,
            // so no connection is shared between combo lookups.
            DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);            
            try {
            // Returns the DISPLAY_FIELD and ARM_ID of the tb_armas row with the given ARM_ID. The
            // display starts with a space, then weapon number, registration number and species
            // joined by "/". For example, A1, R9 and X give " A1/R9/X".
            DataRow row = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("ARM_NUM_DA_ARMA") + " , '/' , " + dao.PoeColAspas("ARM_NUM_DO_REGISTRO") + " , '/' , " + dao.PoeColAspas("ARM_ESPECIE") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ARM_ID") + " FROM " + dao.PoeColAspas("tb_armas") + " WHERE " + dao.PoeColAspas("ARM_ID") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];
            return row;
            } finally {
            dao.CloseConnection();
            // The object is disposed here in all cases, so a caller only ever receives the DataRow
            // or null.
            dao.Dispose();
            }
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillTextBoxArmaDev(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {            
            DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);            
            // Uses the same display expression as TextBoxArmaDev_GetComboItem, so the text shown
            // in the list matches the text returned by the lookup for the same ARM_ID.
            string FieldNamesSQL = "Concat( ' ' , " + dao.PoeColAspas("ARM_NUM_DA_ARMA") + " , '/' , " + dao.PoeColAspas("ARM_NUM_DO_REGISTRO") + " , '/' , " + dao.PoeColAspas("ARM_ESPECIE") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_armas", FieldNamesSQL,
               "ARM_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow ComboBox5_GetComboItem(string Value)
        {
            try {
            // Same exact-match lookup as the status combo, over the ten values "1" to "10". A
            // value outside that range, or an exception during conversion, yields null.
            return (ComboBox5Items.Find(i => i.Value == Value)).ToDataRow();
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillComboBox5(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Uses the same substring filtering as the other fixed lists, applied here to the ten
            // ComboBox5 texts.
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox5Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            else
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox5Items);
        }
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow TextBoxRadio_GetComboItem(string Value)
        {
            try {
            DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);            
            string filter = "";
            try { filter = " AND " + dao.PoeColAspas("MATBEL_ID") + " = '" + MySqlHelper.EscapeString(AliasVariables["RADIOHTField"].ToString()) + "'"; } catch {}
            try {
            // Looks up one radio_comunicador row by MATBEL_ID. The display is a leading space,
            // then description and model joined by "/".
            DataRow row = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("MATBEL_DESCRICAO") + " , '/' , " + dao.PoeColAspas("MATBEL_MODELO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("MATBEL_ID") + " FROM " + dao.PoeColAspas("radio_comunicador") + " WHERE " + dao.PoeColAspas("MATBEL_ID") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];
            return row;
            } finally {
            dao.CloseConnection();
            // The connection is closed and disposed even when no row matched, before the outer
            // catch returns null.
            dao.Dispose();
            }
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillTextBoxRadio(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
        {            
            DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);            
            string filter = "";
            // Narrows the radio list to the MATBEL_ID held in the client field ComboBox18. For
            // example, "7" gives a MATBEL_ID = '7' condition. If ComboBox18 is missing or null,
            // the exception is swallowed and the filter stays empty, so the list is not narrowed.
            try { filter = dao.PoeColAspas("MATBEL_ID") + " = '" + MySqlHelper.EscapeString(ClientFields["ComboBox18"].ToString()) + "'"; } catch {}
            string FieldNamesSQL = "Concat( ' ' , " + dao.PoeColAspas("MATBEL_DESCRICAO") + " , '/' , " + dao.PoeColAspas("MATBEL_MODELO") + ")";
            // Unlike FillComboBox18, this call passes the filter built above, so what ComboBox18
            // offers is narrowed by the client's current ComboBox18 choice.
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "radio_comunicador", FieldNamesSQL,
               "MATBEL_ID", dao, false, filter, GComboBoxOnDemandStyle.Contains, "");
        }
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow ComboBox8_GetComboItem(string Value)
        {
            try {
            // Exact-match lookup over the S/N pair. Lower-case "s" does not match "S".
            return (ComboBox8Items.Find(i => i.Value == Value)).ToDataRow();
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillComboBox8(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Case-insensitive filtering over the two ComboBox8 texts. A filter that matches
            // neither text hands an empty list to the fill helper.
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox8Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            else
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox8Items);
        }
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow TextBoxAlgema_GetComboItem(string Value)
        {
            try {
            // Exact-match lookup over the S/N pair used for the algema field.
            return (TextBoxAlgemaItems.Find(i => i.Value == Value)).ToDataRow();
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillTextBoxAlgema(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Follows the same filter-or-full-list rule as the other fixed combos in this class.
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
                return Utility.FillComboBoxItems(ComboBox, 15, TextBoxAlgemaItems.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            else
                return Utility.FillComboBoxItems(ComboBox, 15, TextBoxAlgemaItems);
        }
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow ComboBox10_GetComboItem(string Value)
        {
            try {
            // Exact-match lookup over the ComboBox10 S/N pair. Any exception yields null.
            return (ComboBox10Items.Find(i => i.Value == Value)).ToDataRow();
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillComboBox10(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Filters the ComboBox10 texts by substring only when AllowFilter is true and
            // TextFilter is not empty.
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox10Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            else
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox10Items);
        }
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow TextBoxColete_GetComboItem(string Value)
        {
            try {
            // Exact-match lookup over the colete S/N pair.
            return (TextBoxColeteItems.Find(i => i.Value == Value)).ToDataRow();
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillTextBoxColete(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Applies the same substring filter to the colete texts.
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
                return Utility.FillComboBoxItems(ComboBox, 15, TextBoxColeteItems.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            else
                return Utility.FillComboBoxItems(ComboBox, 15, TextBoxColeteItems);
        }
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow ComboBox12_GetComboItem(string Value)
        {
            try {
            // Exact-match lookup over the ComboBox12 S/N pair.
            return (ComboBox12Items.Find(i => i.Value == Value)).ToDataRow();
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillComboBox12(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Applies the same substring filter to the ComboBox12 texts.
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox12Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            else
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox12Items);
        }
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow TextBoxTonfa_GetComboItem(string Value)
        {
            try {
            // Exact-match lookup over the tonfa S/N pair.
            return (TextBoxTonfaItems.Find(i => i.Value == Value)).ToDataRow();
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillTextBoxTonfa(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Applies the same substring filter to the tonfa texts, and passes 15 to the fill
            // helper as every fill method here does.
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
                return Utility.FillComboBoxItems(ComboBox, 15, TextBoxTonfaItems.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            else
                return Utility.FillComboBoxItems(ComboBox, 15, TextBoxTonfaItems);
        }
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow ComboBox14_GetComboItem(string Value)
        {
            try {
            DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);            
            try {
            // Reads from arma_espingarda rather than tb_armas, and shows registration number and
            // ESP_DESCRICAO. The ARM_ID chosen here is what FillTextBoxSegundaArma reads back
            // through the ComboBox14 client field.
            DataRow row = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("ARM_NUM_DO_REGISTRO") + " as char)  , '/' , " + dao.PoeColAspas("ESP_DESCRICAO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ARM_ID") + " FROM " + dao.PoeColAspas("arma_espingarda") + " WHERE " + dao.PoeColAspas("ARM_ID") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];
            return row;
            } finally {
            dao.CloseConnection();
            dao.Dispose();
            }
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillComboBox14(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {            
            DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);            
            // The display expression matches the one in ComboBox14_GetComboItem, so the list text
            // and the lookup text agree for the same ARM_ID.
            string FieldNamesSQL = "Concat( + ' ' + cast(" + dao.PoeColAspas("ARM_NUM_DO_REGISTRO") + " as char)  , '/' , " + dao.PoeColAspas("ESP_DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "arma_espingarda", FieldNamesSQL,
               "ARM_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow TextBoxSegundaArma_GetComboItem(string Value)
        {
            try {
            DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);            
            string filter = "";
            try { filter = " AND " + dao.PoeColAspas("ARM_ID") + " = '" + MySqlHelper.EscapeString(AliasVariables["SEG_ARMAField"].ToString()) + "'"; } catch {}
            try {
            // Uses the same tb_armas query as TextBoxArmaDev_GetComboItem, which finds the row by
            // the given ARM_ID alone.
            DataRow row = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("ARM_NUM_DA_ARMA") + " , '/' , " + dao.PoeColAspas("ARM_NUM_DO_REGISTRO") + " , '/' , " + dao.PoeColAspas("ARM_ESPECIE") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ARM_ID") + " FROM " + dao.PoeColAspas("tb_armas") + " WHERE " + dao.PoeColAspas("ARM_ID") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];
            return row;
            } finally {
            dao.CloseConnection();
            // The connection is closed and disposed on every path before the method returns.
            dao.Dispose();
            }
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillTextBoxSegundaArma(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
        {            
            DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);            
            string filter = "";
            // Narrows the second-weapon list to the ARM_ID chosen in ComboBox14. For example,
            // ComboBox14 = "15" lists only tb_armas rows with ARM_ID '15'. A missing or null
            // ComboBox14 leaves the filter empty, so all tb_armas rows are offered.
            try { filter = dao.PoeColAspas("ARM_ID") + " = '" + MySqlHelper.EscapeString(ClientFields["ComboBox14"].ToString()) + "'"; } catch {}
            string FieldNamesSQL = "Concat( ' ' , " + dao.PoeColAspas("ARM_NUM_DA_ARMA") + " , '/' , " + dao.PoeColAspas("ARM_NUM_DO_REGISTRO") + " , '/' , " + dao.PoeColAspas("ARM_ESPECIE") + ")";
            // Passes the ComboBox14-based filter to the fill helper, unlike FillTextBoxArmaDev,
            // which lists tb_armas without a filter.
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_armas", FieldNamesSQL,
               "ARM_ID", dao, false, filter, GComboBoxOnDemandStyle.Contains, "");
        }
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow TextBoxCarregador_GetComboItem(string Value)
        {
            try {
            // Exact-match lookup over the ten carregador values "1" to "10".
            return (TextBoxCarregadorItems.Find(i => i.Value == Value)).ToDataRow();
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillTextBoxCarregador(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Applies the same substring filter to the carregador texts.
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
                return Utility.FillComboBoxItems(ComboBox, 15, TextBoxCarregadorItems.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            else
                return Utility.FillComboBoxItems(ComboBox, 15, TextBoxCarregadorItems);
        }
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow ComboBox17_GetComboItem(string Value)
        {
            try {
            DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);            
            try {
            // Uses the same tb_armas lookup as TextBoxArmaDev and finds the row by ARM_ID only.
            DataRow row = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("ARM_NUM_DA_ARMA") + " , '/' , " + dao.PoeColAspas("ARM_NUM_DO_REGISTRO") + " , '/' , " + dao.PoeColAspas("ARM_ESPECIE") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ARM_ID") + " FROM " + dao.PoeColAspas("tb_armas") + " WHERE " + dao.PoeColAspas("ARM_ID") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];
            return row;
            } finally {
            dao.CloseConnection();
            dao.Dispose();
            }
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillComboBox17(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {            
            DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);            
            // Lists tb_armas without a filter, using the same display format as the other tb_armas
            // combos.
            string FieldNamesSQL = "Concat( ' ' , " + dao.PoeColAspas("ARM_NUM_DA_ARMA") + " , '/' , " + dao.PoeColAspas("ARM_NUM_DO_REGISTRO") + " , '/' , " + dao.PoeColAspas("ARM_ESPECIE") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_armas", FieldNamesSQL,
               "ARM_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
                
        /// <summary>
        /// Obtém o valor correspondente do combo
        /// </summary>
        public DataRow ComboBox18_GetComboItem(string Value)
        {
            try {
            DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);            
            try {
            // Looks up one radio_comunicador row by MATBEL_ID. Its value is the one
            // FillTextBoxRadio reads from the ComboBox18 client field.
            DataRow row = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("MATBEL_DESCRICAO") + " , '/' , " + dao.PoeColAspas("MATBEL_MODELO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("MATBEL_ID") + " FROM " + dao.PoeColAspas("radio_comunicador") + " WHERE " + dao.PoeColAspas("MATBEL_ID") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];
            return row;
            } finally {
            dao.CloseConnection();
            dao.Dispose();
            }
            } catch {return null;}
        }
                
        /// <summary>
        /// Preenche o Combo
        /// </summary>
        public bool FillComboBox18(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {            
            DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);            
            // Lists every radio_comunicador row with no filter, and this list drives the narrower
            // radio list in FillTextBoxRadio.
            string FieldNamesSQL = "Concat( ' ' , " + dao.PoeColAspas("MATBEL_DESCRICAO") + " , '/' , " + dao.PoeColAspas("MATBEL_MODELO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "radio_comunicador", FieldNamesSQL,
               "MATBEL_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
                            

        /// <summary>
        /// Valida o provider atual
        /// </summary>
        /// <returns>True caso seja válido, false caso contrário</returns>
        public override bool Validate(GeneralDataProviderItem ProviderItem) 
        {
            // Validity depends only on whether the item already holds errors. For example, one
            // recorded error gives false and none gives true, and this method adds no checks of
            // its own.
            if (ProviderItem.Errors.Count > 0)
            {
                return false;    
            }         
            return true;
        }              
    }
}
