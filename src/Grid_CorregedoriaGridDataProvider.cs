/*
 * Binds a grid to the tb_torridor table of the torridor database and ties it to a
 * Controle_da_CorregedoriaPageProvider parent. The constructor creates the typed data provider,
 * makes this object its own MainProvider, and registers itself as that provider's page provider.
 * InitializeAlias reads every column of the current item into a typed public field and into the
 * AliasVariables dictionary. Validate and the other callers read values back from that dictionary,
 * so InitializeAlias must run before Validate. CreateProcess refreshes the aliases from the
 * current item. The process, reverse-process and entry builders each reset their collection and
 * leave it empty.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace zentatro.DataProviders;

/// <summary>
/// All of its behaviour comes from overriding GeneralGridProvider members, so the base class
/// decides when each override below is called.
/// </summary>
public class Grid_CorregedoriaGridDataProvider : GeneralGridProvider
{
    /// <summary>
    /// Typed backing store for DataProvider. It is only filled through the property setter, which
    /// casts with "as".
    /// </summary>
    private torridor_tb_torridorDataProvider _DataProvider;

    /// <summary>
    /// Reports a fixed value of 1 to the base class, whatever the state of the grid.
    /// </summary>
    public override int GetMaxProcessLanc()
    {
      return 1;
    }
    #region " Props "
    /// <summary>
    /// Exposes the typed provider through the base-class type, so callers in the base class can use
    /// it without knowing torridor_tb_torridorDataProvider.
    /// </summary>
    public override GeneralDataProvider DataProvider
    {
      get => _DataProvider;
      // The "as" cast does not throw. Assigning a GeneralDataProvider of any other type silently
      // stores null, and later reads of DataProvider then return null.
      set => _DataProvider = value as torridor_tb_torridorDataProvider;
    }

    /// <summary>
    /// Used as the table argument when the constructor builds the data provider, and again in
    /// GetTableIdentity for the identity lookup.
    /// </summary>
    public override string TableName => "tb_torridor";

    /// <summary>
    /// Passed both to the data provider and to every torridor_tb_torridorItem created in
    /// GetDataProviderItem, so provider and items refer to the same database name.
    /// </summary>
    public override string DatabaseName => "torridor";

    /// <summary>
    /// Fixed form identifier returned to the base class, whatever the state of the grid.
    /// </summary>
    public override string FormID => "28580";
    #endregion

    #region " Alias Variable Assignment and Validation "
    /// <summary>
    /// Typed copy of the TORRIDOR_ID column, set by InitializeAlias with Convert.ToInt64. Every
    /// field from here to TORRIDOR_EMAILField follows the same pattern: long columns use
    /// Convert.ToInt64, DateTime columns use Convert.ToDateTime, and the rest use Convert.ToString.
    /// If an item value is null, these conversions give 0, DateTime.MinValue or an empty string
    /// instead of throwing.
    /// </summary>
    public long TORRIDOR_IDField;
    public string TORRIDOR_NOMEField;
    public long TORRIDOR_RE_MATRICULAField;
    public string TORRIDOR_CPFField;
    public string TORRIDOR_FUNCAOField;
    public string TORRIDOR_GUERRAField;
    public long TORRIDOR_TELEFONEField;
    public long TORRIDOR_CELULARField;
    public string TORRIDOR_COMPORTAMENTOField;
    /// <summary>
    /// Converted to long, and one of the three values Validate checks through its AliasVariables
    /// entry.
    /// </summary>
    public long TORRIDOR_STATUSField;
    public string TORRIDOR_RGField;
    public string TORRIDOR_ENDERECOField;
    public long TORRIDOR_NUMEROField;
    public string TORRIDOR_BAIRROField;
    public string TORRIDOR_CIDADEField;
    public string TORRIDOR_PAIField;
    public string TORRIDOR_MAEField;
    public string TORRIDOR_NUMERO_PORTEField;
    public DateTime TORRIDOR_VALIDADE_PORTEField;
    public DateTime TORRIDOR_DATA_NASCField;
    public string TORRIDOR_CNHField;
    public DateTime TORRIDOR_VALIDADE_CNHField;
    public DateTime TORRIDOR_DATA_ADMISSAOField;
    public DateTime TORRIDOR_DATA_DEMISSAOField;
    public string TORRIDOR_TIPO_SANGUINEOField;
    public string TORRIDOR_NATURALIDADEField;
    public string TORRIDOR_NACIONALIDADEField;
    public string TORRIDOR_FATOR_RHField;
    public DateTime TORRIDOR_DATA_EXP_PORTEField;
    public DateTime TORRIDOR_DATA_EXP_ID_FUNCIONALField;
    public string TORRIDOR_CATEG_CNHField;
    public string TORRIDOR_CONTATOField;
    public string TORRIDOR_TIPO_LOGRADOUROField;
    public string TORRIDOR_UFField;
    public string TORRIDOR_CEPField;
    public string TORRIDOR_OBSERVACAOField;
    public string TORRIDOR_RG_FUNCIONAL_TELRALIAField;
    public string TORRIDOR_ELOGIOSField;
    public string TORRIDOR_CARTEIRA_TRABALHOField;
    public long TORRIDOR_TITULO_ELEITORField;
    public string TORRIDOR_RG_FUNCIONALField;
    public string TORRIDOR_EMAILField;

    /// <summary>
    /// Keeps no previous values for this grid; the override does nothing, so nothing is captured
    /// before an edit.
    /// </summary>
    public override void SetOldParameters(GeneralDataProviderItem Item)
    {
    }

    /// <summary>
    /// Runs three independent required-field checks against AliasVariables and adds one message for
    /// each check that fails. Each check has its own try/catch. A missing key (InitializeAlias not
    /// yet run), a null dictionary, or an exception inside CheckNotEmpty counts as a failure
    /// instead of aborting the method. Example: if only NOME is empty, one error is added, the
    /// other two checks still run, and the method returns false.
    /// </summary>
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      var flag = false;
      try
      {
        // Reads the dictionary entry, not the TORRIDOR_NOMEField field, so the check sees the
        // value stored by the last InitializeAlias call.
        flag = ServerValidation.CheckNotEmpty(AliasVariables["TORRIDOR_NOMEField"]);
      }
      catch (Exception)
      {
        flag = false;
      }
      if (!flag)
        ProviderItem.Errors.Add("ServerValidationError","NOME não pode ser vazio!");
      // flag is overwritten here before it is tested again, so the result of the NOME check cannot
      // leak into the MATRICULA decision.
      try
      {
        // TORRIDOR_RE_MATRICULAField is stored as a boxed long, so CheckNotEmpty receives a number
        // here rather than text.
        flag = ServerValidation.CheckNotEmpty(AliasVariables["TORRIDOR_RE_MATRICULAField"]);
      }
      catch (Exception)
      {
        flag = false;
      }
      if (!flag)
        ProviderItem.Errors.Add("ServerValidationError","MATRICULA TORRIDOR não pode ser vazio!");
      try
      {
        flag = ServerValidation.CheckNotEmpty(AliasVariables["TORRIDOR_STATUSField"]);
      }
      catch (Exception)
      {
        flag = false;
      }
      if (!flag)
        ProviderItem.Errors.Add("ServerValidationError","STATUS não pode ser vazio!");
      // The result depends on the total error count. Errors already in ProviderItem.Errors before
      // this call also make it return false, even when all three checks pass.
      return ProviderItem.Errors.Count == 0;
    }
    #endregion

    /// <summary>
    /// The order of these steps matters. MainProvider must be set before the last line, because
    /// that line reaches the data provider through MainProvider.DataProvider. The name
    /// "Grid_Corregedoria" given to the data provider must match the name tested in
    /// GetDataProviderItem, or no items are created. "PK_TB_TORRIDOR" is the same key name
    /// GetTableIdentity uses for its lookup.
    /// </summary>
    public Grid_CorregedoriaGridDataProvider(Controle_da_CorregedoriaPageProvider ParentProvider)
    {
      ParentPageProvider = ParentProvider;
      // Goes through the DataProvider setter, so the new object ends up in _DataProvider through
      // the "as" cast.
      DataProvider = new torridor_tb_torridorDataProvider(this, TableName, DatabaseName, "PK_TB_TORRIDOR", "Grid_Corregedoria");
      MainProvider = this;
      // Lets the data provider call back into this grid as its page provider.
      MainProvider.DataProvider.PageProvider = this;
    }
    /// <summary>
    /// Parent page set by the constructor and replaced by RefreshParentProvider.
    /// </summary>
    public Controle_da_CorregedoriaPageProvider ParentPageProvider;

    /// <summary>
    /// Typed shortcut over the overload below. It returns null when the provider name does not
    /// match, because the "as" cast of a null item yields null.
    /// </summary>
    public torridor_tb_torridorItem GetDataProviderItem() => GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_torridorItem;

    public override GeneralDataProviderItem GetDataProviderItem(
      GeneralDataProvider Provider)
    {
      // Acts as a name-based factory. Only a provider named "Grid_Corregedoria" gets a new, empty
      // torridor_tb_torridorItem for this database; any other name gets null.
      return Provider.Name == "Grid_Corregedoria" ? new torridor_tb_torridorItem(DatabaseName) : null;
    }

    public override void RefreshParentProvider(GeneralProvider ParentProvider)
    {
      // Uses a direct cast, unlike the DataProvider setter. Passing a provider of another type
      // throws InvalidCastException instead of storing null.
      ParentPageProvider = (Controle_da_CorregedoriaPageProvider) ParentProvider;
    }
    /// <summary>
    /// Copies every column of Item into its typed field and into AliasVariables under the field's
    /// name, then calls FillAuxiliarTables. Conversions use the current culture, so text such as
    /// dates or numbers with separators is parsed by the thread's culture settings. If a conversion
    /// throws, the method stops at that column. Earlier fields keep their new values, later ones
    /// keep their old values, and FillAuxiliarTables is not called.
    /// </summary>
    public override void InitializeAlias(GeneralDataProviderItem Item)
    {
      // Creates the dictionary lazily on the first call; later calls reuse it, so its entries
      // carry over between items.
      if (AliasVariables == null)
      {
        AliasVariables = new Dictionary<string, object>();
      }

      // Item must expose a "TORRIDOR_ID" column. The other column names used below must also be
      // present for the method to finish.
      TORRIDOR_IDField = Convert.ToInt64(Item["TORRIDOR_ID"].GetValue(), CultureInfo.CurrentCulture);

      // The ContainsKey test keeps exactly one entry per key. The first call adds each entry and
      // later calls overwrite it with the current item's value. Every column below repeats this
      // pattern.
      if (AliasVariables.ContainsKey("TORRIDOR_IDField"))
      {
        // Value-type fields such as this long are boxed when stored. Changing TORRIDOR_IDField
        // later does not change the dictionary entry, so the field and the entry can differ until
        // the next InitializeAlias.
        AliasVariables["TORRIDOR_IDField"] = TORRIDOR_IDField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_IDField", TORRIDOR_IDField);
      }
      // Read back by the NOME check in Validate.
      TORRIDOR_NOMEField = Convert.ToString(Item["TORRIDOR_NOME"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_NOMEField"))
      {
        AliasVariables["TORRIDOR_NOMEField"] = TORRIDOR_NOMEField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_NOMEField", TORRIDOR_NOMEField);
      }
      // Read back by the MATRICULA check in Validate. GetTableIdentity reads this column from the
      // item's formatted value, not from this alias.
      TORRIDOR_RE_MATRICULAField = Convert.ToInt64(Item["TORRIDOR_RE_MATRICULA"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_RE_MATRICULAField"))
      {
        AliasVariables["TORRIDOR_RE_MATRICULAField"] = TORRIDOR_RE_MATRICULAField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_RE_MATRICULAField", TORRIDOR_RE_MATRICULAField);
      }
      TORRIDOR_CPFField = Convert.ToString(Item["TORRIDOR_CPF"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_CPFField"))
      {
        AliasVariables["TORRIDOR_CPFField"] = TORRIDOR_CPFField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_CPFField", TORRIDOR_CPFField);
      }
      TORRIDOR_FUNCAOField = Convert.ToString(Item["TORRIDOR_FUNCAO"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_FUNCAOField"))
      {
        AliasVariables["TORRIDOR_FUNCAOField"] = TORRIDOR_FUNCAOField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_FUNCAOField", TORRIDOR_FUNCAOField);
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
      TORRIDOR_TELEFONEField = Convert.ToInt64(Item["TORRIDOR_TELEFONE"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_TELEFONEField"))
      {
        AliasVariables["TORRIDOR_TELEFONEField"] = TORRIDOR_TELEFONEField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_TELEFONEField", TORRIDOR_TELEFONEField);
      }
      TORRIDOR_CELULARField = Convert.ToInt64(Item["TORRIDOR_CELULAR"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_CELULARField"))
      {
        AliasVariables["TORRIDOR_CELULARField"] = TORRIDOR_CELULARField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_CELULARField", TORRIDOR_CELULARField);
      }
      TORRIDOR_COMPORTAMENTOField = Convert.ToString(Item["TORRIDOR_COMPORTAMENTO"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_COMPORTAMENTOField"))
      {
        AliasVariables["TORRIDOR_COMPORTAMENTOField"] = TORRIDOR_COMPORTAMENTOField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_COMPORTAMENTOField", TORRIDOR_COMPORTAMENTOField);
      }
      // Read back by the STATUS check in Validate.
      TORRIDOR_STATUSField = Convert.ToInt64(Item["TORRIDOR_STATUS"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_STATUSField"))
      {
        AliasVariables["TORRIDOR_STATUSField"] = TORRIDOR_STATUSField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_STATUSField", TORRIDOR_STATUSField);
      }
      // GetTableIdentity uses this column, along with CPF and RE_MATRICULA, when it reloads the
      // saved row.
      TORRIDOR_RGField = Convert.ToString(Item["TORRIDOR_RG"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_RGField"))
      {
        AliasVariables["TORRIDOR_RGField"] = TORRIDOR_RGField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_RGField", TORRIDOR_RGField);
      }
      TORRIDOR_ENDERECOField = Convert.ToString(Item["TORRIDOR_ENDERECO"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_ENDERECOField"))
      {
        AliasVariables["TORRIDOR_ENDERECOField"] = TORRIDOR_ENDERECOField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_ENDERECOField", TORRIDOR_ENDERECOField);
      }
      TORRIDOR_NUMEROField = Convert.ToInt64(Item["TORRIDOR_NUMERO"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_NUMEROField"))
      {
        AliasVariables["TORRIDOR_NUMEROField"] = TORRIDOR_NUMEROField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_NUMEROField", TORRIDOR_NUMEROField);
      }
      TORRIDOR_BAIRROField = Convert.ToString(Item["TORRIDOR_BAIRRO"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_BAIRROField"))
      {
        AliasVariables["TORRIDOR_BAIRROField"] = TORRIDOR_BAIRROField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_BAIRROField", TORRIDOR_BAIRROField);
      }
      TORRIDOR_CIDADEField = Convert.ToString(Item["TORRIDOR_CIDADE"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_CIDADEField"))
      {
        AliasVariables["TORRIDOR_CIDADEField"] = TORRIDOR_CIDADEField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_CIDADEField", TORRIDOR_CIDADEField);
      }
      TORRIDOR_PAIField = Convert.ToString(Item["TORRIDOR_PAI"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_PAIField"))
      {
        AliasVariables["TORRIDOR_PAIField"] = TORRIDOR_PAIField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_PAIField", TORRIDOR_PAIField);
      }
      TORRIDOR_MAEField = Convert.ToString(Item["TORRIDOR_MAE"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_MAEField"))
      {
        AliasVariables["TORRIDOR_MAEField"] = TORRIDOR_MAEField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_MAEField", TORRIDOR_MAEField);
      }
      TORRIDOR_NUMERO_PORTEField = Convert.ToString(Item["TORRIDOR_NUMERO_PORTE"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_NUMERO_PORTEField"))
      {
        AliasVariables["TORRIDOR_NUMERO_PORTEField"] = TORRIDOR_NUMERO_PORTEField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_NUMERO_PORTEField", TORRIDOR_NUMERO_PORTEField);
      }
      // First of the DateTime columns. A null value becomes DateTime.MinValue here, and the same
      // holds for the other date columns below.
      TORRIDOR_VALIDADE_PORTEField = Convert.ToDateTime(Item["TORRIDOR_VALIDADE_PORTE"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_VALIDADE_PORTEField"))
      {
        AliasVariables["TORRIDOR_VALIDADE_PORTEField"] = TORRIDOR_VALIDADE_PORTEField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_VALIDADE_PORTEField", TORRIDOR_VALIDADE_PORTEField);
      }
      TORRIDOR_DATA_NASCField = Convert.ToDateTime(Item["TORRIDOR_DATA_NASC"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_DATA_NASCField"))
      {
        AliasVariables["TORRIDOR_DATA_NASCField"] = TORRIDOR_DATA_NASCField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_DATA_NASCField", TORRIDOR_DATA_NASCField);
      }
      TORRIDOR_CNHField = Convert.ToString(Item["TORRIDOR_CNH"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_CNHField"))
      {
        AliasVariables["TORRIDOR_CNHField"] = TORRIDOR_CNHField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_CNHField", TORRIDOR_CNHField);
      }
      TORRIDOR_VALIDADE_CNHField = Convert.ToDateTime(Item["TORRIDOR_VALIDADE_CNH"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_VALIDADE_CNHField"))
      {
        AliasVariables["TORRIDOR_VALIDADE_CNHField"] = TORRIDOR_VALIDADE_CNHField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_VALIDADE_CNHField", TORRIDOR_VALIDADE_CNHField);
      }
      TORRIDOR_DATA_ADMISSAOField = Convert.ToDateTime(Item["TORRIDOR_DATA_ADMISSAO"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_DATA_ADMISSAOField"))
      {
        AliasVariables["TORRIDOR_DATA_ADMISSAOField"] = TORRIDOR_DATA_ADMISSAOField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_DATA_ADMISSAOField", TORRIDOR_DATA_ADMISSAOField);
      }
      TORRIDOR_DATA_DEMISSAOField = Convert.ToDateTime(Item["TORRIDOR_DATA_DEMISSAO"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_DATA_DEMISSAOField"))
      {
        AliasVariables["TORRIDOR_DATA_DEMISSAOField"] = TORRIDOR_DATA_DEMISSAOField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_DATA_DEMISSAOField", TORRIDOR_DATA_DEMISSAOField);
      }
      TORRIDOR_TIPO_SANGUINEOField = Convert.ToString(Item["TORRIDOR_TIPO_SANGUINEO"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_TIPO_SANGUINEOField"))
      {
        AliasVariables["TORRIDOR_TIPO_SANGUINEOField"] = TORRIDOR_TIPO_SANGUINEOField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_TIPO_SANGUINEOField", TORRIDOR_TIPO_SANGUINEOField);
      }
      TORRIDOR_NATURALIDADEField = Convert.ToString(Item["TORRIDOR_NATURALIDADE"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_NATURALIDADEField"))
      {
        AliasVariables["TORRIDOR_NATURALIDADEField"] = TORRIDOR_NATURALIDADEField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_NATURALIDADEField", TORRIDOR_NATURALIDADEField);
      }
      TORRIDOR_NACIONALIDADEField = Convert.ToString(Item["TORRIDOR_NACIONALIDADE"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_NACIONALIDADEField"))
      {
        AliasVariables["TORRIDOR_NACIONALIDADEField"] = TORRIDOR_NACIONALIDADEField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_NACIONALIDADEField", TORRIDOR_NACIONALIDADEField);
      }
      TORRIDOR_FATOR_RHField = Convert.ToString(Item["TORRIDOR_FATOR_RH"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_FATOR_RHField"))
      {
        AliasVariables["TORRIDOR_FATOR_RHField"] = TORRIDOR_FATOR_RHField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_FATOR_RHField", TORRIDOR_FATOR_RHField);
      }
      TORRIDOR_DATA_EXP_PORTEField = Convert.ToDateTime(Item["TORRIDOR_DATA_EXP_PORTE"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_DATA_EXP_PORTEField"))
      {
        AliasVariables["TORRIDOR_DATA_EXP_PORTEField"] = TORRIDOR_DATA_EXP_PORTEField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_DATA_EXP_PORTEField", TORRIDOR_DATA_EXP_PORTEField);
      }
      TORRIDOR_DATA_EXP_ID_FUNCIONALField = Convert.ToDateTime(Item["TORRIDOR_DATA_EXP_ID_FUNCIONAL"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_DATA_EXP_ID_FUNCIONALField"))
      {
        AliasVariables["TORRIDOR_DATA_EXP_ID_FUNCIONALField"] = TORRIDOR_DATA_EXP_ID_FUNCIONALField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_DATA_EXP_ID_FUNCIONALField", TORRIDOR_DATA_EXP_ID_FUNCIONALField);
      }
      TORRIDOR_CATEG_CNHField = Convert.ToString(Item["TORRIDOR_CATEG_CNH"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_CATEG_CNHField"))
      {
        AliasVariables["TORRIDOR_CATEG_CNHField"] = TORRIDOR_CATEG_CNHField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_CATEG_CNHField", TORRIDOR_CATEG_CNHField);
      }
      TORRIDOR_CONTATOField = Convert.ToString(Item["TORRIDOR_CONTATO"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_CONTATOField"))
      {
        AliasVariables["TORRIDOR_CONTATOField"] = TORRIDOR_CONTATOField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_CONTATOField", TORRIDOR_CONTATOField);
      }
      TORRIDOR_TIPO_LOGRADOUROField = Convert.ToString(Item["TORRIDOR_TIPO_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_TIPO_LOGRADOUROField"))
      {
        AliasVariables["TORRIDOR_TIPO_LOGRADOUROField"] = TORRIDOR_TIPO_LOGRADOUROField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_TIPO_LOGRADOUROField", TORRIDOR_TIPO_LOGRADOUROField);
      }
      TORRIDOR_UFField = Convert.ToString(Item["TORRIDOR_UF"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_UFField"))
      {
        AliasVariables["TORRIDOR_UFField"] = TORRIDOR_UFField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_UFField", TORRIDOR_UFField);
      }
      TORRIDOR_CEPField = Convert.ToString(Item["TORRIDOR_CEP"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_CEPField"))
      {
        AliasVariables["TORRIDOR_CEPField"] = TORRIDOR_CEPField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_CEPField", TORRIDOR_CEPField);
      }
      TORRIDOR_OBSERVACAOField = Convert.ToString(Item["TORRIDOR_OBSERVACAO"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_OBSERVACAOField"))
      {
        AliasVariables["TORRIDOR_OBSERVACAOField"] = TORRIDOR_OBSERVACAOField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_OBSERVACAOField", TORRIDOR_OBSERVACAOField);
      }
      TORRIDOR_RG_FUNCIONAL_TELRALIAField = Convert.ToString(Item["TORRIDOR_RG_FUNCIONAL_TELRALIA"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_RG_FUNCIONAL_TELRALIAField"))
      {
        AliasVariables["TORRIDOR_RG_FUNCIONAL_TELRALIAField"] = TORRIDOR_RG_FUNCIONAL_TELRALIAField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_RG_FUNCIONAL_TELRALIAField", TORRIDOR_RG_FUNCIONAL_TELRALIAField);
      }
      TORRIDOR_ELOGIOSField = Convert.ToString(Item["TORRIDOR_ELOGIOS"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_ELOGIOSField"))
      {
        AliasVariables["TORRIDOR_ELOGIOSField"] = TORRIDOR_ELOGIOSField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_ELOGIOSField", TORRIDOR_ELOGIOSField);
      }
      TORRIDOR_CARTEIRA_TRABALHOField = Convert.ToString(Item["TORRIDOR_CARTEIRA_TRABALHO"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_CARTEIRA_TRABALHOField"))
      {
        AliasVariables["TORRIDOR_CARTEIRA_TRABALHOField"] = TORRIDOR_CARTEIRA_TRABALHOField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_CARTEIRA_TRABALHOField", TORRIDOR_CARTEIRA_TRABALHOField);
      }
      // Converted to long like the phone numbers, so any value that is not numeric makes
      // Convert.ToInt64 throw and stops the method here.
      TORRIDOR_TITULO_ELEITORField = Convert.ToInt64(Item["TORRIDOR_TITULO_ELEITOR"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_TITULO_ELEITORField"))
      {
        AliasVariables["TORRIDOR_TITULO_ELEITORField"] = TORRIDOR_TITULO_ELEITORField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_TITULO_ELEITORField", TORRIDOR_TITULO_ELEITORField);
      }
      TORRIDOR_RG_FUNCIONALField = Convert.ToString(Item["TORRIDOR_RG_FUNCIONAL"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_RG_FUNCIONALField"))
      {
        AliasVariables["TORRIDOR_RG_FUNCIONALField"] = TORRIDOR_RG_FUNCIONALField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_RG_FUNCIONALField", TORRIDOR_RG_FUNCIONALField);
      }
      TORRIDOR_EMAILField = Convert.ToString(Item["TORRIDOR_EMAIL"].GetValue(), CultureInfo.CurrentCulture);

      if (AliasVariables.ContainsKey("TORRIDOR_EMAILField"))
      {
        AliasVariables["TORRIDOR_EMAILField"] = TORRIDOR_EMAILField;
      }
      else
      {
        AliasVariables.Add("TORRIDOR_EMAILField", TORRIDOR_EMAILField);
      }
      // Runs only after all the fields above and their dictionary entries are set, so it can read
      // the finished alias set.
      FillAuxiliarTables();
    }
    
    #region "Entries Processes"
    #region "Get Identity and Status"
    /// <summary>
    /// Reloads the row just saved. The new TORRIDOR_ID is taken from the table identity, and the other
    /// key values come from the item's formatted values.
    /// </summary>
    public override void GetTableIdentity()
    {
      // The values are passed in the order TORRIDOR_ID, TORRIDOR_RE_MATRICULA, TORRIDOR_RG, TORRIDOR_CPF for the
      // PK_TB_TORRIDOR lookup, so reordering them sends each value to a different position.
      MainProvider.DataProvider.FindRecord("PK_TB_TORRIDOR", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "TORRIDOR_ID"), MainProvider.DataProvider.Item["TORRIDOR_RE_MATRICULA"].GetFormattedValue(), MainProvider.DataProvider.Item["TORRIDOR_RG"].GetFormattedValue(), MainProvider.DataProvider.Item["TORRIDOR_CPF"].GetFormattedValue() });
    }

    /// <summary>
    /// Returns an empty string for any field name, so no field gets extra handling before an
    /// insert.
    /// </summary>
    public override string CreateProcessBeforeInsert(string FieldName) => "";
    #endregion

    #region "Create Process"
    /// <summary>
    /// Base-class entry point. It and the two-argument overload below both forward to the
    /// three-argument version, with an empty name, AllProcess true, and either the given Pos or -1.
    /// </summary>
    public override void CreateProcess(int Pos) => CreateProcess("", true, Pos);

    public void CreateProcess(string ProcessName, bool AllProcess) => CreateProcess(ProcessName, AllProcess, -1);

    /// <summary>
    /// Replaces Process with a new dictionary and refreshes the aliases from
    /// MainProvider.DataProvider.Item. No entries are added, so Process is empty when the method
    /// returns, whatever the arguments.
    /// </summary>
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
      var processName = "";
      var oldValue = (object) "";
      var newValue = (object) "";
      // The previous Process dictionary is discarded, not cleared, so any other reference to the
      // old dictionary keeps its old contents.
      Process = new Dictionary<string, Process>();
      Process.Clear();
      // If a column conversion throws here, Process has already been replaced with the empty
      // dictionary.
      InitializeAlias(MainProvider.DataProvider.Item);
      GeneralDataProviderItem item;
    }
    #endregion
    #region "Reverse Process"
    /// <summary>
    /// Forwards to the four-argument version with an empty name and AllProcess true, passing Pos
    /// and SituationProcess unchanged.
    /// </summary>
    public override void CreateReverseProcess(int Pos, string SituationProcess) => CreateReverseProcess("", true, Pos, SituationProcess);

    /// <summary>
    /// Replaces ReverseProcess with an empty dictionary and returns with it still empty. Unlike
    /// CreateProcess, it does not call InitializeAlias, so the aliases keep whatever values they
    /// last held.
    /// </summary>
    public void CreateReverseProcess(
      string ProcessName,
      bool AllProcess,
      int Pos,
      string SituationProcess)
    {
      var processName = "";
      var oldValue = (object) "";
      var newValue = (object) "";
      ReverseProcess = new Dictionary<string, Process>();
      ReverseProcess.Clear();
      GeneralDataProviderItem item;
      var code = new Dictionary<string, bool>();
    }
    #endregion
    #region "Create Entry"
    /// <summary>
    /// Replaces Entries with a new dictionary for every command. Neither the Insert/Update branch
    /// nor the Delete branch adds anything, so Entries is empty after any command.
    /// </summary>
    public override void CreateEntries(EntryCommand EntryCommand)
    {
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
    /// Clears the given entry's items and adds none, so Entry.EntryItems is empty afterwards. A
    /// null Entry throws NullReferenceException at the first line.
    /// </summary>
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
      Entry.EntryItems.Clear();
      var empty = string.Empty;
      var title = Entry.Title;
    }
    #endregion
    #endregion
  }
