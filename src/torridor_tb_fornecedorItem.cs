/*
 * Describes a torridor_tb_fornecedor row as FieldBase objects, made up of sixteen optional columns
 * plus the FOR_ID key, and lazily resolves the data access object for the named database. The
 * static CreateItemFields builds the column set for two callers. The constructors store it in the
 * inherited Fields. The provider asks it for every column, or for just the key when it builds its
 * filter.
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
	public class torridor_tb_fornecedorItem : GeneralDataProviderItem
	{
		private string DataBaseName;
		private DataAccessObject _Dao;
		public DataAccessObject Dao
		{
			get
			{
				// Built once on first access and reused afterwards. It reads HttpContext.Current,
				// so it needs an active web request and an Application["Databases"] entry for
				// DataBaseName.
				if (_Dao == null)
					_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}

		/// <summary>
		/// All-columns form. The params form below keeps only the names passed.
		/// </summary>
		public torridor_tb_fornecedorItem(string DataBaseName) : this(DataBaseName, true, new string[0]){}

		public torridor_tb_fornecedorItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames){}

		private torridor_tb_fornecedorItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
			// Added before any check, so all-columns mode always includes the key even when
			// FieldNames is empty. It is also the only field built with false as its last
			// argument.
			Fields.Add("FOR_ID", new LongField("FOR_ID", "", null, false));

			if (AllFields || Contains(FieldNames, "FOR_RAZAO_SOCIAL")) Fields.Add("FOR_RAZAO_SOCIAL", new TextField("FOR_RAZAO_SOCIAL", "", null, true));
			if (AllFields || Contains(FieldNames, "FOR_FANTASIA")) Fields.Add("FOR_FANTASIA", new TextField("FOR_FANTASIA", "", null, true));
			if (AllFields || Contains(FieldNames, "FOR_CNPJ")) Fields.Add("FOR_CNPJ", new TextField("FOR_CNPJ", "", null, true));
			if (AllFields || Contains(FieldNames, "FOR_INS_ESTADUAL")) Fields.Add("FOR_INS_ESTADUAL", new TextField("FOR_INS_ESTADUAL", "", null, true));
			if (AllFields || Contains(FieldNames, "FOR_INS_MUNICIPAL")) Fields.Add("FOR_INS_MUNICIPAL", new LongField("FOR_INS_MUNICIPAL", "", null, true));
			if (AllFields || Contains(FieldNames, "FOR_ENDERECO")) Fields.Add("FOR_ENDERECO", new TextField("FOR_ENDERECO", "", null, true));
			if (AllFields || Contains(FieldNames, "FOR_BAIRRO")) Fields.Add("FOR_BAIRRO", new TextField("FOR_BAIRRO", "", null, true));
			if (AllFields || Contains(FieldNames, "FOR_CIDADE")) Fields.Add("FOR_CIDADE", new TextField("FOR_CIDADE", "", null, true));
			if (AllFields || Contains(FieldNames, "FOR_UF")) Fields.Add("FOR_UF", new TextField("FOR_UF", "", null, true));
			if (AllFields || Contains(FieldNames, "FOR_CEP")) Fields.Add("FOR_CEP", new TextField("FOR_CEP", "", null, true));
			if (AllFields || Contains(FieldNames, "FOR_TELEFONE")) Fields.Add("FOR_TELEFONE", new LongField("FOR_TELEFONE", "", null, true));
			if (AllFields || Contains(FieldNames, "FOR_CONTATO")) Fields.Add("FOR_CONTATO", new TextField("FOR_CONTATO", "", null, true));
			if (AllFields || Contains(FieldNames, "FOR_EMAIL")) Fields.Add("FOR_EMAIL", new TextField("FOR_EMAIL", "", null, true));
			if (AllFields || Contains(FieldNames, "FOR_SITE")) Fields.Add("FOR_SITE", new TextField("FOR_SITE", "", null, true));
			if (AllFields || Contains(FieldNames, "FOR_TIPO_LOGRADOURO")) Fields.Add("FOR_TIPO_LOGRADOURO", new TextField("FOR_TIPO_LOGRADOURO", "", null, true));
			if (AllFields || Contains(FieldNames, "FOR_OBSERVACAO")) Fields.Add("FOR_OBSERVACAO", new MemoField("FOR_OBSERVACAO", "", null, true));

			// The result is rebuilt purely from FieldNames, so FOR_ID survives only if listed:
			// {"FOR_CNPJ"} returns just FOR_CNPJ. An unknown name throws KeyNotFoundException, and
			// a duplicate throws ArgumentException.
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
		/// Empty override, so nothing is checked for this row.
		/// </summary>
		public override void Validate(GeneralDataProvider provider) {}
	}
}
