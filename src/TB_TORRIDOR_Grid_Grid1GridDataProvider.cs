/*
 * Binds rows of the tb_torridor table in the torridor database to a grid. The constructor creates
 * a torridor_tb_torridorDataProvider and makes this object both its own MainProvider and that
 * provider's PageProvider. InitializeAlias copies the columns it lists from the current item into
 * typed public fields and into AliasVariables under the field's name. Validate reads only that
 * dictionary, so InitializeAlias must run for the same item first or the checks see stale or
 * missing values. GetTableIdentity finds an inserted row again by its primary key. The process and
 * entry hooks reset Process, ReverseProcess, Entries or EntryItems and add nothing to them.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using Telerik.Web.UI;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Web.Profile;
using MySql.Data.MySqlClient;

namespace zentatro
{
    namespace DataProviders
    {
        /// <summary>
        /// summary description for TB_TORRIDOR_Grid_Grid1GridDataProvider
        /// </summary>
        public class TB_TORRIDOR_Grid_Grid1GridDataProvider : GeneralGridProvider
        {
            // Database Field Alias 
            public long TORRIDOR_IDField;
            /// <summary>
            /// These public fields mirror the values stored in AliasVariables and are overwritten
            /// on every InitializeAlias call. Until the first call they hold the type defaults:
            /// null for strings, 0 for longs and DateTime.MinValue for dates.
            /// </summary>
            public string TORRIDOR_GUERRAField;
            public string TORRIDOR_NOMEField;
            /// <summary>
            /// The registration number is kept as a long, so text such as "007" becomes 7 here.
            /// GetTableIdentity does not use this field; it reads the item's formatted value
            /// instead.
            /// </summary>
            public long TORRIDOR_RE_MATRICULAField;
            public string TORRIDOR_RGField;
            public string TORRIDOR_CPFField;
            public string TORRIDOR_FUNCAOField;
            public string TORRIDOR_CNHField;
            /// <summary>
            /// A null source value becomes DateTime.MinValue in this and the other DateTime fields,
            /// so that value can stand for "no date" after InitializeAlias.
            /// </summary>
            public DateTime TORRIDOR_VALIDADE_CNHField;
            public string TORRIDOR_RG_FUNCIONAL_TELRALIAField;
            public long TORRIDOR_STATUSField;
            public string TORRIDOR_ENDERECOField;
            public long TORRIDOR_NUMEROField;
            public string TORRIDOR_BAIRROField;
            public string TORRIDOR_CIDADEField;
            public string TORRIDOR_PAIField;
            public string TORRIDOR_MAEField;
            public string TORRIDOR_NUMERO_PORTEField;
            public DateTime TORRIDOR_VALIDADE_PORTEField;
            public DateTime TORRIDOR_DATA_NASCField;
            public DateTime TORRIDOR_DATA_ADMISSAOField;
            public DateTime TORRIDOR_DATA_DEMISSAOField;
            public string TORRIDOR_TIPO_SANGUINEOField;
            public string TORRIDOR_NATURALIDADEField;
            public string TORRIDOR_NACIONALIDADEField;
            public string TORRIDOR_FATOR_RHField;
            public DateTime TORRIDOR_DATA_EXP_PORTEField;
            public DateTime TORRIDOR_DATA_EXP_ID_FUNCIONALField;
            public string TORRIDOR_CATEG_CNHField;
            /// <summary>
            /// Phone numbers are kept as longs, so leading zeros in the stored text are not kept in
            /// this field or in the alias dictionary.
            /// </summary>
            public long TORRIDOR_TELEFONEField;
            public long TORRIDOR_CELULARField;
            public string TORRIDOR_CONTATOField;
            public string TORRIDOR_TIPO_LOGRADOUROField;
            public string TORRIDOR_UFField;
            public string TORRIDOR_CEPField;
            public string TORRIDOR_OBSERVACAOField;
            public string TORRIDOR_COMPORTAMENTOField;
            public string TORRIDOR_ELOGIOSField;
            public string TORRIDOR_CARTEIRA_TRABALHOField;
            public long TORRIDOR_TITULO_ELEITORField;
            public string TORRIDOR_RG_FUNCIONALField;
            public string TORRIDOR_EMAILField;
            // Data Provider
            private torridor_tb_torridorDataProvider _DataProvider;

            // Parent Page Provider
            public Controle_de_Recursos_HumanosPageProvider ParentPageProvider;

            // Constructors 
            public TB_TORRIDOR_Grid_Grid1GridDataProvider(Controle_de_Recursos_HumanosPageProvider ParentProvider)
            {
                // Nothing checks this argument, so a null parent is stored as it is, and
                // RefreshParentProvider can replace it later.
                ParentPageProvider = ParentProvider;
                // The provider must be created before MainProvider is set, because
                // MainProvider.DataProvider returns this field and the next line reaches through
                // it. The name "TB_TORRIDOR_Grid_Grid1" passed here is the one GetDataProviderItem
                // compares against, so both must change together.
                _DataProvider = new torridor_tb_torridorDataProvider(this, TableName, DatabaseName, "PK_TB_TORRIDOR", "TB_TORRIDOR_Grid_Grid1");
                MainProvider = this;
                // This gives the data provider a back reference to this grid provider. Code
                // reached through DataProvider can then call the overrides below, such as
                // GetDataProviderItem and InitializeAlias.
                MainProvider.DataProvider.PageProvider = this;
            }

            /// <summary>
            /// Gets a row from Database and converts it to a Data Provider Item
            /// according to Form Name
            /// </summary>
            public torridor_tb_torridorItem GetDataProviderItem()
            {
                // MainProvider is this object, so the argument is _DataProvider. The "as" cast
                // yields null when the overload below returns null, that is, when the provider's
                // name does not match.
                return (GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_torridorItem);
            }

            /// <summary>
            /// Gets a row from Database and converts it to a Data Provider 
            /// according to Form Name
            /// </summary>
            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
            {
                // String == compares ordinally and is case sensitive. With
                // "TB_TORRIDOR_Grid_Grid1" the method builds a new, empty item bound to "torridor"
                // and reads no row here. Any other name returns null, and a null Provider throws
                // NullReferenceException.
                if (Provider.Name == "TB_TORRIDOR_Grid_Grid1")
                    return new torridor_tb_torridorItem(DatabaseName);
                else
                    return null;
            } 

            /// <summary>
            /// Gets the max portion process lanc
            /// </summary>
            /// <returns></returns>
            public override int GetMaxProcessLanc()
            {
                    // The result is the constant 1, whatever state the provider is in.
                    return 1;
            }

            // Properties 
            public override GeneralDataProvider DataProvider
            {
                get
                {
                    // This is the same object the constructor created, unless the setter has
                    // replaced it.
                    return _DataProvider;
                }
                set
                {
                    // Because of the "as" cast, a provider that is not a torridor_tb_torridorDataProvider
                    // leaves the field null instead of throwing. The next read of DataProvider
                    // then returns null.
                    _DataProvider = value as torridor_tb_torridorDataProvider;
                }
            
            }

            public override string TableName
            {
            // The constructor reads this value and DatabaseName while the object is still being
            // built. That works because both getters return constants and touch no instance state.
            get { return "tb_torridor"; }
            }
            public override string DatabaseName
            {
                // This name is passed both to the data provider and to every
                // torridor_tb_torridorItem this class builds.
                get { return "torridor"; }
            }
            public override string FormID
            {
            // The form identifier is returned as text, not as a number.
            get { return "28574"; }
            }

            /// <summary>
            /// Keeps the old parameters of the item
            /// </summary>
            /// <param name="Item"></param>
            public override void SetOldParameters(GeneralDataProviderItem Item)
            {
            }

            /// <summary>
            /// Server side validation of the required fields
            /// </summary>
            /// <param name="ProviderItem"></param>
            public override bool Validate(GeneralDataProviderItem ProviderItem)
            {
                // IsValid is reassigned by each of the three checks below, so one check's result
                // never carries into the next. The return value comes from the error count, not
                // from this flag.
                bool IsValid = false;
                try
                {
                    // The value comes from AliasVariables, not from ProviderItem. If
                    // InitializeAlias has not run, the null dictionary or the missing key throws.
                    // The catch turns that into a failed check, and the "NOME" message is added.
                    IsValid = ServerValidation.CheckNotEmpty(AliasVariables["TORRIDOR_NOMEField"]);
                }
                catch (Exception)
                {
                    IsValid = false;
                }
                if (!IsValid)
                    ProviderItem.Errors.Add("ServerValidationError", "NOME não pode ser vazio!");

                try
                {
                    // The alias holds a long, so a null source value was already turned into 0 by
                    // InitializeAlias. Whether 0 counts as empty is up to
                    // ServerValidation.CheckNotEmpty.
                    IsValid = ServerValidation.CheckNotEmpty(AliasVariables["TORRIDOR_RE_MATRICULAField"]);
                }
                catch (Exception)
                {
                    IsValid = false;
                }
                if (!IsValid)
                    ProviderItem.Errors.Add("ServerValidationError", "RE_MATRICULA não pode ser vazio!");

                try
                {
                    // STATUS is also stored as a long. As with the registration number, a missing
                    // source value reaches this check as 0, not null.
                    IsValid = ServerValidation.CheckNotEmpty(AliasVariables["TORRIDOR_STATUSField"]);
                }
                catch (Exception)
                {
                    IsValid = false;
                }
                if (!IsValid)
                    ProviderItem.Errors.Add("ServerValidationError", "STATUS não pode ser vazio!");

                // The count covers every error on the item, including any added before Validate
                // was called. So an item that arrives with errors fails even if all three checks
                // pass.
                return ProviderItem.Errors.Count == 0;
            }

            /// <summary>
            /// RefreshParentProvider to SONMEClass
            /// </summary>
            /// <param name="ParentProvider"></param>
            public override void RefreshParentProvider(GeneralProvider ParentProvider)
            {
                // This is a direct cast: a provider of another type throws InvalidCastException,
                // while a null argument is stored as null without error.
                ParentPageProvider = (Controle_de_Recursos_HumanosPageProvider)ParentProvider;
            }

            /// <summary>
            /// Refresh Variables with Database values 
            /// </summary>
            /// <param name="Item"></param>
            public override void InitializeAlias(GeneralDataProviderItem Item)
            {
                // The dictionary is created lazily and then reused across calls, so keys added by
                // other code stay in it.
                if (AliasVariables == null)
                    AliasVariables = new Dictionary<string, object>();

                // Convert parses strings with the current culture. The same stored text can
                // therefore convert differently, or fail, on servers set to different cultures. A
                // null value gives 0, while DBNull.Value or non-numeric text throws.
                TORRIDOR_IDField = Convert.ToInt64(Item["TORRIDOR_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                // Add throws ArgumentException on a duplicate key. Checking first lets repeated
                // calls overwrite the earlier value, so calling InitializeAlias twice is safe. The
                // same pattern follows for every alias.
                if (AliasVariables.ContainsKey("TORRIDOR_IDField"))
                    AliasVariables["TORRIDOR_IDField"] = TORRIDOR_IDField;
                else
                    AliasVariables.Add("TORRIDOR_IDField", TORRIDOR_IDField);
                // For strings, Convert.ToString gives an empty string for both null and
                // DBNull.Value. So the string aliases never hold null after this point, and a
                // missing value shows up as "".
                TORRIDOR_GUERRAField = Convert.ToString(Item["TORRIDOR_GUERRA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_GUERRAField"))
                    AliasVariables["TORRIDOR_GUERRAField"] = TORRIDOR_GUERRAField;
                else
                    AliasVariables.Add("TORRIDOR_GUERRAField", TORRIDOR_GUERRAField);
                TORRIDOR_NOMEField = Convert.ToString(Item["TORRIDOR_NOME"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_NOMEField"))
                    AliasVariables["TORRIDOR_NOMEField"] = TORRIDOR_NOMEField;
                else
                    AliasVariables.Add("TORRIDOR_NOMEField", TORRIDOR_NOMEField);
                // The alias key "TORRIDOR_RE_MATRICULAField" must match the key Validate reads.
                // Renaming either one silently turns that check into a failure.
                TORRIDOR_RE_MATRICULAField = Convert.ToInt64(Item["TORRIDOR_RE_MATRICULA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_RE_MATRICULAField"))
                    AliasVariables["TORRIDOR_RE_MATRICULAField"] = TORRIDOR_RE_MATRICULAField;
                else
                    AliasVariables.Add("TORRIDOR_RE_MATRICULAField", TORRIDOR_RE_MATRICULAField);
                TORRIDOR_RGField = Convert.ToString(Item["TORRIDOR_RG"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_RGField"))
                    AliasVariables["TORRIDOR_RGField"] = TORRIDOR_RGField;
                else
                    AliasVariables.Add("TORRIDOR_RGField", TORRIDOR_RGField);
                TORRIDOR_CPFField = Convert.ToString(Item["TORRIDOR_CPF"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_CPFField"))
                    AliasVariables["TORRIDOR_CPFField"] = TORRIDOR_CPFField;
                else
                    AliasVariables.Add("TORRIDOR_CPFField", TORRIDOR_CPFField);
                TORRIDOR_FUNCAOField = Convert.ToString(Item["TORRIDOR_FUNCAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_FUNCAOField"))
                    AliasVariables["TORRIDOR_FUNCAOField"] = TORRIDOR_FUNCAOField;
                else
                    AliasVariables.Add("TORRIDOR_FUNCAOField", TORRIDOR_FUNCAOField);
                TORRIDOR_CNHField = Convert.ToString(Item["TORRIDOR_CNH"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_CNHField"))
                    AliasVariables["TORRIDOR_CNHField"] = TORRIDOR_CNHField;
                else
                    AliasVariables.Add("TORRIDOR_CNHField", TORRIDOR_CNHField);
                // Convert.ToDateTime gives DateTime.MinValue for null but throws for DBNull.Value.
                // A conversion that throws stops the method: earlier fields keep their new values,
                // later ones keep their old ones, and FillAuxiliarTables is not reached.
                TORRIDOR_VALIDADE_CNHField = Convert.ToDateTime(Item["TORRIDOR_VALIDADE_CNH"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_VALIDADE_CNHField"))
                    AliasVariables["TORRIDOR_VALIDADE_CNHField"] = TORRIDOR_VALIDADE_CNHField;
                else
                    AliasVariables.Add("TORRIDOR_VALIDADE_CNHField", TORRIDOR_VALIDADE_CNHField);
                TORRIDOR_RG_FUNCIONAL_TELRALIAField = Convert.ToString(Item["TORRIDOR_RG_FUNCIONAL_TELRALIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_RG_FUNCIONAL_TELRALIAField"))
                    AliasVariables["TORRIDOR_RG_FUNCIONAL_TELRALIAField"] = TORRIDOR_RG_FUNCIONAL_TELRALIAField;
                else
                    AliasVariables.Add("TORRIDOR_RG_FUNCIONAL_TELRALIAField", TORRIDOR_RG_FUNCIONAL_TELRALIAField);
                // The Validate check for STATUS reads this key.
                TORRIDOR_STATUSField = Convert.ToInt64(Item["TORRIDOR_STATUS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_STATUSField"))
                    AliasVariables["TORRIDOR_STATUSField"] = TORRIDOR_STATUSField;
                else
                    AliasVariables.Add("TORRIDOR_STATUSField", TORRIDOR_STATUSField);
                TORRIDOR_ENDERECOField = Convert.ToString(Item["TORRIDOR_ENDERECO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_ENDERECOField"))
                    AliasVariables["TORRIDOR_ENDERECOField"] = TORRIDOR_ENDERECOField;
                else
                    AliasVariables.Add("TORRIDOR_ENDERECOField", TORRIDOR_ENDERECOField);
                TORRIDOR_NUMEROField = Convert.ToInt64(Item["TORRIDOR_NUMERO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_NUMEROField"))
                    AliasVariables["TORRIDOR_NUMEROField"] = TORRIDOR_NUMEROField;
                else
                    AliasVariables.Add("TORRIDOR_NUMEROField", TORRIDOR_NUMEROField);
                TORRIDOR_BAIRROField = Convert.ToString(Item["TORRIDOR_BAIRRO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_BAIRROField"))
                    AliasVariables["TORRIDOR_BAIRROField"] = TORRIDOR_BAIRROField;
                else
                    AliasVariables.Add("TORRIDOR_BAIRROField", TORRIDOR_BAIRROField);
                TORRIDOR_CIDADEField = Convert.ToString(Item["TORRIDOR_CIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_CIDADEField"))
                    AliasVariables["TORRIDOR_CIDADEField"] = TORRIDOR_CIDADEField;
                else
                    AliasVariables.Add("TORRIDOR_CIDADEField", TORRIDOR_CIDADEField);
                TORRIDOR_PAIField = Convert.ToString(Item["TORRIDOR_PAI"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_PAIField"))
                    AliasVariables["TORRIDOR_PAIField"] = TORRIDOR_PAIField;
                else
                    AliasVariables.Add("TORRIDOR_PAIField", TORRIDOR_PAIField);
                TORRIDOR_MAEField = Convert.ToString(Item["TORRIDOR_MAE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_MAEField"))
                    AliasVariables["TORRIDOR_MAEField"] = TORRIDOR_MAEField;
                else
                    AliasVariables.Add("TORRIDOR_MAEField", TORRIDOR_MAEField);
                TORRIDOR_NUMERO_PORTEField = Convert.ToString(Item["TORRIDOR_NUMERO_PORTE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_NUMERO_PORTEField"))
                    AliasVariables["TORRIDOR_NUMERO_PORTEField"] = TORRIDOR_NUMERO_PORTEField;
                else
                    AliasVariables.Add("TORRIDOR_NUMERO_PORTEField", TORRIDOR_NUMERO_PORTEField);
                TORRIDOR_VALIDADE_PORTEField = Convert.ToDateTime(Item["TORRIDOR_VALIDADE_PORTE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_VALIDADE_PORTEField"))
                    AliasVariables["TORRIDOR_VALIDADE_PORTEField"] = TORRIDOR_VALIDADE_PORTEField;
                else
                    AliasVariables.Add("TORRIDOR_VALIDADE_PORTEField", TORRIDOR_VALIDADE_PORTEField);
                TORRIDOR_DATA_NASCField = Convert.ToDateTime(Item["TORRIDOR_DATA_NASC"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_DATA_NASCField"))
                    AliasVariables["TORRIDOR_DATA_NASCField"] = TORRIDOR_DATA_NASCField;
                else
                    AliasVariables.Add("TORRIDOR_DATA_NASCField", TORRIDOR_DATA_NASCField);
                TORRIDOR_DATA_ADMISSAOField = Convert.ToDateTime(Item["TORRIDOR_DATA_ADMISSAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_DATA_ADMISSAOField"))
                    AliasVariables["TORRIDOR_DATA_ADMISSAOField"] = TORRIDOR_DATA_ADMISSAOField;
                else
                    AliasVariables.Add("TORRIDOR_DATA_ADMISSAOField", TORRIDOR_DATA_ADMISSAOField);
                TORRIDOR_DATA_DEMISSAOField = Convert.ToDateTime(Item["TORRIDOR_DATA_DEMISSAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_DATA_DEMISSAOField"))
                    AliasVariables["TORRIDOR_DATA_DEMISSAOField"] = TORRIDOR_DATA_DEMISSAOField;
                else
                    AliasVariables.Add("TORRIDOR_DATA_DEMISSAOField", TORRIDOR_DATA_DEMISSAOField);
                TORRIDOR_TIPO_SANGUINEOField = Convert.ToString(Item["TORRIDOR_TIPO_SANGUINEO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_TIPO_SANGUINEOField"))
                    AliasVariables["TORRIDOR_TIPO_SANGUINEOField"] = TORRIDOR_TIPO_SANGUINEOField;
                else
                    AliasVariables.Add("TORRIDOR_TIPO_SANGUINEOField", TORRIDOR_TIPO_SANGUINEOField);
                TORRIDOR_NATURALIDADEField = Convert.ToString(Item["TORRIDOR_NATURALIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_NATURALIDADEField"))
                    AliasVariables["TORRIDOR_NATURALIDADEField"] = TORRIDOR_NATURALIDADEField;
                else
                    AliasVariables.Add("TORRIDOR_NATURALIDADEField", TORRIDOR_NATURALIDADEField);
                TORRIDOR_NACIONALIDADEField = Convert.ToString(Item["TORRIDOR_NACIONALIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_NACIONALIDADEField"))
                    AliasVariables["TORRIDOR_NACIONALIDADEField"] = TORRIDOR_NACIONALIDADEField;
                else
                    AliasVariables.Add("TORRIDOR_NACIONALIDADEField", TORRIDOR_NACIONALIDADEField);
                TORRIDOR_FATOR_RHField = Convert.ToString(Item["TORRIDOR_FATOR_RH"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_FATOR_RHField"))
                    AliasVariables["TORRIDOR_FATOR_RHField"] = TORRIDOR_FATOR_RHField;
                else
                    AliasVariables.Add("TORRIDOR_FATOR_RHField", TORRIDOR_FATOR_RHField);
                TORRIDOR_DATA_EXP_PORTEField = Convert.ToDateTime(Item["TORRIDOR_DATA_EXP_PORTE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_DATA_EXP_PORTEField"))
                    AliasVariables["TORRIDOR_DATA_EXP_PORTEField"] = TORRIDOR_DATA_EXP_PORTEField;
                else
                    AliasVariables.Add("TORRIDOR_DATA_EXP_PORTEField", TORRIDOR_DATA_EXP_PORTEField);
                TORRIDOR_DATA_EXP_ID_FUNCIONALField = Convert.ToDateTime(Item["TORRIDOR_DATA_EXP_ID_FUNCIONAL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_DATA_EXP_ID_FUNCIONALField"))
                    AliasVariables["TORRIDOR_DATA_EXP_ID_FUNCIONALField"] = TORRIDOR_DATA_EXP_ID_FUNCIONALField;
                else
                    AliasVariables.Add("TORRIDOR_DATA_EXP_ID_FUNCIONALField", TORRIDOR_DATA_EXP_ID_FUNCIONALField);
                TORRIDOR_CATEG_CNHField = Convert.ToString(Item["TORRIDOR_CATEG_CNH"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_CATEG_CNHField"))
                    AliasVariables["TORRIDOR_CATEG_CNHField"] = TORRIDOR_CATEG_CNHField;
                else
                    AliasVariables.Add("TORRIDOR_CATEG_CNHField", TORRIDOR_CATEG_CNHField);
                TORRIDOR_TELEFONEField = Convert.ToInt64(Item["TORRIDOR_TELEFONE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_TELEFONEField"))
                    AliasVariables["TORRIDOR_TELEFONEField"] = TORRIDOR_TELEFONEField;
                else
                    AliasVariables.Add("TORRIDOR_TELEFONEField", TORRIDOR_TELEFONEField);
                TORRIDOR_CELULARField = Convert.ToInt64(Item["TORRIDOR_CELULAR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_CELULARField"))
                    AliasVariables["TORRIDOR_CELULARField"] = TORRIDOR_CELULARField;
                else
                    AliasVariables.Add("TORRIDOR_CELULARField", TORRIDOR_CELULARField);
                TORRIDOR_CONTATOField = Convert.ToString(Item["TORRIDOR_CONTATO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_CONTATOField"))
                    AliasVariables["TORRIDOR_CONTATOField"] = TORRIDOR_CONTATOField;
                else
                    AliasVariables.Add("TORRIDOR_CONTATOField", TORRIDOR_CONTATOField);
                TORRIDOR_TIPO_LOGRADOUROField = Convert.ToString(Item["TORRIDOR_TIPO_LOGRADOURO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_TIPO_LOGRADOUROField"))
                    AliasVariables["TORRIDOR_TIPO_LOGRADOUROField"] = TORRIDOR_TIPO_LOGRADOUROField;
                else
                    AliasVariables.Add("TORRIDOR_TIPO_LOGRADOUROField", TORRIDOR_TIPO_LOGRADOUROField);
                TORRIDOR_UFField = Convert.ToString(Item["TORRIDOR_UF"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_UFField"))
                    AliasVariables["TORRIDOR_UFField"] = TORRIDOR_UFField;
                else
                    AliasVariables.Add("TORRIDOR_UFField", TORRIDOR_UFField);
                TORRIDOR_CEPField = Convert.ToString(Item["TORRIDOR_CEP"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_CEPField"))
                    AliasVariables["TORRIDOR_CEPField"] = TORRIDOR_CEPField;
                else
                    AliasVariables.Add("TORRIDOR_CEPField", TORRIDOR_CEPField);
                TORRIDOR_OBSERVACAOField = Convert.ToString(Item["TORRIDOR_OBSERVACAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_OBSERVACAOField"))
                    AliasVariables["TORRIDOR_OBSERVACAOField"] = TORRIDOR_OBSERVACAOField;
                else
                    AliasVariables.Add("TORRIDOR_OBSERVACAOField", TORRIDOR_OBSERVACAOField);
                TORRIDOR_COMPORTAMENTOField = Convert.ToString(Item["TORRIDOR_COMPORTAMENTO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_COMPORTAMENTOField"))
                    AliasVariables["TORRIDOR_COMPORTAMENTOField"] = TORRIDOR_COMPORTAMENTOField;
                else
                    AliasVariables.Add("TORRIDOR_COMPORTAMENTOField", TORRIDOR_COMPORTAMENTOField);
                TORRIDOR_ELOGIOSField = Convert.ToString(Item["TORRIDOR_ELOGIOS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_ELOGIOSField"))
                    AliasVariables["TORRIDOR_ELOGIOSField"] = TORRIDOR_ELOGIOSField;
                else
                    AliasVariables.Add("TORRIDOR_ELOGIOSField", TORRIDOR_ELOGIOSField);
                TORRIDOR_CARTEIRA_TRABALHOField = Convert.ToString(Item["TORRIDOR_CARTEIRA_TRABALHO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_CARTEIRA_TRABALHOField"))
                    AliasVariables["TORRIDOR_CARTEIRA_TRABALHOField"] = TORRIDOR_CARTEIRA_TRABALHOField;
                else
                    AliasVariables.Add("TORRIDOR_CARTEIRA_TRABALHOField", TORRIDOR_CARTEIRA_TRABALHOField);
                // The voter title is converted to a long. Stored text with letters or separators
                // throws here, which stops InitializeAlias before the email alias and
                // FillAuxiliarTables.
                TORRIDOR_TITULO_ELEITORField = Convert.ToInt64(Item["TORRIDOR_TITULO_ELEITOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_TITULO_ELEITORField"))
                    AliasVariables["TORRIDOR_TITULO_ELEITORField"] = TORRIDOR_TITULO_ELEITORField;
                else
                    AliasVariables.Add("TORRIDOR_TITULO_ELEITORField", TORRIDOR_TITULO_ELEITORField);
                TORRIDOR_RG_FUNCIONALField = Convert.ToString(Item["TORRIDOR_RG_FUNCIONAL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_RG_FUNCIONALField"))
                    AliasVariables["TORRIDOR_RG_FUNCIONALField"] = TORRIDOR_RG_FUNCIONALField;
                else
                    AliasVariables.Add("TORRIDOR_RG_FUNCIONALField", TORRIDOR_RG_FUNCIONALField);
                TORRIDOR_EMAILField = Convert.ToString(Item["TORRIDOR_EMAIL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_EMAILField"))
                    AliasVariables["TORRIDOR_EMAILField"] = TORRIDOR_EMAILField;
                else
                    AliasVariables.Add("TORRIDOR_EMAILField", TORRIDOR_EMAILField);
                // This runs only after every conversion above has succeeded, so the auxiliary
                // tables are filled from a complete set of alias values.
                FillAuxiliarTables();
            }

            /// <summary>
            /// Find a record on Database using table PK
            /// </summary>
            public override void GetTableIdentity()
            {
                // After an insert, the record is found again by the primary key "PK_TB_TORRIDOR". The
                // identity generated for TORRIDOR_ID is passed first, then registration number, RG and
                // CPF from the current item. The order of these values must follow the key
                // definition, and the item must still hold the values just inserted.
                MainProvider.DataProvider.FindRecord("PK_TB_TORRIDOR", false,
                   MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "TORRIDOR_ID"),
                                                                             MainProvider.DataProvider.Item["TORRIDOR_RE_MATRICULA"].GetFormattedValue(),
                                                                             MainProvider.DataProvider.Item["TORRIDOR_RG"].GetFormattedValue(),
                                                                             MainProvider.DataProvider.Item["TORRIDOR_CPF"].GetFormattedValue());
            }

            /// <summary>
            /// Check if there is a process to be create
            /// </summary>
            public override string CreateProcessBeforeInsert(string FieldName)
            {
                // No process is reported for any field name. The argument is not examined.
                return "";
            }

            /// <summary>
            /// Create a Process  
            /// </summary>
            public override void CreateProcess(int Pos)
            {
                // This passes an empty process name with AllProcess set to true.
                CreateProcess("", true, Pos);
            }

            /// <summary>
            /// Create a Process without parameter position
            /// </summary>
            public void CreateProcess(string ProcessName, bool AllProcess)
            {
                // -1 is passed when the caller has no position.
                CreateProcess(ProcessName, AllProcess, -1);
            }

            /// <summary>
            /// Create a Process
            /// </summary>
            /// <param name="ProcessName"></param>
            /// <param name="AllProcess"></param>
            public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
            {
                GeneralDataProviderItem Item;
                
                string ProcessFieldName = "";
                object OldValue = "";
                object NewValue = "";

                // A new dictionary replaces Process, so entries from an earlier call do not
                // survive, even if the alias refresh below throws.
                Process = new Dictionary<string, DataProviders.Process>();
                Process.Clear();

                // This reloads every alias field from the main provider's current item, which also
                // runs FillAuxiliarTables. A conversion error here leaves Process empty and passes
                // to the caller.
                InitializeAlias(MainProvider.DataProvider.Item);


            }

            /// <summary>
                /// Create a Reverse Process 
                /// </summary>
                /// <param name="Pos"></param>
                /// <param name="SituationProcess"></param>
            public override void CreateReverseProcess(int Pos, string SituationProcess)
            {
                // This passes an empty name and AllProcess set to true, together with the caller's
                // position and situation.
                CreateReverseProcess("", true, Pos, SituationProcess);
            }

            /// <summary>
            /// Create a Reverse Process 
            /// </summary>
            /// <param name="ProcessName"></param>
            /// <param name="AllProcess"></param>
            /// <param name="Pos"></param>
            /// <param name="SituationProcess"></param>
            public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
            {
                GeneralDataProviderItem Item;

                string ProcessFieldName = "";
                object OldValue = "";
                object NewValue = "";
                // A fresh dictionary replaces ReverseProcess, so after this call it holds no
                // entries. Unlike CreateProcess, this overload does not refresh the aliases.
                ReverseProcess = new Dictionary<string, DataProviders.Process>();
                ReverseProcess.Clear();

                Dictionary<string, bool> AdditionalFields = new Dictionary<string, bool>();
            }

            /// <summary>
            /// Create the entries
            /// </summary>
            public override void CreateEntries(EntryCommand EntryCommand)
            {
            // Entries is replaced with an empty dictionary before the command is examined, so
            // earlier entries are discarded whatever the command is.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            // The Insert/Update and Delete branches add nothing, so Entries is empty after the
            // call for every command value.
            if ((EntryCommand == EntryCommand.Insert) || (EntryCommand == EntryCommand.Update))
            {
            }
            else
            {
                if (EntryCommand == EntryCommand.Delete)
                {
                }
            }                
        }

        /// <summary>
        /// Create the Entry Items
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Entry must not be null. Its EntryItems collection is emptied, so items from a
            // previous call are gone and none are added.
            Entry.EntryItems.Clear();
            string ProcessFieldName = "";
            string RowNumber = "";
            // Title is read only into a local variable, so this line has no effect outside the
            // method.
            RowNumber = Entry.Title;
            }
        }
    }
}
