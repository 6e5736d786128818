/*
 * Maps a table's columns to typed field objects and plugs them into the generic data provider. The
 * item class gets its columns from one static builder, either all of them or a named subset. The
 * provider calls the same builder with every column for its records and with only the key for its
 * filter expression. A key parameter exists only when the index name passed to the constructor is
 * PK_TB_ESCALA_APRES.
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
  /// Record layout keyed by ESC_ID. ESC_TORRIDOR and ESC_STATUS are long values. ESC_DATA and
  /// ESC_HORARIO are both date fields, so the time of day travels in a date value. The other
  /// columns appear only when requested or when all fields are asked for.
  /// </summary>
  public class torridor_tb_escala_apresItem: GeneralDataProviderItem 
  {
    //Atributos
    private String DataBaseName;
    /// <summary>
    /// Stays null until Dao is first read; the getter then keeps the result for the life of the
    /// item.
    /// </summary>
    private COMPONENTS.Data.DataAccessObject _Dao = null;
    /// <summary>
    /// The first read looks DataBaseName up in the Databases entry of application state, so it
    /// needs a non-null HttpContext.Current; later reads return the cached object.
    /// </summary>
    public COMPONENTS.Data.DataAccessObject Dao { get {
      if( _Dao == null )
        _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject( ((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[ DataBaseName ] );
      return _Dao; } }

    /// <summary>
    /// Passes true to the private constructor, whose FieldNames is then an empty array that the ||
    /// short-circuit never inspects.
    /// </summary>
    public torridor_tb_escala_apresItem(String DataBaseName):
      this( DataBaseName, true )
  { 
  }

    public torridor_tb_escala_apresItem(String DataBaseName, params String[] FieldNames):
      this( DataBaseName, false, FieldNames )
  { 
  }

    private torridor_tb_escala_apresItem(String DataBaseName, bool AllFields, params String[] FieldNames)
    {
      this.DataBaseName = DataBaseName;
      this.Fields = CreateItemFields( AllFields, FieldNames );
    }
    
    /// <summary>
    /// In subset mode the result is rebuilt from FieldNames alone, so the key stays only if it is
    /// named: {"ESC_DATA"} first collects ESC_ID and ESC_DATA, then returns just ESC_DATA, and an
    /// empty array returns no fields.
    /// </summary>
    public static Dictionary<String, COMPONENTS.Data.FieldBase> CreateItemFields( bool AllFields, params String[] FieldNames )
    {
      Dictionary<String, COMPONENTS.Data.FieldBase> Fields = new Dictionary<String, COMPONENTS.Data.FieldBase>();
      
      Fields.Add( "ESC_ID", new COMPONENTS.Data.LongField( "ESC_ID", "", null, false ) );
      if( AllFields || Contains( FieldNames, "ESC_TORRIDOR" ) ) Fields.Add( "ESC_TORRIDOR", new COMPONENTS.Data.LongField( "ESC_TORRIDOR", "", null, true ) );
      if( AllFields || Contains( FieldNames, "ESC_DATA" ) ) Fields.Add( "ESC_DATA", new COMPONENTS.Data.DateField( "ESC_DATA", "", null, true ) );
      if( AllFields || Contains( FieldNames, "ESC_LOCAL_APRES" ) ) Fields.Add( "ESC_LOCAL_APRES", new COMPONENTS.Data.TextField( "ESC_LOCAL_APRES", "", null, true ) );
      if( AllFields || Contains( FieldNames, "ESC_HORARIO" ) ) Fields.Add( "ESC_HORARIO", new COMPONENTS.Data.DateField( "ESC_HORARIO", "", null, true ) );
      if( AllFields || Contains( FieldNames, "ESC_REFERENCIA" ) ) Fields.Add( "ESC_REFERENCIA", new COMPONENTS.Data.TextField( "ESC_REFERENCIA", "", null, true ) );
      if( AllFields || Contains( FieldNames, "ESC_STATUS" ) ) Fields.Add( "ESC_STATUS", new COMPONENTS.Data.LongField( "ESC_STATUS", "", null, true ) );
      //--- CUSTOM CODE ITEM FIELDS START ---

      //--- CUSTOM CODE ITEM FIELDS END ---
      if( !AllFields )
      {
        Dictionary<String, COMPONENTS.Data.FieldBase> _Fields = new Dictionary<String, COMPONENTS.Data.FieldBase>();
        // Follows the caller's order; an unknown name throws KeyNotFoundException at the lookup,
        // and a repeated name throws ArgumentException at Add.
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
  

  public class torridor_tb_escala_apresDataProvider: GeneralDataProvider 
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
      // Uses the full column set, so provider records carry the key as well.
      return torridor_tb_escala_apresItem.CreateItemFields( true );
    }

    public torridor_tb_escala_apresDataProvider( IGeneralDataProvider BasePage, String TableName, String DataBaseName, String IndexName, String Name ):
      base( BasePage, TableName, DataBaseName, IndexName, Name, "" )
      { 
      }

    /// <summary>
    /// Parameters is emptied first, so any other index name leaves no key parameter.
    /// </summary>
    public override void CreateUniqueParameter()
    {
      Parameters.Clear();
      switch ( IndexName )
      {
        case "PK_TB_ESCALA_APRES":
          CreateParameter( new String[] { "ESC_ID" } );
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
        case "PK_TB_ESCALA_APRES":
          CreateParameter( new String[] { "ESC_ID" } );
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
      return GetFilterExpression( torridor_tb_escala_apresItem.CreateItemFields( false, GetUniqueKeyFields() ) );
    }

    /// <summary>
    /// ProviderFilterExpression passes these names to CreateItemFields in subset mode, so each one
    /// must be a column registered there or the lookup throws.
    /// </summary>
    public override String[] GetUniqueKeyFields()
    {
      return new String[] { "ESC_ID" };
    }
  }
}
