/*
 * Describes one row of the logradouro table as a dictionary of typed fields, and provides the data
 * provider that loads and saves those rows by the key column log_nu_sequencial. The provider gets
 * the full field set from the item's static CreateItemFields. When it needs a key filter, it gets
 * a set holding only the key. The parameter switches, GetUniqueKeyFields and the unconditional key
 * field all name the same column, so a key change must touch all three together.
 */
using System.Collections.Generic;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
namespace zentatro.DataProviders
{
  public class banco_cep_log_logradouroItem : GeneralDataProviderItem
  {
    string DataBaseName;
    private DataAccessObject _Dao = null;
    /// <summary>
    /// Opened on first read and reused afterwards for this item. The lookup goes through
    /// HttpContext.Current, so reading it outside a web request ends in a NullReferenceException.
    /// </summary>
    public DataAccessObject Dao {
      get {
        if (_Dao == null)
          _Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
        return _Dao;
      }
    }
    
    public banco_cep_log_logradouroItem(string DataBaseName) : this(DataBaseName, true)
    {
    
    }
    
    /// <summary>
    /// Builds only the named fields. A call such as new banco_cep_log_logradouroItem(db) with no
    /// extra names binds to the all-fields constructor above, not to this one.
    /// </summary>
    public banco_cep_log_logradouroItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
    {
    
    }
    
    private banco_cep_log_logradouroItem(string DataBaseName, bool AllFields, params string[] FieldNames)
    {
      this.DataBaseName = DataBaseName;
      Fields = CreateItemFields(AllFields, FieldNames);
    }
    
    public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
    {
      Dictionary<string, FieldBase> AllItemFields = new Dictionary<string, FieldBase>();
      // The key is always added first, so the subset step below can look it up. In a subset it is
      // kept only when FieldNames names it.
      AllItemFields.Add("log_nu_sequencial", new LongField("log_nu_sequencial", "", null, false));
      if (AllFields || Contains(FieldNames, "ufe_sg"))
        AllItemFields.Add("ufe_sg", new TextField("ufe_sg", "", null, true));
      if (AllFields || Contains(FieldNames, "loc_nu_sequencial"))
        AllItemFields.Add("loc_nu_sequencial", new LongField("loc_nu_sequencial", "", null, true));
      if (AllFields || Contains(FieldNames, "log_no"))
        AllItemFields.Add("log_no", new TextField("log_no", "", null, true));
      if (AllFields || Contains(FieldNames, "log_nome"))
        AllItemFields.Add("log_nome", new TextField("log_nome", "", null, true));
      if (AllFields || Contains(FieldNames, "bai_nu_sequencial_ini"))
        AllItemFields.Add("bai_nu_sequencial_ini", new LongField("bai_nu_sequencial_ini", "", null, true));
      if (AllFields || Contains(FieldNames, "cep"))
        AllItemFields.Add("cep", new TextField("cep", "", null, true));
      if (AllFields || Contains(FieldNames, "log_tipo_logradouro"))
        AllItemFields.Add("log_tipo_logradouro", new TextField("log_tipo_logradouro", "", null, true));
      if (AllFields || Contains(FieldNames, "log_no_sem_acento"))
        AllItemFields.Add("log_no_sem_acento", new TextField("log_no_sem_acento", "", null, true));
      if (AllFields || Contains(FieldNames, "temp"))
        AllItemFields.Add("temp", new TextField("temp", "", null, true));
      if (!AllFields)
      {
        Dictionary<string, FieldBase> SelectedItemFields = new Dictionary<string, FieldBase>();
        // Each requested name must be one of the columns above and must appear once. An unknown
        // name throws KeyNotFoundException on the lookup, and a repeated name throws
        // ArgumentException on Add. An empty list gives an empty dictionary.
        foreach (string FieldName in FieldNames)
        {
          SelectedItemFields.Add(FieldName, AllItemFields[FieldName]);
        }
        AllItemFields = SelectedItemFields;
      }
      return AllItemFields;
    }
    
    public override void Validate(GeneralDataProvider provider)
    {
    
    }
  }
  public class banco_cep_log_logradouroDataProvider : GeneralDataProvider
  {
    
    #region Fields
    
    public banco_cep_log_logradouroDataProvider(
    IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) :  base(BasePage, TableName, DataBaseName, IndexName, Name, "")
    {
    }
    
    /// <summary>
    /// Reads from the provider's current Item, so a record must be loaded before indexing.
    /// </summary>
    public new FieldBase this[string ColumnName]
    {
      get
      {
        return this.Item[ColumnName];
      }
    }
    #endregion
    #region Methods
    
    public override Dictionary<string, FieldBase> CreateItemFields()
    {
      return banco_cep_log_logradouroItem.CreateItemFields(true);
    }
    
    public override void CreateUniqueParameter()
    {
      Parameters.Clear();
      // Only the primary-key index adds a parameter. For any other IndexName the collection is
      // left empty.
      switch (this.IndexName)
      {
        case "PK_LOG_LOGRADOURO":
          CreateParameter("log_nu_sequencial");
          break;
      }
      return;
    }
    
    public override void CreateParameters()
    {
      Parameters.Clear();
      switch (this.IndexName)
      {
        case "PK_LOG_LOGRADOURO":
          CreateParameter("log_nu_sequencial");
          break;
      }
      base.CreateParameters();
    }
    
    public override string ProviderFilterExpression()
    {
      // GetUniqueKeyFields returns { "log_nu_sequencial" }, so the filter is built from a
      // one-entry dictionary holding that LongField.
      return GetFilterExpression(banco_cep_log_logradouroItem.CreateItemFields(false, GetUniqueKeyFields()));
    }
    
    public override string[] GetUniqueKeyFields()
    {
      return new string[] {
            "log_nu_sequencial"};
    }
    #endregion
  }
}
