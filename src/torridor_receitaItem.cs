/*
 * Describes one row with seven typed columns, ID through TOTAL. It opens a data access object for
 * the database named at construction on first use of Dao and reuses it afterwards.
 */
using System.Collections.Generic;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public class torridor_receitaItem : GeneralDataProviderItem
	{
		#region Constructors

		private string DataBaseName;
		private DataAccessObject _Dao;
		public DataAccessObject Dao
		{
			get
			{
				if (_Dao == null)
					_Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}
		/// <summary>
		/// A lone bool argument cannot bind to params string[], so this reaches the private
		/// constructor with AllFields true and an empty name list.
		/// </summary>
		public torridor_receitaItem(string DataBaseName)
			: this(DataBaseName, true) { }

		/// <summary>
		/// Only the listed fields are created.
		/// </summary>
		public torridor_receitaItem(string DataBaseName, params string[] FieldNames) : this (DataBaseName, false, FieldNames) { }

		private torridor_receitaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}
		#endregion Constructors

		#region CreateItemFields

		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> FullFields = new Dictionary<string, FieldBase>();
			if (AllFields || Contains(FieldNames, "ID")) FullFields.Add("ID", new LongField("ID", "", null, true));
			if (AllFields || Contains(FieldNames, "TIPO")) FullFields.Add("TIPO", new TextField("TIPO", "", null, true));
			if (AllFields || Contains(FieldNames, "DATA")) FullFields.Add("DATA", new DateField("DATA", "", null, true));
			if (AllFields || Contains(FieldNames, "CATEGORIA")) FullFields.Add("CATEGORIA", new TextField("CATEGORIA", "", null, true));
			if (AllFields || Contains(FieldNames, "VALOR")) FullFields.Add("VALOR", new LongField("VALOR", "", null, true));
			if (AllFields || Contains(FieldNames, "DESCRICAO")) FullFields.Add("DESCRICAO", new MemoField("DESCRICAO", "", null, true));
			if (AllFields || Contains(FieldNames, "TOTAL")) FullFields.Add("TOTAL", new LongField("TOTAL", "", null, true));

			// For a partial set, each name in FieldNames is copied from the full set; a name
			// outside the seven throws KeyNotFoundException, and a repeated name throws
			// ArgumentException. For example, ("TOTAL", "ID") yields a dictionary holding just
			// TOTAL and ID.
			if (!AllFields)
			{
				Dictionary<string, FieldBase> PartialFields = new Dictionary<string, FieldBase>();
				foreach (string FN in FieldNames)
					PartialFields.Add(FN, FullFields[FN]);
				FullFields = PartialFields;
			}

			return FullFields;
		}
		#endregion CreateItemFields

		#region Validate
		public override void Validate(GeneralDataProvider provider) { }
		#endregion Validate
	}
}
