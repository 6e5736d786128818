using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security.Cryptography;
using System.Data.Common;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
#if (Telerik)
using Telerik.Web.UI;
#endif


namespace zentatro.DataProviders
{
  public class torridor_tb_item_saida_mat_belItem : GeneralDataProviderItem
  {
    private string DataBaseName;
    private COMPONENTS.Data.DataAccessObject _Dao;
    
    public COMPONENTS.Data.DataAccessObject Dao
    {
      get
      {
        if (_Dao == null)
          _Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[this.DataBaseName]);
        
        return _Dao;
      }
    }
    
    public torridor_tb_item_saida_mat_belItem(string DataBaseName) : this(DataBaseName, true) { }
    
    public torridor_tb_item_saida_mat_belItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }
    
    private torridor_tb_item_saida_mat_belItem(string DataBaseName, bool AllFields, params string[] FieldNames)
    {
      this.DataBaseName = DataBaseName;
      
      Fields = CreateItemFields(AllFields, FieldNames);
    }
    
    public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
    {
      Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
      
      Fields.Add("ID_ITEM_ARMARIA", new LongField("ID_ITEM_ARMARIA", "", null, false));
      
      if (AllFields || Contains(FieldNames, "ID_MAT_BEL")) Fields.Add("ID_MAT_BEL", new LongField("ID_MAT_BEL", "", null, true));
      
      if (AllFields || Contains(FieldNames, "ITEM_SAIDA")) Fields.Add("ITEM_SAIDA", new LongField("ITEM_SAIDA", "", null, true));
      
      if (AllFields || Contains(FieldNames, "ITEM_QTDE")) Fields.Add("ITEM_QTDE", new LongField("ITEM_QTDE", "", null, true));
      
      if (AllFields || Contains(FieldNames, "ITEM_REF")) Fields.Add("ITEM_REF", new TextField("ITEM_REF", "", null, true));
      
      if (!AllFields)
      {
        Dictionary<string, FieldBase> SelectedFields = new Dictionary<string, FieldBase>();
        
        foreach (string FieldName in FieldNames)
        {
          SelectedFields.Add(FieldName, Fields[FieldName]);
        }
        
        Fields = SelectedFields;
      }
      
      return Fields;
    }
    
    public override void Validate(GeneralDataProvider provider)
    {
    }
  }
  
  
  // ItemDataProvider Class
  public class torridor_tb_item_saida_mat_belDataProvider : GeneralDataProvider
  {
    public FieldBase this[string ColumnName]
    {
      get
      {
        return Item[ColumnName];
      }
    }
    
    public override Dictionary<string, FieldBase> CreateItemFields()
    {
      return torridor_tb_item_saida_mat_belItem.CreateItemFields(true);
    }
    
    public torridor_tb_item_saida_mat_belDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
    : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
    { }
    
    public override void CreateUniqueParameter()
    {
      Parameters.Clear();
      
      switch (IndexName)
      {
        case "PK_TB_ITEM_SAIDA_MAT_BEL":
          CreateParameter("ID_ITEM_ARMARIA");
          break;
      }
    }
    
    public override void CreateParameters()
    {
      Parameters.Clear();
      
      switch (IndexName)
      {
        case "PK_TB_ITEM_SAIDA_MAT_BEL":
          CreateParameter("ID_ITEM_ARMARIA");
          break;
      }
      
      base.CreateParameters();
    }
    
    public override string ProviderFilterExpression()
    {
      return GetFilterExpression(torridor_tb_item_saida_mat_belItem.CreateItemFields(false, GetUniqueKeyFields()));
    }
    
    public override string[] GetUniqueKeyFields()
    {
      return new string[]{"ID_ITEM_ARMARIA"};
    }
  }
 }
