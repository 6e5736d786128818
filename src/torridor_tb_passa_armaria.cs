// ------------------------------------------------------------------------------
//  Gerado a partir do Modelo: torridor_tb_passa_armaria.Model.cs.
//
//  Este código pode ser facilmente alterado para ser igual ao que esta na base de dados desde que siga as 
//  regras abaixo.Este arquivo fara acesso a propriedade ConnectionString e ela devera retornar a string 
//  em "Web.config/appSettings/torridor".

//  Segue o padrão de 3 classes: 
//  1. Item DataProvider = torridor_tb_passa_armariaItem.cs (onde o item será editado)
//  2. DataProvider = torridor_tb_passa_armariaDataProvider.cs (onde estão as regras de acesso à Base de Dados)
//  3. [Optional] DataRow = torridor_tb_passa_armariaDataRow.cs (uma extenção da Base de Dados, podendo ter propriedades personalizaveis)
// ------------------------------------------------------------------------------

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Web;

using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	/// <summary>
	/// One record of the armory shift handover. It holds the on-duty staff plus counts of each kind
	/// of equipment handed over.
	/// </summary>
	public class torridor_tb_passa_armariaItem : GeneralDataProviderItem
	{
		private String DataBaseName;
		// **Define a instância do acesso a Base de Dados.
		private DataAccessObject _Dao;
		/// <summary>
		/// Retorna a instância do acesso a Base de Dados
		/// </summary>
		public DataAccessObject Dao
		{
			get
			{
				if (_Dao == null)
				_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}

		// Construtor que cria uma instância de item do DataProvider com todos os campos.
		public torridor_tb_passa_armariaItem(string DataBaseName) : this(DataBaseName, true, new string[0])
		{
		}

		// Construtor que cria uma instância de item do DataProvider usando seus próprios campos.
		public torridor_tb_passa_armariaItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
		{
		}

		// Construtor chamado pelos demais para a definição dos campos da classe.
		private torridor_tb_passa_armariaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;

			// ...campos da Base de Dados e o seu respectivo tamanho...
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		/// <summary>
		/// Cria a coleção de campos usada pelo Item do DataProvider
		/// </summary>
		/// <param name="AllFields">Boleano que determina se os campos serão todos usados</param>
		/// <param name="FieldNames">Quando AllFields é falso, determina os campos que serão usados no Item</param>
		/// <returns>Coleção de campos</returns>
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
			// The key field is always built first. With AllFields false it is still dropped unless
			// ID_PASS_ARMARIA appears in FieldNames.
			Fields.Add("ID_PASS_ARMARIA", new LongField("ID_PASS_ARMARIA", "", null, false));
			if (AllFields || Contains(FieldNames, "DATA"))
				Fields.Add("DATA", new DateField("DATA", "", null, true));
			if (AllFields || Contains(FieldNames, "ARMEIRO"))
				Fields.Add("ARMEIRO", new TextField("ARMEIRO", "", null, true));
			if (AllFields || Contains(FieldNames, "SUPERVISOR"))
				Fields.Add("SUPERVISOR", new TextField("SUPERVISOR", "", null, true));
			if (AllFields || Contains(FieldNames, "PLANTAO"))
				Fields.Add("PLANTAO", new LongField("PLANTAO", "", null, true));
			if (AllFields || Contains(FieldNames, "PISTOLA"))
				Fields.Add("PISTOLA", new LongField("PISTOLA", "", null, true));
			if (AllFields || Contains(FieldNames, "REVOLVER"))
				Fields.Add("REVOLVER", new LongField("REVOLVER", "", null, true));
			if (AllFields || Contains(FieldNames, "ESPINGARDA"))
				Fields.Add("ESPINGARDA", new LongField("ESPINGARDA", "", null, true));
			if (AllFields || Contains(FieldNames, "CARREGADOR"))
				Fields.Add("CARREGADOR", new LongField("CARREGADOR", "", null, true));
			if (AllFields || Contains(FieldNames, "MUNICAO"))
				Fields.Add("MUNICAO", new LongField("MUNICAO", "", null, true));
			if (AllFields || Contains(FieldNames, "RADIO"))
				Fields.Add("RADIO", new LongField("RADIO", "", null, true));
			if (AllFields || Contains(FieldNames, "COLETE"))
				Fields.Add("COLETE", new LongField("COLETE", "", null, true));
			if (AllFields || Contains(FieldNames, "ALGEMA"))
				Fields.Add("ALGEMA", new LongField("ALGEMA", "", null, true));
			if (AllFields || Contains(FieldNames, "TONFA"))
				Fields.Add("TONFA", new LongField("TONFA", "", null, true));
			if (AllFields || Contains(FieldNames, "HORARIO"))
				Fields.Add("HORARIO", new LongField("HORARIO", "", null, true));
			if (AllFields || Contains(FieldNames, "OBSERVACOES"))
				Fields.Add("OBSERVACOES", new MemoField("OBSERVACOES", "", null, true));
			if (AllFields || Contains(FieldNames, "STATUS"))
				Fields.Add("STATUS", new TextField("STATUS", "", null, true));

			// With AllFields false, the result holds exactly the requested names, in the order
			// given. An empty FieldNames gives an empty collection.
			if (!AllFields)
			{
				//Aqui removemos os campos não usados para salvar tempo no servidor
				Dictionary<string, FieldBase> ItemFields = new Dictionary<string, FieldBase>();
				foreach (String Field in FieldNames)
					ItemFields.Add(Field, Fields[Field]);
				Fields = ItemFields;
			}

			return Fields;
		}

		/// <summary>
		/// <para>Validação dos Dados.</para>
		/// <br></br>
		/// Este Método é responsável por fazer validações dos dados antes que os mesmos sejam criados
		/// ou atualizados na Base de Dados. Com base em um objeto específico, é possível acessar o conteúdo
		/// de todos os campos antes da atualização, deste modo, validações de consistência podem ser implementadas.
		/// <br></br>
		/// Provedor/Grid.
		/// </summary>
		/// <param name="provider">Provedor ao qual o Item pertence.</param>
		public override void Validate(GeneralDataProvider provider)
		{
		}
	}

	public class torridor_tb_passa_armariaDataProvider : GeneralDataProvider
	{
		// **Build the DataProvider class.

		/// <summary>
		/// Retorna uma instância de um campo específico no DataProvider
		/// </summary>
		public FieldBase this[string ColumnName]
		{
			get
			{
				return Item[ColumnName];
			}
		}

		//Cria a coleção de campos usada pelo Item do DataProvider
		//Este método deve retorna a mesma coleção fornecida por torridor_tb_passa_armariaItem.CreateItemFields(true)
		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			// This must return the same fields as the item class does for AllFields true.
			// Otherwise provider and item disagree on columns.
			return torridor_tb_passa_armariaItem.CreateItemFields(true);
		}

		// Construtor que cria uma instância do DataProvider.
		public torridor_tb_passa_armariaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) :
			base(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
		}

		// Cria o Parâmetro com base no índice único da Tabela.
		public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			// Only the primary-key index is known here. Any other IndexName returns with
			// Parameters left empty, so lookups by that index have no key.
			switch (IndexName)
			{
				// Implemente de acordo com o índice criado.
				case "PK_TB_PASSA_ARMARIA":
					CreateParameter("ID_PASS_ARMARIA");
					break;
				default : return;
			}
		}

		// Cria o Parâmetro com base no índice único ou no índice usado no Item.
		public override void CreateParameters()
		{
			Parameters.Clear();
			switch (IndexName)
			{
				// Implemente de acordo com o índice criado.
				case "PK_TB_PASSA_ARMARIA":
					CreateParameter("ID_PASS_ARMARIA");
					break;
		    }
			// The base method runs after the key parameter is added, even for an unknown index,
			// where nothing is added first.
			base.CreateParameters();
		}

		/// <summary>
		/// Cria a expressão de filtro que irá selecionar o conjunto de registros usado pelo Provider
		/// </summary>
		/// <returns>A expressão de filtro</returns>
		public override string ProviderFilterExpression()
		{
			// The filter is built from a field set holding only the unique-key fields. A change to
			// GetUniqueKeyFields therefore changes which records the provider selects.
			return GetFilterExpression(torridor_tb_passa_armariaItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		/// <summary>
		/// Obtém a chave única do Provider
		/// </summary>
		/// <returns>Chave única</returns>
		public override string[] GetUniqueKeyFields()
		{
			return new string[]{
				"ID_PASS_ARMARIA"};
		}
	}
}
