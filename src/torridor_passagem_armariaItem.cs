/*
 * Describes one row of nineteen typed FieldBase columns and can build either the full set or a
 * chosen subset. The constructors store the database name and fill Fields through
 * CreateItemFields, which the data provider also calls statically to get field templates. The Dao
 * is opened only when first read.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Linq;
using System.Collections.Generic;

using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders {
	public class torridor_passagem_armariaItem : GeneralDataProviderItem {
		private string DataBaseName;
		private DataAccessObject _Dao = null;

		/// <summary>
		/// Created from DataBaseName on first access and cached, so later reads on this item share
		/// one data access object.
		/// </summary>
		public DataAccessObject Dao {
			get {
				if (_Dao == null)
					_Dao = Settings.GetDataAccessObject(Databases.Current[DataBaseName]);
				return _Dao;
			}
		}

		#region Constructors
		public torridor_passagem_armariaItem(string DataBaseName)
			: this(DataBaseName, true) { }

		/// <summary>
		/// Creates only the named fields, through the subset mode of CreateItemFields.
		/// </summary>
		public torridor_passagem_armariaItem(string DataBaseName, params string[] FieldNames)
			: this(DataBaseName, false, FieldNames) { }

		private torridor_passagem_armariaItem(string DataBaseName, bool AllFields, params string[] FieldNames) {
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}
		#endregion

		#region ItemFields
		/// <summary>
		/// Each column is added in a fixed order when AllFields is set or its name is in
		/// FieldNames. In subset mode the result is rebuilt by walking FieldNames: with {"STATUS",
		/// "DATA"} the first pass yields DATA and STATUS, and the second keys them by the requested
		/// names. An empty FieldNames gives an empty dictionary.
		/// </summary>
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames) {
			Dictionary<string, FieldBase> ReturnValue = new Dictionary<string, FieldBase>();
			if (AllFields || Contains(FieldNames, "ID_PASS_ARMARIA"))
				ReturnValue.Add("ID_PASS_ARMARIA", new LongField("ID_PASS_ARMARIA", "", null, true));
			if (AllFields || Contains(FieldNames, "DATA"))
				ReturnValue.Add("DATA", new DateField("DATA", "", null, true));
			if (AllFields || Contains(FieldNames, "ARMEIRO"))
				ReturnValue.Add("ARMEIRO", new TextField("ARMEIRO", "", null, true));
			if (AllFields || Contains(FieldNames, "PISTOLA"))
				ReturnValue.Add("PISTOLA", new LongField("PISTOLA", "", null, true));
			if (AllFields || Contains(FieldNames, "REVOLVER"))
				ReturnValue.Add("REVOLVER", new LongField("REVOLVER", "", null, true));
			if (AllFields || Contains(FieldNames, "ESPINGARDA"))
				ReturnValue.Add("ESPINGARDA", new LongField("ESPINGARDA", "", null, true));
			if (AllFields || Contains(FieldNames, "CARREGADOR"))
				ReturnValue.Add("CARREGADOR", new LongField("CARREGADOR", "", null, true));
			if (AllFields || Contains(FieldNames, "MUNICAO"))
				ReturnValue.Add("MUNICAO", new LongField("MUNICAO", "", null, true));
			if (AllFields || Contains(FieldNames, "RADIO"))
				ReturnValue.Add("RADIO", new LongField("RADIO", "", null, true));
			if (AllFields || Contains(FieldNames, "COLETE"))
				ReturnValue.Add("COLETE", new LongField("COLETE", "", null, true));
			if (AllFields || Contains(FieldNames, "ALGEMA"))
				ReturnValue.Add("ALGEMA", new LongField("ALGEMA", "", null, true));
			if (AllFields || Contains(FieldNames, "TONFA"))
				ReturnValue.Add("TONFA", new LongField("TONFA", "", null, true));
			if (AllFields || Contains(FieldNames, "OBSERVACOES"))
				ReturnValue.Add("OBSERVACOES", new MemoField("OBSERVACOES", "", null, true));
			if (AllFields || Contains(FieldNames, "STATUS"))
				ReturnValue.Add("STATUS", new TextField("STATUS", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_RE_MATRICULA"))
				ReturnValue.Add("TORRIDOR_RE_MATRICULA", new LongField("TORRIDOR_RE_MATRICULA", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_GUERRA"))
				ReturnValue.Add("TORRIDOR_GUERRA", new TextField("TORRIDOR_GUERRA", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_NOME"))
				ReturnValue.Add("TORRIDOR_NOME", new TextField("TORRIDOR_NOME", "", null, true));
			if (AllFields || Contains(FieldNames, "EQUIPE"))
				ReturnValue.Add("EQUIPE", new TextField("EQUIPE", "", null, true));
			if (AllFields || Contains(FieldNames, "HORARIO"))
				ReturnValue.Add("HORARIO", new TextField("HORARIO", "", null, true));
			if (!AllFields) {
				Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
				// ReturnValue[FieldName] throws KeyNotFoundException for a name outside the
				// nineteen columns, and Fields.Add throws ArgumentException for a name listed
				// twice, so callers must pass distinct known names.
				foreach (string FieldName in FieldNames)
					Fields.Add(FieldName, ReturnValue[FieldName]);
				ReturnValue = Fields;
			}
			return ReturnValue;
		}
		#endregion

		/// <summary>
		/// Adds no item-level checks, so validating this item records no errors here.
		/// </summary>
		public override void Validate(GeneralDataProvider provider) {
		}
	}
}
