/*
 * Defines the field layout of one record: identity, documents, dates, contacts, address, photo and
 * notes. It also defines how such records are located. torridor_tb_colaboradorItem holds a
 * record's fields, built by CreateItemFields either in full or limited to named columns. The item
 * opens its database connection on the first read of Dao. torridor_tb_colaboradorDataProvider
 * reuses the same builder for its full field set and for its key-only filter. It picks the
 * parameter columns from the index name it was given.
 */
using System.Collections.Generic;
using System.Web;
using Telerik.Web.UI;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public class torridor_tb_colaboradorItem : GeneralDataProviderItem
	{
		private string DataBaseName;
		
		/// <summary>
		/// Created on the first read of Dao from the application-wide Databases collection, keyed
		/// by the constructor's database name. It reads HttpContext.Current, so it needs a running
		/// request.
		/// </summary>
		private DataAccessObject _Dao;
		public DataAccessObject Dao{ 
			get
			{ 
				if(_Dao == null) 
					_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]); 
				return _Dao; 
			} 
		}
		
		/// <summary>
		/// Builds an item holding every column.
		/// </summary>
		public torridor_tb_colaboradorItem (string DataBaseName) : this(DataBaseName, true)
		{
		}
		/// <summary>
		/// Builds an item holding only the listed columns, kept in the order given.
		/// </summary>
		public torridor_tb_colaboradorItem (string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
		{
		}
		private torridor_tb_colaboradorItem (string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
			// ID is always added here, but when AllFields is false it survives only if it is
			// listed, because the dictionary is rebuilt below from FieldNames alone.
			Fields.Add( "ID", new LongField( "ID", "", null, false));
			if(AllFields || Contains(FieldNames, "STATUS"))
				Fields.Add( "STATUS", new LongField( "STATUS", "", null, true));
			if(AllFields || Contains(FieldNames, "NOME"))
				Fields.Add( "NOME", new TextField( "NOME", "", null, true));
			if(AllFields || Contains(FieldNames, "RG_FUNCIONAL_PMJ"))
				Fields.Add( "RG_FUNCIONAL_PMJ", new TextField( "RG_FUNCIONAL_PMJ", "", null, true));
			if(AllFields || Contains(FieldNames, "RG"))
				Fields.Add( "RG", new TextField( "RG", "", null, true));
			if(AllFields || Contains(FieldNames, "CPF"))
				Fields.Add( "CPF", new TextField( "CPF", "", null, true));
			if(AllFields || Contains(FieldNames, "PAI"))
				Fields.Add( "PAI", new TextField( "PAI", "", null, true));
			if(AllFields || Contains(FieldNames, "MAE"))
				Fields.Add( "MAE", new TextField( "MAE", "", null, true));
			if(AllFields || Contains(FieldNames, "DATA_NASC"))
				Fields.Add( "DATA_NASC", new DateField( "DATA_NASC", "", null, true));
			if(AllFields || Contains(FieldNames, "CARTEIRA_TRABALHO"))
				Fields.Add( "CARTEIRA_TRABALHO", new TextField( "CARTEIRA_TRABALHO", "", null, true));
			if(AllFields || Contains(FieldNames, "TITULO_ELEITOR"))
				Fields.Add( "TITULO_ELEITOR", new LongField( "TITULO_ELEITOR", "", null, true));
			if(AllFields || Contains(FieldNames, "CNH"))
				Fields.Add( "CNH", new TextField( "CNH", "", null, true));
			if(AllFields || Contains(FieldNames, "CATEG_CNH"))
				Fields.Add( "CATEG_CNH", new TextField( "CATEG_CNH", "", null, true));
			if(AllFields || Contains(FieldNames, "VALIDADE_CNH"))
				Fields.Add( "VALIDADE_CNH", new DateField( "VALIDADE_CNH", "", null, true));
			if(AllFields || Contains(FieldNames, "DATA_ADMISSAO"))
				Fields.Add( "DATA_ADMISSAO", new DateField( "DATA_ADMISSAO", "", null, true));
			if(AllFields || Contains(FieldNames, "DATA_DEMISSAO"))
				Fields.Add( "DATA_DEMISSAO", new DateField( "DATA_DEMISSAO", "", null, true));
			if(AllFields || Contains(FieldNames, "FUNCAO"))
				Fields.Add( "FUNCAO", new TextField( "FUNCAO", "", null, true));
			if(AllFields || Contains(FieldNames, "TIPO_SANGUINEO"))
				Fields.Add( "TIPO_SANGUINEO", new TextField( "TIPO_SANGUINEO", "", null, true));
			if(AllFields || Contains(FieldNames, "NATURALIDADE"))
				Fields.Add( "NATURALIDADE", new TextField( "NATURALIDADE", "", null, true));
			if(AllFields || Contains(FieldNames, "NACIONALIDADE"))
				Fields.Add( "NACIONALIDADE", new TextField( "NACIONALIDADE", "", null, true));
			if(AllFields || Contains(FieldNames, "FATOR_RH"))
				Fields.Add( "FATOR_RH", new TextField( "FATOR_RH", "", null, true));
			if(AllFields || Contains(FieldNames, "TELEFONE"))
				Fields.Add( "TELEFONE", new TextField( "TELEFONE", "", null, true));
			if(AllFields || Contains(FieldNames, "CELULAR"))
				Fields.Add( "CELULAR", new TextField( "CELULAR", "", null, true));
			if(AllFields || Contains(FieldNames, "CONTATO"))
				Fields.Add( "CONTATO", new TextField( "CONTATO", "", null, true));
			if(AllFields || Contains(FieldNames, "TIPO_LOGRADOURO"))
				Fields.Add( "TIPO_LOGRADOURO", new TextField( "TIPO_LOGRADOURO", "", null, true));
			if(AllFields || Contains(FieldNames, "LOGRADOURO"))
				Fields.Add( "LOGRADOURO", new TextField( "LOGRADOURO", "", null, true));
			if(AllFields || Contains(FieldNames, "NUMERO"))
				Fields.Add( "NUMERO", new LongField( "NUMERO", "", null, true));
			if(AllFields || Contains(FieldNames, "BAIRRO"))
				Fields.Add( "BAIRRO", new TextField( "BAIRRO", "", null, true));
			if(AllFields || Contains(FieldNames, "CIDADE"))
				Fields.Add( "CIDADE", new TextField( "CIDADE", "", null, true));
			if(AllFields || Contains(FieldNames, "UF"))
				Fields.Add( "UF", new TextField( "UF", "", null, true));
			if(AllFields || Contains(FieldNames, "CEP"))
				Fields.Add( "CEP", new TextField( "CEP", "", null, true));
			if(AllFields || Contains(FieldNames, "EMAIL"))
				Fields.Add( "EMAIL", new TextField( "EMAIL", "", null, true));
			if(AllFields || Contains(FieldNames, "FOTO"))
				Fields.Add( "FOTO", new BinaryField( "FOTO", "", null, true));
			if(AllFields || Contains(FieldNames, "OBSERVACAO"))
				Fields.Add( "OBSERVACAO", new MemoField( "OBSERVACAO", "", null, true));
			// Rebuilding from FieldNames keeps the caller's order and drops anything not
			// requested. For example, {"CPF","NOME"} first yields ID, NOME, CPF and ends as CPF,
			// NOME. No names gives an empty dictionary. A name without a column throws
			// KeyNotFoundException, and a repeated name throws ArgumentException from Add.
			if(!AllFields)
			{
				Dictionary<string, FieldBase> CustomFields = new Dictionary<string, FieldBase>();
				foreach (string fieldName in FieldNames)
				{
					CustomFields.Add(fieldName, Fields[fieldName]);
				}
				Fields = CustomFields;
			}
			return Fields;
		}

		/// <summary>
		/// Adds no item-level checks.
		/// </summary>
		public override void Validate(GeneralDataProvider provider)
		{
		}

	}

	public class torridor_tb_colaboradorDataProvider : GeneralDataProvider
	{

		/// <summary>
		/// Reads a field of the current Item by column name.
		/// </summary>
		public FieldBase this[string ColumnName]{ 
			get{ 
				return Item[ColumnName]; 
			}
		}

		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			// The provider's full field set comes from the same builder as the item's, so both
			// stay in step.
			return torridor_tb_colaboradorItem.CreateItemFields(true);
		}

		public torridor_tb_colaboradorDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
			: base(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
		}

		/// <summary>
		/// The key columns follow IndexName: NK_TB_TORRIDOR3 uses RG, NK_TB_TORRIDOR4 uses CPF, and
		/// PK_TB_COLABORADOR uses ID, RG and CPF. Any other name leaves Parameters empty.
		/// </summary>
		public override void CreateUniqueParameter()
		{
			Parameters.Clear();

			switch(IndexName)
			{
				case "NK_TB_TORRIDOR3":
					CreateParameter("RG");
					break;
				case "NK_TB_TORRIDOR4":
					CreateParameter("CPF");
					break;
				case "PK_TB_COLABORADOR":
					CreateParameter("ID");
					CreateParameter("RG");
					CreateParameter("CPF");
					break;
            }
		}

		/// <summary>
		/// Uses the same index-to-column mapping as CreateUniqueParameter, then lets the base class
		/// finish the parameter set. The two switches must change together.
		/// </summary>
		public override void CreateParameters()
		{
			Parameters.Clear();

			switch(IndexName)
			{
				case "NK_TB_TORRIDOR3":
					CreateParameter("RG");
					break;
				case "NK_TB_TORRIDOR4":
					CreateParameter("CPF");
					break;
				case "PK_TB_COLABORADOR":
					CreateParameter("ID");
					CreateParameter("RG");
					CreateParameter("CPF");
					break;
            }

			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// Builds a field set with only ID, RG and CPF, in that order, and lets the base class
			// turn it into a filter expression. The filter therefore covers all three key columns
			// whatever IndexName is.
			return GetFilterExpression(torridor_tb_colaboradorItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			// Fixed whatever IndexName is, and matching the PK_TB_COLABORADOR parameters. Each
			// name must exist in CreateItemFields, or ProviderFilterExpression throws.
			return new string[] {"ID","RG","CPF"};
		}

	}

}
