/*
 * Describes tb_equipes rows for the data layer. torridor_tb_equipesItem holds a field dictionary
 * built by the static CreateItemFields, either all seven columns or a chosen subset, and opens its
 * DAO lazily from the application's database collection. torridor_tb_equipesDataProvider reuses
 * the same factory for its full field set and for a filter over the unique key ID. It binds ID as
 * the parameter of the PK_TB_EQUIPES index.
 */
namespace zentatro.DataProviders
{
	public class torridor_tb_equipesItem : GeneralDataProviderItem
	{
		private string DataBaseName;
		private COMPONENTS.Data.DataAccessObject _Dao;
		public COMPONENTS.Data.DataAccessObject Dao
		{
			get
			{
				// The DAO is resolved on first access, which needs HttpContext.Current, and is
				// then reused for the item's life.
				if (_Dao == null)
					_Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"]) [DataBaseName]);
				return _Dao;
			}
		}

		/// <summary>
		/// A call with only the database name binds here rather than to the params overload, so it
		/// builds all fields.
		/// </summary>
		public torridor_tb_equipesItem(string DataBaseName) : this(DataBaseName, true, new string[0])
		{
		}
		public torridor_tb_equipesItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
		{
		}
		private torridor_tb_equipesItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		/// <summary>
		/// ID is always built first. With AllFields false and the names {"EQUIPE"}, both ID and
		/// EQUIPE are built, and the subset step below keeps only EQUIPE.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> Fields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
			Fields.Add("ID", new COMPONENTS.Data.LongField("ID", "", null, false));
			if (AllFields || Contains(FieldNames, "EQUIPE"))
				Fields.Add("EQUIPE", new COMPONENTS.Data.TextField("EQUIPE", "", null, true));
			if (AllFields || Contains(FieldNames, "SUPERVISOR"))
				Fields.Add("SUPERVISOR", new COMPONENTS.Data.LongField("SUPERVISOR", "", null, true));
			if (AllFields || Contains(FieldNames, "MOTORISTA"))
				Fields.Add("MOTORISTA", new COMPONENTS.Data.LongField("MOTORISTA", "", null, true));
			if (AllFields || Contains(FieldNames, "AUXILIAR"))
				Fields.Add("AUXILIAR", new COMPONENTS.Data.LongField("AUXILIAR", "", null, true));
			if (AllFields || Contains(FieldNames, "AUXILIAR2"))
				Fields.Add("AUXILIAR2", new COMPONENTS.Data.LongField("AUXILIAR2", "", null, true));
			if (AllFields || Contains(FieldNames, "AUXILIAR3"))
				Fields.Add("AUXILIAR3", new COMPONENTS.Data.LongField("AUXILIAR3", "", null, true));
			// On a partial request, the result keeps exactly the requested names in their given
			// order. A name that is not a known column makes Fields[FieldName] throw, and a repeated
			// name makes Add throw.
			if (!AllFields)
			{
				System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> TmpFields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
				foreach(string FieldName in FieldNames)
					TmpFields.Add(FieldName, Fields[FieldName]);
				Fields = TmpFields;
			}
			return Fields;
		}
		public override void Validate(GeneralDataProvider provider)
		{
		}
	}

	public class torridor_tb_equipesDataProvider : GeneralDataProvider
	{
		public COMPONENTS.Data.FieldBase this[string ColumnName]
		{
			get
			{
				// Reads from the current Item, so it throws NullReferenceException while Item is
				// null.
				return Item[ColumnName];
			}
		}

		public override System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields()
		{
			return torridor_tb_equipesItem.CreateItemFields(true);
		}

		public torridor_tb_equipesDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{

		}

		public override void CreateUniqueParameter()
		{
			// Any IndexName other than PK_TB_EQUIPES leaves Parameters empty.
			Parameters.Clear();
			switch (IndexName)
			{
				case "PK_TB_EQUIPES":
					CreateParameter("ID");
					break;
			}

		}

		public override void CreateParameters()
		{
			Parameters.Clear();
			switch (IndexName)
			{
				case "PK_TB_EQUIPES":
					CreateParameter("ID");
					break;
			}
			// base.CreateParameters runs only after the ID parameter is in place.
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// Builds fields for the key columns alone, here just ID, so the filter expression is
			// formed from ID only.
			return GetFilterExpression(torridor_tb_equipesItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			return new string[] { "ID" };
		}
	}
}
