/*
 * Models one supervisor row as a dictionary of 43 typed fields (long, text, date, binary and memo)
 * keyed by column name, built by the static CreateItemFields for every column or for a
 * caller-chosen subset. Its provider defines no unique key and passes an empty name list when it
 * builds its filter fields, so that call gets an empty dictionary. The constructors store the
 * database name, which the lazy Dao property later uses to look up a data access object from the
 * application's Databases collection.
 */
using COMPONENTS;
using COMPONENTS.Configuration;
using System.Collections.Generic;
using System.Data.Common;
using COMPONENTS.Data;
using System.Web;
using System.Web.UI;
using System.Web.Mail;
namespace zentatro.DataProviders { 
	/// <summary>
	/// Represents a record in the table torridor_torridor_supervisor.
	/// </summary>
	public class torridor_torridor_supervisorItem : GeneralDataProviderItem
	{  
		/// <summary>
		/// Initializes a new instance of the torridor_torridor_supervisorItem class with the specified DataBaseName,
		/// containing the subset of GeneralDataProviderItem fields in the string array FieldNames.
		/// </summary>
		public torridor_torridor_supervisorItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
		{
		}

		/// <summary>
		/// Chosen over the params overload for a single-argument call, so instances made this way
		/// carry every column; the private constructor then receives an empty FieldNames array.
		/// </summary>
		public torridor_torridor_supervisorItem(string DataBaseName) : this(DataBaseName, true)
		{
		}

		/// <summary>
		/// Read only by Dao, where it is used as the key into the application's Databases
		/// collection.
		/// </summary>
		private string DataBaseName;

		private torridor_torridor_supervisorItem(string DataBaseName, bool AllFields, params string[] FieldNames) 
		{
			this.DataBaseName = DataBaseName;
			// With AllFields true the FieldNames array is ignored and Fields gets all 43 columns;
			// otherwise it holds only the named ones.
			this.Fields = CreateItemFields(AllFields, FieldNames);
		}

		/// <summary>
		/// Example: CreateItemFields(false, "TORRIDOR_NOME", "TORRIDOR_ID") adds those two fields
		/// in the checks below and returns a dictionary with exactly those two keys;
		/// CreateItemFields(true) returns all 43; CreateItemFields(false) with no names returns an
		/// empty dictionary, which is what the provider's ProviderFilterExpression receives.
		/// </summary>
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames) {
		

			Dictionary<string, FieldBase> ItemFields = new Dictionary<string, FieldBase>();
			
			// Unlike IT_ID in the maintenance item, every column here, the id included, is gated,
			// so a subset request that does not name TORRIDOR_ID yields no id field.
			if (AllFields || Contains(FieldNames, "TORRIDOR_ID")) ItemFields.Add("TORRIDOR_ID", new LongField("TORRIDOR_ID", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_NOME")) ItemFields.Add("TORRIDOR_NOME", new TextField("TORRIDOR_NOME", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_RE_MATRICULA")) ItemFields.Add("TORRIDOR_RE_MATRICULA", new LongField("TORRIDOR_RE_MATRICULA", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_RG")) ItemFields.Add("TORRIDOR_RG", new TextField("TORRIDOR_RG", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CPF")) ItemFields.Add("TORRIDOR_CPF", new TextField("TORRIDOR_CPF", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_ENDERECO")) ItemFields.Add("TORRIDOR_ENDERECO", new TextField("TORRIDOR_ENDERECO", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_BAIRRO")) ItemFields.Add("TORRIDOR_BAIRRO", new TextField("TORRIDOR_BAIRRO", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_NUMERO")) ItemFields.Add("TORRIDOR_NUMERO", new LongField("TORRIDOR_NUMERO", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CIDADE")) ItemFields.Add("TORRIDOR_CIDADE", new TextField("TORRIDOR_CIDADE", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_PAI")) ItemFields.Add("TORRIDOR_PAI", new TextField("TORRIDOR_PAI", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_MAE")) ItemFields.Add("TORRIDOR_MAE", new TextField("TORRIDOR_MAE", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_FUNCAO")) ItemFields.Add("TORRIDOR_FUNCAO", new TextField("TORRIDOR_FUNCAO", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_NUMERO_PORTE")) ItemFields.Add("TORRIDOR_NUMERO_PORTE", new TextField("TORRIDOR_NUMERO_PORTE", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_VALIDADE_PORTE")) ItemFields.Add("TORRIDOR_VALIDADE_PORTE", new DateField("TORRIDOR_VALIDADE_PORTE", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_DATA_NASC")) ItemFields.Add("TORRIDOR_DATA_NASC", new DateField("TORRIDOR_DATA_NASC", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CNH")) ItemFields.Add("TORRIDOR_CNH", new TextField("TORRIDOR_CNH", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_VALIDADE_CNH")) ItemFields.Add("TORRIDOR_VALIDADE_CNH", new DateField("TORRIDOR_VALIDADE_CNH", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_DATA_ADMISSAO")) ItemFields.Add("TORRIDOR_DATA_ADMISSAO", new DateField("TORRIDOR_DATA_ADMISSAO", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_DATA_DEMISSAO")) ItemFields.Add("TORRIDOR_DATA_DEMISSAO", new DateField("TORRIDOR_DATA_DEMISSAO", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_TIPO_SANGUINEO")) ItemFields.Add("TORRIDOR_TIPO_SANGUINEO", new TextField("TORRIDOR_TIPO_SANGUINEO", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_NATURALIDADE")) ItemFields.Add("TORRIDOR_NATURALIDADE", new TextField("TORRIDOR_NATURALIDADE", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_NACIONALIDADE")) ItemFields.Add("TORRIDOR_NACIONALIDADE", new TextField("TORRIDOR_NACIONALIDADE", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_FATOR_RH")) ItemFields.Add("TORRIDOR_FATOR_RH", new TextField("TORRIDOR_FATOR_RH", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_DATA_EXP_PORTE")) ItemFields.Add("TORRIDOR_DATA_EXP_PORTE", new DateField("TORRIDOR_DATA_EXP_PORTE", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_DATA_EXP_ID_FUNCIONAL")) ItemFields.Add("TORRIDOR_DATA_EXP_ID_FUNCIONAL", new DateField("TORRIDOR_DATA_EXP_ID_FUNCIONAL", "", null, true));
			// The photo is the only BinaryField and TORRIDOR_OBSERVACAO the only MemoField; every
			// other column is a LongField, TextField or DateField.
			if (AllFields || Contains(FieldNames, "TORRIDOR_FOTO")) ItemFields.Add("TORRIDOR_FOTO", new BinaryField("TORRIDOR_FOTO", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CATEG_CNH")) ItemFields.Add("TORRIDOR_CATEG_CNH", new TextField("TORRIDOR_CATEG_CNH", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_TELEFONE")) ItemFields.Add("TORRIDOR_TELEFONE", new LongField("TORRIDOR_TELEFONE", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CELULAR")) ItemFields.Add("TORRIDOR_CELULAR", new LongField("TORRIDOR_CELULAR", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CONTATO")) ItemFields.Add("TORRIDOR_CONTATO", new TextField("TORRIDOR_CONTATO", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CEP")) ItemFields.Add("TORRIDOR_CEP", new TextField("TORRIDOR_CEP", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_OBSERVACAO")) ItemFields.Add("TORRIDOR_OBSERVACAO", new MemoField("TORRIDOR_OBSERVACAO", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_COMPORTAMENTO")) ItemFields.Add("TORRIDOR_COMPORTAMENTO", new TextField("TORRIDOR_COMPORTAMENTO", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_RG_FUNCIONAL_PMJ")) ItemFields.Add("TORRIDOR_RG_FUNCIONAL_PMJ", new TextField("TORRIDOR_RG_FUNCIONAL_PMJ", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_ELOGIOS")) ItemFields.Add("TORRIDOR_ELOGIOS", new TextField("TORRIDOR_ELOGIOS", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_TIPO_LOGRADOURO")) ItemFields.Add("TORRIDOR_TIPO_LOGRADOURO", new TextField("TORRIDOR_TIPO_LOGRADOURO", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_UF")) ItemFields.Add("TORRIDOR_UF", new TextField("TORRIDOR_UF", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CARTEIRA_TRABALHO")) ItemFields.Add("TORRIDOR_CARTEIRA_TRABALHO", new TextField("TORRIDOR_CARTEIRA_TRABALHO", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_TITULO_ELEITOR")) ItemFields.Add("TORRIDOR_TITULO_ELEITOR", new LongField("TORRIDOR_TITULO_ELEITOR", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_RG_FUNCIONAL")) ItemFields.Add("TORRIDOR_RG_FUNCIONAL", new TextField("TORRIDOR_RG_FUNCIONAL", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_STATUS")) ItemFields.Add("TORRIDOR_STATUS", new LongField("TORRIDOR_STATUS", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_GUERRA")) ItemFields.Add("TORRIDOR_GUERRA", new TextField("TORRIDOR_GUERRA", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_EMAIL")) ItemFields.Add("TORRIDOR_EMAIL", new TextField("TORRIDOR_EMAIL", "", null, true));

			// For a subset request the full-build dictionary is discarded and rebuilt from
			// FieldNames only, so an empty FieldNames yields an empty result and the gates above
			// serve only to make the lookups below succeed.
			if (!AllFields) {
				Dictionary<string, FieldBase> dict = new Dictionary<string, FieldBase>();
				foreach (string fieldName in FieldNames) {
					// Any name outside the 43 columns throws KeyNotFoundException here, and a name
					// repeated in FieldNames throws ArgumentException because Dictionary.Add
					// rejects duplicate keys.
					dict.Add(fieldName, ItemFields[fieldName]);
				}
				ItemFields = dict;
			}
		
			return ItemFields;
		}
		private DataAccessObject _Dao;
		public DataAccessObject Dao {
			get {
				// Created on first read and cached in _Dao, so later reads on the same instance
				// return the same object. The first read needs a current HTTP request, because
				// HttpContext.Current is null outside one and the Databases entry comes from
				// application state.
				if (this._Dao == null) {
					this._Dao = Settings.GetDataAccessObject(((Databases)(HttpContext.Current.Application["Databases"]))[this.DataBaseName]);
				}
				return this._Dao;
			}
		} // property Dao

		/// <summary>
		/// This override adds no checks and does not call the base version, so validating a
		/// supervisor row through it does nothing.
		/// </summary>
		public override void Validate(GeneralDataProvider provider)
		{
		}
	}

	


}
