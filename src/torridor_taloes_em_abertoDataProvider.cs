/*
 * Describes the columns of the "taloes_em_aberto" rows and provides a data provider over them. The
 * item builds its Fields dictionary through the static CreateItemFields, which returns either
 * every column or only the named ones, in the order given. Each item resolves its data access
 * object lazily from the application's "Databases" collection by database name. The provider
 * always creates full field sets. GetUniqueKeyFields returns null here, so the filter expression
 * is built from an empty field set.
 */
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using COMPONENTS.Data;

namespace zentatro.DataProviders 
{
    public class torridor_taloes_em_abertoItem: GeneralDataProviderItem
    {
		/// <summary>
		/// Cached once the Dao getter first resolves it.
		/// </summary>
		COMPONENTS.Data.DataAccessObject _Dao;

		public COMPONENTS.Data.DataAccessObject Dao
		{
			get
			{
				// Needs HttpContext.Current and an Application["Databases"] entry, so a first read
				// outside a web request fails. Later reads reuse the cached object.
				if (_Dao == null)
					_Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject
					(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);

				return _Dao;
			}
		}
        string DataBaseName;

	
		/// <summary>
		/// Builds every column: AllFields is true and the name list is empty.
		/// </summary>
		public torridor_taloes_em_abertoItem(string DataBaseName):this(DataBaseName, true, new string[] {})
		{	
		}

		/// <summary>
		/// Builds only the named columns. The name list must be non-empty to avoid matching the
		/// all-fields constructor's signature.
		/// </summary>
		public torridor_taloes_em_abertoItem(string DataBaseName, params string[] FieldNames):this(DataBaseName, false, FieldNames)
		{
		}

		/// <summary>
		/// Both public constructors go through here.
		/// </summary>
		torridor_taloes_em_abertoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		/// <summary>
		/// Each column is added only when AllFields is set or FieldNames lists it. Every column
		/// here passes true as the last argument.
		/// </summary>
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> fields = new Dictionary<string, FieldBase>();

			if (AllFields || Contains(FieldNames,"ID_TALAO"))
				fields.Add("ID_TALAO", new LongField("ID_TALAO", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_DATA"))
				fields.Add("TAL_DATA", new DateField("TAL_DATA", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_NUMERO"))
				fields.Add("TAL_NUMERO", new LongField("TAL_NUMERO", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_SEQUENCIA"))
				fields.Add("TAL_SEQUENCIA", new IntegerField("TAL_SEQUENCIA", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_VIATURA"))
				fields.Add("TAL_VIATURA", new TextField("TAL_VIATURA", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_STATUS"))
				fields.Add("TAL_STATUS", new LongField("TAL_STATUS", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_OBSERVACAO"))
				fields.Add("TAL_OBSERVACAO", new MemoField("TAL_OBSERVACAO", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_MOTIVO"))
				fields.Add("TAL_MOTIVO", new TextField("TAL_MOTIVO", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_DATA_FIM"))
				fields.Add("TAL_DATA_FIM", new DateField("TAL_DATA_FIM", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_KM_INICIO"))
				fields.Add("TAL_KM_INICIO", new LongField("TAL_KM_INICIO", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_KM_FIM"))
				fields.Add("TAL_KM_FIM", new LongField("TAL_KM_FIM", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_NAT_INICIO"))
				fields.Add("TAL_NAT_INICIO", new TextField("TAL_NAT_INICIO", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_NAT_FIM"))
				fields.Add("TAL_NAT_FIM", new TextField("TAL_NAT_FIM", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_LOCAL_NATUREZA"))
				fields.Add("TAL_LOCAL_NATUREZA", new TextField("TAL_LOCAL_NATUREZA", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_CIDADE"))
				fields.Add("TAL_CIDADE", new TextField("TAL_CIDADE", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_BAIRRO"))
				fields.Add("TAL_BAIRRO", new TextField("TAL_BAIRRO", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_ENCARREGADO"))
				fields.Add("TAL_ENCARREGADO", new LongField("TAL_ENCARREGADO", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_MOTORISTA"))
				fields.Add("TAL_MOTORISTA", new LongField("TAL_MOTORISTA", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_TER_HOMEM"))
				fields.Add("TAL_TER_HOMEM", new LongField("TAL_TER_HOMEM", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_QUA_HOMEM"))
				fields.Add("TAL_QUA_HOMEM", new LongField("TAL_QUA_HOMEM", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_QUI_HOMEM"))
				fields.Add("TAL_QUI_HOMEM", new LongField("TAL_QUI_HOMEM", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_RADIO_OPERADOR"))
				fields.Add("TAL_RADIO_OPERADOR", new TextField("TAL_RADIO_OPERADOR", "", null, true));
			if (AllFields || Contains(FieldNames,"TAL_FLAGRANTE"))
				fields.Add("TAL_FLAGRANTE", new TextField("TAL_FLAGRANTE", "", null, true));

			// A subset is rebuilt in FieldNames order. A name that matches no column throws
			// KeyNotFoundException, and a repeated name throws ArgumentException from Add. For
			// example, ("TAL_STATUS", "ID_TALAO") yields TAL_STATUS and then ID_TALAO.
			if (!AllFields)
			{
				Dictionary<string, FieldBase> newFields = new Dictionary<string, FieldBase>();

				foreach (string k in FieldNames)
				{
					newFields.Add(k, fields[k]);
				}

				fields = newFields;
			}

			return fields;
		}

		public override void Validate(GeneralDataProvider provider)
		{
			
		}
    }
    
	public class torridor_taloes_em_abertoDataProvider: GeneralDataProvider
	{
		/// <summary>
		/// Looks up a column of the provider's current Item by name.
		/// </summary>
		public FieldBase this[string ColumnName]
		{
			get
			{
				return Item[ColumnName];
			}
		}
	
		public override System.Collections.Generic.Dictionary<string, FieldBase> CreateItemFields()
		{
			// Always returns the full column set.
			return torridor_taloes_em_abertoItem.CreateItemFields(true);
		}
		
		public torridor_taloes_em_abertoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name): base (BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
			
		}
		
		public override string ProviderFilterExpression()
		{
			// GetUniqueKeyFields returns null, so `??` substitutes an empty array.
			// CreateItemFields(false) then returns an empty dictionary, which is passed to
			// GetFilterExpression.
			return this.GetFilterExpression(torridor_taloes_em_abertoItem.CreateItemFields(false, this.GetUniqueKeyFields() ?? new string[0]));
		}
		
		public override string[] GetUniqueKeyFields()
		{
			// No unique key columns are declared for this table.
			return null;
		}
	}
}
