/*
 * Backs the employee (TB_COLABORADOR) page. It gives the page's main data provider its table and
 * key, and links three child grids to the employee being edited. Each grid gets the employee's ID
 * as a foreign-key parameter and, on its rows, as a field value. The main record is loaded lazily
 * from the page controls by whichever grid handler runs first, and the others reuse it. The class
 * also feeds a fixed twelve-item status combo, state, city and leave-type lookup combos, grid cell
 * texts, and server-side checks of four required fields.
 */
using System;
using System.Web;
using System.Data;
using System.Collections.Generic;
using COMPONENTS;
using COMPONENTS.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
  /// <summary>
  /// Page provider layered on GeneralProvider. MainProvider is the page itself, since several
  /// members cast it to Page to reach local resources or the current data item.
  /// </summary>
  public class TB_COLABORADORPageProvider : GeneralProvider
  {
    #region Custom Members


    #endregion

    #region Grids DataProviders
    /// <summary>
    /// Each grid provider is created in the constructor and then used only through the handlers
    /// below. Grid3 links through ESCOLA_ID_COLABORADOR, Grid2 through CUR_ID_COLABORADOR and Grid1
    /// through FERIAS_ID_COLABORADOR.
    /// </summary>
    public TB_COLABORADOR_Grid3GridDataProvider TB_COLABORADOR_Grid3Provider;
    public TB_COLABORADOR_Grid2GridDataProvider TB_COLABORADOR_Grid2Provider;
    public TB_COLABORADOR_Grid1GridDataProvider TB_COLABORADOR_Grid1Provider;
    #endregion
    #region ComboBox Items
    /// <summary>
    /// Builds a fresh list on every read, so callers can filter or search it without affecting one
    /// another. Texts come from the page's local resource file by key. Values are the strings "1"
    /// to "12", in list order. The cast of MainProvider to Page means this only works when the
    /// provider is a page.
    /// </summary>
    public List<RadComboBoxDataItem> ComboBox1Items
    {
      get
      {
        return new List<RadComboBoxDataItem>() { new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"cbDisponivel").ToString(),"1"),
      
		new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"cbDisponibilizado").ToString(),"2"),
      
		new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"cbFerias").ToString(),"3"),
      
		new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"cbFolgas").ToString(),"4"),
      
		new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"cbSuspenso").ToString(),"5"),
      
		new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"cbAfastaMedico").ToString(),"6"),
      
		new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"cbAfastRemunerado").ToString(),"7"),
      
		new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"cbPremio").ToString(),"8"),
      
		new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"cbFalecido").ToString(),"9"),
      
		new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"cbRestrito").ToString(),"10"),
      
		new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"cbExonerado").ToString(),"11"),
      
		new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"cbExon_Pedido").ToString(),"12") 
		};
      }
    }
    #endregion

    /// <summary>
    /// The main data provider is created first, because all the handlers wired here read
    /// MainProvider.DataProvider.Item later. For each grid, the four handlers are attached before
    /// PrepareSelectCountCommands is called on that grid. Keep this order when adding a grid, so
    /// that the parameter-creating handlers are in place before the grid prepares its commands.
    /// </summary>
    public TB_COLABORADORPageProvider(IGeneralDataProvider Provider)
    {
      MainProvider = Provider;
      // "PK_TB_COLABORADOR" is the key name that GetTableIdentity later passes to FindRecord, so
      // the two must stay in step.
      MainProvider.DataProvider = new torridor_tb_colaboradorDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_COLABORADOR", "TB_COLABORADOR");
      // Back-link so the data provider can reach this page provider.
      MainProvider.DataProvider.PageProvider = this;

      #region Creating Grids Providers
      TB_COLABORADOR_Grid3Provider = new TB_COLABORADOR_Grid3GridDataProvider(this);
      TB_COLABORADOR_Grid3Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_COLABORADOR_Grid3Provider_SetRelationFields);
      TB_COLABORADOR_Grid3Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(TB_COLABORADOR_Grid3Provider_SetRelationParameters);
      TB_COLABORADOR_Grid3Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(TB_COLABORADOR_Grid3Provider_CreatingParameters);
      TB_COLABORADOR_Grid3Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(TB_COLABORADOR_Grid3Provider_CreatingUniqueParameters);
      TB_COLABORADOR_Grid3Provider.DataProvider.PrepareSelectCountCommands();
	
      TB_COLABORADOR_Grid2Provider = new TB_COLABORADOR_Grid2GridDataProvider(this);
      TB_COLABORADOR_Grid2Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_COLABORADOR_Grid2Provider_SetRelationFields);
      TB_COLABORADOR_Grid2Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(TB_COLABORADOR_Grid2Provider_SetRelationParameters);
      TB_COLABORADOR_Grid2Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(TB_COLABORADOR_Grid2Provider_CreatingParameters);
      TB_COLABORADOR_Grid2Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(TB_COLABORADOR_Grid2Provider_CreatingUniqueParameters);
      TB_COLABORADOR_Grid2Provider.DataProvider.PrepareSelectCountCommands();
	
      TB_COLABORADOR_Grid1Provider = new TB_COLABORADOR_Grid1GridDataProvider(this);
      TB_COLABORADOR_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_COLABORADOR_Grid1Provider_SetRelationFields);
      TB_COLABORADOR_Grid1Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(TB_COLABORADOR_Grid1Provider_SetRelationParameters);
      TB_COLABORADOR_Grid1Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(TB_COLABORADOR_Grid1Provider_CreatingParameters);
      TB_COLABORADOR_Grid1Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(TB_COLABORADOR_Grid1Provider_CreatingUniqueParameters);
      TB_COLABORADOR_Grid1Provider.DataProvider.PrepareSelectCountCommands();
      #endregion
    }

  /// <summary>
  /// Filters Grid3's query to the current employee by copying the main record's ID into the
  /// ESCOLA_ID_COLABORADOR parameter. Any exception is swallowed, and the parameter then keeps
  /// whatever value it had. That happens when no item can be loaded, the parameter was never
  /// created, or ID is missing.
  /// </summary>
  private void TB_COLABORADOR_Grid3Provider_SetRelationParameters(object sender)
  {
    #region Setting Ralations Parameters
    try
    {
      // The loaded item is stored on the main data provider, so it is shared by all three grids'
      // handlers. Only the first call reads the controls; later ones reuse the stored item.
      // Passing false to LoadItemFromControl is the same in every handler.
      if (MainProvider.DataProvider.Item == null)
      {
        MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
      }
      TB_COLABORADOR_Grid3Provider.DataProvider.Parameters["ESCOLA_ID_COLABORADOR"].Parameter.SetValue(MainProvider.DataProvider.Item["ID"].Value);
    }
    catch (Exception)
    {
    }
    #endregion
	  
  }

  /// <summary>
  /// Runs for a Grid3 row item. It first points the row's ESCOLA_ID_COLABORADOR at the main
  /// record's ID. It then republishes 32 main-record fields to the grid as alias variables, each
  /// keyed by the field name plus "Field", for example NOME becomes "NOMEField".
  /// </summary>
  private void TB_COLABORADOR_Grid3Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
  {
    #region Setting Ralations Fields
    try
    {
    if (MainProvider.DataProvider.Item == null)
    {
      MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
    }
    // The foreign key is written before the aliases are built, so a failure while building the
    // aliases still leaves the row linked.
    Item.SetFieldValue(Item["ESCOLA_ID_COLABORADOR"], MainProvider.DataProvider.Item["ID"].Value);

    // A new dictionary is created on every call, so the Add calls never meet a key left over from
    // an earlier row. If a main-record field is missing, the exception stops the loop partway. The
    // aliases added before that point stay in place, and the exception is swallowed.
    TB_COLABORADOR_Grid3Provider.AliasVariables = new Dictionary<string, object>();
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("TIPO_LOGRADOUROField", MainProvider.DataProvider.Item["TIPO_LOGRADOURO"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("LOGRADOUROField", MainProvider.DataProvider.Item["LOGRADOURO"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("NUMEROField", MainProvider.DataProvider.Item["NUMERO"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("BAIRROField", MainProvider.DataProvider.Item["BAIRRO"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("CIDADEField", MainProvider.DataProvider.Item["CIDADE"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("UFField", MainProvider.DataProvider.Item["UF"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("CEPField", MainProvider.DataProvider.Item["CEP"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("EMAILField", MainProvider.DataProvider.Item["EMAIL"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("IDField", MainProvider.DataProvider.Item["ID"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("NOMEField", MainProvider.DataProvider.Item["NOME"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("RG_FUNCIONAL_PMJField", MainProvider.DataProvider.Item["RG_FUNCIONAL_PMJ"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("RGField", MainProvider.DataProvider.Item["RG"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("CPFField", MainProvider.DataProvider.Item["CPF"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("MAEField", MainProvider.DataProvider.Item["MAE"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("PAIField", MainProvider.DataProvider.Item["PAI"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("CARTEIRA_TRABALHOField", MainProvider.DataProvider.Item["CARTEIRA_TRABALHO"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("CNHField", MainProvider.DataProvider.Item["CNH"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("CATEG_CNHField", MainProvider.DataProvider.Item["CATEG_CNH"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("FUNCAOField", MainProvider.DataProvider.Item["FUNCAO"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("TIPO_SANGUINEOField", MainProvider.DataProvider.Item["TIPO_SANGUINEO"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("FATOR_RHField", MainProvider.DataProvider.Item["FATOR_RH"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("NATURALIDADEField", MainProvider.DataProvider.Item["NATURALIDADE"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("NACIONALIDADEField", MainProvider.DataProvider.Item["NACIONALIDADE"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("TELEFONEField", MainProvider.DataProvider.Item["TELEFONE"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("CELULARField", MainProvider.DataProvider.Item["CELULAR"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("CONTATOField", MainProvider.DataProvider.Item["CONTATO"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("TITULO_ELEITORField", MainProvider.DataProvider.Item["TITULO_ELEITOR"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("STATUSField", MainProvider.DataProvider.Item["STATUS"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("DATA_NASCField", MainProvider.DataProvider.Item["DATA_NASC"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("VALIDADE_CNHField", MainProvider.DataProvider.Item["VALIDADE_CNH"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("DATA_ADMISSAOField", MainProvider.DataProvider.Item["DATA_ADMISSAO"].Value);
    TB_COLABORADOR_Grid3Provider.AliasVariables.Add("DATA_DEMISSAOField", MainProvider.DataProvider.Item["DATA_DEMISSAO"].Value);
    }
    catch (Exception)
    {
    }
    #endregion
    
  }

  /// <summary>
  /// Same scheme as the Grid3 handler, but for Grid2 and its CUR_ID_COLABORADOR parameter. Failures
  /// are again swallowed, leaving the parameter unchanged.
  /// </summary>
  private void TB_COLABORADOR_Grid2Provider_SetRelationParameters(object sender)
  {
    #region Setting Ralations Parameters
    try
    {
      if (MainProvider.DataProvider.Item == null)
      {
        MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
      }
      TB_COLABORADOR_Grid2Provider.DataProvider.Parameters["CUR_ID_COLABORADOR"].Parameter.SetValue(MainProvider.DataProvider.Item["ID"].Value);
    }
    catch (Exception)
    {
    }
    #endregion
	  
  }

  /// <summary>
  /// Grid2 counterpart of the Grid3 row handler. It sets CUR_ID_COLABORADOR on the row, then
  /// rebuilds the same 32 aliases from the main record.
  /// </summary>
  private void TB_COLABORADOR_Grid2Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
  {
    #region Setting Ralations Fields
    try
    {
    if (MainProvider.DataProvider.Item == null)
    {
      MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
    }
    Item.SetFieldValue(Item["CUR_ID_COLABORADOR"], MainProvider.DataProvider.Item["ID"].Value);

    TB_COLABORADOR_Grid2Provider.AliasVariables = new Dictionary<string, object>();
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("TIPO_LOGRADOUROField", MainProvider.DataProvider.Item["TIPO_LOGRADOURO"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("LOGRADOUROField", MainProvider.DataProvider.Item["LOGRADOURO"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("NUMEROField", MainProvider.DataProvider.Item["NUMERO"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("BAIRROField", MainProvider.DataProvider.Item["BAIRRO"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("CIDADEField", MainProvider.DataProvider.Item["CIDADE"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("UFField", MainProvider.DataProvider.Item["UF"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("CEPField", MainProvider.DataProvider.Item["CEP"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("EMAILField", MainProvider.DataProvider.Item["EMAIL"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("IDField", MainProvider.DataProvider.Item["ID"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("NOMEField", MainProvider.DataProvider.Item["NOME"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("RG_FUNCIONAL_PMJField", MainProvider.DataProvider.Item["RG_FUNCIONAL_PMJ"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("RGField", MainProvider.DataProvider.Item["RG"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("CPFField", MainProvider.DataProvider.Item["CPF"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("MAEField", MainProvider.DataProvider.Item["MAE"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("PAIField", MainProvider.DataProvider.Item["PAI"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("CARTEIRA_TRABALHOField", MainProvider.DataProvider.Item["CARTEIRA_TRABALHO"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("CNHField", MainProvider.DataProvider.Item["CNH"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("CATEG_CNHField", MainProvider.DataProvider.Item["CATEG_CNH"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("FUNCAOField", MainProvider.DataProvider.Item["FUNCAO"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("TIPO_SANGUINEOField", MainProvider.DataProvider.Item["TIPO_SANGUINEO"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("FATOR_RHField", MainProvider.DataProvider.Item["FATOR_RH"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("NATURALIDADEField", MainProvider.DataProvider.Item["NATURALIDADE"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("NACIONALIDADEField", MainProvider.DataProvider.Item["NACIONALIDADE"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("TELEFONEField", MainProvider.DataProvider.Item["TELEFONE"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("CELULARField", MainProvider.DataProvider.Item["CELULAR"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("CONTATOField", MainProvider.DataProvider.Item["CONTATO"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("TITULO_ELEITORField", MainProvider.DataProvider.Item["TITULO_ELEITOR"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("STATUSField", MainProvider.DataProvider.Item["STATUS"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("DATA_NASCField", MainProvider.DataProvider.Item["DATA_NASC"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("VALIDADE_CNHField", MainProvider.DataProvider.Item["VALIDADE_CNH"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("DATA_ADMISSAOField", MainProvider.DataProvider.Item["DATA_ADMISSAO"].Value);
    TB_COLABORADOR_Grid2Provider.AliasVariables.Add("DATA_DEMISSAOField", MainProvider.DataProvider.Item["DATA_DEMISSAO"].Value);
    }
    catch (Exception)
    {
    }
    #endregion
    
  }

  /// <summary>
  /// Grid1 counterpart, filling FERIAS_ID_COLABORADOR with the main record's ID.
  /// </summary>
  private void TB_COLABORADOR_Grid1Provider_SetRelationParameters(object sender)
  {
    #region Setting Ralations Parameters
    try
    {
      if (MainProvider.DataProvider.Item == null)
      {
        MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
      }
      TB_COLABORADOR_Grid1Provider.DataProvider.Parameters["FERIAS_ID_COLABORADOR"].Parameter.SetValue(MainProvider.DataProvider.Item["ID"].Value);
    }
    catch (Exception)
    {
    }
    #endregion
	  
  }

  /// <summary>
  /// Grid1 counterpart of the row handler. It links the row through FERIAS_ID_COLABORADOR and
  /// rebuilds the 32 aliases.
  /// </summary>
  private void TB_COLABORADOR_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
  {
    #region Setting Ralations Fields
    try
    {
    if (MainProvider.DataProvider.Item == null)
    {
      MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
    }
    Item.SetFieldValue(Item["FERIAS_ID_COLABORADOR"], MainProvider.DataProvider.Item["ID"].Value);

    TB_COLABORADOR_Grid1Provider.AliasVariables = new Dictionary<string, object>();
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("TIPO_LOGRADOUROField", MainProvider.DataProvider.Item["TIPO_LOGRADOURO"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("LOGRADOUROField", MainProvider.DataProvider.Item["LOGRADOURO"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("NUMEROField", MainProvider.DataProvider.Item["NUMERO"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("BAIRROField", MainProvider.DataProvider.Item["BAIRRO"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("CIDADEField", MainProvider.DataProvider.Item["CIDADE"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("UFField", MainProvider.DataProvider.Item["UF"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("CEPField", MainProvider.DataProvider.Item["CEP"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("EMAILField", MainProvider.DataProvider.Item["EMAIL"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("IDField", MainProvider.DataProvider.Item["ID"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("NOMEField", MainProvider.DataProvider.Item["NOME"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("RG_FUNCIONAL_PMJField", MainProvider.DataProvider.Item["RG_FUNCIONAL_PMJ"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("RGField", MainProvider.DataProvider.Item["RG"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("CPFField", MainProvider.DataProvider.Item["CPF"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("MAEField", MainProvider.DataProvider.Item["MAE"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("PAIField", MainProvider.DataProvider.Item["PAI"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("CARTEIRA_TRABALHOField", MainProvider.DataProvider.Item["CARTEIRA_TRABALHO"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("CNHField", MainProvider.DataProvider.Item["CNH"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("CATEG_CNHField", MainProvider.DataProvider.Item["CATEG_CNH"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("FUNCAOField", MainProvider.DataProvider.Item["FUNCAO"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("TIPO_SANGUINEOField", MainProvider.DataProvider.Item["TIPO_SANGUINEO"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("FATOR_RHField", MainProvider.DataProvider.Item["FATOR_RH"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("NATURALIDADEField", MainProvider.DataProvider.Item["NATURALIDADE"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("NACIONALIDADEField", MainProvider.DataProvider.Item["NACIONALIDADE"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("TELEFONEField", MainProvider.DataProvider.Item["TELEFONE"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("CELULARField", MainProvider.DataProvider.Item["CELULAR"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("CONTATOField", MainProvider.DataProvider.Item["CONTATO"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("TITULO_ELEITORField", MainProvider.DataProvider.Item["TITULO_ELEITOR"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("STATUSField", MainProvider.DataProvider.Item["STATUS"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("DATA_NASCField", MainProvider.DataProvider.Item["DATA_NASC"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("VALIDADE_CNHField", MainProvider.DataProvider.Item["VALIDADE_CNH"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("DATA_ADMISSAOField", MainProvider.DataProvider.Item["DATA_ADMISSAO"].Value);
    TB_COLABORADOR_Grid1Provider.AliasVariables.Add("DATA_DEMISSAOField", MainProvider.DataProvider.Item["DATA_DEMISSAO"].Value);
    }
    catch (Exception)
    {
    }
    #endregion
    
  }

    #region Creating Grids Paramaters and Unique Paramaters
    /// <summary>
    /// Creates the single named parameter that the matching SetRelationParameters handler later
    /// fills by name. If either name changes without the other, that lookup throws inside its try
    /// block, and the grid is then never filtered by employee.
    /// </summary>
    private void TB_COLABORADOR_Grid3Provider_CreatingParameters(object sender)
  {
    TB_COLABORADOR_Grid3Provider.DataProvider.CreateParameter("ESCOLA_ID_COLABORADOR");
  }

      private void TB_COLABORADOR_Grid2Provider_CreatingParameters(object sender)
  {
    TB_COLABORADOR_Grid2Provider.DataProvider.CreateParameter("CUR_ID_COLABORADOR");
  }

      private void TB_COLABORADOR_Grid1Provider_CreatingParameters(object sender)
  {
    TB_COLABORADOR_Grid1Provider.DataProvider.CreateParameter("FERIAS_ID_COLABORADOR");
  }
      /// <summary>
      /// The three unique-parameter handlers each pass straight through to the grid's own
      /// CreateUniqueParameter, with no arguments.
      /// </summary>
      private void TB_COLABORADOR_Grid3Provider_CreatingUniqueParameters(object sender)
  {
    TB_COLABORADOR_Grid3Provider.DataProvider.CreateUniqueParameter();
  }

      private void TB_COLABORADOR_Grid2Provider_CreatingUniqueParameters(object sender)
  {
    TB_COLABORADOR_Grid2Provider.DataProvider.CreateUniqueParameter();
  }

      private void TB_COLABORADOR_Grid1Provider_CreatingUniqueParameters(object sender)
  {
    TB_COLABORADOR_Grid1Provider.DataProvider.CreateUniqueParameter();
  }
    #endregion

    /// <summary>
    /// Only the page's main data provider gets an item: a new, empty one bound to the main database
    /// name. Any other provider passed in, including the grids' providers, gets null.
    /// </summary>
    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      if (Provider == MainProvider.DataProvider)
			{
        return new torridor_tb_colaboradorItem(MainProvider.DatabaseName);
      }
      return null;
    }

    /// <summary>
    /// No auxiliary tables are filled for this page.
    /// </summary>
    public override void FillAuxiliarTables()
    {
      
        
    }

    /// <summary>
    /// Always reports 1.
    /// </summary>
    public override int GetMaxProcessLanc()
    {
      return 1;
    }

    /// <summary>
    /// Re-reads the saved record through the PK_TB_COLABORADOR key. It passes three values in the
    /// order ID, RG, CPF, where ID is the identity value the Dao returns for the main table's ID
    /// column. RG and CPF are the formatted values from the current item, so Item must already be
    /// set.
    /// </summary>
    public override void GetTableIdentity()
    {
      MainProvider.DataProvider.FindRecord("PK_TB_COLABORADOR", false, new object[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"), MainProvider.DataProvider.Item["RG"].GetFormattedValue(),MainProvider.DataProvider.Item["CPF"].GetFormattedValue() });
    }

    /// <summary>
    /// Returns an empty string for every field name.
    /// </summary>
    public override string CreateProcessBeforeInsert(string FieldName)
    {
      return "";
    }
 
    /// <summary>
    /// Forwards with an empty process name, AllProcess true and the given position.
    /// </summary>
    public override void CreateProcess(int Pos)
    {
      CreateProcess("", true, Pos);
    }

    /// <summary>
    /// Builds the process dictionary and runs it only when it holds at least one entry. As
    /// CreateProcess stands, it leaves the dictionary empty, so ExecuteProcess is not reached.
    /// </summary>
    public void ExecuteSingleProcess(string ProcessName)
    {
      CreateProcess(ProcessName, false);
      List<Process> Processes = new List<Process>(Process.Values);
      if (Processes.Count > 0) DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
    }
    /// <summary>
    /// Forwards with position -1.
    /// </summary>
    public void CreateProcess(string ProcessName, bool AllProcess)
    {
      CreateProcess(ProcessName, AllProcess, -1);
    }
    /// <summary>
    /// Replaces Process with a new, empty dictionary. ProcessName, AllProcess and Pos are not read.
    /// </summary>
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
      Process = new Dictionary<string, Process>();
      Process.Clear();
    }

    /// <summary>
    /// Leaves ReverseProcess as a new, empty dictionary. Pos and SituationProcess are not read.
    /// </summary>
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
      ReverseProcess = new Dictionary<string, Process>();

      ReverseProcess.Clear();
    }

    /// <summary>
    /// Resets Entries. Both the Insert/Update branch and the Delete branch are empty, so every
    /// command ends with Entries empty.
    /// </summary>
    public override void CreateEntries(zentatro.DataProviders.EntryCommand EntryCommand)
    {
      Entries = new Dictionary<string, Entry>();
      Entries.Clear();
      
      if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update)
      {

      }
      else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete)
      {

      }
    }

    /// <summary>
    /// Empties the entry's item list. vgNparc is not read.
    /// </summary>
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
      Entry.EntryItems.Clear();
    }

    #region Componentes

    #region ComboBox1
    /// <summary>
    /// Finds the static status item whose value equals the argument and returns it as a row. For
    /// example, "3" gives the row whose text is the "cbFerias" resource. For "13" or null, Find
    /// returns null, ToDataRow then throws, and the catch turns that into a null result.
    /// </summary>
    public DataRow ComboBox1_GetComboItem(string Value)
    {
      try
      {
        return ComboBox1Items.Find((i) => i.Value == Value).ToDataRow();
      }
      catch
      {
        return null;
      }
    }

    /// <summary>
    /// Filtering happens only when allowed and the text is non-empty. It keeps items whose text
    /// contains the filter, ignoring case, because both sides are lower-cased. For example, "FER"
    /// and "fer" match the same items. Otherwise all twelve items are passed on. The count handed
    /// to FillComboBoxItems is the constant 15, not NumberOfItems.
    /// </summary>
    public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
      {
        return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items.FindAll((c) => c.Text.ToLower().Contains(TextFilter.ToLower())));     
      }
      return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items);
    }
    #endregion
    #region Grid2_GridColumn16_ComboBox
    /// <summary>
    /// Looks up a state by its abbreviation (ufe_sg) in log_faixa_uf. It returns a row with
    /// DISPLAY_FIELD, which is the state name with a leading space added by Concat, followed by
    /// ufe_sg. The value is passed through ToSql as character data. When nothing matches, Rows[0]
    /// throws, and the catch closes and disposes the connection, then returns null.
    /// </summary>
    public DataRow Grid2_GridColumn16_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject DAOB = null;
      try
      {
        // State names and abbreviations come from the "banco_cep" database, not the main "torridor"
        // one.
        DAOB = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
        DataRow Row = DAOB.RunSql(string.Format("SELECT Concat( ' ' , "+DAOB.PoeColAspas("ufe_no")+") as DISPLAY_FIELD, "+DAOB.PoeColAspas("ufe_sg")+" FROM "+DAOB.PoeColAspas("log_faixa_uf")+" WHERE "+DAOB.PoeColAspas("ufe_sg")+" = {0} LIMIT 1", DAOB.ToSql(Value, FieldType.tCHARACTER))).Tables[0].Rows[0];
        // The row already sits in the in-memory DataTable built by RunSql, so it stays readable
        // after the connection is closed and disposed here.
        DAOB.CloseConnection(); DAOB.Dispose();
        return Row;
      }
      catch
      {
        if (DAOB != null)
        {
          DAOB.CloseConnection();
          DAOB.Dispose();
        }
        return null;
      }
    }

    /// <summary>
    /// Fills the state combo on demand from log_faixa_uf. The text is the space-prefixed state name
    /// and the value is the abbreviation, which the city combo then reads as its filter.
    /// </summary>
    public bool FillGrid2_GridColumn16_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      DataAccessObject DAOB = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
      string displayField = "Concat( ' ' , "+DAOB.PoeColAspas("ufe_no")+")";
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_faixa_uf", displayField, "ufe_sg", DAOB, false, "", GComboBoxOnDemandStyle.Contains, "");
    }
    #endregion

    #region Grid2_GridColumn15_ComboBox
    /// <summary>
    /// Looks up a city by name (loc_no) in log_localidade, so the text and the value are both the
    /// city name. No state filter is applied here; when several states share a city name, LIMIT 1
    /// returns only one of those rows. Failures and no-match return null after cleanup, as in the
    /// state lookup.
    /// </summary>
    public DataRow Grid2_GridColumn15_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject DAOB = null;
      try
      {
        DAOB = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
        DataRow Row = DAOB.RunSql(string.Format("SELECT Concat( ' ' , "+DAOB.PoeColAspas("loc_no")+") as DISPLAY_FIELD, "+DAOB.PoeColAspas("loc_no")+" FROM "+DAOB.PoeColAspas("log_localidade")+" WHERE "+DAOB.PoeColAspas("loc_no")+" = {0} LIMIT 1", DAOB.ToSql(Value, FieldType.tCHARACTER))).Tables[0].Rows[0];
        DAOB.CloseConnection(); DAOB.Dispose();
        return Row;
      }
      catch
      {
        if (DAOB != null)
        {
          DAOB.CloseConnection();
          DAOB.Dispose();
        }
        return null;
      }
    }

    /// <summary>
    /// Cascades from the state column. It reads the client-side value of GridColumn16_ComboBox and
    /// restricts cities to that ufe_sg. If the key is absent or its value is null, the exception is
    /// swallowed and relationField stays empty, so cities from every state are offered.
    /// </summary>
    public bool FillGrid2_GridColumn15_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, System.Collections.Generic.Dictionary<string, object> ClientFields)
    {
      DataAccessObject DAOB = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
      string relationField = "";
      try
      {
        relationField = DAOB.PoeColAspas("ufe_sg")+" = " + DAOB.ToSql(ClientFields["GridColumn16_ComboBox"].ToString(), FieldType.tCHARACTER);
      }
      catch
      { }
      string displayField = "Concat( ' ' , "+DAOB.PoeColAspas("loc_no")+")";
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_localidade", displayField, "loc_no", DAOB, false, relationField, GComboBoxOnDemandStyle.Contains, "");
    }
    #endregion
    #region Grid1_GridColumn4_ComboBox
    /// <summary>
    /// Returns the tb_tipo_folga row whose TIPFOL_ID equals Value, or null on no match or any
    /// failure, after closing the connection.
    /// </summary>
    public DataRow Grid1_GridColumn4_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject DAOB = null;
      try
      {
        // Leave types are read from the main "torridor" database. The value is TIPFOL_ID and the text
        // is TIPFOL_DESCRICAO.
        DAOB = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
        DataRow Row = DAOB.RunSql(string.Format("SELECT Concat( ' ' , "+DAOB.PoeColAspas("TIPFOL_DESCRICAO")+") as DISPLAY_FIELD, "+DAOB.PoeColAspas("TIPFOL_ID")+" FROM "+DAOB.PoeColAspas("tb_tipo_folga")+" WHERE "+DAOB.PoeColAspas("TIPFOL_ID")+" = {0} LIMIT 1", DAOB.ToSql(Value, FieldType.tCHARACTER))).Tables[0].Rows[0];
        DAOB.CloseConnection(); DAOB.Dispose();
        return Row;
      }
      catch
      {
        if (DAOB != null)
        {
          DAOB.CloseConnection();
          DAOB.Dispose();
        }
        return null;
      }
    }

    /// <summary>
    /// Fills the leave-type combo on demand, with TIPFOL_DESCRICAO prefixed by a space as the text
    /// and TIPFOL_ID as the value.
    /// </summary>
    public bool FillGrid1_GridColumn4_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      DataAccessObject DAOB = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
      string displayField = "Concat( ' ' , "+DAOB.PoeColAspas("TIPFOL_DESCRICAO")+")";
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_tipo_folga", displayField, "TIPFOL_ID", DAOB, false, "", GComboBoxOnDemandStyle.Contains, "");
    }
    #endregion

    /// <summary>
    /// Turns a stored value into the text shown in a read-only grid cell, choosing the table and
    /// database by column id. An unknown column id, or a value with no matching row, gives "".
    /// Returned texts keep the leading space that Concat adds.
    /// </summary>
    public override string GetGridComboText(string GridColumnId, string FieldId)
    {

      DataTable Table;
      string SQL = "";
      DataAccessObject DAOB;
      string relationField = "";
      switch (GridColumnId)
      {
        case "Grid2_GridColumn16":
          DAOB = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
        Table = DAOB.RunSql(string.Format("SELECT Concat( ' ' , "+DAOB.PoeColAspas("ufe_no")+") FROM "+DAOB.PoeColAspas("log_faixa_uf")+" WHERE "+DAOB.PoeColAspas("ufe_sg")+" = {0}", DAOB.ToSql(FieldId, FieldType.tCHARACTER))).Tables[0];
        DAOB.CloseConnection(); DAOB.Dispose();
        if (Table.Rows.Count > 0)
        return Table.Rows[0][0].ToString();
        // With no matching state, control breaks out of the switch and reaches the final return of
        // "".
        break;
        case "Grid2_GridColumn15":
          DAOB = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
        
        try
        {
          // Takes the row's state from the CUR_UF field of the item currently being bound on the
          // page. Outside a data-binding context, Page.GetDataItem throws. The catch then leaves
          // relationField empty, and the city is looked up by name alone.
          relationField = DAOB.PoeColAspas("ufe_sg")+" = " + DAOB.ToSql(DataBinder.Eval(((Page)MainProvider).GetDataItem(), "CUR_UF").ToString(), FieldType.tCHARACTER);
        }
        catch
        { }
        SQL = string.Format("SELECT Concat( ' ' , "+DAOB.PoeColAspas("loc_no")+") FROM "+DAOB.PoeColAspas("log_localidade")+" WHERE "+DAOB.PoeColAspas("loc_no")+" = {0}", DAOB.ToSql(FieldId, FieldType.tCHARACTER));
        // The state condition is added with AND only when one was built. For example, a bound item
        // with CUR_UF set gives WHERE loc_no = FieldId AND ufe_sg = CUR_UF, while no bound item
        // gives just the loc_no test.
        if (relationField.Length > 0)
        {
          SQL += string.Format(" AND {0}", relationField);
        }
        Table = DAOB.RunSql(SQL).Tables[0];
        DAOB.CloseConnection(); DAOB.Dispose();
        if (Table.Rows.Count > 0)
        return Table.Rows[0][0].ToString();
        return "";
        // Leave types are resolved against the main "torridor" database, unlike the two address
        // columns, which use "banco_cep".
        case "Grid1_GridColumn4":
          DAOB = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
        Table = DAOB.RunSql(string.Format("SELECT Concat( ' ' , "+DAOB.PoeColAspas("TIPFOL_DESCRICAO")+") FROM "+DAOB.PoeColAspas("tb_tipo_folga")+" WHERE "+DAOB.PoeColAspas("TIPFOL_ID")+" = {0}", DAOB.ToSql(FieldId, FieldType.tCHARACTER))).Tables[0];
        DAOB.CloseConnection(); DAOB.Dispose();
        if (Table.Rows.Count > 0)
        return Table.Rows[0][0].ToString();
        return "";
      }

      return "";
    }

    #endregion

    #region Validation
    /// <summary>
    /// Checks four required fields read from this provider's own AliasVariables: NOMEField,
    /// RG_FUNCIONAL_PMJField, RGField and CPFField. Each check stands alone, and a missing key
    /// counts as empty because the exception sets Result to false. For example, an empty NOME and
    /// CPF add two messages and the method returns false. The return value reflects every error in
    /// ProviderItem.Errors, including any added before this call.
    /// </summary>
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      // Result is reassigned inside each try before it is tested, so one failed field never marks
      // a later field as failed.
      bool Result = false;
      try
      {
        Result = ServerValidation.CheckNotEmpty(AliasVariables["NOMEField"]);
      }
      catch (Exception)
      {
        Result = false;
      }
      if (!Result)
      {
        ProviderItem.Errors.Add("ServerValidationError", "NOME não pode ser vazio!");
      }
      try
      {
        Result = ServerValidation.CheckNotEmpty(AliasVariables["RG_FUNCIONAL_PMJField"]);
      }
      catch (Exception)
      {
        Result = false;
      }
      if (!Result)
      {
        ProviderItem.Errors.Add("ServerValidationError", "MATRICULA PREFEITURA não pode ser vazio!");
      }
      try
      {
        Result = ServerValidation.CheckNotEmpty(AliasVariables["RGField"]);
      }
      catch (Exception)
      {
        Result = false;
      }
      if (!Result)
      {
        ProviderItem.Errors.Add("ServerValidationError", "RG não pode ser vazio!");
      }
      try
      {
        Result = ServerValidation.CheckNotEmpty(AliasVariables["CPFField"]);
      }
      catch (Exception)
      {
        Result = false;
      }
      if (!Result)
      {
        ProviderItem.Errors.Add("ServerValidationError", "CPF não pode ser vazio!");
      }
      // True only when no error of any origin is recorded on the item.
      return ProviderItem.Errors.Count == 0;
    }
    #endregion
  }
}
