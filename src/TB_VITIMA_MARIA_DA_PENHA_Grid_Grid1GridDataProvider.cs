/*
 * Loads one record of a database table into typed public fields and a shared alias dictionary, and
 * connects a page grid to that table. The constructor builds the table's data provider, makes this
 * object its own MainProvider, and registers itself on that provider as the page provider.
 * InitializeAlias reads each listed column of an item, converts it with the current culture into
 * the matching field, and mirrors it into AliasVariables under the column name plus "Field".
 * Validate reads that dictionary, so InitializeAlias must run for a record before the record is
 * validated. CreateProcess reloads the aliases from the main provider's current Item.
 * CreateProcess, CreateReverseProcess and CreateEntries each replace their dictionary with a new
 * empty one and add nothing to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace zentatro.DataProviders
{
/// <summary>
/// MainProvider, AliasVariables, Process, ReverseProcess and Entries are not declared here, so they
/// come from the base class; this class only fills them for one table. Every public field below is
/// overwritten on each InitializeAlias call, so the fields always describe the record loaded last,
/// never a history of records.
/// </summary>
public class TB_VITIMA_MARIA_DA_PENHA_Grid_Grid1GridDataProvider : GeneralGridProvider
{
	    /// <summary>
	    /// InitializeAlias fills this with Convert.ToInt64 under the current culture. A null value
	    /// gives 0, and a boxed int 15 or the text "15" gives 15L. GetTableIdentity looks records
	    /// up by this same ID column.
	    /// </summary>
	    public long IDField; 
	 
	    /// <summary>
	    /// Like every string field here, this is set through Convert.ToString, so a null value from
	    /// the item arrives as an empty string, not null. A non-string value is formatted with the
	    /// server culture, so a boxed double 1.5 becomes "1,5" under a comma-decimal culture and
	    /// "1.5" under one that uses a point.
	    /// </summary>
	    public string N_PROCESSOField; 
	 
	    /// <summary>
	    /// Convert.ToDateTime fills this under the current culture, and a null value gives
	    /// DateTime.MinValue. Text with an ambiguous day and month order is read with the server
	    /// culture's date pattern, so the same text can land on different days on differently
	    /// configured servers.
	    /// </summary>
	    public DateTime DATA_BOField; 
	 
	    /// <summary>
	    /// Validate checks only this field, and it reads the copy stored in
	    /// AliasVariables["NOMEField"]. The value tested is therefore what InitializeAlias stored,
	    /// including the empty string that a null column produces.
	    /// </summary>
	    public string NOMEField; 
	 
	    public string RGField; 
	 
	    public string CPFField; 
	 
	    public string UFField; 
	 
	    public string BAIRROField; 
	 
	    /// <summary>
	    /// CEP is copied as text. If the item already holds a string, leading zeros survive. If it
	    /// holds a number, they are lost: a boxed int 1234 becomes "1234", whatever width the
	    /// column was meant to have.
	    /// </summary>
	    public string CEPField; 
	 
	    public string TELEFONEField; 
	 
	    public string CELULARField; 
	 
	    public string RESPONSAVEL_CONTATOField; 
	 
	    public string NATUREZA_BOField; 
	 
	    public string OUTRA_BOField; 
	 
	    /// <summary>
	    /// This uses the same date conversion as DATA_BOField. If the item holds text that
	    /// Convert.ToDateTime cannot parse, InitializeAlias throws FormatException at this column,
	    /// and every field after it keeps the previous record's value.
	    /// </summary>
	    public DateTime DATA_DO_INDEFERIMENTOField; 
	 
	    /// <summary>
	    /// This is the last of the three DateTime columns. Its alias entry holds a boxed DateTime,
	    /// so code that reads AliasVariables must unbox it as DateTime and not cast it to string.
	    /// </summary>
	    public DateTime DATA_CONTATOField; 
	 
	    public string AUTOR_PRESENTEField; 
	 
	    public string NACIONALIDADEField; 
	 
	    public string NATURALIDADEField; 
	 
	    public string CIDADEField; 
	 
	    public string TIPO_LOGRADOUROField; 
	 
	    public string LOGRADOUROField; 
	 
	    public string EMAILField; 
	 
	    public string EMPRESAField; 
	 
	    public string ENDERECO_EMPRESAField; 
	 
	    public string TELEFONE_EMPRESAField; 
	 
	    /// <summary>
	    /// From here to TELEFONE_EMPRESA_AUTORField the fields repeat the earlier personal, address
	    /// and employer set with an _AUTOR suffix. Each one is filled from the column named like
	    /// the field without the trailing "Field", just as the unsuffixed ones are.
	    /// </summary>
	    public string AUTORField; 
	 
	    public string RG_AUTORField; 
	 
	    public string CPF_AUTORField; 
	 
	    public string UF_AUTORField; 
	 
	    public string CIDADE_AUTORField; 
	 
	    public string BAIRRO_AUTORField; 
	 
	    public string TIPO_LOGRADOURO_AUTORField; 
	 
	    public string LOGRADOURO_AUTORField; 
	 
	    public string CEP_AUTORField; 
	 
	    public string TELEFONE_AUTORField; 
	 
	    public string CELULAR_AUTORField; 
	 
	    public string EMPRESA_AUTORField; 
	 
	    public string ENDERECO_EMPRESA_AUTORField; 
	 
	    public string TELEFONE_EMPRESA_AUTORField; 
	 
	    /// <summary>
	    /// Convert.ToInt32 fills this. A value outside the Int32 range raises OverflowException,
	    /// and text such as "1.5" raises FormatException. A boxed double 1.5 is rounded to the
	    /// nearest even integer, which gives 2.
	    /// </summary>
	    public int POSSUI_ARMAField; 
	 
	    /// <summary>
	    /// This is converted to Int32 like POSSUI_ARMAField. A boxed bool from the item converts
	    /// too: true gives 1 and false gives 0, so code reading the alias sees an int in either
	    /// case.
	    /// </summary>
	    public int FAZ_USO_DROGASField; 
	 
	    public string QUAL_DROGAField; 
	 
	    public string ATUALCITUACAOField; 
	 
	    public string SENTIMENTO_VITIMAField; 
	 
	    /// <summary>
	    /// The numbered q fields are declared in the same order as the columns InitializeAlias
	    /// copies them from. For each one, the column key and the alias key differ only by the
	    /// "Field" ending: column q1_1 is stored under q1_1Field.
	    /// </summary>
	    public string q1_1Field; 
	 
	    public string q1_2Field; 
	 
	    public string q1_3Field; 
	 
	    public string q1_4Field; 
	 
	    public string q1_5Field; 
	 
	    public string q1_6Field; 
	 
	    public string q1_7Field; 
	 
	    public string q2_1Field; 
	 
	    public string q2_2Field; 
	 
	    public string q2_3Field; 
	 
	    /// <summary>
	    /// This is a separate column next to q2_3Field. InitializeAlias copies both independently,
	    /// and nothing in this class links the value of one to the other.
	    /// </summary>
	    public string q2_3_EspecificarField; 
	 
	    public string q2_4Field; 
	 
	    public string q2_4_EspecificarField; 
	 
	    public string q2_5Field; 
	 
	    public string q2_5_EspecificarField; 
	 
	    public string q2_6Field; 
	 
	    public string q2_6_EspecificarField; 
	 
	    /// <summary>
	    /// This is the only int among the numbered q fields, and all the others are strings. A text
	    /// answer stored in this column makes Convert.ToInt32 throw instead of being copied as-is.
	    /// </summary>
	    public int q2_7Field; 
	 
	    public string q2_8Field; 
	 
	    public string q2_8_EspecificarField; 
	 
	    public string q3_1Field; 
	 
	    public string q3_1_EspecificarField; 
	 
	    public string q3_2Field; 
	 
	    public string q3_3Field; 
	 
	    public string q3_4Field; 
	 
	    public string q3_5Field; 
	 
	    public string q3_6Field; 
	 
	    public string q3_7Field; 
	 
	    public string q11_1Field; 
	 
	    public string q11_2Field; 
	 
	    public string q11_3Field; 
	 
	    public string q11_4Field; 
	 
	    public string q11_5Field; 
	 
	    public string q11_6Field; 
	 
	    public string q12_1Field; 
	 
	    public string q12_2Field; 
	 
	    public string q12_3Field; 
	 
	    public string q12_4Field; 
	 
	    public string q12_5Field; 
	 
	    public string q12_6Field; 
	 
	    public string q12_7Field; 
	 
	    public string q12_8Field; 
	 
	    public string q12_9Field; 
	 
	    public string q12_10Field; 
	 
	    public string q12_11Field; 
	 
	    public string q12_12Field; 
	 
	    public string q12_13Field; 
	 
	    public string q12_14Field; 
	 
	    public string q12_15Field; 
	 
	    public string q12_16Field; 
	 
	    public string q12_17Field; 
	 
	    public string q12_18Field; 
	 
	    public string q12_19Field; 
	 
	    public string q12_20Field; 
	 
	    public string q12_21Field; 
	 
	    public string q12_22Field; 
	 
	    public string q12_23Field; 
	 
	    public string q12_24Field; 
	 
	    public string q12_25Field; 
	 
	    public string q12_26Field; 
	 
	    public string q12_27Field; 
	 
	    public string q12_28Field; 
	 
	    public string q12_29Field; 
	 
	    public string q13_1Field; 
	 
	    public string q13_1_1Field; 
	 
	    public string q13_2Field; 
	 
	    public string q13_3Field; 
	 
	    public string q13_3_1Field; 
	 
	    public string q14_1Field; 
	 
	    public string q14_2Field; 
	 
	    public string q14_3Field; 
	 
	    public string q14_4Field; 
	 
	    public string q14_5Field; 
	 
	    public string q14_6Field; 
	 
	    public string q14_7Field; 
	 
	    public string q15_1Field; 
	 
	    public string q15_2Field; 
	 
	    public string q15_3Field; 
	 
	    public string q15_4Field; 
	 
	    public string q15_5Field; 
	 
	    public string q15_6Field; 
	 
	    public string q15_7Field; 
	 
	    public string q15_8Field; 
	 
	    /// <summary>
	    /// This is a plain string column like the rest; its alias key is "PRETENDE_REATAR_PQField".
	    /// </summary>
	    public string PRETENDE_REATAR_PQField; 
	 
	    public string OBSERVACOESField; 
	 
	    /// <summary>
	    /// This is the second Int64 column after IDField. A boxed decimal with a fraction is
	    /// rounded to the nearest even integer, so 7.5 becomes 8 and 6.5 becomes 6; a null value
	    /// gives 0.
	    /// </summary>
	    public long NUMEROField; 
	 
	    /// <summary>
	    /// This is the last column InitializeAlias copies. The FillAuxiliarTables call comes only
	    /// after it, so that call runs with every field and alias of the current record in place.
	    /// </summary>
	    public string RE_MATRICULAField; 
	 
	    /// <summary>
	    /// Returns the fixed value 1 to the base class; nothing in this class reads it.
	    /// </summary>
	    public override int GetMaxProcessLanc() 
	    { 
	        return 1; 
	    } 

    
    /// <summary>
    /// Reads and writes the typed _DataProvider field. The setter uses an as-cast, so assigning a
    /// provider of any other type stores null instead of throwing, and the getter then returns
    /// null.
    /// </summary>
    public override GeneralDataProvider DataProvider 
    { 
        get 
        { 
            // Returns null until the constructor has assigned the provider.
            return _DataProvider as torridor_tb_vitima_maria_da_penhaDataProvider; 
        } 
        set 
        { 
             _DataProvider = value as torridor_tb_vitima_maria_da_penhaDataProvider; 
        } 
    }  
    /// <summary>
    /// This fixed table name is used twice: the constructor passes it when it builds the data
    /// provider, and GetTableIdentity passes it through MainProvider, which is this object, when it
    /// asks the Dao for an identity value.
    /// </summary>
    public override string TableName 
    { 
        get 
        { 
           return "tb_vitima_maria_da_penha"; 
        } 
    } 
 
    /// <summary>
    /// The constructor passes this to the data provider, and GetDataProviderItem passes it to every
    /// item it creates, so the provider and its items address the same database name.
    /// </summary>
    public override string DatabaseName 
    { 
        get 
        { 
           return "torridor"; 
        } 
    } 
    /// <summary>
    /// This fixed identifier is handed to the base class as a string, so any code that compares it
    /// must compare text, not a number.
    /// </summary>
    public override string FormID 
    { 
        get 
        { 
           return "28586"; 
        } 
    }  
    
    /// <summary>
    /// Empty override: nothing is copied from the item passed in, whatever that item holds.
    /// </summary>
    public override void SetOldParameters(GeneralDataProviderItem Item)
    {
        
    }
    /// <summary>
    /// Returns true only when ProviderItem.Errors is empty after the name check, so errors already
    /// present when the call starts also make it return false. The check reads AliasVariables, not
    /// ProviderItem, so InitializeAlias must have run for the same record first.
    /// </summary>
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
        // This starts at false, so an exception inside the check leaves the record reported as
        // invalid.
        bool RetVal = false;
        try
        {
        // If AliasVariables is null or lacks the NOMEField key, this lookup throws, and the catch
        // below treats it like an empty name. For example, calling Validate before any
        // InitializeAlias adds the error and returns false. Whether whitespace counts as empty is
        // decided by CheckNotEmpty.
        RetVal = ServerValidation.CheckNotEmpty(AliasVariables["NOMEField"]);
        }
        catch (Exception)
        {
        // Any exception raised by CheckNotEmpty itself takes this same path.
        RetVal = false;
        }
        if (!RetVal)
        {
            // Records the failure on the item that was passed in, under a fixed key and message.
            // This is how the caller learns why validation failed; the return value alone only
            // says that it failed.
            ProviderItem.Errors.Add("ServerValidationError", "NOME não pode ser vazio!");
        }
        return ProviderItem.Errors.Count == 0;
    }

    /// <summary>
    /// Backing store for DataProvider, typed to this table's data provider. The constructor sets
    /// it, and the property setter can replace it.
    /// </summary>
    torridor_tb_vitima_maria_da_penhaDataProvider _DataProvider;
	/// <summary>
	/// The page that owns this grid. The constructor sets it and RefreshParentProvider replaces it;
	/// no method of this class reads it.
	/// </summary>
	public TB_VITIMA_MARIA_DA_PENHA_GridPageProvider ParentPageProvider;
	
	/// <summary>
	/// Order matters here. DataProvider must be assigned before MainProvider is set and before
	/// MainProvider.DataProvider is dereferenced; otherwise the last line would act on a null
	/// provider. TableName and DatabaseName are constant getters, so they can be called at this
	/// point.
	/// </summary>
	public TB_VITIMA_MARIA_DA_PENHA_Grid_Grid1GridDataProvider(TB_VITIMA_MARIA_DA_PENHA_GridPageProvider ParentProvider)
	{
		this.ParentPageProvider = ParentProvider;	
		// The key name here is the same one GetTableIdentity passes to FindRecord. The last
		// argument is the same text that GetDataProviderItem compares Provider.Name with, so keep
		// the two strings identical when renaming.
		this.DataProvider = new torridor_tb_vitima_maria_da_penhaDataProvider(this, TableName, DatabaseName, "PK_TB_VITIMA_MARIA_DA_PENHA", "TB_VITIMA_MARIA_DA_PENHA_Grid_Grid1");
		// This grid is its own main provider, so MainProvider.DataProvider is the provider built
		// on the line above.
		this.MainProvider = this;
		// Registers this grid on the data provider as its page provider, so the provider and the
		// grid reference each other.
		this.MainProvider.DataProvider.PageProvider = this;
	}

	
	/// <summary>
	/// Hides the base method with new, so the typed result is only returned through a reference of
	/// this class's type. If the main provider's Name does not match, the inner call returns null
	/// and the as-cast passes that null through.
	/// </summary>
	public new torridor_tb_vitima_maria_da_penhaItem GetDataProviderItem()
    {
        return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_vitima_maria_da_penhaItem;
    }

	/// <summary>
	/// Creates a new item bound to DatabaseName on every call, not the provider's current record,
	/// so each call returns a different object. Any other provider name yields null, and a null
	/// Provider throws NullReferenceException at the Name access.
	/// </summary>
	public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
	{

			// The == comparison is ordinal and case-sensitive, so a provider name that differs
			// only in letter case is not matched.
			if(Provider.Name == "TB_VITIMA_MARIA_DA_PENHA_Grid_Grid1")
			{
				return new torridor_tb_vitima_maria_da_penhaItem(DatabaseName);
			}
		return null;

	}

	/// <summary>
	/// Uses a direct cast, so a parent of any other type throws InvalidCastException. A null parent
	/// passes the cast and is stored as null.
	/// </summary>
	public override void RefreshParentProvider(GeneralProvider ParentProvider)
	{
		this.ParentPageProvider = (TB_VITIMA_MARIA_DA_PENHA_GridPageProvider)ParentProvider;
	}
	
    /// <summary>
    /// Handles each column in three steps: read Item[column].GetValue(), convert it with the
    /// current culture into the typed field, then store the field in AliasVariables under the
    /// column name plus "Field". Columns are processed one at a time, so an exception at one
    /// conversion leaves earlier fields and aliases updated and later ones holding the previous
    /// record's values.
    /// </summary>
    public override void InitializeAlias(GeneralDataProviderItem Item)
    {
        // The dictionary is created only once and then reused, so keys from earlier records stay
        // and are overwritten in place; this method never removes a key.
        if (AliasVariables == null)
        {
            AliasVariables = new Dictionary<string, object>(); 
        }        
		// The alias stores the value boxed as long. Reading it back with an (int) cast throws
		// InvalidCastException, even for a small value such as 15, so unbox it as long.
		IDField = System.Convert.ToInt64(Item["ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		// ContainsKey followed by Add has the same effect as assigning through the indexer. Every
		// column below repeats this pattern, so a new column needs the field, the conversion and
		// both branches with the same key.
		if (AliasVariables.ContainsKey("IDField"))
		{
			AliasVariables["IDField"] = IDField;
		}
		else
		{
			AliasVariables.Add("IDField", IDField);
		}  
		// Convert.ToString turns null into an empty string. DBNull.Value also becomes an empty
		// string, so string fields never hold null after this method.
		N_PROCESSOField = System.Convert.ToString(Item["N_PROCESSO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("N_PROCESSOField"))
		{
			AliasVariables["N_PROCESSOField"] = N_PROCESSOField;
		}
		else
		{
			AliasVariables.Add("N_PROCESSOField", N_PROCESSOField);
		}  
		// A DBNull from the item reaches Convert.ToDateTime and throws InvalidCastException,
		// whereas a plain null yields DateTime.MinValue. A date column that can be empty in the
		// database therefore depends on what GetValue returns for it.
		DATA_BOField = System.Convert.ToDateTime(Item["DATA_BO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("DATA_BOField"))
		{
			AliasVariables["DATA_BOField"] = DATA_BOField;
		}
		else
		{
			AliasVariables.Add("DATA_BOField", DATA_BOField);
		}  
		NOMEField = System.Convert.ToString(Item["NOME"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("NOMEField"))
		{
			AliasVariables["NOMEField"] = NOMEField;
		}
		else
		{
			AliasVariables.Add("NOMEField", NOMEField);
		}  
		RGField = System.Convert.ToString(Item["RG"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("RGField"))
		{
			AliasVariables["RGField"] = RGField;
		}
		else
		{
			AliasVariables.Add("RGField", RGField);
		}  
		CPFField = System.Convert.ToString(Item["CPF"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("CPFField"))
		{
			AliasVariables["CPFField"] = CPFField;
		}
		else
		{
			AliasVariables.Add("CPFField", CPFField);
		}  
		UFField = System.Convert.ToString(Item["UF"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("UFField"))
		{
			AliasVariables["UFField"] = UFField;
		}
		else
		{
			AliasVariables.Add("UFField", UFField);
		}  
		BAIRROField = System.Convert.ToString(Item["BAIRRO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("BAIRROField"))
		{
			AliasVariables["BAIRROField"] = BAIRROField;
		}
		else
		{
			AliasVariables.Add("BAIRROField", BAIRROField);
		}  
		// If the item holds a numeric CEP, its leading zeros are gone by the time it reaches the
		// alias, as described on the field. Only a string value keeps its exact digits.
		CEPField = System.Convert.ToString(Item["CEP"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("CEPField"))
		{
			AliasVariables["CEPField"] = CEPField;
		}
		else
		{
			AliasVariables.Add("CEPField", CEPField);
		}  
		TELEFONEField = System.Convert.ToString(Item["TELEFONE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TELEFONEField"))
		{
			AliasVariables["TELEFONEField"] = TELEFONEField;
		}
		else
		{
			AliasVariables.Add("TELEFONEField", TELEFONEField);
		}  
		CELULARField = System.Convert.ToString(Item["CELULAR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("CELULARField"))
		{
			AliasVariables["CELULARField"] = CELULARField;
		}
		else
		{
			AliasVariables.Add("CELULARField", CELULARField);
		}  
		RESPONSAVEL_CONTATOField = System.Convert.ToString(Item["RESPONSAVEL_CONTATO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("RESPONSAVEL_CONTATOField"))
		{
			AliasVariables["RESPONSAVEL_CONTATOField"] = RESPONSAVEL_CONTATOField;
		}
		else
		{
			AliasVariables.Add("RESPONSAVEL_CONTATOField", RESPONSAVEL_CONTATOField);
		}  
		NATUREZA_BOField = System.Convert.ToString(Item["NATUREZA_BO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("NATUREZA_BOField"))
		{
			AliasVariables["NATUREZA_BOField"] = NATUREZA_BOField;
		}
		else
		{
			AliasVariables.Add("NATUREZA_BOField", NATUREZA_BOField);
		}  
		OUTRA_BOField = System.Convert.ToString(Item["OUTRA_BO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("OUTRA_BOField"))
		{
			AliasVariables["OUTRA_BOField"] = OUTRA_BOField;
		}
		else
		{
			AliasVariables.Add("OUTRA_BOField", OUTRA_BOField);
		}  
		DATA_DO_INDEFERIMENTOField = System.Convert.ToDateTime(Item["DATA_DO_INDEFERIMENTO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("DATA_DO_INDEFERIMENTOField"))
		{
			AliasVariables["DATA_DO_INDEFERIMENTOField"] = DATA_DO_INDEFERIMENTOField;
		}
		else
		{
			AliasVariables.Add("DATA_DO_INDEFERIMENTOField", DATA_DO_INDEFERIMENTOField);
		}  
		DATA_CONTATOField = System.Convert.ToDateTime(Item["DATA_CONTATO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("DATA_CONTATOField"))
		{
			AliasVariables["DATA_CONTATOField"] = DATA_CONTATOField;
		}
		else
		{
			AliasVariables.Add("DATA_CONTATOField", DATA_CONTATOField);
		}  
		AUTOR_PRESENTEField = System.Convert.ToString(Item["AUTOR_PRESENTE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("AUTOR_PRESENTEField"))
		{
			AliasVariables["AUTOR_PRESENTEField"] = AUTOR_PRESENTEField;
		}
		else
		{
			AliasVariables.Add("AUTOR_PRESENTEField", AUTOR_PRESENTEField);
		}  
		NACIONALIDADEField = System.Convert.ToString(Item["NACIONALIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("NACIONALIDADEField"))
		{
			AliasVariables["NACIONALIDADEField"] = NACIONALIDADEField;
		}
		else
		{
			AliasVariables.Add("NACIONALIDADEField", NACIONALIDADEField);
		}  
		NATURALIDADEField = System.Convert.ToString(Item["NATURALIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("NATURALIDADEField"))
		{
			AliasVariables["NATURALIDADEField"] = NATURALIDADEField;
		}
		else
		{
			AliasVariables.Add("NATURALIDADEField", NATURALIDADEField);
		}  
		CIDADEField = System.Convert.ToString(Item["CIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("CIDADEField"))
		{
			AliasVariables["CIDADEField"] = CIDADEField;
		}
		else
		{
			AliasVariables.Add("CIDADEField", CIDADEField);
		}  
		TIPO_LOGRADOUROField = System.Convert.ToString(Item["TIPO_LOGRADOURO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TIPO_LOGRADOUROField"))
		{
			AliasVariables["TIPO_LOGRADOUROField"] = TIPO_LOGRADOUROField;
		}
		else
		{
			AliasVariables.Add("TIPO_LOGRADOUROField", TIPO_LOGRADOUROField);
		}  
		LOGRADOUROField = System.Convert.ToString(Item["LOGRADOURO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("LOGRADOUROField"))
		{
			AliasVariables["LOGRADOUROField"] = LOGRADOUROField;
		}
		else
		{
			AliasVariables.Add("LOGRADOUROField", LOGRADOUROField);
		}  
		EMAILField = System.Convert.ToString(Item["EMAIL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("EMAILField"))
		{
			AliasVariables["EMAILField"] = EMAILField;
		}
		else
		{
			AliasVariables.Add("EMAILField", EMAILField);
		}  
		EMPRESAField = System.Convert.ToString(Item["EMPRESA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("EMPRESAField"))
		{
			AliasVariables["EMPRESAField"] = EMPRESAField;
		}
		else
		{
			AliasVariables.Add("EMPRESAField", EMPRESAField);
		}  
		ENDERECO_EMPRESAField = System.Convert.ToString(Item["ENDERECO_EMPRESA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("ENDERECO_EMPRESAField"))
		{
			AliasVariables["ENDERECO_EMPRESAField"] = ENDERECO_EMPRESAField;
		}
		else
		{
			AliasVariables.Add("ENDERECO_EMPRESAField", ENDERECO_EMPRESAField);
		}  
		TELEFONE_EMPRESAField = System.Convert.ToString(Item["TELEFONE_EMPRESA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TELEFONE_EMPRESAField"))
		{
			AliasVariables["TELEFONE_EMPRESAField"] = TELEFONE_EMPRESAField;
		}
		else
		{
			AliasVariables.Add("TELEFONE_EMPRESAField", TELEFONE_EMPRESAField);
		}  
		AUTORField = System.Convert.ToString(Item["AUTOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("AUTORField"))
		{
			AliasVariables["AUTORField"] = AUTORField;
		}
		else
		{
			AliasVariables.Add("AUTORField", AUTORField);
		}  
		RG_AUTORField = System.Convert.ToString(Item["RG_AUTOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("RG_AUTORField"))
		{
			AliasVariables["RG_AUTORField"] = RG_AUTORField;
		}
		else
		{
			AliasVariables.Add("RG_AUTORField", RG_AUTORField);
		}  
		CPF_AUTORField = System.Convert.ToString(Item["CPF_AUTOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("CPF_AUTORField"))
		{
			AliasVariables["CPF_AUTORField"] = CPF_AUTORField;
		}
		else
		{
			AliasVariables.Add("CPF_AUTORField", CPF_AUTORField);
		}  
		UF_AUTORField = System.Convert.ToString(Item["UF_AUTOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("UF_AUTORField"))
		{
			AliasVariables["UF_AUTORField"] = UF_AUTORField;
		}
		else
		{
			AliasVariables.Add("UF_AUTORField", UF_AUTORField);
		}  
		CIDADE_AUTORField = System.Convert.ToString(Item["CIDADE_AUTOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("CIDADE_AUTORField"))
		{
			AliasVariables["CIDADE_AUTORField"] = CIDADE_AUTORField;
		}
		else
		{
			AliasVariables.Add("CIDADE_AUTORField", CIDADE_AUTORField);
		}  
		BAIRRO_AUTORField = System.Convert.ToString(Item["BAIRRO_AUTOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("BAIRRO_AUTORField"))
		{
			AliasVariables["BAIRRO_AUTORField"] = BAIRRO_AUTORField;
		}
		else
		{
			AliasVariables.Add("BAIRRO_AUTORField", BAIRRO_AUTORField);
		}  
		TIPO_LOGRADOURO_AUTORField = System.Convert.ToString(Item["TIPO_LOGRADOURO_AUTOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TIPO_LOGRADOURO_AUTORField"))
		{
			AliasVariables["TIPO_LOGRADOURO_AUTORField"] = TIPO_LOGRADOURO_AUTORField;
		}
		else
		{
			AliasVariables.Add("TIPO_LOGRADOURO_AUTORField", TIPO_LOGRADOURO_AUTORField);
		}  
		LOGRADOURO_AUTORField = System.Convert.ToString(Item["LOGRADOURO_AUTOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("LOGRADOURO_AUTORField"))
		{
			AliasVariables["LOGRADOURO_AUTORField"] = LOGRADOURO_AUTORField;
		}
		else
		{
			AliasVariables.Add("LOGRADOURO_AUTORField", LOGRADOURO_AUTORField);
		}  
		CEP_AUTORField = System.Convert.ToString(Item["CEP_AUTOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("CEP_AUTORField"))
		{
			AliasVariables["CEP_AUTORField"] = CEP_AUTORField;
		}
		else
		{
			AliasVariables.Add("CEP_AUTORField", CEP_AUTORField);
		}  
		TELEFONE_AUTORField = System.Convert.ToString(Item["TELEFONE_AUTOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TELEFONE_AUTORField"))
		{
			AliasVariables["TELEFONE_AUTORField"] = TELEFONE_AUTORField;
		}
		else
		{
			AliasVariables.Add("TELEFONE_AUTORField", TELEFONE_AUTORField);
		}  
		CELULAR_AUTORField = System.Convert.ToString(Item["CELULAR_AUTOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("CELULAR_AUTORField"))
		{
			AliasVariables["CELULAR_AUTORField"] = CELULAR_AUTORField;
		}
		else
		{
			AliasVariables.Add("CELULAR_AUTORField", CELULAR_AUTORField);
		}  
		EMPRESA_AUTORField = System.Convert.ToString(Item["EMPRESA_AUTOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("EMPRESA_AUTORField"))
		{
			AliasVariables["EMPRESA_AUTORField"] = EMPRESA_AUTORField;
		}
		else
		{
			AliasVariables.Add("EMPRESA_AUTORField", EMPRESA_AUTORField);
		}  
		ENDERECO_EMPRESA_AUTORField = System.Convert.ToString(Item["ENDERECO_EMPRESA_AUTOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("ENDERECO_EMPRESA_AUTORField"))
		{
			AliasVariables["ENDERECO_EMPRESA_AUTORField"] = ENDERECO_EMPRESA_AUTORField;
		}
		else
		{
			AliasVariables.Add("ENDERECO_EMPRESA_AUTORField", ENDERECO_EMPRESA_AUTORField);
		}  
		TELEFONE_EMPRESA_AUTORField = System.Convert.ToString(Item["TELEFONE_EMPRESA_AUTOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TELEFONE_EMPRESA_AUTORField"))
		{
			AliasVariables["TELEFONE_EMPRESA_AUTORField"] = TELEFONE_EMPRESA_AUTORField;
		}
		else
		{
			AliasVariables.Add("TELEFONE_EMPRESA_AUTORField", TELEFONE_EMPRESA_AUTORField);
		}  
		// A boxed bool converts as well: true gives 1 and false gives 0. Text such as "true" does
		// not parse as Int32 and throws FormatException.
		POSSUI_ARMAField = System.Convert.ToInt32(Item["POSSUI_ARMA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("POSSUI_ARMAField"))
		{
			AliasVariables["POSSUI_ARMAField"] = POSSUI_ARMAField;
		}
		else
		{
			AliasVariables.Add("POSSUI_ARMAField", POSSUI_ARMAField);
		}  
		// A boxed decimal or double is rounded to the nearest even integer, so 0.5 becomes 0 and
		// 1.5 becomes 2.
		FAZ_USO_DROGASField = System.Convert.ToInt32(Item["FAZ_USO_DROGAS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("FAZ_USO_DROGASField"))
		{
			AliasVariables["FAZ_USO_DROGASField"] = FAZ_USO_DROGASField;
		}
		else
		{
			AliasVariables.Add("FAZ_USO_DROGASField", FAZ_USO_DROGASField);
		}  
		QUAL_DROGAField = System.Convert.ToString(Item["QUAL_DROGA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("QUAL_DROGAField"))
		{
			AliasVariables["QUAL_DROGAField"] = QUAL_DROGAField;
		}
		else
		{
			AliasVariables.Add("QUAL_DROGAField", QUAL_DROGAField);
		}  
		ATUALCITUACAOField = System.Convert.ToString(Item["ATUALCITUACAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("ATUALCITUACAOField"))
		{
			AliasVariables["ATUALCITUACAOField"] = ATUALCITUACAOField;
		}
		else
		{
			AliasVariables.Add("ATUALCITUACAOField", ATUALCITUACAOField);
		}  
		SENTIMENTO_VITIMAField = System.Convert.ToString(Item["SENTIMENTO_VITIMA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("SENTIMENTO_VITIMAField"))
		{
			AliasVariables["SENTIMENTO_VITIMAField"] = SENTIMENTO_VITIMAField;
		}
		else
		{
			AliasVariables.Add("SENTIMENTO_VITIMAField", SENTIMENTO_VITIMAField);
		}  
		// The numbered columns start here. They are copied in declaration order, and each key is
		// the column name with "Field" appended.
		q1_1Field = System.Convert.ToString(Item["q1_1"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q1_1Field"))
		{
			AliasVariables["q1_1Field"] = q1_1Field;
		}
		else
		{
			AliasVariables.Add("q1_1Field", q1_1Field);
		}  
		q1_2Field = System.Convert.ToString(Item["q1_2"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q1_2Field"))
		{
			AliasVariables["q1_2Field"] = q1_2Field;
		}
		else
		{
			AliasVariables.Add("q1_2Field", q1_2Field);
		}  
		q1_3Field = System.Convert.ToString(Item["q1_3"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q1_3Field"))
		{
			AliasVariables["q1_3Field"] = q1_3Field;
		}
		else
		{
			AliasVariables.Add("q1_3Field", q1_3Field);
		}  
		q1_4Field = System.Convert.ToString(Item["q1_4"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q1_4Field"))
		{
			AliasVariables["q1_4Field"] = q1_4Field;
		}
		else
		{
			AliasVariables.Add("q1_4Field", q1_4Field);
		}  
		q1_5Field = System.Convert.ToString(Item["q1_5"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q1_5Field"))
		{
			AliasVariables["q1_5Field"] = q1_5Field;
		}
		else
		{
			AliasVariables.Add("q1_5Field", q1_5Field);
		}  
		q1_6Field = System.Convert.ToString(Item["q1_6"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q1_6Field"))
		{
			AliasVariables["q1_6Field"] = q1_6Field;
		}
		else
		{
			AliasVariables.Add("q1_6Field", q1_6Field);
		}  
		q1_7Field = System.Convert.ToString(Item["q1_7"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q1_7Field"))
		{
			AliasVariables["q1_7Field"] = q1_7Field;
		}
		else
		{
			AliasVariables.Add("q1_7Field", q1_7Field);
		}  
		q2_1Field = System.Convert.ToString(Item["q2_1"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q2_1Field"))
		{
			AliasVariables["q2_1Field"] = q2_1Field;
		}
		else
		{
			AliasVariables.Add("q2_1Field", q2_1Field);
		}  
		q2_2Field = System.Convert.ToString(Item["q2_2"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q2_2Field"))
		{
			AliasVariables["q2_2Field"] = q2_2Field;
		}
		else
		{
			AliasVariables.Add("q2_2Field", q2_2Field);
		}  
		q2_3Field = System.Convert.ToString(Item["q2_3"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q2_3Field"))
		{
			AliasVariables["q2_3Field"] = q2_3Field;
		}
		else
		{
			AliasVariables.Add("q2_3Field", q2_3Field);
		}  
		q2_3_EspecificarField = System.Convert.ToString(Item["q2_3_Especificar"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q2_3_EspecificarField"))
		{
			AliasVariables["q2_3_EspecificarField"] = q2_3_EspecificarField;
		}
		else
		{
			AliasVariables.Add("q2_3_EspecificarField", q2_3_EspecificarField);
		}  
		q2_4Field = System.Convert.ToString(Item["q2_4"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q2_4Field"))
		{
			AliasVariables["q2_4Field"] = q2_4Field;
		}
		else
		{
			AliasVariables.Add("q2_4Field", q2_4Field);
		}  
		q2_4_EspecificarField = System.Convert.ToString(Item["q2_4_Especificar"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q2_4_EspecificarField"))
		{
			AliasVariables["q2_4_EspecificarField"] = q2_4_EspecificarField;
		}
		else
		{
			AliasVariables.Add("q2_4_EspecificarField", q2_4_EspecificarField);
		}  
		q2_5Field = System.Convert.ToString(Item["q2_5"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q2_5Field"))
		{
			AliasVariables["q2_5Field"] = q2_5Field;
		}
		else
		{
			AliasVariables.Add("q2_5Field", q2_5Field);
		}  
		q2_5_EspecificarField = System.Convert.ToString(Item["q2_5_Especificar"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q2_5_EspecificarField"))
		{
			AliasVariables["q2_5_EspecificarField"] = q2_5_EspecificarField;
		}
		else
		{
			AliasVariables.Add("q2_5_EspecificarField", q2_5_EspecificarField);
		}  
		q2_6Field = System.Convert.ToString(Item["q2_6"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q2_6Field"))
		{
			AliasVariables["q2_6Field"] = q2_6Field;
		}
		else
		{
			AliasVariables.Add("q2_6Field", q2_6Field);
		}  
		q2_6_EspecificarField = System.Convert.ToString(Item["q2_6_Especificar"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q2_6_EspecificarField"))
		{
			AliasVariables["q2_6_EspecificarField"] = q2_6_EspecificarField;
		}
		else
		{
			AliasVariables.Add("q2_6_EspecificarField", q2_6_EspecificarField);
		}  
		// This is the one numbered column converted to Int32. An empty string here throws
		// FormatException, while its string neighbours would just store "".
		q2_7Field = System.Convert.ToInt32(Item["q2_7"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q2_7Field"))
		{
			AliasVariables["q2_7Field"] = q2_7Field;
		}
		else
		{
			AliasVariables.Add("q2_7Field", q2_7Field);
		}  
		q2_8Field = System.Convert.ToString(Item["q2_8"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q2_8Field"))
		{
			AliasVariables["q2_8Field"] = q2_8Field;
		}
		else
		{
			AliasVariables.Add("q2_8Field", q2_8Field);
		}  
		q2_8_EspecificarField = System.Convert.ToString(Item["q2_8_Especificar"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q2_8_EspecificarField"))
		{
			AliasVariables["q2_8_EspecificarField"] = q2_8_EspecificarField;
		}
		else
		{
			AliasVariables.Add("q2_8_EspecificarField", q2_8_EspecificarField);
		}  
		q3_1Field = System.Convert.ToString(Item["q3_1"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q3_1Field"))
		{
			AliasVariables["q3_1Field"] = q3_1Field;
		}
		else
		{
			AliasVariables.Add("q3_1Field", q3_1Field);
		}  
		q3_1_EspecificarField = System.Convert.ToString(Item["q3_1_Especificar"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q3_1_EspecificarField"))
		{
			AliasVariables["q3_1_EspecificarField"] = q3_1_EspecificarField;
		}
		else
		{
			AliasVariables.Add("q3_1_EspecificarField", q3_1_EspecificarField);
		}  
		q3_2Field = System.Convert.ToString(Item["q3_2"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q3_2Field"))
		{
			AliasVariables["q3_2Field"] = q3_2Field;
		}
		else
		{
			AliasVariables.Add("q3_2Field", q3_2Field);
		}  
		q3_3Field = System.Convert.ToString(Item["q3_3"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q3_3Field"))
		{
			AliasVariables["q3_3Field"] = q3_3Field;
		}
		else
		{
			AliasVariables.Add("q3_3Field", q3_3Field);
		}  
		q3_4Field = System.Convert.ToString(Item["q3_4"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q3_4Field"))
		{
			AliasVariables["q3_4Field"] = q3_4Field;
		}
		else
		{
			AliasVariables.Add("q3_4Field", q3_4Field);
		}  
		q3_5Field = System.Convert.ToString(Item["q3_5"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q3_5Field"))
		{
			AliasVariables["q3_5Field"] = q3_5Field;
		}
		else
		{
			AliasVariables.Add("q3_5Field", q3_5Field);
		}  
		q3_6Field = System.Convert.ToString(Item["q3_6"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q3_6Field"))
		{
			AliasVariables["q3_6Field"] = q3_6Field;
		}
		else
		{
			AliasVariables.Add("q3_6Field", q3_6Field);
		}  
		q3_7Field = System.Convert.ToString(Item["q3_7"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q3_7Field"))
		{
			AliasVariables["q3_7Field"] = q3_7Field;
		}
		else
		{
			AliasVariables.Add("q3_7Field", q3_7Field);
		}  
		q11_1Field = System.Convert.ToString(Item["q11_1"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q11_1Field"))
		{
			AliasVariables["q11_1Field"] = q11_1Field;
		}
		else
		{
			AliasVariables.Add("q11_1Field", q11_1Field);
		}  
		q11_2Field = System.Convert.ToString(Item["q11_2"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q11_2Field"))
		{
			AliasVariables["q11_2Field"] = q11_2Field;
		}
		else
		{
			AliasVariables.Add("q11_2Field", q11_2Field);
		}  
		q11_3Field = System.Convert.ToString(Item["q11_3"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q11_3Field"))
		{
			AliasVariables["q11_3Field"] = q11_3Field;
		}
		else
		{
			AliasVariables.Add("q11_3Field", q11_3Field);
		}  
		q11_4Field = System.Convert.ToString(Item["q11_4"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q11_4Field"))
		{
			AliasVariables["q11_4Field"] = q11_4Field;
		}
		else
		{
			AliasVariables.Add("q11_4Field", q11_4Field);
		}  
		q11_5Field = System.Convert.ToString(Item["q11_5"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q11_5Field"))
		{
			AliasVariables["q11_5Field"] = q11_5Field;
		}
		else
		{
			AliasVariables.Add("q11_5Field", q11_5Field);
		}  
		q11_6Field = System.Convert.ToString(Item["q11_6"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q11_6Field"))
		{
			AliasVariables["q11_6Field"] = q11_6Field;
		}
		else
		{
			AliasVariables.Add("q11_6Field", q11_6Field);
		}  
		// The q12 group runs from q12_1 to q12_29 without gaps. Every entry is a string column
		// copied with the same pattern.
		q12_1Field = System.Convert.ToString(Item["q12_1"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_1Field"))
		{
			AliasVariables["q12_1Field"] = q12_1Field;
		}
		else
		{
			AliasVariables.Add("q12_1Field", q12_1Field);
		}  
		q12_2Field = System.Convert.ToString(Item["q12_2"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_2Field"))
		{
			AliasVariables["q12_2Field"] = q12_2Field;
		}
		else
		{
			AliasVariables.Add("q12_2Field", q12_2Field);
		}  
		q12_3Field = System.Convert.ToString(Item["q12_3"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_3Field"))
		{
			AliasVariables["q12_3Field"] = q12_3Field;
		}
		else
		{
			AliasVariables.Add("q12_3Field", q12_3Field);
		}  
		q12_4Field = System.Convert.ToString(Item["q12_4"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_4Field"))
		{
			AliasVariables["q12_4Field"] = q12_4Field;
		}
		else
		{
			AliasVariables.Add("q12_4Field", q12_4Field);
		}  
		q12_5Field = System.Convert.ToString(Item["q12_5"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_5Field"))
		{
			AliasVariables["q12_5Field"] = q12_5Field;
		}
		else
		{
			AliasVariables.Add("q12_5Field", q12_5Field);
		}  
		q12_6Field = System.Convert.ToString(Item["q12_6"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_6Field"))
		{
			AliasVariables["q12_6Field"] = q12_6Field;
		}
		else
		{
			AliasVariables.Add("q12_6Field", q12_6Field);
		}  
		q12_7Field = System.Convert.ToString(Item["q12_7"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_7Field"))
		{
			AliasVariables["q12_7Field"] = q12_7Field;
		}
		else
		{
			AliasVariables.Add("q12_7Field", q12_7Field);
		}  
		q12_8Field = System.Convert.ToString(Item["q12_8"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_8Field"))
		{
			AliasVariables["q12_8Field"] = q12_8Field;
		}
		else
		{
			AliasVariables.Add("q12_8Field", q12_8Field);
		}  
		q12_9Field = System.Convert.ToString(Item["q12_9"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_9Field"))
		{
			AliasVariables["q12_9Field"] = q12_9Field;
		}
		else
		{
			AliasVariables.Add("q12_9Field", q12_9Field);
		}  
		q12_10Field = System.Convert.ToString(Item["q12_10"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_10Field"))
		{
			AliasVariables["q12_10Field"] = q12_10Field;
		}
		else
		{
			AliasVariables.Add("q12_10Field", q12_10Field);
		}  
		q12_11Field = System.Convert.ToString(Item["q12_11"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_11Field"))
		{
			AliasVariables["q12_11Field"] = q12_11Field;
		}
		else
		{
			AliasVariables.Add("q12_11Field", q12_11Field);
		}  
		q12_12Field = System.Convert.ToString(Item["q12_12"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_12Field"))
		{
			AliasVariables["q12_12Field"] = q12_12Field;
		}
		else
		{
			AliasVariables.Add("q12_12Field", q12_12Field);
		}  
		q12_13Field = System.Convert.ToString(Item["q12_13"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_13Field"))
		{
			AliasVariables["q12_13Field"] = q12_13Field;
		}
		else
		{
			AliasVariables.Add("q12_13Field", q12_13Field);
		}  
		q12_14Field = System.Convert.ToString(Item["q12_14"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_14Field"))
		{
			AliasVariables["q12_14Field"] = q12_14Field;
		}
		else
		{
			AliasVariables.Add("q12_14Field", q12_14Field);
		}  
		q12_15Field = System.Convert.ToString(Item["q12_15"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_15Field"))
		{
			AliasVariables["q12_15Field"] = q12_15Field;
		}
		else
		{
			AliasVariables.Add("q12_15Field", q12_15Field);
		}  
		q12_16Field = System.Convert.ToString(Item["q12_16"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_16Field"))
		{
			AliasVariables["q12_16Field"] = q12_16Field;
		}
		else
		{
			AliasVariables.Add("q12_16Field", q12_16Field);
		}  
		q12_17Field = System.Convert.ToString(Item["q12_17"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_17Field"))
		{
			AliasVariables["q12_17Field"] = q12_17Field;
		}
		else
		{
			AliasVariables.Add("q12_17Field", q12_17Field);
		}  
		q12_18Field = System.Convert.ToString(Item["q12_18"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_18Field"))
		{
			AliasVariables["q12_18Field"] = q12_18Field;
		}
		else
		{
			AliasVariables.Add("q12_18Field", q12_18Field);
		}  
		q12_19Field = System.Convert.ToString(Item["q12_19"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_19Field"))
		{
			AliasVariables["q12_19Field"] = q12_19Field;
		}
		else
		{
			AliasVariables.Add("q12_19Field", q12_19Field);
		}  
		q12_20Field = System.Convert.ToString(Item["q12_20"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_20Field"))
		{
			AliasVariables["q12_20Field"] = q12_20Field;
		}
		else
		{
			AliasVariables.Add("q12_20Field", q12_20Field);
		}  
		q12_21Field = System.Convert.ToString(Item["q12_21"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_21Field"))
		{
			AliasVariables["q12_21Field"] = q12_21Field;
		}
		else
		{
			AliasVariables.Add("q12_21Field", q12_21Field);
		}  
		q12_22Field = System.Convert.ToString(Item["q12_22"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_22Field"))
		{
			AliasVariables["q12_22Field"] = q12_22Field;
		}
		else
		{
			AliasVariables.Add("q12_22Field", q12_22Field);
		}  
		q12_23Field = System.Convert.ToString(Item["q12_23"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_23Field"))
		{
			AliasVariables["q12_23Field"] = q12_23Field;
		}
		else
		{
			AliasVariables.Add("q12_23Field", q12_23Field);
		}  
		q12_24Field = System.Convert.ToString(Item["q12_24"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_24Field"))
		{
			AliasVariables["q12_24Field"] = q12_24Field;
		}
		else
		{
			AliasVariables.Add("q12_24Field", q12_24Field);
		}  
		q12_25Field = System.Convert.ToString(Item["q12_25"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_25Field"))
		{
			AliasVariables["q12_25Field"] = q12_25Field;
		}
		else
		{
			AliasVariables.Add("q12_25Field", q12_25Field);
		}  
		q12_26Field = System.Convert.ToString(Item["q12_26"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_26Field"))
		{
			AliasVariables["q12_26Field"] = q12_26Field;
		}
		else
		{
			AliasVariables.Add("q12_26Field", q12_26Field);
		}  
		q12_27Field = System.Convert.ToString(Item["q12_27"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_27Field"))
		{
			AliasVariables["q12_27Field"] = q12_27Field;
		}
		else
		{
			AliasVariables.Add("q12_27Field", q12_27Field);
		}  
		q12_28Field = System.Convert.ToString(Item["q12_28"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_28Field"))
		{
			AliasVariables["q12_28Field"] = q12_28Field;
		}
		else
		{
			AliasVariables.Add("q12_28Field", q12_28Field);
		}  
		q12_29Field = System.Convert.ToString(Item["q12_29"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q12_29Field"))
		{
			AliasVariables["q12_29Field"] = q12_29Field;
		}
		else
		{
			AliasVariables.Add("q12_29Field", q12_29Field);
		}  
		// q13_1_1 and q13_3_1 sit between their parent keys but are separate columns with separate
		// aliases; nothing here ties one to the other.
		q13_1Field = System.Convert.ToString(Item["q13_1"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q13_1Field"))
		{
			AliasVariables["q13_1Field"] = q13_1Field;
		}
		else
		{
			AliasVariables.Add("q13_1Field", q13_1Field);
		}  
		q13_1_1Field = System.Convert.ToString(Item["q13_1_1"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q13_1_1Field"))
		{
			AliasVariables["q13_1_1Field"] = q13_1_1Field;
		}
		else
		{
			AliasVariables.Add("q13_1_1Field", q13_1_1Field);
		}  
		q13_2Field = System.Convert.ToString(Item["q13_2"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q13_2Field"))
		{
			AliasVariables["q13_2Field"] = q13_2Field;
		}
		else
		{
			AliasVariables.Add("q13_2Field", q13_2Field);
		}  
		q13_3Field = System.Convert.ToString(Item["q13_3"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q13_3Field"))
		{
			AliasVariables["q13_3Field"] = q13_3Field;
		}
		else
		{
			AliasVariables.Add("q13_3Field", q13_3Field);
		}  
		q13_3_1Field = System.Convert.ToString(Item["q13_3_1"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q13_3_1Field"))
		{
			AliasVariables["q13_3_1Field"] = q13_3_1Field;
		}
		else
		{
			AliasVariables.Add("q13_3_1Field", q13_3_1Field);
		}  
		q14_1Field = System.Convert.ToString(Item["q14_1"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q14_1Field"))
		{
			AliasVariables["q14_1Field"] = q14_1Field;
		}
		else
		{
			AliasVariables.Add("q14_1Field", q14_1Field);
		}  
		q14_2Field = System.Convert.ToString(Item["q14_2"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q14_2Field"))
		{
			AliasVariables["q14_2Field"] = q14_2Field;
		}
		else
		{
			AliasVariables.Add("q14_2Field", q14_2Field);
		}  
		q14_3Field = System.Convert.ToString(Item["q14_3"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q14_3Field"))
		{
			AliasVariables["q14_3Field"] = q14_3Field;
		}
		else
		{
			AliasVariables.Add("q14_3Field", q14_3Field);
		}  
		q14_4Field = System.Convert.ToString(Item["q14_4"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q14_4Field"))
		{
			AliasVariables["q14_4Field"] = q14_4Field;
		}
		else
		{
			AliasVariables.Add("q14_4Field", q14_4Field);
		}  
		q14_5Field = System.Convert.ToString(Item["q14_5"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q14_5Field"))
		{
			AliasVariables["q14_5Field"] = q14_5Field;
		}
		else
		{
			AliasVariables.Add("q14_5Field", q14_5Field);
		}  
		q14_6Field = System.Convert.ToString(Item["q14_6"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q14_6Field"))
		{
			AliasVariables["q14_6Field"] = q14_6Field;
		}
		else
		{
			AliasVariables.Add("q14_6Field", q14_6Field);
		}  
		q14_7Field = System.Convert.ToString(Item["q14_7"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q14_7Field"))
		{
			AliasVariables["q14_7Field"] = q14_7Field;
		}
		else
		{
			AliasVariables.Add("q14_7Field", q14_7Field);
		}  
		q15_1Field = System.Convert.ToString(Item["q15_1"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q15_1Field"))
		{
			AliasVariables["q15_1Field"] = q15_1Field;
		}
		else
		{
			AliasVariables.Add("q15_1Field", q15_1Field);
		}  
		q15_2Field = System.Convert.ToString(Item["q15_2"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q15_2Field"))
		{
			AliasVariables["q15_2Field"] = q15_2Field;
		}
		else
		{
			AliasVariables.Add("q15_2Field", q15_2Field);
		}  
		q15_3Field = System.Convert.ToString(Item["q15_3"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q15_3Field"))
		{
			AliasVariables["q15_3Field"] = q15_3Field;
		}
		else
		{
			AliasVariables.Add("q15_3Field", q15_3Field);
		}  
		q15_4Field = System.Convert.ToString(Item["q15_4"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q15_4Field"))
		{
			AliasVariables["q15_4Field"] = q15_4Field;
		}
		else
		{
			AliasVariables.Add("q15_4Field", q15_4Field);
		}  
		q15_5Field = System.Convert.ToString(Item["q15_5"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q15_5Field"))
		{
			AliasVariables["q15_5Field"] = q15_5Field;
		}
		else
		{
			AliasVariables.Add("q15_5Field", q15_5Field);
		}  
		q15_6Field = System.Convert.ToString(Item["q15_6"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q15_6Field"))
		{
			AliasVariables["q15_6Field"] = q15_6Field;
		}
		else
		{
			AliasVariables.Add("q15_6Field", q15_6Field);
		}  
		q15_7Field = System.Convert.ToString(Item["q15_7"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q15_7Field"))
		{
			AliasVariables["q15_7Field"] = q15_7Field;
		}
		else
		{
			AliasVariables.Add("q15_7Field", q15_7Field);
		}  
		q15_8Field = System.Convert.ToString(Item["q15_8"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("q15_8Field"))
		{
			AliasVariables["q15_8Field"] = q15_8Field;
		}
		else
		{
			AliasVariables.Add("q15_8Field", q15_8Field);
		}  
		PRETENDE_REATAR_PQField = System.Convert.ToString(Item["PRETENDE_REATAR_PQ"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("PRETENDE_REATAR_PQField"))
		{
			AliasVariables["PRETENDE_REATAR_PQField"] = PRETENDE_REATAR_PQField;
		}
		else
		{
			AliasVariables.Add("PRETENDE_REATAR_PQField", PRETENDE_REATAR_PQField);
		}  
		OBSERVACOESField = System.Convert.ToString(Item["OBSERVACOES"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("OBSERVACOESField"))
		{
			AliasVariables["OBSERVACOESField"] = OBSERVACOESField;
		}
		else
		{
			AliasVariables.Add("OBSERVACOESField", OBSERVACOESField);
		}  
		// NUMERO is converted to Int64 like ID, so the same rules for null, overflow and rounding
		// apply.
		NUMEROField = System.Convert.ToInt64(Item["NUMERO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("NUMEROField"))
		{
			AliasVariables["NUMEROField"] = NUMEROField;
		}
		else
		{
			AliasVariables.Add("NUMEROField", NUMEROField);
		}  
		RE_MATRICULAField = System.Convert.ToString(Item["RE_MATRICULA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("RE_MATRICULAField"))
		{
			AliasVariables["RE_MATRICULAField"] = RE_MATRICULAField;
		}
		else
		{
			AliasVariables.Add("RE_MATRICULAField", RE_MATRICULAField);
		}  
             // Runs only after every field and alias above has been set. If any conversion throws
             // first, this call is not reached for that record.
             FillAuxiliarTables();
    }  
    /// <summary>
    /// Asks the Dao for the identity value of the ID column of TableName. It then passes that
    /// single value as the key array to FindRecord on the PK_TB_VITIMA_MARIA_DA_PENHA key, so the
    /// array holds exactly one element, the ID.
    /// </summary>
    public override void GetTableIdentity()
    {
        MainProvider.DataProvider.FindRecord("PK_TB_VITIMA_MARIA_DA_PENHA", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID") });
    }

	/// <summary>
	/// Returns an empty string whatever FieldName is.
	/// </summary>
	public override string CreateProcessBeforeInsert(string FieldName)
	{
		return "";
	}

	/// <summary>
	/// The base class calls this overload, which forwards with an empty process name and AllProcess
	/// set to true.
	/// </summary>
	public override void CreateProcess(int Pos)
	{
		CreateProcess("", true, Pos);
	}

	/// <summary>
	/// This overload has no position and passes -1 as Pos.
	/// </summary>
	public void CreateProcess(string ProcessName, bool AllProcess)
	{
		 CreateProcess(ProcessName, AllProcess, -1);
	}
	/// <summary>
	/// After this returns, Process holds no entries, and the public fields and aliases reflect the
	/// record the main data provider is positioned on.
	/// </summary>
	public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
	{ 
		string stGroup = "";
		object nGroup = "";
		object vGroup = "";		
		// A new dictionary is assigned, so any reference kept to the previous Process dictionary
		// still sees its old entries.
		Process = new Dictionary<string, Process>();
		Process.Clear();
		// This step keeps the public fields and AliasVariables in step with
		// MainProvider.DataProvider.Item. Validate depends on those aliases, so this call must
		// come before validation of the same record.
		InitializeAlias(MainProvider.DataProvider.Item);
		GeneralDataProviderItem ProviderItem;
		

	}

	/// <summary>
	/// Forwards with an empty process name and AllProcess set to true, in the same way as
	/// CreateProcess.
	/// </summary>
	public override void CreateReverseProcess(int Pos, string SituationProcess)
	{
		CreateReverseProcess("", true, Pos, SituationProcess);
	}

	/// <summary>
	/// Unlike CreateProcess, this does not call InitializeAlias, so the fields and aliases keep
	/// whatever the last InitializeAlias call stored. ReverseProcess is left empty.
	/// </summary>
	public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
	{ 
		string stGroup = "";
		object nGroup = "";
		object vGroup = "";		
		// A new dictionary replaces the old one, so earlier holders of the previous ReverseProcess
		// reference keep their old contents.
		ReverseProcess = new Dictionary<string, Process>();
		ReverseProcess.Clear();
		GeneralDataProviderItem ProviderItem;	
		Dictionary<string, bool> Owners = new Dictionary<string, bool>();		

	}

	/// <summary>
	/// Replaces Entries with a new dictionary. Nothing is added for Insert, Update, Delete or any
	/// other command, so Entries is empty on return.
	/// </summary>
	public override void CreateEntries(EntryCommand EntryCommand)
	{		
		Entries = new Dictionary<string, Entry>();
		Entries.Clear();
		// Insert and Update share one branch and Delete has its own; neither adds an entry.
		if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
		{
	
		}
		else if (EntryCommand == EntryCommand.Delete)
		{

		}
	}	
	/// <summary>
	/// Clears the items of the Entry passed in, which changes the caller's object. A null Entry
	/// throws NullReferenceException at the Clear call.
	/// </summary>
	public override void CreateEntriesItems(Entry Entry, int vgNparc)
	{
		Entry.EntryItems.Clear();
		string Variable = "";
		string Title = Entry.Title;
		
	}
}
}
