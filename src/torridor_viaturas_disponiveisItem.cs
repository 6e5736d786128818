/*
 * Row item for viaturas_disponiveis that defines its nineteen columns and their field types in one
 * static factory, which the data provider also calls, so both share one column list. The two
 * public constructors either take every column or only the named ones. Both go through the private
 * constructor, which stores the database name and fills Fields from CreateItemFields. The Dao
 * property resolves a data access object for the stored database name on first use and caches it.
 */
using System.Web;
using System.Collections.Generic;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
  public class torridor_viaturas_disponiveisItem : GeneralDataProviderItem
  {
    private string DataBaseName;
    private COMPONENTS.Data.DataAccessObject _Dao;
    public COMPONENTS.Data.DataAccessObject Dao
    {
      get
      {
        // Needs a current HTTP request whose application state holds a Databases collection that
        // contains DataBaseName. After the first call, the cached object is returned.
        if (this._Dao == null) this._Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])[this.DataBaseName]);
        return this._Dao;
      }
    }

    #region Construtores

    /// <summary>
    /// A call with only a database name binds to this overload rather than the params one, and it
    /// creates every column.
    /// </summary>
    public torridor_viaturas_disponiveisItem(string DataBaseName) : this(DataBaseName, true, new string[0])
    {
    }

    /// <summary>
    /// Only the named columns are created, in the order the caller gives them.
    /// </summary>
    public torridor_viaturas_disponiveisItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
    {
    }

    private torridor_viaturas_disponiveisItem(string DataBaseName, bool AllFields, params string[] FieldNames)
    {
      this.DataBaseName = DataBaseName;
      this.Fields = CreateItemFields(AllFields, FieldNames);
    }

    public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
    {
      Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
      // Each column is added when all fields are wanted or when its name is listed. In the
      // all-fields case, the nineteen columns are inserted in this declaration order.
      if(AllFields || Contains(FieldNames, "VIA_ID")) Fields.Add("VIA_ID", new LongField("VIA_ID", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_STATUS")) Fields.Add("VIA_STATUS", new LongField("VIA_STATUS", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_VIATURA")) Fields.Add("VIA_VIATURA", new TextField("VIA_VIATURA", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_N_PATRIMONIO")) Fields.Add("VIA_N_PATRIMONIO", new LongField("VIA_N_PATRIMONIO", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_VALOR")) Fields.Add("VIA_VALOR", new DecimalField("VIA_VALOR", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_DATA_AQUISICAO")) Fields.Add("VIA_DATA_AQUISICAO", new DateField("VIA_DATA_AQUISICAO", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_ANO_MODELO")) Fields.Add("VIA_ANO_MODELO", new LongField("VIA_ANO_MODELO", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_ANO")) Fields.Add("VIA_ANO", new LongField("VIA_ANO", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_TIPO")) Fields.Add("VIA_TIPO", new TextField("VIA_TIPO", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_COR")) Fields.Add("VIA_COR", new TextField("VIA_COR", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_KM")) Fields.Add("VIA_KM", new LongField("VIA_KM", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_CHASSI")) Fields.Add("VIA_CHASSI", new TextField("VIA_CHASSI", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_RENAVAN")) Fields.Add("VIA_RENAVAN", new TextField("VIA_RENAVAN", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_COMBUSTIVEL")) Fields.Add("VIA_COMBUSTIVEL", new TextField("VIA_COMBUSTIVEL", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_PREFIXO")) Fields.Add("VIA_PREFIXO", new TextField("VIA_PREFIXO", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_PLACA")) Fields.Add("VIA_PLACA", new TextField("VIA_PLACA", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_VERSAO")) Fields.Add("VIA_VERSAO", new TextField("VIA_VERSAO", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_MODELO")) Fields.Add("VIA_MODELO", new TextField("VIA_MODELO", "", null, true));
      if(AllFields || Contains(FieldNames, "VIA_MARCA")) Fields.Add("VIA_MARCA", new TextField("VIA_MARCA", "", null, true));
      // Rebuilds the dictionary in the caller's order. For example, FieldNames {VIA_PLACA, VIA_ID}
      // first yields VIA_ID then VIA_PLACA above, and is re-inserted here as VIA_PLACA, VIA_ID. An
      // empty FieldNames returns an empty dictionary.
      if (!AllFields)
      {
        Dictionary<string, FieldBase> NewFields = new Dictionary<string, FieldBase>();
        foreach(string FieldName in FieldNames)
        {
          // A name that is not one of the columns throws KeyNotFoundException here, and a name
          // listed twice throws ArgumentException on Add.
          NewFields.Add(FieldName, Fields[FieldName]);
        }
        Fields = NewFields;
      }
      return Fields;
    }
    #endregion Construtores

    public override void Validate(GeneralDataProvider provider)
    {
    }
  }
}
