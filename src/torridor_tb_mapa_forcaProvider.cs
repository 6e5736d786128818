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
  public class torridor_tb_mapa_forcaItem : GeneralDataProviderItem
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
    
    public torridor_tb_mapa_forcaItem(string DataBaseName) : this(DataBaseName, true) { }
    
    public torridor_tb_mapa_forcaItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }
    
    private torridor_tb_mapa_forcaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
    {
      this.DataBaseName = DataBaseName;
      
      Fields = CreateItemFields(AllFields, FieldNames);
    }
    
    public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
    {
      Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
      
      Fields.Add("ID_MAPA", new LongField("ID_MAPA", "", null, false));
      
      if (AllFields || Contains(FieldNames, "STATUS")) Fields.Add("STATUS", new LongField("STATUS", "", null, true));
      
      if (AllFields || Contains(FieldNames, "DATA")) Fields.Add("DATA", new DateField("DATA", "", null, true));
      
      if (AllFields || Contains(FieldNames, "HORARIO_PLANTAO")) Fields.Add("HORARIO_PLANTAO", new LongField("HORARIO_PLANTAO", "", null, true));
      
      if (AllFields || Contains(FieldNames, "RADIO_OPERADOR")) Fields.Add("RADIO_OPERADOR", new TextField("RADIO_OPERADOR", "", null, true));
      
      if (AllFields || Contains(FieldNames, "EQUIPE")) Fields.Add("EQUIPE", new LongField("EQUIPE", "", null, true));
      
      if (AllFields || Contains(FieldNames, "INTERESSADO")) Fields.Add("INTERESSADO", new LongField("INTERESSADO", "", null, true));
      
      if (AllFields || Contains(FieldNames, "RELATORIO_INICIO")) Fields.Add("RELATORIO_INICIO", new MemoField("RELATORIO_INICIO", "", null, true));
      
      if (AllFields || Contains(FieldNames, "RELATORIO_FIM")) Fields.Add("RELATORIO_FIM", new MemoField("RELATORIO_FIM", "", null, true));
      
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
  public class torridor_tb_mapa_forcaDataProvider : GeneralDataProvider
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
      return torridor_tb_mapa_forcaItem.CreateItemFields(true);
    }
    
    public torridor_tb_mapa_forcaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
    : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
    { }
    
    public override void CreateUniqueParameter()
    {
      Parameters.Clear();
      
      switch (IndexName)
      {
        case "PK_TB_MAPA_FORCA":
          CreateParameter("ID_MAPA");
          break;
      }
    }
    
    public override void CreateParameters()
    {
      Parameters.Clear();
      
      switch (IndexName)
      {
        case "PK_TB_MAPA_FORCA":
          CreateParameter("ID_MAPA");
          break;
      }
      
      base.CreateParameters();
    }
    
    public override string ProviderFilterExpression()
    {
      return GetFilterExpression(torridor_tb_mapa_forcaItem.CreateItemFields(false, GetUniqueKeyFields()));
    }
    
    public override string[] GetUniqueKeyFields()
    {
      return new string[]{"ID_MAPA"};
    }
  }
 }
