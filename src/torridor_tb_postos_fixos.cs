/*
 * Defines a two-column record, a long ID key and a text POSTO, together with a provider for it on
 * the generic data framework. Columns come from one static builder that returns either both fields
 * or only the ones named. The provider uses both for its records and the key alone for its filter
 * expression. A key parameter exists only when the index name is PK_TB_POSTOS_FIXOS.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Util;
using System.Collections.Generic;
using COMPONENTS;

namespace zentatro.DataProviders
{
  public class torridor_tb_postos_fixosItem: GeneralDataProviderItem 
  {
    //Atributos
    private String DataBaseName;
    /// <summary>
    /// Stays null until Dao is first read.
    /// </summary>
    private COMPONENTS.Data.DataAccessObject _Dao = null;
    /// <summary>
    /// On first use it resolves DataBaseName from application state, so a current HttpContext is
    /// needed at that point; the result is cached in _Dao.
    /// </summary>
    public COMPONENTS.Data.DataAccessObject Dao { get {
      if( _Dao == null )
        _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject( ((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[ DataBaseName ] );
      return _Dao; } }

    /// <summary>
    /// Passes true to the private constructor, which then builds both ID and POSTO.
    /// </summary>
    public torridor_tb_postos_fixosItem(String DataBaseName):
      this( DataBaseName, true )
  { 
  }

    public torridor_tb_postos_fixosItem(String DataBaseName, params String[] FieldNames):
      this( DataBaseName, false, FieldNames )
  { 
  }

    private torridor_tb_postos_fixosItem(String DataBaseName, bool AllFields, params String[] FieldNames)
    {
      this.DataBaseName = DataBaseName;
      this.Fields = CreateItemFields( AllFields, FieldNames );
    }
    
    /// <summary>
    /// With AllFields false, {"POSTO"} yields only POSTO, because the rebuild below drops the key
    /// unless it is named; an empty array yields no fields.
    /// </summary>
    public static Dictionary<String, COMPONENTS.Data.FieldBase> CreateItemFields( bool AllFields, params String[] FieldNames )
    {
      Dictionary<String, COMPONENTS.Data.FieldBase> Fields = new Dictionary<String, COMPONENTS.Data.FieldBase>();
      
      Fields.Add( "ID", new COMPONENTS.Data.LongField( "ID", "", null, false ) );
      if( AllFields || Contains( FieldNames, "POSTO" ) ) Fields.Add( "POSTO", new COMPONENTS.Data.TextField( "POSTO", "", null, true ) );
      //--- CUSTOM CODE ITEM FIELDS START ---

      //--- CUSTOM CODE ITEM FIELDS END ---
      if( !AllFields )
      {
        Dictionary<String, COMPONENTS.Data.FieldBase> _Fields = new Dictionary<String, COMPONENTS.Data.FieldBase>();
        // Unknown names throw KeyNotFoundException and repeated names throw ArgumentException.
        foreach ( String FieldName in FieldNames )
          _Fields.Add( FieldName, Fields[ FieldName ] );
        Fields = _Fields;
      }
      return Fields;
    }

   /// Validate User Rules
    public override void Validate( GeneralDataProvider provider )
    {
      //--- CUSTOM CODE VALIDATE START ---

      //--- CUSTOM CODE VALIDATE END ---
    }
  }
  

  public class torridor_tb_postos_fixosDataProvider: GeneralDataProvider 
  {
    public COMPONENTS.Data.FieldBase this[ String ColumnName ]
    {
      get
      {
        return Item[ ColumnName ];
      }
    }

    public override Dictionary<String, COMPONENTS.Data.FieldBase> CreateItemFields()
    {
      return torridor_tb_postos_fixosItem.CreateItemFields( true );
    }

    public torridor_tb_postos_fixosDataProvider( IGeneralDataProvider BasePage, String TableName, String DataBaseName, String IndexName, String Name ):
      base( BasePage, TableName, DataBaseName, IndexName, Name, "" )
      { 
      }

    /// <summary>
    /// Parameters is cleared first, so an index name that does not match leaves no parameters.
    /// </summary>
    public override void CreateUniqueParameter()
    {
      Parameters.Clear();
      switch ( IndexName )
      {
        case "PK_TB_POSTOS_FIXOS":
          CreateParameter( new String[] { "ID" } );
          break;
      }
    }

    /// <summary>
    /// The key parameter is added before base.CreateParameters() runs.
    /// </summary>
    public override void CreateParameters()
    { 
      Parameters.Clear();
      switch ( IndexName )
      {
        case "PK_TB_POSTOS_FIXOS":
          CreateParameter( new String[] { "ID" } );
          break;
      }
      //--- CUSTOM CODE CREATE PARAMETERS START ---

      //--- CUSTOM CODE CREATE PARAMETERS END ---
      base.CreateParameters();
    }

    /* Métodos implementados na camada de negócios */
    public override String ProviderFilterExpression()
    {
      //--- CUSTOM CODE PROVIDERFILTEREXPRESSION START ---

      //--- CUSTOM CODE PROVIDERFILTEREXPRESSION END ---
      return GetFilterExpression( torridor_tb_postos_fixosItem.CreateItemFields( false, GetUniqueKeyFields() ) );
    }

    /// <summary>
    /// Must list registered column names, because ProviderFilterExpression builds its subset from
    /// them.
    /// </summary>
    public override String[] GetUniqueKeyFields()
    {
      return new String[] { "ID" };
    }
  }
}
