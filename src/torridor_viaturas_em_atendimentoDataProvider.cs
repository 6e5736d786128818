/*
 * Describes the viaturas_em_atendimento record shape for the torridor database. The item class
 * lists nineteen VIA_ columns with their field types and can build either all of them or a chosen
 * subset, and the data provider uses the full set for its items. The provider declares no unique
 * key fields, so its filter expression is built from an empty field set. Each item resolves and
 * caches its own Dao on first use from the application's Databases collection.
 */
namespace zentatro.DataProviders {
	public class torridor_viaturas_em_atendimentoItem : GeneralDataProviderItem {
		private string DataBaseName;
		private COMPONENTS.Data.DataAccessObject _Dao;
		public  COMPONENTS.Data.DataAccessObject Dao {
			get {
				// Resolved on first access and kept for the item's lifetime, so later reads reuse
				// the same Dao.
				if(_Dao == null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]); return _Dao;
			}
		}
		
		/// <summary>
		/// Builds all columns. FieldNames is null here but never read, because AllFields
		/// short-circuits each Contains check.
		/// </summary>
		public  torridor_viaturas_em_atendimentoItem(string DataBaseName) : this(DataBaseName, true, null) { }
		/// <summary>
		/// Builds only the named columns, in the order the caller gives them.
		/// </summary>
		public  torridor_viaturas_em_atendimentoItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }
		
		private  torridor_viaturas_em_atendimentoItem(string DataBaseName, bool AllFields,  params string[] FieldNames) {
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		/// <summary>
		/// Each column is added when AllFields is set or its name is requested, so this first pass
		/// keeps column order. With a subset, the result is then rebuilt in the caller's order:
		/// {VIA_PLACA, VIA_ID} yields VIA_PLACA first, then VIA_ID.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields,  params string[] FieldNames) {
			System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> result = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>(); 
			if (AllFields || Contains(FieldNames, "VIA_ID")) result.Add("VIA_ID", new COMPONENTS.Data.LongField("VIA_ID", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_VIATURA")) result.Add("VIA_VIATURA", new COMPONENTS.Data.TextField("VIA_VIATURA", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_MARCA")) result.Add("VIA_MARCA", new COMPONENTS.Data.TextField("VIA_MARCA", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_MODELO")) result.Add("VIA_MODELO", new COMPONENTS.Data.TextField("VIA_MODELO", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_PREFIXO")) result.Add("VIA_PREFIXO", new COMPONENTS.Data.TextField("VIA_PREFIXO", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_PLACA")) result.Add("VIA_PLACA", new COMPONENTS.Data.TextField("VIA_PLACA", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_VERSAO")) result.Add("VIA_VERSAO", new COMPONENTS.Data.TextField("VIA_VERSAO", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_COMBUSTIVEL")) result.Add("VIA_COMBUSTIVEL", new COMPONENTS.Data.TextField("VIA_COMBUSTIVEL", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_RENAVAN")) result.Add("VIA_RENAVAN", new COMPONENTS.Data.TextField("VIA_RENAVAN", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_CHASSI")) result.Add("VIA_CHASSI", new COMPONENTS.Data.TextField("VIA_CHASSI", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_KM")) result.Add("VIA_KM", new COMPONENTS.Data.LongField("VIA_KM", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_COR")) result.Add("VIA_COR", new COMPONENTS.Data.TextField("VIA_COR", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_TIPO")) result.Add("VIA_TIPO", new COMPONENTS.Data.TextField("VIA_TIPO", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_ANO")) result.Add("VIA_ANO", new COMPONENTS.Data.LongField("VIA_ANO", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_ANO_MODELO")) result.Add("VIA_ANO_MODELO", new COMPONENTS.Data.LongField("VIA_ANO_MODELO", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_DATA_AQUISICAO")) result.Add("VIA_DATA_AQUISICAO", new COMPONENTS.Data.DateField("VIA_DATA_AQUISICAO", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_VALOR")) result.Add("VIA_VALOR", new COMPONENTS.Data.DecimalField("VIA_VALOR", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_N_PATRIMONIO")) result.Add("VIA_N_PATRIMONIO", new COMPONENTS.Data.LongField("VIA_N_PATRIMONIO", "", null,  true));
			if (AllFields || Contains(FieldNames, "VIA_STATUS")) result.Add("VIA_STATUS", new COMPONENTS.Data.LongField("VIA_STATUS", "", null,  true));
			if (!AllFields) {
				System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> temp = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
				// A requested name that is not a column throws KeyNotFoundException at
				// result[fieldName], and a name given twice throws ArgumentException on temp.Add.
				// An empty list gives an empty dictionary.
				foreach (string fieldName in FieldNames)
					temp.Add(fieldName, result[fieldName]);
				result = temp;
			}
			return result;
		}
		
		public override void Validate(GeneralDataProvider provider) {

		}
	}
	
	public class torridor_viaturas_em_atendimentoDataProvider : GeneralDataProvider {
		/// <summary>
		/// Hides the base indexer and reads the column straight from the current Item.
		/// </summary>
		public new COMPONENTS.Data.FieldBase this[string ColumnName] {
			get { return Item[ColumnName]; }
		}
		
		public override System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields() {
			// The data provider's items always carry every column.
			return torridor_viaturas_em_atendimentoItem.CreateItemFields(true);
		}

		public torridor_viaturas_em_atendimentoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") { }
		public override string ProviderFilterExpression() {
			// GetUniqueKeyFields returns null, which is read as no key, so the filter is
			// empty.
			return GetFilterExpression(torridor_viaturas_em_atendimentoItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
		}
		
		/// <summary>
		/// No unique key columns are declared; ProviderFilterExpression substitutes an empty array
		/// for this null.
		/// </summary>
		public override string[] GetUniqueKeyFields() {
			return null;
		} 
	}
}
