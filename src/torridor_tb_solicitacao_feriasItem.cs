/*
 * Describes one row of the tb_solicitacao_ferias table as a dictionary of typed fields. Both
 * public constructors go through the static CreateItemFields, which the data provider also calls:
 * one builds every column, the other only the caller's chosen names. The Dao property resolves a
 * data access object by the stored database name.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
	public class torridor_tb_solicitacao_feriasItem: GeneralDataProviderItem
	{
		private string DataBaseName;
		
		private DataAccessObject _Dao;
		public DataAccessObject Dao 
		{
			get 
			{
				// Resolved on first read and then cached; that first read needs a current HTTP
				// request, because it reads the "Databases" collection from
				// HttpContext.Current.Application.
				if(_Dao == null)
					_Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}

		/// <summary>
		/// With AllFields true the empty name array is never consulted, so every column is built.
		/// </summary>
		public torridor_tb_solicitacao_feriasItem(string DataBaseName): this(DataBaseName, true, new String[] {}) {}
		public torridor_tb_solicitacao_feriasItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) {}
		private torridor_tb_solicitacao_feriasItem(string DataBaseName, bool AllFields, params string[] FieldNames)
       	{
			this.DataBaseName = DataBaseName;
			
			Fields = CreateItemFields(AllFields, FieldNames);
		}
        
	    public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> fields = new Dictionary<string, FieldBase>();
			// SOL_ID is always created, whatever AllFields is, and it is the only field built with
			// false as its last argument where all the others pass true.
			fields.Add("SOL_ID", new LongField("SOL_ID", "", null, false));
	        if (AllFields || Contains(FieldNames, "SOL_ID_TORRIDOR")) 
		        fields.Add("SOL_ID_TORRIDOR", new LongField("SOL_ID_TORRIDOR", "", null, true));
	        if (AllFields || Contains(FieldNames, "SOL_DESCRICAO")) 
		        fields.Add("SOL_DESCRICAO", new TextField("SOL_DESCRICAO", "", null, true));
	        if (AllFields || Contains(FieldNames, "SOL_TIPO_FOLGA")) 
		        fields.Add("SOL_TIPO_FOLGA", new LongField("SOL_TIPO_FOLGA", "", null, true));
	        if (AllFields || Contains(FieldNames, "SOL_DATA_INICIO")) 
		        fields.Add("SOL_DATA_INICIO", new DateField("SOL_DATA_INICIO", "", null, true));
	        if (AllFields || Contains(FieldNames, "SOL_DATA_TERMINO")) 
		        fields.Add("SOL_DATA_TERMINO", new DateField("SOL_DATA_TERMINO", "", null, true));
	        if (AllFields || Contains(FieldNames, "SOL_RESUMO")) 
		        fields.Add("SOL_RESUMO", new MemoField("SOL_RESUMO", "", null, true));
	        if (AllFields || Contains(FieldNames, "SOL_SITUACAO")) 
		        fields.Add("SOL_SITUACAO", new LongField("SOL_SITUACAO", "", null, true));
	        if (AllFields || Contains(FieldNames, "SOL_DIAS")) 
		        fields.Add("SOL_DIAS", new LongField("SOL_DIAS", "", null, true));
	        if (AllFields || Contains(FieldNames, "SOL_DATA_TERMINO_REF")) 
		        fields.Add("SOL_DATA_TERMINO_REF", new DateField("SOL_DATA_TERMINO_REF", "", null, true));
	        if (AllFields || Contains(FieldNames, "SOL_DATA_INICIO_REF")) 
		        fields.Add("SOL_DATA_INICIO_REF", new DateField("SOL_DATA_INICIO_REF", "", null, true));
	        // For a subset, only the requested names are returned, in the caller's order, so
	        // SOL_ID is left out unless named. For example, ("SOL_DIAS") gives one entry. An
	        // unknown name throws KeyNotFoundException, and a repeated name makes Add throw
	        // ArgumentException.
	        if (!AllFields)
	        {
	            var items = new Dictionary<string, FieldBase>();
	            foreach(var fieldName in FieldNames)
	              items.Add(fieldName, fields[fieldName]);
	            return items;
	        }
	        else
		        return fields;
		}

        public override void Validate(GeneralDataProvider provider)
        {
        }
	}
}
