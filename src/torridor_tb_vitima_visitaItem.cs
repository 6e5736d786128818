/*
 * Describes a torridor_tb_vitima_visita row as FieldBase objects, made up of an ID key plus twelve
 * optional columns, and lazily resolves the data access object for its database. The static
 * CreateItemFields is the single source of that column set. The constructors store it in the
 * inherited Fields, and the provider uses it for the full set and for the ID-only filter.
 */
using System.Web;
using System.Collections.Generic;
using System.Web.SessionState;

using Telerik.Web.UI;

using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public class torridor_tb_vitima_visitaItem : GeneralDataProviderItem
	{
		private string DataBaseName;
		private DataAccessObject _Dao;
		public DataAccessObject Dao
		{
			get
			{
				// Cached after the first lookup of DataBaseName in
				// HttpContext.Current.Application["Databases"], so it needs an active web request.
				if (_Dao == null)
					_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}

		/// <summary>
		/// Loads all thirteen columns. The params overload loads only those named.
		/// </summary>
		public torridor_tb_vitima_visitaItem(string DataBaseName) : this(DataBaseName, true, new string[0]){}

		public torridor_tb_vitima_visitaItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames){}

		private torridor_tb_vitima_visitaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
			// Added before any check, so all-columns mode always includes it. It is the only field
			// built with false as its last argument.
			Fields.Add("ID", new LongField("ID", "", null, false));

			if (AllFields || Contains(FieldNames, "ID_VITIMA")) Fields.Add("ID_VITIMA", new LongField("ID_VITIMA", "", null, true));
			if (AllFields || Contains(FieldNames, "DATA")) Fields.Add("DATA", new DateField("DATA", "", null, true));
			if (AllFields || Contains(FieldNames, "PROT")) Fields.Add("PROT", new TextField("PROT", "", null, true));
			if (AllFields || Contains(FieldNames, "VTR")) Fields.Add("VTR", new TextField("VTR", "", null, true));
			if (AllFields || Contains(FieldNames, "QTR")) Fields.Add("QTR", new DateField("QTR", "", null, true));
			if (AllFields || Contains(FieldNames, "RONDA")) Fields.Add("RONDA", new TextField("RONDA", "", null, true));
			if (AllFields || Contains(FieldNames, "DELIGENCIA")) Fields.Add("DELIGENCIA", new TextField("DELIGENCIA", "", null, true));
			if (AllFields || Contains(FieldNames, "ENCARREGADO")) Fields.Add("ENCARREGADO", new TextField("ENCARREGADO", "", null, true));
			if (AllFields || Contains(FieldNames, "MOTORISTA")) Fields.Add("MOTORISTA", new TextField("MOTORISTA", "", null, true));
			if (AllFields || Contains(FieldNames, "AUXILIAR")) Fields.Add("AUXILIAR", new TextField("AUXILIAR", "", null, true));
			if (AllFields || Contains(FieldNames, "AUXILIAR2")) Fields.Add("AUXILIAR2", new TextField("AUXILIAR2", "", null, true));
			if (AllFields || Contains(FieldNames, "OBSERVACOES")) Fields.Add("OBSERVACOES", new MemoField("OBSERVACOES", "", null, true));

			// Selection keeps only the names in FieldNames, so ID is dropped unless named:
			// {"DATA"} gives just DATA. Unknown names throw KeyNotFoundException, and repeats
			// throw ArgumentException.
			if (!AllFields)
			{
				Dictionary<string, FieldBase> SelectedFields = new Dictionary<string, FieldBase>();
				foreach (string FieldName in FieldNames)
					SelectedFields.Add(FieldName, Fields[FieldName]);
				Fields = SelectedFields;
			}

			return Fields;
		}

		/// <summary>
		/// Empty override, so no checks run on this row.
		/// </summary>
		public override void Validate(GeneralDataProvider provider) {}
	}
}
