/*
 * Describes the eight columns of a torridor_ordem_servico_aberto row as FieldBase objects and
 * lazily resolves the data access object for the named database. The static CreateItemFields
 * builds that column set. The constructors store its result in the inherited Fields, and the
 * provider calls it for its full column set and for its filter. Unlike the other items here, no
 * key column is added before the checks.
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
	public class torridor_ordem_servico_abertoItem : GeneralDataProviderItem
	{
		private string DataBaseName;
		private DataAccessObject _Dao;
		public DataAccessObject Dao
		{
			get
			{
				// Resolved on first use and then cached. It needs a live HttpContext whose
				// Application["Databases"] holds an entry for DataBaseName.
				if (_Dao == null)
					_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}

		/// <summary>
		/// The one-argument form loads every column. The params form loads only the names passed.
		/// </summary>
		public torridor_ordem_servico_abertoItem(string DataBaseName) : this(DataBaseName, true, new string[0]){}

		public torridor_ordem_servico_abertoItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames){}

		private torridor_ordem_servico_abertoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();

			if (AllFields || Contains(FieldNames, "ID_OS")) Fields.Add("ID_OS", new LongField("ID_OS", "", null, true));
			if (AllFields || Contains(FieldNames, "OS_DATA")) Fields.Add("OS_DATA", new DateField("OS_DATA", "", null, true));
			if (AllFields || Contains(FieldNames, "OS_HORA")) Fields.Add("OS_HORA", new DateField("OS_HORA", "", null, true));
			if (AllFields || Contains(FieldNames, "OS_STATUS")) Fields.Add("OS_STATUS", new TextField("OS_STATUS", "", null, true));
			if (AllFields || Contains(FieldNames, "OS_PRIORIDADE")) Fields.Add("OS_PRIORIDADE", new TextField("OS_PRIORIDADE", "", null, true));
			if (AllFields || Contains(FieldNames, "OS_VIATURA")) Fields.Add("OS_VIATURA", new LongField("OS_VIATURA", "", null, true));
			if (AllFields || Contains(FieldNames, "OS_DESCRICAO")) Fields.Add("OS_DESCRICAO", new TextField("OS_DESCRICAO", "", null, true));
			if (AllFields || Contains(FieldNames, "OS_RESUMO")) Fields.Add("OS_RESUMO", new MemoField("OS_RESUMO", "", null, true));

			// Selected mode rebuilds the dictionary from FieldNames alone, so
			// {"OS_STATUS","ID_OS"} yields exactly those two fields. A name not among the eight
			// throws KeyNotFoundException, and a repeated name throws ArgumentException on Add.
			if (!AllFields)
			{
				Dictionary<string, FieldBase> NewFields = new Dictionary<string, FieldBase>();
				foreach (string FieldName in FieldNames)
					NewFields.Add(FieldName, Fields[FieldName]);
				Fields = NewFields;
			}

			return Fields;
		}

		/// <summary>
		/// Empty override, so nothing is checked for this row.
		/// </summary>
		public override void Validate(GeneralDataProvider provider) {}
	}
}
