/*
 * Describes the columns of a tb_proc_disc_prel record as typed field objects and gives each item a
 * data access object that is created when first read. Whichever constructor is used, the private
 * one stores the database name and builds Fields through the static CreateItemFields. That method
 * either returns every column or narrows the result to the names passed in. Because it is static,
 * it can build a field set without creating an item.
 */
using System.Collections.Generic;
using System.Web;
using COMPONENTS.Configuration;
using COMPONENTS;
using COMPONENTS.Data;

    namespace zentatro.DataProviders
{
/// <summary>
/// Classe que armazena os campos da tabela tb_proc_disc_prel.
/// </summary>
public class torridor_tb_proc_disc_prelItem : GeneralDataProviderItem
{
    /// <summary>
    /// The Dao getter uses this name to pick an entry from the application's Databases collection.
    /// </summary>
    private string DataBaseName;

    #region Public Properties

    private DataAccessObject _Dao;
    public DataAccessObject Dao
    {
        get
        {
            // Runs only while _Dao is still null, so the lookup happens once per item instance. It
            // depends on HttpContext.Current, which exists only while an ASP.NET request is being
            // handled.
            if (_Dao == null)
                _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
            return _Dao;
        }
    }

    #endregion

    #region Constructor

    /// <summary>
    /// Construtor da classe torridor_tb_proc_disc_prelItem.
    /// </summary>
    /// <param name="DataBaseName">Nome do banco de Dados.</param>
    public torridor_tb_proc_disc_prelItem(string DataBaseName)
        : this(DataBaseName, true)
    { }

    /// <summary>
    /// Construtor da classe torridor_tb_proc_disc_prelItem.
    /// </summary>
    /// <param name="DataBaseName">Nome do banco de Dados.</param>
    /// <param name="FieldNames">Campos a serem criados no Item.</param>
    public torridor_tb_proc_disc_prelItem(string DataBaseName, params string[] FieldNames)
        : this(DataBaseName, false, FieldNames)
    {
    }

    /// <summary>
    /// Construtor da classe torridor_tb_proc_disc_prelItem.
    /// </summary>
    /// <param name="DataBaseName">Nome do banco de Dados.</param>
    /// <param name="AllFields">Flag para criar todos os campos no Item.</param>
    /// <param name="FieldNames">Campos a serem criados no Item.</param>
    private torridor_tb_proc_disc_prelItem(string DataBaseName, bool AllFields, params string[] FieldNames)
    {
        // Must be assigned before Dao is read, because the lookup is keyed on this name.
        this.DataBaseName = DataBaseName;

        // The params constructor passes AllFields false, so only the listed columns are kept.
        Fields = CreateItemFields(AllFields, FieldNames);
    }

    #endregion

    #region Data Fields Definition

    public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
    {
        Dictionary<string, FieldBase> ItemFields = new Dictionary<string, FieldBase>();
        // PROC_ID is built whatever is requested. It is the only column constructed with false as
        // its last argument, while every other column uses true.
        ItemFields.Add("PROC_ID", new LongField("PROC_ID", "", null, false));
        if (AllFields || Contains(FieldNames, "PROC_RE_MATRICULA"))
            ItemFields.Add("PROC_RE_MATRICULA", new LongField("PROC_RE_MATRICULA", "", null, true));
        if (AllFields || Contains(FieldNames, "PROC_ID_TORRIDOR"))
            ItemFields.Add("PROC_ID_TORRIDOR", new LongField("PROC_ID_TORRIDOR", "", null, true));
        if (AllFields || Contains(FieldNames, "PROC_PARTE"))
            ItemFields.Add("PROC_PARTE", new TextField("PROC_PARTE", "", null, true));
        if (AllFields || Contains(FieldNames, "PROC_MOTIVO"))
            ItemFields.Add("PROC_MOTIVO", new TextField("PROC_MOTIVO", "", null, true));
        if (AllFields || Contains(FieldNames, "PROC_OS"))
            ItemFields.Add("PROC_OS", new LongField("PROC_OS", "", null, true));
        if (AllFields || Contains(FieldNames, "PROC_RECEBIMENTO"))
            ItemFields.Add("PROC_RECEBIMENTO", new DateField("PROC_RECEBIMENTO", "", null, true));
        if (AllFields || Contains(FieldNames, "PROC_PRAZO"))
            ItemFields.Add("PROC_PRAZO", new DateField("PROC_PRAZO", "", null, true));
        if (AllFields || Contains(FieldNames, "PROC_CONCLUSAO"))
            ItemFields.Add("PROC_CONCLUSAO", new TextField("PROC_CONCLUSAO", "", null, true));
        // PROC_OBSERVACAO is the only column in this set built as a MemoField.
        if (AllFields || Contains(FieldNames, "PROC_OBSERVACAO"))
            ItemFields.Add("PROC_OBSERVACAO", new MemoField("PROC_OBSERVACAO", "", null, true));

        // When a subset is requested, a new dictionary holds only the named entries. For example,
        // FieldNames {"PROC_PRAZO", "PROC_OS"} returns exactly those two, and PROC_ID is left out.
        if (!AllFields)
        {
            Dictionary<string, FieldBase> NewItemFields = new Dictionary<string, FieldBase>();
            foreach (string FieldName in FieldNames)
            {
                // Throws KeyNotFoundException for a name this method does not define, and
                // ArgumentException if FieldNames repeats a name.
                NewItemFields.Add(FieldName, ItemFields[FieldName]);
            }
            ItemFields = NewItemFields;
        }
        return ItemFields;
    }

    #endregion

    #region General Provider Override

    /// <summary>
    /// Adds no checks of its own for this table's fields.
    /// </summary>
    public override void Validate(GeneralDataProvider provider)
    {

    }

    #endregion
}
}
