/*
 * Describes the workshop table (OFIC_ columns) both as an item with typed fields and as a data
 * provider that locates rows by primary key. The static CreateItemFields is the one place that
 * builds the field set; the item constructors, the provider's full field list and its key filter
 * all call it with different selections. The provider turns the PK_TB_OFICINA index into a single
 * OFIC_ID query parameter and builds its filter expression from that same key field.
 */
using System.Collections.Generic;
using System.Web;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;



namespace zentatro.DataProviders
{
   public class torridor_tb_oficinaItem : GeneralDataProviderItem
   {
      /// <summary>
      /// Kept so the Dao can be resolved on first use instead of in the constructor.
      /// </summary>
      string DataBaseName;
      private DataAccessObject _Dao;
      public DataAccessObject Dao
      {
         get
         {
            // Resolves the connection by name from the Databases collection stored in application
            // state and caches it, so the first access needs a current HTTP request.
            if (_Dao == null)
               _Dao = Settings.GetDataAccessObject( ((Databases)HttpContext.Current.Application["Databases"])[DataBaseName] );
            return _Dao;
         }
      }


      /// <summary>
      /// With no field names, every column is created.
      /// </summary>
      public torridor_tb_oficinaItem(string  DataBaseName) : this(DataBaseName, true, new string[] { })
      {
      }

      /// <summary>
      /// Only the named columns are created, in the order given.
      /// </summary>
      public torridor_tb_oficinaItem(string  DataBaseName, params string[] FieldNames) : this( DataBaseName, false, FieldNames )
      {
      }

      private torridor_tb_oficinaItem(string  DataBaseName, bool AllFields, params string[] FieldNames) 
      {
         this.DataBaseName = DataBaseName;
         Fields = CreateItemFields( AllFields, FieldNames );
      }

      public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
      {
        // OFIC_ID is always built first, as a LongField whose last argument is false while every
        // other column passes true.
        Dictionary<string, FieldBase> ItemFields =  new Dictionary<string, FieldBase>() { { "OFIC_ID", new LongField("OFIC_ID", "", null, false)} };
         if( AllFields || Contains(FieldNames, "OFIC_RAZAO_SOCIAL") )
            ItemFields.Add("OFIC_RAZAO_SOCIAL", new TextField("OFIC_RAZAO_SOCIAL", "", null, true));
         if( AllFields || Contains(FieldNames, "OFIC_FANTASIA") )
            ItemFields.Add("OFIC_FANTASIA", new TextField("OFIC_FANTASIA", "", null, true));
         if( AllFields || Contains(FieldNames, "OFIC_CNPJ") )
            ItemFields.Add("OFIC_CNPJ", new TextField("OFIC_CNPJ", "", null, true));
         if( AllFields || Contains(FieldNames, "OFIC_INS_ESTADUAL") )
            ItemFields.Add("OFIC_INS_ESTADUAL", new TextField("OFIC_INS_ESTADUAL", "", null, true));
         if( AllFields || Contains(FieldNames, "OFIC_INS_MUNICIPAL") )
            ItemFields.Add("OFIC_INS_MUNICIPAL", new TextField("OFIC_INS_MUNICIPAL", "", null, true));
         if( AllFields || Contains(FieldNames, "OFIC_TIPO_LOGRADOURO") )
            ItemFields.Add("OFIC_TIPO_LOGRADOURO", new TextField("OFIC_TIPO_LOGRADOURO", "", null, true));
         if( AllFields || Contains(FieldNames, "OFIC_ENDERECO") )
            ItemFields.Add("OFIC_ENDERECO", new TextField("OFIC_ENDERECO", "", null, true));
         if( AllFields || Contains(FieldNames, "OFIC_BAIRRO") )
            ItemFields.Add("OFIC_BAIRRO", new TextField("OFIC_BAIRRO", "", null, true));
         if( AllFields || Contains(FieldNames, "OFIC_CIDADE") )
            ItemFields.Add("OFIC_CIDADE", new TextField("OFIC_CIDADE", "", null, true));
         if( AllFields || Contains(FieldNames, "OFIC_UF") )
            ItemFields.Add("OFIC_UF", new TextField("OFIC_UF", "", null, true));
         if( AllFields || Contains(FieldNames, "OFIC_CEP") )
            ItemFields.Add("OFIC_CEP", new TextField("OFIC_CEP", "", null, true));
         if( AllFields || Contains(FieldNames, "OFIC_TELEFONE") )
            ItemFields.Add("OFIC_TELEFONE", new LongField("OFIC_TELEFONE", "", null, true));
         if( AllFields || Contains(FieldNames, "OFIC_EMAIL") )
            ItemFields.Add("OFIC_EMAIL", new TextField("OFIC_EMAIL", "", null, true));
         if( AllFields || Contains(FieldNames, "OFIC_OBSERVACAO") )
            ItemFields.Add("OFIC_OBSERVACAO", new MemoField("OFIC_OBSERVACAO", "", null, true));
         
         // For a partial item the result is rebuilt in FieldNames order, so OFIC_ID is kept only
         // if named; for example {"OFIC_CEP","OFIC_ID"} yields OFIC_CEP then OFIC_ID.
         if (!AllFields)
         {
            Dictionary<string, FieldBase> fields = new Dictionary<string, FieldBase>();
            foreach( string FieldName in FieldNames )
               fields.Add(FieldName,ItemFields[FieldName]);
            ItemFields = fields;
         }
        
         return ItemFields;
      }

      

      public override void Validate(GeneralDataProvider provider)
      {
         
      }
   }



   public class torridor_tb_oficinaDataProvider : GeneralDataProvider
   {
      public FieldBase this[string ColumnName]
      {
         // Reads a column by name from the provider's current Item.
         get { return Item[ColumnName]; }
      }



      public override Dictionary<string, FieldBase> CreateItemFields()
      {
         // The provider always works with every column.
         return torridor_tb_oficinaItem.CreateItemFields(true, new string[]{});
      }


      public torridor_tb_oficinaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "" )
      {
      }

      


      public override void CreateUniqueParameter()
      {
         Parameters.Clear();

         // Only PK_TB_OFICINA is known; any other index name leaves Parameters empty.
         switch (IndexName)
         {
            case "PK_TB_OFICINA" : 
               CreateParameter("OFIC_ID"); 
               break;
         }
      }

      public override void CreateParameters()
      {
         Parameters.Clear();

         switch (IndexName)
         {
            case "PK_TB_OFICINA" : 
               CreateParameter("OFIC_ID"); 
               break;
         }
         // Unlike CreateUniqueParameter, this lets the base class add its own parameters after the
         // key.
         base.CreateParameters();
      
      }


      public override string ProviderFilterExpression()
      {
         // Builds a field set holding only OFIC_ID and turns it into the filter, so rows are
         // filtered by key alone.
         return GetFilterExpression(torridor_tb_oficinaItem.CreateItemFields(false, GetUniqueKeyFields()));
      }


   
      public override string[] GetUniqueKeyFields()
      {
         return new string[] {
            "OFIC_ID"
         };
      }
   }

}
