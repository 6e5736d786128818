/*
 * Describes one row of the tb_troca_oleo table as typed fields, and provides the data provider
 * that finds and saves those rows through the key OLE_ID and the index PK_TB_TROCA_OLEO. The
 * item's static CreateItemFields builds either every column or a named subset. The provider uses
 * the first form for records and the second, fed by GetUniqueKeyFields, for its key filter. The
 * index name tested in the parameter switches has to match the one the provider is constructed
 * with, or no key parameter is created.
 */
using System.Collections.Generic;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
namespace zentatro.DataProviders
{
  public class torridor_tb_troca_oleoItem : GeneralDataProviderItem
  {
    string DataBaseName;
    private DataAccessObject _Dao = null;
    /// <summary>
    /// Opened on first use, keyed by this item's database name in the application's "Databases"
    /// collection, and then reused. Outside an HTTP request, HttpContext.Current is null and this
    /// throws.
    /// </summary>
    public DataAccessObject Dao {
      get {
        if (_Dao == null)
          _Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
        return _Dao;
      }
    }
    
    public torridor_tb_troca_oleoItem(string DataBaseName) : this(DataBaseName, true)
    {
    
    }
    
    /// <summary>
    /// Subset constructor. Calling it with no names at all binds to the single-argument constructor
    /// above, so that call yields every field.
    /// </summary>
    public torridor_tb_troca_oleoItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
    {
    
    }
    
    private torridor_tb_troca_oleoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
    {
      this.DataBaseName = DataBaseName;
      Fields = CreateItemFields(AllFields, FieldNames);
    }
    
    public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
    {
      Dictionary<string, FieldBase> AllItemFields = new Dictionary<string, FieldBase>();
      // The key goes in before the subset filtering so the loop below can find it. It ends up in a
      // subset only if FieldNames lists OLE_ID.
      AllItemFields.Add("OLE_ID", new LongField("OLE_ID", "", null, false));
      if (AllFields || Contains(FieldNames, "OLE_DATA"))
        AllItemFields.Add("OLE_DATA", new DateField("OLE_DATA", "", null, true));
      if (AllFields || Contains(FieldNames, "OLE_VIATURA"))
        AllItemFields.Add("OLE_VIATURA", new LongField("OLE_VIATURA", "", null, true));
      if (AllFields || Contains(FieldNames, "OLE_PLACA"))
        AllItemFields.Add("OLE_PLACA", new TextField("OLE_PLACA", "", null, true));
      if (AllFields || Contains(FieldNames, "OLE_OFICINA"))
        AllItemFields.Add("OLE_OFICINA", new LongField("OLE_OFICINA", "", null, true));
      if (AllFields || Contains(FieldNames, "OLE_OLEO"))
        AllItemFields.Add("OLE_OLEO", new TextField("OLE_OLEO", "", null, true));
      if (AllFields || Contains(FieldNames, "OLE_KM_TOTAL"))
        AllItemFields.Add("OLE_KM_TOTAL", new LongField("OLE_KM_TOTAL", "", null, true));
      if (AllFields || Contains(FieldNames, "OLE_FILTRO_COMBUSTIVEL"))
        AllItemFields.Add("OLE_FILTRO_COMBUSTIVEL", new TextField("OLE_FILTRO_COMBUSTIVEL", "", null, true));
      if (AllFields || Contains(FieldNames, "OLE_FILTRO_OLEO"))
        AllItemFields.Add("OLE_FILTRO_OLEO", new TextField("OLE_FILTRO_OLEO", "", null, true));
      if (AllFields || Contains(FieldNames, "OLE_FILTRO_AR"))
        AllItemFields.Add("OLE_FILTRO_AR", new TextField("OLE_FILTRO_AR", "", null, true));
      // The total value is the only DecimalField. Mileage and next-change values are LongField.
      if (AllFields || Contains(FieldNames, "OLE_VALOR_TOTAL"))
        AllItemFields.Add("OLE_VALOR_TOTAL", new DecimalField("OLE_VALOR_TOTAL", "", null, true));
      if (AllFields || Contains(FieldNames, "OLE_PROX_TROCA"))
        AllItemFields.Add("OLE_PROX_TROCA", new LongField("OLE_PROX_TROCA", "", null, true));
      if (AllFields || Contains(FieldNames, "OLE_OBSERVACAO"))
        AllItemFields.Add("OLE_OBSERVACAO", new MemoField("OLE_OBSERVACAO", "", null, true));
      if (!AllFields)
      {
        Dictionary<string, FieldBase> SelectedItemFields = new Dictionary<string, FieldBase>();
        // Each requested name is looked up in the full set and added once. An unknown name throws
        // KeyNotFoundException, a repeated one throws ArgumentException, and no names gives an
        // empty dictionary.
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
  public class torridor_tb_troca_oleoDataProvider : GeneralDataProvider
  {
    
    #region Fields
    
    public torridor_tb_troca_oleoDataProvider(
    IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) :  base(BasePage, TableName, DataBaseName, IndexName, Name, "")
    {
    }
    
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
      return torridor_tb_troca_oleoItem.CreateItemFields(true);
    }
    
    public override void CreateUniqueParameter()
    {
      Parameters.Clear();
      // Any IndexName other than PK_TB_TROCA_OLEO leaves Parameters empty.
      switch (this.IndexName)
      {
        case "PK_TB_TROCA_OLEO":
          CreateParameter("OLE_ID");
          break;
      }
      return;
    }
    
    public override void CreateParameters()
    {
      // Same key parameter as CreateUniqueParameter. The base call that follows runs after the key
      // has been set up.
      Parameters.Clear();
      switch (this.IndexName)
      {
        case "PK_TB_TROCA_OLEO":
          CreateParameter("OLE_ID");
          break;
      }
      base.CreateParameters();
    }
    
    public override string ProviderFilterExpression()
    {
      // With GetUniqueKeyFields returning { "OLE_ID" }, the filter is built from a single-entry
      // dictionary holding the OLE_ID LongField.
      return GetFilterExpression(torridor_tb_troca_oleoItem.CreateItemFields(false, GetUniqueKeyFields()));
    }
    
    public override string[] GetUniqueKeyFields()
    {
      return new string[] {
            "OLE_ID"};
    }
    #endregion
  }
}
