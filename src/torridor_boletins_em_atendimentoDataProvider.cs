/*
 * Describes one row of the boletins_em_atendimento table as a dictionary of text, long, memo and
 * date fields, and provides the data provider that works on it by the key BOL_OCOR_ID. The
 * provider asks the item's static CreateItemFields for every column when it loads a record, and
 * for only the key when it builds its filter expression. This provider does not override
 * CreateUniqueParameter or CreateParameters, unlike the other two providers here. Its lookup
 * parameters therefore come entirely from the base class.
 */
using System.Collections.Generic;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
namespace zentatro.DataProviders
{
  public class torridor_boletins_em_atendimentoItem : GeneralDataProviderItem
  {
    string DataBaseName;
    private DataAccessObject _Dao = null;
    /// <summary>
    /// Created lazily from the application-wide "Databases" collection, keyed by the name passed to
    /// the constructor, and cached afterwards. It depends on HttpContext.Current, so it only works
    /// inside a request.
    /// </summary>
    public DataAccessObject Dao {
      get {
        if (_Dao == null)
          _Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
        return _Dao;
      }
    }
    
    public torridor_boletins_em_atendimentoItem(string DataBaseName) : this(DataBaseName, true)
    {
    
    }
    
    /// <summary>
    /// A subset item. For example, passing "BOL_OCOR_ID" and "BOL_STATUS" builds a dictionary with
    /// exactly those two entries.
    /// </summary>
    public torridor_boletins_em_atendimentoItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
    {
    
    }
    
    private torridor_boletins_em_atendimentoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
    {
      this.DataBaseName = DataBaseName;
      Fields = CreateItemFields(AllFields, FieldNames);
    }
    
    public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
    {
      Dictionary<string, FieldBase> AllItemFields = new Dictionary<string, FieldBase>();
      // Unlike the logradouro and troca_oleo items, the key is added conditionally here. A subset
      // that does not name BOL_OCOR_ID contains no key field at all.
      if (AllFields || Contains(FieldNames, "BOL_OCOR_ID"))
        AllItemFields.Add("BOL_OCOR_ID", new LongField("BOL_OCOR_ID", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_ATENDENTE"))
        AllItemFields.Add("BOL_ATENDENTE", new TextField("BOL_ATENDENTE", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_PRIORIDADE"))
        AllItemFields.Add("BOL_PRIORIDADE", new LongField("BOL_PRIORIDADE", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_STATUS"))
        AllItemFields.Add("BOL_STATUS", new LongField("BOL_STATUS", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_SOLICITANTE"))
        AllItemFields.Add("BOL_SOLICITANTE", new TextField("BOL_SOLICITANTE", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_TELEFONE"))
        AllItemFields.Add("BOL_TELEFONE", new TextField("BOL_TELEFONE", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_TIPO_LOGRADOURO"))
        AllItemFields.Add("BOL_TIPO_LOGRADOURO", new TextField("BOL_TIPO_LOGRADOURO", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_LOGRADOURO"))
        AllItemFields.Add("BOL_LOGRADOURO", new TextField("BOL_LOGRADOURO", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_BAIRRO"))
        AllItemFields.Add("BOL_BAIRRO", new TextField("BOL_BAIRRO", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_CIDADE"))
        AllItemFields.Add("BOL_CIDADE", new TextField("BOL_CIDADE", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_CEP"))
        AllItemFields.Add("BOL_CEP", new TextField("BOL_CEP", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_UF"))
        AllItemFields.Add("BOL_UF", new TextField("BOL_UF", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_REFERENCIA"))
        AllItemFields.Add("BOL_REFERENCIA", new TextField("BOL_REFERENCIA", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_NATUREZA"))
        AllItemFields.Add("BOL_NATUREZA", new TextField("BOL_NATUREZA", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_NATUREZA_FINAL"))
        AllItemFields.Add("BOL_NATUREZA_FINAL", new TextField("BOL_NATUREZA_FINAL", "", null, true));
      // The three summary and history columns use MemoField, while the other text columns use
      // TextField. A column's field class must match the entry here when columns are added or
      // changed.
      if (AllFields || Contains(FieldNames, "BOL_RESUMO"))
        AllItemFields.Add("BOL_RESUMO", new MemoField("BOL_RESUMO", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_HISTORICO"))
        AllItemFields.Add("BOL_HISTORICO", new MemoField("BOL_HISTORICO", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_HISTORICO_FINAL"))
        AllItemFields.Add("BOL_HISTORICO_FINAL", new MemoField("BOL_HISTORICO_FINAL", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_NUMERO"))
        AllItemFields.Add("BOL_NUMERO", new TextField("BOL_NUMERO", "", null, true));
      // Both BOL_DATA and BOL_DATA_FIM are DateField entries. Renaming either one here also
      // changes the key under which callers look it up.
      if (AllFields || Contains(FieldNames, "BOL_DATA"))
        AllItemFields.Add("BOL_DATA", new DateField("BOL_DATA", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_NUM_TALAO"))
        AllItemFields.Add("BOL_NUM_TALAO", new LongField("BOL_NUM_TALAO", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_DATA_FIM"))
        AllItemFields.Add("BOL_DATA_FIM", new DateField("BOL_DATA_FIM", "", null, true));
      if (AllFields || Contains(FieldNames, "BOL_VIATURA"))
        AllItemFields.Add("BOL_VIATURA", new LongField("BOL_VIATURA", "", null, true));
      // With AllFields true, the full dictionary is returned as built. Otherwise it is rebuilt so
      // that only the requested names remain.
      if (!AllFields)
      {
        Dictionary<string, FieldBase> SelectedItemFields = new Dictionary<string, FieldBase>();
        // Every name must exist among the columns above and be listed once. A misspelled name
        // throws KeyNotFoundException, a duplicate throws ArgumentException, and an empty list
        // returns an empty dictionary.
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
  public class torridor_boletins_em_atendimentoDataProvider : GeneralDataProvider
  {
    
    #region Fields
    
    public torridor_boletins_em_atendimentoDataProvider(
    IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) :  base(BasePage, TableName, DataBaseName, IndexName, Name, "")
    {
    }
    
    /// <summary>
    /// Hides the base indexer and reads straight from the current Item, so a record has to be
    /// loaded first.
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
    
    /// <summary>
    /// Always the complete column set. Subsets are built only through the item's overload with
    /// AllFields false.
    /// </summary>
    public override Dictionary<string, FieldBase> CreateItemFields()
    {
      return torridor_boletins_em_atendimentoItem.CreateItemFields(true);
    }
    
    public override string ProviderFilterExpression()
    {
      // Here GetUniqueKeyFields yields one name, so the filter is built from a dictionary
      // containing only the BOL_OCOR_ID LongField.
      return GetFilterExpression(torridor_boletins_em_atendimentoItem.CreateItemFields(false, GetUniqueKeyFields()));
    }
    
    /// <summary>
    /// Must list only names that CreateItemFields knows. Otherwise ProviderFilterExpression throws
    /// when it builds the key subset.
    /// </summary>
    public override string[] GetUniqueKeyFields()
    {
      return new string[] { "BOL_OCOR_ID" };
    }
    #endregion
  }
}
