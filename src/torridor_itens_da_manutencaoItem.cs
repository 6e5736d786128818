/*
 * Describes one maintenance-item row as a dictionary of typed fields keyed by column name, built
 * by the static CreateItemFields for every column or a chosen subset. The provider above asks for
 * all columns with true, and for only its key fields (IT_ID) when building its filter expression.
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
	/// Represents a record in the table torridor_itens_da_manutencao.
	/// </summary>
	public class torridor_itens_da_manutencaoItem : GeneralDataProviderItem
	{  
		/// <summary>
		/// Initializes a new instance of the torridor_itens_da_manutencaoItem class with the specified DataBaseName,
		/// containing the subset of GeneralDataProviderItem fields in the string array FieldNames.
		/// </summary>
		public torridor_itens_da_manutencaoItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
		{
		}

		/// <summary>
		/// A call with only a database name binds here rather than to the params overload, since C#
		/// prefers a normal form over an expanded params form, so the item gets all six columns.
		/// </summary>
		public torridor_itens_da_manutencaoItem(string DataBaseName) : this(DataBaseName, true)
		{
		}

		private string DataBaseName;

		private torridor_itens_da_manutencaoItem(string DataBaseName, bool AllFields, params string[] FieldNames) 
		{
			this.DataBaseName = DataBaseName;
			this.Fields = CreateItemFields(AllFields, FieldNames);
		}

		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames) {
		

			Dictionary<string, FieldBase> ItemFields = new Dictionary<string, FieldBase>();
			
			// IT_ID skips the gate, but with AllFields false it survives only if FieldNames names
			// it, since the subset loop below rebuilds the dictionary from FieldNames alone.
			ItemFields.Add("IT_ID", new LongField("IT_ID", "", null, false));
			if (AllFields || Contains(FieldNames, "ID_MAN_FROTA")) ItemFields.Add("ID_MAN_FROTA", new LongField("ID_MAN_FROTA", "", null, true));
			if (AllFields || Contains(FieldNames, "IT_ITEM")) ItemFields.Add("IT_ITEM", new TextField("IT_ITEM", "", null, true));
			if (AllFields || Contains(FieldNames, "IT_QTDE")) ItemFields.Add("IT_QTDE", new LongField("IT_QTDE", "", null, true));
			if (AllFields || Contains(FieldNames, "IT_VALOR")) ItemFields.Add("IT_VALOR", new DecimalField("IT_VALOR", "", null, true));
			if (AllFields || Contains(FieldNames, "IT_MOTIVO_TROCA")) ItemFields.Add("IT_MOTIVO_TROCA", new TextField("IT_MOTIVO_TROCA", "", null, true));

			if (!AllFields) {
				Dictionary<string, FieldBase> dict = new Dictionary<string, FieldBase>();
				foreach (string fieldName in FieldNames) {
					// A name outside the six columns throws KeyNotFoundException here, and a name
					// given twice throws ArgumentException from Add.
					dict.Add(fieldName, ItemFields[fieldName]);
				}
				ItemFields = dict;
			}
		
			return ItemFields;
		}
		private DataAccessObject _Dao;
		public DataAccessObject Dao {
			get {
				if (this._Dao == null) {
					this._Dao = Settings.GetDataAccessObject(((Databases)(HttpContext.Current.Application["Databases"]))[this.DataBaseName]);
				}
				return this._Dao;
			}
		} // property Dao

		public override void Validate(GeneralDataProvider provider)
		{
		}
	}

	


}
