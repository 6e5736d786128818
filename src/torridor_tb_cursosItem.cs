/*
 * Builds the field set for a record item of the course table and opens the data access object for
 * its database on first use. Both public constructors lead into one private constructor. It stores
 * the database name and fills Fields through the static CreateItemFields, with either every column
 * or only the named ones. That static method can also be called without an instance, so a provider
 * can build a field set that holds only the key.
 */
using System.Collections.Generic;
using System.Web;
using COMPONENTS.Configuration;
using COMPONENTS;
using COMPONENTS.Data;

    namespace zentatro.DataProviders
{
/// <summary>
/// Classe que armazena os campos da tabela tb_cursos.
/// </summary>
public class torridor_tb_cursosItem : GeneralDataProviderItem
{
    /// <summary>
    /// Kept so the Dao getter can look up this database's configuration when it is first read.
    /// </summary>
    private string DataBaseName;

    #region Public Properties

    private DataAccessObject _Dao;
    public DataAccessObject Dao
    {
        get
        {
            // The object is created on the first read and reused by this item afterwards. The
            // lookup reads the current request's Application state, so the first read needs
            // HttpContext.Current to be set.
            if (_Dao == null)
                _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
            return _Dao;
        }
    }

    #endregion

    #region Constructor

    /// <summary>
    /// Construtor da classe torridor_tb_cursosItem.
    /// </summary>
    /// <param name="DataBaseName">Nome do banco de Dados.</param>
    public torridor_tb_cursosItem(string DataBaseName)
        : this(DataBaseName, true)
    { }

    /// <summary>
    /// Construtor da classe torridor_tb_cursosItem.
    /// </summary>
    /// <param name="DataBaseName">Nome do banco de Dados.</param>
    /// <param name="FieldNames">Campos a serem criados no Item.</param>
    public torridor_tb_cursosItem(string DataBaseName, params string[] FieldNames)
        : this(DataBaseName, false, FieldNames)
    {
    }

    /// <summary>
    /// Construtor da classe torridor_tb_cursosItem.
    /// </summary>
    /// <param name="DataBaseName">Nome do banco de Dados.</param>
    /// <param name="AllFields">Flag para criar todos os campos no Item.</param>
    /// <param name="FieldNames">Campos a serem criados no Item.</param>
    private torridor_tb_cursosItem(string DataBaseName, bool AllFields, params string[] FieldNames)
    {
        this.DataBaseName = DataBaseName;

        // The one-argument constructor arrives here with AllFields true and an empty FieldNames,
        // which yields every column.
        Fields = CreateItemFields(AllFields, FieldNames);
    }

    #endregion

    #region Data Fields Definition

    public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
    {
        Dictionary<string, FieldBase> ItemFields = new Dictionary<string, FieldBase>();
        // CUR_ID is added unconditionally. Every other column is added only when AllFields is set
        // or Contains finds its name in FieldNames.
        ItemFields.Add("CUR_ID", new LongField("CUR_ID", "", null, false));
        if (AllFields || Contains(FieldNames, "CUR_ID_TORRIDOR"))
            ItemFields.Add("CUR_ID_TORRIDOR", new LongField("CUR_ID_TORRIDOR", "", null, true));
        if (AllFields || Contains(FieldNames, "CUR_CURSO"))
            ItemFields.Add("CUR_CURSO", new TextField("CUR_CURSO", "", null, true));
        if (AllFields || Contains(FieldNames, "CUR_INSTITUICAO"))
            ItemFields.Add("CUR_INSTITUICAO", new TextField("CUR_INSTITUICAO", "", null, true));
        if (AllFields || Contains(FieldNames, "CUR_ANO_INICIO"))
            ItemFields.Add("CUR_ANO_INICIO", new DateField("CUR_ANO_INICIO", "", null, true));
        if (AllFields || Contains(FieldNames, "CUR_ANO_CONCLUSAO"))
            ItemFields.Add("CUR_ANO_CONCLUSAO", new DateField("CUR_ANO_CONCLUSAO", "", null, true));
        if (AllFields || Contains(FieldNames, "CUR_CARGA_HORARIA"))
            ItemFields.Add("CUR_CARGA_HORARIA", new LongField("CUR_CARGA_HORARIA", "", null, true));
        if (AllFields || Contains(FieldNames, "CUR_CIDADE"))
            ItemFields.Add("CUR_CIDADE", new TextField("CUR_CIDADE", "", null, true));
        if (AllFields || Contains(FieldNames, "CUR_UF"))
            ItemFields.Add("CUR_UF", new TextField("CUR_UF", "", null, true));

        // For a partial item the result is rebuilt from FieldNames alone. For example, FieldNames
        // {"CUR_CURSO"} returns only CUR_CURSO, and CUR_ID is dropped because it was not named.
        if (!AllFields)
        {
            Dictionary<string, FieldBase> NewItemFields = new Dictionary<string, FieldBase>();
            foreach (string FieldName in FieldNames)
            {
                // A name not defined above makes the indexer throw KeyNotFoundException, and a
                // name listed twice makes Add throw ArgumentException.
                NewItemFields.Add(FieldName, ItemFields[FieldName]);
            }
            ItemFields = NewItemFields;
        }
        return ItemFields;
    }

    #endregion

    #region General Provider Override

    public override void Validate(GeneralDataProvider provider)
    {

    }

    #endregion
}
}
