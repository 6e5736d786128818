/*
 * Defines the columns of a tb_escolaridade_colaborador row and builds them either all together or
 * for a named subset. The Dao property resolves a data access object lazily from the Databases
 * collection in application state, using the database name given at construction. The static
 * CreateItemFields is also used by the data provider for its field set and key filter.
 */
using System.Collections.Generic;
using System.Web;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using COMPONENTS;




namespace zentatro.DataProviders
{
public class torridor_tb_escolaridade_colaboradorItem : GeneralDataProviderItem

{
private string DataBaseName;
private DataAccessObject _Dao;

    public DataAccessObject Dao
    {
        get
        {
            // Resolved on first access and then cached. It reads HttpContext.Current, so using it
            // outside a web request throws NullReferenceException.
            if (_Dao == null)
                _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
            return _Dao;
        }
    }



	#region Constructors
		/// <summary>
		/// Builds an item with every column.
		/// </summary>
		public torridor_tb_escolaridade_colaboradorItem(string DataBaseName) : this(DataBaseName, true)
        {
		}
		
		
        /// <summary>
        /// Builds an item holding only the listed columns.
        /// </summary>
        public torridor_tb_escolaridade_colaboradorItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
        {
		}

        private torridor_tb_escolaridade_colaboradorItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
	        this.Fields = CreateItemFields(AllFields, FieldNames);
		    
		}
		
		/// <summary>
		/// ESCOLA_ID is always added as the key; each other column is added only when AllFields is
		/// true or its name is listed. When AllFields is false, the result holds just the listed
		/// names, so even the key is dropped unless listed. An unknown name throws
		/// KeyNotFoundException and a repeated name throws ArgumentException. For example,
		/// {"ESCOLA_CURSO"} gives a dictionary with that single entry.
		/// </summary>
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
		    Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
		    

		    
		    Fields.Add("ESCOLA_ID", new LongField("ESCOLA_ID", "", null, false));
		    
		    if (AllFields || Contains(FieldNames, "ESCOLA_ID_COLABORADOR"))
		        Fields.Add("ESCOLA_ID_COLABORADOR", new LongField("ESCOLA_ID_COLABORADOR", "", null, true));
		    
		    if (AllFields || Contains(FieldNames, "ESCOLA_CURSO"))
		        Fields.Add("ESCOLA_CURSO", new TextField("ESCOLA_CURSO", "", null, true));
		    
		    if (AllFields || Contains(FieldNames, "ESCOLA_INSTITUICAO"))
		        Fields.Add("ESCOLA_INSTITUICAO", new TextField("ESCOLA_INSTITUICAO", "", null, true));
		    
		    if (AllFields || Contains(FieldNames, "ESCOLA_ANO_INICIO"))
		        Fields.Add("ESCOLA_ANO_INICIO", new DateField("ESCOLA_ANO_INICIO", "", null, true));
		    
		    if (AllFields || Contains(FieldNames, "ESCOLA_ANO_CONCLUSAO"))
		        Fields.Add("ESCOLA_ANO_CONCLUSAO", new DateField("ESCOLA_ANO_CONCLUSAO", "", null, true));
		    
		    if (AllFields || Contains(FieldNames, "ESCOLA_CARGA_HOR"))
		        Fields.Add("ESCOLA_CARGA_HOR", new LongField("ESCOLA_CARGA_HOR", "", null, true));
		    
		    if (AllFields || Contains(FieldNames, "ESCOLA_NIVEL"))
		        Fields.Add("ESCOLA_NIVEL", new TextField("ESCOLA_NIVEL", "", null, true));
		    
		    if (AllFields || Contains(FieldNames, "ESCOLA_CIDADE"))
		        Fields.Add("ESCOLA_CIDADE", new TextField("ESCOLA_CIDADE", "", null, true));
		    
		    if (AllFields || Contains(FieldNames, "ESCOLA_UF"))
		        Fields.Add("ESCOLA_UF", new TextField("ESCOLA_UF", "", null, true));
		        		    
		    if (!AllFields)
		    {
		        Dictionary<string, FieldBase> FieldsSelected = new Dictionary<string, FieldBase>();
		        foreach (string Field in FieldNames)
		        {
		            FieldsSelected.Add(Field, Fields[Field]);
		        }
		        Fields = FieldsSelected;
		        
		    }
		    
		    return Fields;
		}
		
		
		/// <summary>
		/// Item-level validation is empty, so no rule is checked on this item.
		/// </summary>
		public override void Validate(GeneralDataProvider provider)
		{
		    
		}
		
		#endregion
}
}
