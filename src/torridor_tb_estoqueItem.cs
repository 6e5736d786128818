/*
 * Describes one row of the tb_estoque table as a set of typed fields, built either for every
 * column or for a chosen subset. CreateItemFields defines each column with its field type. Both
 * public constructors funnel into one private constructor, which stores the database name and
 * calls CreateItemFields. The Dao property opens a data access object for that database the first
 * time it is read.
 */
using System.Collections.Generic;
using System.Web;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using System.Configuration;
using System.Web.SessionState;

namespace zentatro.DataProviders
{
	#region torridor_tb_estoqueItem

	public class torridor_tb_estoqueItem : GeneralDataProviderItem
	{
		#region ItemProperties

		/// <summary>
		/// Key into the application's "Databases" collection. It is set once in the constructor and
		/// read by Dao.
		/// </summary>
		string DataBaseName;

		#endregion

		#region ItemDaoProperty

		DataAccessObject _Dao;
		/// <summary>
		/// Created on first read from HttpContext.Current's application state, then cached for the
		/// item's lifetime. Reading it outside a web request fails, because HttpContext.Current is
		/// null there.
		/// </summary>
		public DataAccessObject Dao
		{
			get
			{
				if (_Dao == null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}
		#endregion

		#region ItemConstructors

		/// <summary>
		/// Builds an item with every column; the empty array is ignored because AllFields is true.
		/// </summary>
		public torridor_tb_estoqueItem(string DataBaseName)
			: this(DataBaseName, true, new string[] { }) { }
		/// <summary>
		/// Builds an item with only the listed columns. For example, ("torridor", "ESTOQUE_QTDE",
		/// "ESTOQUE_VALOR") yields an item holding exactly those two fields.
		/// </summary>
		public torridor_tb_estoqueItem(string DataBaseName, params string[] FieldNames)
			: this(DataBaseName, false, FieldNames) { }
		private torridor_tb_estoqueItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;

			this.Fields = CreateItemFields(AllFields, FieldNames);
		}

		#endregion

		#region CreateItemFields

		/// <summary>
		/// Returns a new dictionary on each call, keyed by column name. ESTOQUE_VALOR is the only
		/// DecimalField, ESTOQUE_FOTO the only BinaryField and ESTOQUE_OBSERVACAO the only
		/// MemoField.
		/// </summary>
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
			// ESTOQUE_ID is added unconditionally, and it is the only field built with false as
			// its last argument.
			Fields.Add("ESTOQUE_ID", new LongField("ESTOQUE_ID", "", null, false));
			if (AllFields || Contains(FieldNames, "ESTOQUE_DESCRICAO")) Fields.Add("ESTOQUE_DESCRICAO", new TextField("ESTOQUE_DESCRICAO", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_GRUPO")) Fields.Add("ESTOQUE_GRUPO", new LongField("ESTOQUE_GRUPO", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_SUBGRUPO")) Fields.Add("ESTOQUE_SUBGRUPO", new LongField("ESTOQUE_SUBGRUPO", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_MODELO")) Fields.Add("ESTOQUE_MODELO", new TextField("ESTOQUE_MODELO", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_MARCA")) Fields.Add("ESTOQUE_MARCA", new TextField("ESTOQUE_MARCA", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_TIPO")) Fields.Add("ESTOQUE_TIPO", new TextField("ESTOQUE_TIPO", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_FORNECEDOR")) Fields.Add("ESTOQUE_FORNECEDOR", new LongField("ESTOQUE_FORNECEDOR", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_N_CONTROLE")) Fields.Add("ESTOQUE_N_CONTROLE", new LongField("ESTOQUE_N_CONTROLE", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_N_PATRIMONIO")) Fields.Add("ESTOQUE_N_PATRIMONIO", new LongField("ESTOQUE_N_PATRIMONIO", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_REFERENCIA")) Fields.Add("ESTOQUE_REFERENCIA", new TextField("ESTOQUE_REFERENCIA", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_QTDE")) Fields.Add("ESTOQUE_QTDE", new LongField("ESTOQUE_QTDE", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_VALOR")) Fields.Add("ESTOQUE_VALOR", new DecimalField("ESTOQUE_VALOR", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_MINIMO")) Fields.Add("ESTOQUE_MINIMO", new LongField("ESTOQUE_MINIMO", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_MAXIMO")) Fields.Add("ESTOQUE_MAXIMO", new LongField("ESTOQUE_MAXIMO", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_FOTO")) Fields.Add("ESTOQUE_FOTO", new BinaryField("ESTOQUE_FOTO", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_OBSERVACAO")) Fields.Add("ESTOQUE_OBSERVACAO", new MemoField("ESTOQUE_OBSERVACAO", "", null, true));
			if (AllFields || Contains(FieldNames, "ESTOQUE_DEPARTAMENTO")) Fields.Add("ESTOQUE_DEPARTAMENTO", new LongField("ESTOQUE_DEPARTAMENTO", "", null, true));
			// For a subset, the dictionary is rebuilt from FieldNames alone. ESTOQUE_ID survives
			// only if it is named. An unknown name throws KeyNotFoundException, and a repeated
			// name throws ArgumentException from Add. Example: {"ESTOQUE_QTDE"} gives a one-field
			// dictionary without ESTOQUE_ID.
			if (!AllFields)
			{
				Dictionary<string, FieldBase> AuxFields = new Dictionary<string, FieldBase>();
				foreach (string FieldName in FieldNames)
				{
					AuxFields.Add(FieldName, Fields[FieldName]);
				}
				Fields = AuxFields;
			}
			return Fields;
		}

		#endregion
		#region Function

		/// <summary>
		/// Adds no item-level rules for any provider it is given.
		/// </summary>
		public override void Validate(GeneralDataProvider provider)
		{
		}

		#endregion
	}

	#endregion


}
