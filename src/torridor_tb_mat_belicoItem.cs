/*
 * Describes the columns of one row of the MATBEL table as typed fields, either the full set or a
 * chosen subset. Its database access object is resolved lazily through the application's Databases
 * collection under the name it was built with. The static CreateItemFields is also used by the
 * data provider to build its field set and its key-only filter.
 */
namespace zentatro.DataProviders {
    using System.Collections.Generic;
	using COMPONENTS;
	using COMPONENTS.Configuration;
	using COMPONENTS.Data;
    using System.Web;
    
    public class torridor_tb_mat_belicoItem : GeneralDataProviderItem {

		private string DataBaseName;
		private DataAccessObject _Dao;
		/// <summary>
		/// The first read looks up the database by DataBaseName in the application state and caches
		/// the result. This needs HttpContext.Current, so it fails outside a web request.
		/// </summary>
		public DataAccessObject Dao {
			get {
			    if (_Dao == null) _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}

		/// <summary>
		/// Builds an item with every column.
		/// </summary>
		public torridor_tb_mat_belicoItem(string DataBaseName) : this(DataBaseName, true) {
		}

		/// <summary>
		/// Builds an item with only the named columns, in the order given.
		/// </summary>
		public torridor_tb_mat_belicoItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) {
		}

        private torridor_tb_mat_belicoItem(string DataBaseName, bool AllFields, params string[] FieldNames) {
			this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }

		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames) {
			Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
				// MATBEL_ID is added on every path, unlike the other columns, which are added only
				// when all fields are requested or the column is named.
				Fields.Add("MATBEL_ID", new LongField("MATBEL_ID", "", null, false));
			if (AllFields || Contains(FieldNames, "MATBEL_DESCRICAO"))  Fields.Add("MATBEL_DESCRICAO", new TextField("MATBEL_DESCRICAO", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_MODELO"))  Fields.Add("MATBEL_MODELO", new TextField("MATBEL_MODELO", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_REF"))  Fields.Add("MATBEL_REF", new TextField("MATBEL_REF", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_FORNECEDOR"))  Fields.Add("MATBEL_FORNECEDOR", new LongField("MATBEL_FORNECEDOR", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_GRUPO"))  Fields.Add("MATBEL_GRUPO", new LongField("MATBEL_GRUPO", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_SUBGRUPO"))  Fields.Add("MATBEL_SUBGRUPO", new LongField("MATBEL_SUBGRUPO", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_QTDE"))  Fields.Add("MATBEL_QTDE", new LongField("MATBEL_QTDE", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_SERIE"))  Fields.Add("MATBEL_SERIE", new TextField("MATBEL_SERIE", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_LOTE"))  Fields.Add("MATBEL_LOTE", new TextField("MATBEL_LOTE", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_TAMANHO"))  Fields.Add("MATBEL_TAMANHO", new TextField("MATBEL_TAMANHO", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_EST_MINIMO"))  Fields.Add("MATBEL_EST_MINIMO", new LongField("MATBEL_EST_MINIMO", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_EST_MAXIMO"))  Fields.Add("MATBEL_EST_MAXIMO", new LongField("MATBEL_EST_MAXIMO", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_DATA_VENCIMENTO"))  Fields.Add("MATBEL_DATA_VENCIMENTO", new DateField("MATBEL_DATA_VENCIMENTO", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_DATA_FABRICACAO"))  Fields.Add("MATBEL_DATA_FABRICACAO", new DateField("MATBEL_DATA_FABRICACAO", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_VALOR"))  Fields.Add("MATBEL_VALOR", new DecimalField("MATBEL_VALOR", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_FOTO"))  Fields.Add("MATBEL_FOTO", new BinaryField("MATBEL_FOTO", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_OBSERVACAO"))  Fields.Add("MATBEL_OBSERVACAO", new MemoField("MATBEL_OBSERVACAO", "", null, true));
			if (AllFields || Contains(FieldNames, "MATBEL_STATUS"))  Fields.Add("MATBEL_STATUS", new LongField("MATBEL_STATUS", "", null, true));
			// For a subset, the dictionary is rebuilt in FieldNames order, so MATBEL_ID is dropped
			// unless it is named. For example, ("MATBEL_REF","MATBEL_QTDE") first collects ID, REF
			// and QTDE, then returns REF and QTDE. An unknown name throws KeyNotFoundException and
			// a repeated name throws ArgumentException.
			if (!AllFields) {
				Dictionary<string, FieldBase> NewFields = new Dictionary<string, FieldBase>();
				foreach (string FieldName in FieldNames) {
					NewFields.Add(FieldName, Fields[FieldName]);
				}
				Fields = NewFields;
			}
			return Fields;
		}

		public override void Validate(GeneralDataProvider provider) {
		}

	}
}
