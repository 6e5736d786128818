/*
 * Represents one row of the tb_envolvidos table as a dictionary of typed fields: long, text, date
 * and memo. The public constructors either take every column or only the named ones. Both go
 * through the static CreateItemFields, which the data provider also calls to build field sets. A
 * data access object is created lazily, the first time Dao is read, for the database named at
 * construction.
 */
using System.Collections.Generic;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	#region torridor_tb_envolvidosItem Class

	/// <summary>
	/// Represent a line at the table public.tb_envolvidos
	/// </summary>
	public class torridor_tb_envolvidosItem: GeneralDataProviderItem
	{
		/// <summary>
		/// Set once by the constructor and used to pick the connection in Dao.
		/// </summary>
		string DataBaseName;


		COMPONENTS.Data.DataAccessObject _Dao;
		public COMPONENTS.Data.DataAccessObject Dao
		{
			get
			{
				// Built on first read and then reused. This only works inside a request where
				// HttpContext.Current and the "Databases" application entry exist.
				if (_Dao == null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}
		


		#region Constructors

		/// <summary>
		/// Asks for every column. The empty name list is ignored when AllFields is true.
		/// </summary>
		public torridor_tb_envolvidosItem(string DataBaseName): this(DataBaseName, true, new string[]{})
		{
		}

		/// <summary>
		/// Asks for only the named columns. Passing no names yields an empty field set, because
		/// filtering keeps only listed names.
		/// </summary>
		public torridor_tb_envolvidosItem(string DataBaseName, params string[] FieldNames): this(DataBaseName, false, FieldNames)
		{
		}

		private torridor_tb_envolvidosItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;

			// Fields is assigned once here, from the shared static builder.
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		#endregion
		#region FillFields

		/// <summary>
		/// Adds the key column first, then each column that is requested or that AllFields
		/// includes. In subset mode the result is then narrowed to exactly the names given.
		/// Example: CreateItemFields(false, "ENV_NOME") first holds ID_ENVOLVIDOS and ENV_NOME,
		/// then returns only ENV_NOME. The key survives only when it is listed, as with the data
		/// provider's unique-key list.
		/// </summary>
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();


			
			// Always added, and the only field built with false as its last argument.
			Fields.Add("ID_ENVOLVIDOS", new LongField("ID_ENVOLVIDOS", "", null, false));
			if (AllFields || Contains(FieldNames, "BOL_ID"))
			{
				// BOL_ID is a long, like the key.
				Fields.Add("BOL_ID", new LongField("BOL_ID", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_NOME"))
			{
				Fields.Add("ENV_NOME", new TextField("ENV_NOME", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_RG"))
			{
				Fields.Add("ENV_RG", new TextField("ENV_RG", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_CPF"))
			{
				Fields.Add("ENV_CPF", new TextField("ENV_CPF", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_PAI"))
			{
				Fields.Add("ENV_PAI", new TextField("ENV_PAI", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_MAE"))
			{
				Fields.Add("ENV_MAE", new TextField("ENV_MAE", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_NACIONALIDADE"))
			{
				Fields.Add("ENV_NACIONALIDADE", new TextField("ENV_NACIONALIDADE", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_NATURALIDADE"))
			{
				Fields.Add("ENV_NATURALIDADE", new TextField("ENV_NATURALIDADE", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_SEXO"))
			{
				Fields.Add("ENV_SEXO", new TextField("ENV_SEXO", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_DATA_NASC"))
			{
				// ENV_DATA_NASC is the only date column.
				Fields.Add("ENV_DATA_NASC", new DateField("ENV_DATA_NASC", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_CUTIS"))
			{
				Fields.Add("ENV_CUTIS", new TextField("ENV_CUTIS", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_PROFISSAO"))
			{
				Fields.Add("ENV_PROFISSAO", new TextField("ENV_PROFISSAO", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_TIPO_LOGRADOURO"))
			{
				Fields.Add("ENV_TIPO_LOGRADOURO", new TextField("ENV_TIPO_LOGRADOURO", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_LOGRADOURO"))
			{
				Fields.Add("ENV_LOGRADOURO", new TextField("ENV_LOGRADOURO", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_BAIRRO"))
			{
				Fields.Add("ENV_BAIRRO", new TextField("ENV_BAIRRO", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_CIDADE"))
			{
				Fields.Add("ENV_CIDADE", new TextField("ENV_CIDADE", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_UF"))
			{
				Fields.Add("ENV_UF", new TextField("ENV_UF", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_CEP"))
			{
				Fields.Add("ENV_CEP", new TextField("ENV_CEP", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_TELEFONE"))
			{
				Fields.Add("ENV_TELEFONE", new TextField("ENV_TELEFONE", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_CELULAR"))
			{
				Fields.Add("ENV_CELULAR", new TextField("ENV_CELULAR", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_EMPRESA"))
			{
				Fields.Add("ENV_EMPRESA", new TextField("ENV_EMPRESA", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_ENDERECO_EMPRESA"))
			{
				Fields.Add("ENV_ENDERECO_EMPRESA", new TextField("ENV_ENDERECO_EMPRESA", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_TELEFONE_EMPRESA"))
			{
				Fields.Add("ENV_TELEFONE_EMPRESA", new TextField("ENV_TELEFONE_EMPRESA", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_PONTO_REFERENCIA"))
			{
				Fields.Add("ENV_PONTO_REFERENCIA", new TextField("ENV_PONTO_REFERENCIA", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_RESUMO"))
			{
				// ENV_RESUMO is the only memo column. The remaining ones are text.
				Fields.Add("ENV_RESUMO", new MemoField("ENV_RESUMO", "", null, true));
				
			}
			
			
			if (AllFields || Contains(FieldNames, "ENV_CONDICAO"))
			{
				Fields.Add("ENV_CONDICAO", new TextField("ENV_CONDICAO", "", null, true));
				
			}
			
			// Rebuilt in the order the names were given. An unknown name throws
			// KeyNotFoundException, and a name listed twice throws ArgumentException on the
			// duplicate Add.
			if (!AllFields)
			{
				Dictionary<string, FieldBase> CurrentFields = new Dictionary<string, FieldBase>();
				foreach (string FieldName in FieldNames)
				{
					CurrentFields.Add(FieldName, Fields[FieldName]);
				}
				Fields = CurrentFields;
			}
			return Fields;
		}


		#endregion

		/// <summary>
		/// Adds no item-level checks.
		/// </summary>
		public override void Validate(GeneralDataProvider provider)
		{
		}


	}

	#endregion
}
