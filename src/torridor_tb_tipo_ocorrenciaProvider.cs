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
  public class torridor_tb_tipo_ocorrenciaItem : GeneralDataProviderItem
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
    
    public torridor_tb_tipo_ocorrenciaItem(string DataBaseName) : this(DataBaseName, true) { }
    
    public torridor_tb_tipo_ocorrenciaItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }
    
    private torridor_tb_tipo_ocorrenciaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
    {
      this.DataBaseName = DataBaseName;
      
      Fields = CreateItemFields(AllFields, FieldNames);
    }
    
    public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
    {
      Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
      
      Fields.Add("ID_TIPO_OCO", new LongField("ID_TIPO_OCO", "", null, false));
      
      if (AllFields || Contains(FieldNames, "TIPO_OCORRENCIA")) Fields.Add("TIPO_OCORRENCIA", new TextField("TIPO_OCORRENCIA", "", null, true));
      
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
  public class torridor_tb_tipo_ocorrenciaDataProvider : GeneralDataProvider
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
      return torridor_tb_tipo_ocorrenciaItem.CreateItemFields(true);
    }
    
    public torridor_tb_tipo_ocorrenciaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
    : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
    { }
    
    public override void CreateUniqueParameter()
    {
      Parameters.Clear();
      
      switch (IndexName)
      {
        case "PK_TB_TIPO_OCORRENCIA":
          CreateParameter("ID_TIPO_OCO");
          break;
      }
    }
    
    public override void CreateParameters()
    {
      Parameters.Clear();
      
      switch (IndexName)
      {
        case "PK_TB_TIPO_OCORRENCIA":
          CreateParameter("ID_TIPO_OCO");
          break;
      }
      
      base.CreateParameters();
    }
    
    public override string ProviderFilterExpression()
    {
      return GetFilterExpression(torridor_tb_tipo_ocorrenciaItem.CreateItemFields(false, GetUniqueKeyFields()));
    }
    
    public override string[] GetUniqueKeyFields()
    {
      return new string[]{"ID_TIPO_OCO"};
    }
  }
 }
