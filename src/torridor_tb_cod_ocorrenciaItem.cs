/*
 * Holds one tb_cod_ocorrencia row as a dictionary of typed fields, with a Dao looked up from the
 * application's database list on first use. The public constructors choose either all fields or a
 * named subset. Both go through the static CreateItemFields, which
 * torridor_tb_cod_ocorrenciaDataProvider also calls directly.
 */
using System.Collections.Generic;
using Telerik.Web.UI;
using System.Data.SqlClient;
using System.Web;

using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using System.Web.UI.HtmlControls;
using Microsoft.Reporting.WebForms;


namespace zentatro.DataProviders
{
	/// <summary>
	/// Summary description for torridor_tb_cod_ocorrenciaItem
	/// </summary>
	public class torridor_tb_cod_ocorrenciaItem : GeneralDataProviderItem
	{
        string DataBaseName;
		private DataAccessObject _Dao;
		public DataAccessObject Dao {
				// Created lazily on first read and then reused; at that moment it needs
				// HttpContext.Current and an application "Databases" entry that contains
				// DataBaseName.
				get {
					if (_Dao == null)
						_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
					return _Dao;
				}
		}
		public torridor_tb_cod_ocorrenciaItem(string DataBaseName) : this(DataBaseName, true)
		{
		}
        
		/// <summary>
		/// Only the listed fields are created; CreateItemFields shows how the list is applied.
		/// </summary>
		public torridor_tb_cod_ocorrenciaItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
		{
		}
        
		private torridor_tb_cod_ocorrenciaItem(string DataBaseName, bool AllFields, params string[] FieldNames) 
		{
			this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
		}
        
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{	
			Dictionary<string, FieldBase> Flds = new Dictionary<string, FieldBase>();

			// Creating Fields
			Flds.Add("OCO_ID", new LongField("OCO_ID", "", null, false));
			// OCO_ID above is always created; each other field only when all fields are wanted or
			// its name is requested.
			if (AllFields || Contains(FieldNames, "OCO_CODIGO"))				
				Flds.Add("OCO_CODIGO", new TextField("OCO_CODIGO", "", null, true));				// Código
			if (AllFields || Contains(FieldNames, "OCO_OCORRENCIA"))				
				Flds.Add("OCO_OCORRENCIA", new TextField("OCO_OCORRENCIA", "", null, true));				// Ocorrência
			if (AllFields || Contains(FieldNames, "OCO_CLASSIFICACAO"))				
				Flds.Add("OCO_CLASSIFICACAO", new TextField("OCO_CLASSIFICACAO", "", null, true));				// Classificação
			if (AllFields || Contains(FieldNames, "OCO_LEI"))				
				Flds.Add("OCO_LEI", new TextField("OCO_LEI", "", null, true));				// Lei

			// With a subset, the result is rebuilt from FieldNames in their given order, so only
			// listed names survive. For example, FieldNames of {"OCO_LEI"} first gives OCO_ID and
			// OCO_LEI, then keeps OCO_LEI alone. An unknown name throws KeyNotFoundException and a
			// repeated name throws ArgumentException.
			if (!AllFields)
			{
				Dictionary<string, FieldBase> TmpFlds = new Dictionary<string, FieldBase>();
				foreach(string FieldName in FieldNames)
					TmpFlds.Add(FieldName, Flds[FieldName]);
				Flds = TmpFlds;
			}
			return Flds;
		}
        
		/// <summary>
		/// Adds no checks, so the item's errors stay as they were.
		/// </summary>
		public override void Validate(GeneralDataProvider provider)
        {
        }
	}
}
