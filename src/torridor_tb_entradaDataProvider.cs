/*
 * Describes the columns of "tb_entrada" rows and provides a data provider keyed on FD_NUMERO. The
 * item builds its Fields dictionary through CreateItemFields and resolves its data access object
 * lazily by database name. The provider maps the index "PK_TB_ENTRADA" to an FD_NUMERO parameter
 * and filters on that same column.
 */
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using COMPONENTS.Data;

namespace zentatro.DataProviders 
{
    public class torridor_tb_entradaItem: GeneralDataProviderItem
    {
		COMPONENTS.Data.DataAccessObject _Dao;

		public COMPONENTS.Data.DataAccessObject Dao
		{
			get
			{
				// Needs a live web request with Application["Databases"] set. The result is cached
				// per item.
				if (_Dao == null)
					_Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject
					(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);

				return _Dao;
			}
		}
        string DataBaseName;

	
		/// <summary>
		/// Builds every column.
		/// </summary>
		public torridor_tb_entradaItem(string DataBaseName):this(DataBaseName, true, new string[] {})
		{	
		}

		/// <summary>
		/// Builds only the named columns, in the given order.
		/// </summary>
		public torridor_tb_entradaItem(string DataBaseName, params string[] FieldNames):this(DataBaseName, false, FieldNames)
		{
		}

		torridor_tb_entradaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			// Both public constructors funnel through here.
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> fields = new Dictionary<string, FieldBase>();

			// Added unconditionally and with false as the last argument, unlike every other
			// column. In subset mode it survives only if FieldNames lists it, because the rebuild
			// below copies only the listed names.
			fields.Add("FD_NUMERO", new LongField("FD_NUMERO", "", null, false));
			if (AllFields || Contains(FieldNames,"FD_NUMERO_NOTA_FISCAL"))
				fields.Add("FD_NUMERO_NOTA_FISCAL", new TextField("FD_NUMERO_NOTA_FISCAL", "", null, true));
			if (AllFields || Contains(FieldNames,"FD_COD_FORNECEDOR"))
				fields.Add("FD_COD_FORNECEDOR", new LongField("FD_COD_FORNECEDOR", "", null, true));
			if (AllFields || Contains(FieldNames,"FD_DATA"))
				fields.Add("FD_DATA", new TextField("FD_DATA", "", null, true));
			if (AllFields || Contains(FieldNames,"FD_RESUMO"))
				fields.Add("FD_RESUMO", new MemoField("FD_RESUMO", "", null, true));

			// For example, FieldNames {"FD_NUMERO"} produces a dictionary holding just FD_NUMERO,
			// which is what ProviderFilterExpression passes on. An unknown name throws
			// KeyNotFoundException.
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
    
	public class torridor_tb_entradaDataProvider: GeneralDataProvider
	{
		public FieldBase this[string ColumnName]
		{
			get
			{
				return Item[ColumnName];
			}
		}
	
		public override System.Collections.Generic.Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_tb_entradaItem.CreateItemFields(true);
		}
		
		public torridor_tb_entradaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name): base (BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
			
		}
		
		/// <summary>
		/// Only the "PK_TB_ENTRADA" index adds the FD_NUMERO parameter. Any other index leaves
		/// Parameters empty. This method returns without calling the base method.
		/// </summary>
		public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			switch (IndexName)
			{
				case "PK_TB_ENTRADA":
				CreateParameter("FD_NUMERO");
				return;
			}
		}

		public override void CreateParameters()
		{
			// Same index mapping as above, but here base.CreateParameters always runs afterwards,
			// for any index.
			Parameters.Clear();
			switch (IndexName)
			{
				case "PK_TB_ENTRADA":
				CreateParameter("FD_NUMERO");
				break;
			}
			base.CreateParameters();
		}
		
		
		public override string ProviderFilterExpression()
		{
			// GetUniqueKeyFields never returns null here, so the filter is always built from the
			// FD_NUMERO field.
			return this.GetFilterExpression(torridor_tb_entradaItem.CreateItemFields(false, this.GetUniqueKeyFields()));
		}
		
		public override string[] GetUniqueKeyFields()
		{
			return new string[] {"FD_NUMERO"};
		}
	}
}
