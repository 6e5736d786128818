/*
 * Describes a three-column record, a long ID key, a long ID_INFO_CRIME and a text URL, and
 * connects it to the generic data provider. One static builder returns either all the columns or a
 * named subset. The provider uses the full set for its records and the key-only subset from
 * GetUniqueKeyFields for its filter expression. Only the index name PK_TB_FOTO_INFOCRIME produces
 * a key parameter.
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
  /// <summary>
  /// The field set is fixed at construction, and the database name is kept for creating Dao later.
  /// </summary>
  public class torridor_tb_foto_infocrimeItem: GeneralDataProviderItem 
  {
    //Atributos
    private String DataBaseName;
    private COMPONENTS.Data.DataAccessObject _Dao = null;
    /// <summary>
    /// The first read builds the object from the Databases entry in application state, which needs
    /// a current HttpContext; after that the cached _Dao is returned.
    /// </summary>
    public COMPONENTS.Data.DataAccessObject Dao { get {
      if( _Dao == null )
        _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject( ((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[ DataBaseName ] );
      return _Dao; } }

    public torridor_tb_foto_infocrimeItem(String DataBaseName):
      this( DataBaseName, true )
  { 
  }

    public torridor_tb_foto_infocrimeItem(String DataBaseName, params String[] FieldNames):
      this( DataBaseName, false, FieldNames )
  { 
  }

    private torridor_tb_foto_infocrimeItem(String DataBaseName, bool AllFields, params String[] FieldNames)
    {
      this.DataBaseName = DataBaseName;
      this.Fields = CreateItemFields( AllFields, FieldNames );
    }
    
    /// <summary>
    /// In subset mode, {"URL"} first collects ID and URL, and the rebuild below keeps only URL; the
    /// key stays only when it is named, as in {"ID", "URL"}.
    /// </summary>
    public static Dictionary<String, COMPONENTS.Data.FieldBase> CreateItemFields( bool AllFields, params String[] FieldNames )
    {
      Dictionary<String, COMPONENTS.Data.FieldBase> Fields = new Dictionary<String, COMPONENTS.Data.FieldBase>();
      
      Fields.Add( "ID", new COMPONENTS.Data.LongField( "ID", "", null, false ) );
      if( AllFields || Contains( FieldNames, "ID_INFO_CRIME" ) ) Fields.Add( "ID_INFO_CRIME", new COMPONENTS.Data.LongField( "ID_INFO_CRIME", "", null, true ) );
      if( AllFields || Contains( FieldNames, "URL" ) ) Fields.Add( "URL", new COMPONENTS.Data.TextField( "URL", "", null, true ) );
      //--- CUSTOM CODE ITEM FIELDS START ---

      //--- CUSTOM CODE ITEM FIELDS END ---
      if( !AllFields )
      {
        Dictionary<String, COMPONENTS.Data.FieldBase> _Fields = new Dictionary<String, COMPONENTS.Data.FieldBase>();
        // Order follows FieldNames; a name other than ID, ID_INFO_CRIME or URL throws
        // KeyNotFoundException, and a duplicate throws ArgumentException.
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
  

  public class torridor_tb_foto_infocrimeDataProvider: GeneralDataProvider 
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
      return torridor_tb_foto_infocrimeItem.CreateItemFields( true );
    }

    public torridor_tb_foto_infocrimeDataProvider( IGeneralDataProvider BasePage, String TableName, String DataBaseName, String IndexName, String Name ):
      base( BasePage, TableName, DataBaseName, IndexName, Name, "" )
      { 
      }

    /// <summary>
    /// After the Clear, any index name other than PK_TB_FOTO_INFOCRIME leaves Parameters empty.
    /// </summary>
    public override void CreateUniqueParameter()
    {
      Parameters.Clear();
      switch ( IndexName )
      {
        case "PK_TB_FOTO_INFOCRIME":
          CreateParameter( new String[] { "ID" } );
          break;
      }
    }

    /// <summary>
    /// The ID parameter is added before base.CreateParameters() is called.
    /// </summary>
    public override void CreateParameters()
    { 
      Parameters.Clear();
      switch ( IndexName )
      {
        case "PK_TB_FOTO_INFOCRIME":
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
      return GetFilterExpression( torridor_tb_foto_infocrimeItem.CreateItemFields( false, GetUniqueKeyFields() ) );
    }

    /// <summary>
    /// ProviderFilterExpression passes this array to CreateItemFields in subset mode, so each name
    /// must be a registered column.
    /// </summary>
    public override String[] GetUniqueKeyFields()
    {
      return new String[] { "ID" };
    }
  }
}
