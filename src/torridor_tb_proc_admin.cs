/*
 * Describes a record keyed by the long ID_PA, with text, date and memo columns, and provides a
 * generic data provider for it. One static builder returns either every column or the named ones.
 * The provider takes every column for its records and only ID_PA for its filter expression. Only
 * the index name PK_TB_PROC_ADMIN produces a key parameter. The connection object is created on
 * first use from application state.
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
  public class torridor_tb_proc_adminItem: GeneralDataProviderItem 
  {
    //Atributos
    private String DataBaseName;
    private COMPONENTS.Data.DataAccessObject _Dao = null;
    /// <summary>
    /// The first read looks up DataBaseName in the Databases application entry, which needs a
    /// current HttpContext, and caches the object in _Dao.
    /// </summary>
    public COMPONENTS.Data.DataAccessObject Dao { get {
      if( _Dao == null )
        _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject( ((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[ DataBaseName ] );
      return _Dao; } }

    public torridor_tb_proc_adminItem(String DataBaseName):
      this( DataBaseName, true )
  { 
  }

    /// <summary>
    /// Names must match the column names exactly, because the lookup in CreateItemFields uses the
    /// default case-sensitive Dictionary comparer.
    /// </summary>
    public torridor_tb_proc_adminItem(String DataBaseName, params String[] FieldNames):
      this( DataBaseName, false, FieldNames )
  { 
  }

    private torridor_tb_proc_adminItem(String DataBaseName, bool AllFields, params String[] FieldNames)
    {
      this.DataBaseName = DataBaseName;
      this.Fields = CreateItemFields( AllFields, FieldNames );
    }
    
    /// <summary>
    /// PA_ANO is built as a text field and PA_RESUMO as a memo field. For example, {"NUM_PROCESSO",
    /// "PA_ANO"} first collects ID_PA and both named columns, then the rebuild keeps only
    /// NUM_PROCESSO and PA_ANO, in that order.
    /// </summary>
    public static Dictionary<String, COMPONENTS.Data.FieldBase> CreateItemFields( bool AllFields, params String[] FieldNames )
    {
      Dictionary<String, COMPONENTS.Data.FieldBase> Fields = new Dictionary<String, COMPONENTS.Data.FieldBase>();
      
      Fields.Add( "ID_PA", new COMPONENTS.Data.LongField( "ID_PA", "", null, false ) );
      if( AllFields || Contains( FieldNames, "NUM_PROCESSO" ) ) Fields.Add( "NUM_PROCESSO", new COMPONENTS.Data.TextField( "NUM_PROCESSO", "", null, true ) );
      if( AllFields || Contains( FieldNames, "PA_ANO" ) ) Fields.Add( "PA_ANO", new COMPONENTS.Data.TextField( "PA_ANO", "", null, true ) );
      if( AllFields || Contains( FieldNames, "PA_DATA_INST" ) ) Fields.Add( "PA_DATA_INST", new COMPONENTS.Data.DateField( "PA_DATA_INST", "", null, true ) );
      if( AllFields || Contains( FieldNames, "PA_MODALIDADE" ) ) Fields.Add( "PA_MODALIDADE", new COMPONENTS.Data.TextField( "PA_MODALIDADE", "", null, true ) );
      if( AllFields || Contains( FieldNames, "PA_ENQUADRAMENTO" ) ) Fields.Add( "PA_ENQUADRAMENTO", new COMPONENTS.Data.TextField( "PA_ENQUADRAMENTO", "", null, true ) );
      if( AllFields || Contains( FieldNames, "PA_RESUMO" ) ) Fields.Add( "PA_RESUMO", new COMPONENTS.Data.MemoField( "PA_RESUMO", "", null, true ) );
      //--- CUSTOM CODE ITEM FIELDS START ---

      //--- CUSTOM CODE ITEM FIELDS END ---
      if( !AllFields )
      {
        Dictionary<String, COMPONENTS.Data.FieldBase> _Fields = new Dictionary<String, COMPONENTS.Data.FieldBase>();
        // A name that is not a column throws KeyNotFoundException, and a repeated name throws
        // ArgumentException.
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
  

  public class torridor_tb_proc_adminDataProvider: GeneralDataProvider 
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
      return torridor_tb_proc_adminItem.CreateItemFields( true );
    }

    public torridor_tb_proc_adminDataProvider( IGeneralDataProvider BasePage, String TableName, String DataBaseName, String IndexName, String Name ):
      base( BasePage, TableName, DataBaseName, IndexName, Name, "" )
      { 
      }

    /// <summary>
    /// After the Clear, only PK_TB_PROC_ADMIN adds the ID_PA parameter; any other index name leaves
    /// none.
    /// </summary>
    public override void CreateUniqueParameter()
    {
      Parameters.Clear();
      switch ( IndexName )
      {
        case "PK_TB_PROC_ADMIN":
          CreateParameter( new String[] { "ID_PA" } );
          break;
      }
    }

    /// <summary>
    /// base.CreateParameters() runs after ID_PA has been added.
    /// </summary>
    public override void CreateParameters()
    { 
      Parameters.Clear();
      switch ( IndexName )
      {
        case "PK_TB_PROC_ADMIN":
          CreateParameter( new String[] { "ID_PA" } );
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
      return GetFilterExpression( torridor_tb_proc_adminItem.CreateItemFields( false, GetUniqueKeyFields() ) );
    }

    /// <summary>
    /// Feeds the key-only subset in ProviderFilterExpression, so it must name a column that
    /// CreateItemFields registers.
    /// </summary>
    public override String[] GetUniqueKeyFields()
    {
      return new String[] { "ID_PA" };
    }
  }
}
