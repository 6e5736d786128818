using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using COMPONENTS.Data;
using Telerik.Web.UI;
using Xunit;
using zentatro;
using zentatro.DataProviders;

/// <summary>
/// The data and provider layers in the test process: generated providers and page providers of
/// zentatro.dll on a minimal page (TestPage), against the torridor database, with the COMPONENTS
/// stand-in's literals, identity and transactions as those layers use them.
/// </summary>
public class FrameworkTests
{
	/// <summary>
	/// Databases.Current outside a request reads tests/App.config, but Mono stops reading it once
	/// System.Web has been used in the process (SiteClient); the stand-in then takes the
	/// connection string from the environment.
	/// </summary>
	static FrameworkTests()
	{
		Environment.SetEnvironmentVariable("TORRIDOR_CS", Db.ConnectionString());
	}

	[Fact]
	public void GeneratedProviderInsertsFindsUpdatesAndDeletes()
	{
		GeneralDataProvider Provider = new TestPage("tb_viaturas").Open(Page => new Cadastro_de_ViaturasPageProvider(Page));
		string Text = "D'Ávila \\ " + Tag();
		GeneralDataProviderItem Item = new torridor_tb_viaturasItem("torridor");
		Item["VIA_VIATURA"].SetValue(Text);
		Item["VIA_ANO"].SetValue("2020");
		Item["VIA_KM"].SetValue("");
		try
		{
			Provider.InsertItem(Item);
			string Id = Provider.Dao.GetIdentity("tb_viaturas", "VIA_ID");
			Provider.FindRecord("PK_TB_VIATURAS", false, Id);
			Assert.Equal(Text, Provider.Item["VIA_VIATURA"].Value);
			Assert.Equal(2020L, Provider.Item["VIA_ANO"].Value);
			Assert.Null(Db.Scalar("SELECT VIA_KM FROM tb_viaturas WHERE VIA_ID = @p0", Id));
			Provider.Item["VIA_COR"].SetValue("Azul");
			Provider.UpdateItem(Provider.Item);
			Assert.Equal("Azul", Db.Scalar("SELECT VIA_COR FROM tb_viaturas WHERE VIA_ID = @p0", Id));
			Provider.DeleteItem(Provider.Item);
			Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM tb_viaturas WHERE VIA_ID = @p0", Id)));
		}
		finally
		{
			Provider.Dao.CloseConnection();
		}
	}

	[Fact]
	public void FilterParametersAndPagesChooseTheRows()
	{
		string Plate = Tag();
		long[] Ids = Enumerable.Range(0, 3).Select(i => Convert.ToInt64(Db.Scalar("INSERT INTO tb_viaturas (VIA_PLACA, VIA_KM) VALUES (@p0, @p1)", Plate, i))).ToArray();
		GeneralDataProvider Provider = new TestPage("tb_viaturas").Open(Page => new Cadastro_de_ViaturasPageProvider(Page));
		Provider.FiltroAtual = "VIA_PLACA = '" + Plate + "'";
		int Count;
		Assert.Equal(new[] { Ids[0], Ids[1] }, Keys(Provider.SelectItems(0, 2, out Count)));
		Assert.Equal(3, Count);
		Assert.Equal(new[] { Ids[2] }, Keys(Provider.SelectItems(1, 2, out Count)));
		Assert.Equal(new[] { Ids[2] }, Keys(Provider.SelectItems(-1, 2, out Count)));
		Provider.SelectItem(1, FormPositioningEnum.Last);
		Assert.Equal(new object[] { Ids[2], 3 }, new object[] { Provider.Item["VIA_ID"].Value, Provider.PageNumber });
		Provider.Parameters["VIA_ID"].Parameter.SetValue(Ids[1]);
		Assert.Equal(new[] { Ids[1] }, Keys(Provider.SelectItems(0, 0, out Count)));
		Provider.Dao.CloseConnection();
	}

	/// <summary>
	/// A process (UPDATE with ToSql literals, as the page providers build it) and an entry
	/// (INSERT) vanish with a rolled back transaction and stay with a committed one.
	/// </summary>
	[Fact]
	public void ProcessesAndEntriesFollowTheirTransaction()
	{
		long Id = Convert.ToInt64(Db.Scalar("INSERT INTO tb_viaturas (VIA_COR, VIA_KM) VALUES ('Preta', 5)"));
		GeneralDataProvider Provider = new TestPage("tb_viaturas").Open(Page => new Cadastro_de_ViaturasPageProvider(Page));
		Provider.FindRecord("PK_TB_VIATURAS", false, Id);
		DataAccessObject Dao = Provider.Dao;
		string Text = "O'Neil \\ " + Tag(), Plate = Tag();
		List<Process> Processes = new List<Process>
		{
			new Process(Dao.PoeColAspas("tb_viaturas"), Dao.PoeColAspas("VIA_COR"), Dao.ToSql(Text, FieldType.Text), Provider.ProviderFilterExpression(), 1),
			new Process(Dao.PoeColAspas("tb_viaturas"), Dao.PoeColAspas("VIA_KM"), Dao.ToSql("", FieldType.Long), Provider.ProviderFilterExpression(), 1)
		};
		List<EntryItem> Entry = new List<EntryItem> { new EntryItem("tb_viaturas", "VIA_PLACA", Dao.ToSql(Plate, FieldType.Text)), new EntryItem("tb_viaturas", "VIA_KM", 7L) };
		try
		{
			Dao.BeginTrans();
			DataProcessEntry.ExecuteProcess(Processes, Dao);
			DataProcessEntry.ExecuteInsertEntry(Entry, Dao);
			Dao.RollBack();
			Assert.Equal(new object[] { "Preta", 5L }, Db.Table("SELECT VIA_COR, VIA_KM FROM tb_viaturas WHERE VIA_ID = @p0", Id).Rows[0].ItemArray);
			Assert.Equal(0, Db.Table("SELECT VIA_ID FROM tb_viaturas WHERE VIA_PLACA = @p0", Plate).Rows.Count);
			Dao.BeginTrans();
			DataProcessEntry.ExecuteProcess(Processes, Dao);
			DataProcessEntry.ExecuteInsertEntry(Entry, Dao);
			string EntryId = Dao.GetIdentity("tb_viaturas", "VIA_ID");
			Dao.CommitTrans();
			Assert.Equal(new object[] { Text, DBNull.Value }, Db.Table("SELECT VIA_COR, VIA_KM FROM tb_viaturas WHERE VIA_ID = @p0", Id).Rows[0].ItemArray);
			Assert.Equal(new object[] { Convert.ToInt64(EntryId), 7L }, Db.Table("SELECT VIA_ID, VIA_KM FROM tb_viaturas WHERE VIA_PLACA = @p0", Plate).Rows[0].ItemArray);
		}
		finally
		{
			Dao.CloseConnection();
		}
	}

	[Fact]
	public void CheckoutSaveRunsItsProcessOnTheWeapon()
	{
		long Weapon = Convert.ToInt64(Db.Scalar("INSERT INTO tb_armas (ARM_NUM_DA_ARMA, ARM_STATUS) VALUES (@p0, 2)", Tag()));
		TestPage Page = new TestPage("tb_saida_armaria", "AUX_Cautela_de_Equipamentos_tb_armas:ARM_ID=ARMA");
		GeneralDataProvider Provider = Page.Open(p => new Cautela_de_EquipamentosPageProvider(p));
		GeneralDataProviderItem Item = new torridor_tb_saida_armariaItem("torridor");
		Item["STATUS"].SetValue("1");
		Item["ARMA"].SetValue(Weapon.ToString());
		Assert.True(Page.Provider.InsertItem(Item), string.Join(" ", Item.Errors.AllKeys.Select(k => Item.Errors[k])));
		Assert.Equal(6L, Db.Scalar("SELECT ARM_STATUS FROM tb_armas WHERE ARM_ID = @p0", Weapon));
		Assert.Equal(Weapon, Db.Scalar("SELECT ARMA FROM tb_saida_armaria WHERE ID_SAIDA_ARMARIA = @p0", Provider.Item["ID_SAIDA_ARMARIA"].Value));
	}

	/// <summary>
	/// A stock issue row (grid of Saida_de_Estque) lowers its product's stock; deleting the row
	/// puts the quantity back.
	/// </summary>
	[Fact]
	public void GridRowLowersTheStockAndItsDeleteRestoresIt()
	{
		long Stock = Convert.ToInt64(Db.Scalar("INSERT INTO tb_estoque (ESTOQUE_DESCRICAO, ESTOQUE_QTDE) VALUES (@p0, 10)", Tag()));
		long Issue = Convert.ToInt64(Db.Scalar("INSERT INTO tb_saida (FD_RESUMO) VALUES (@p0)", Tag()));
		TestPage Page = new TestPage("tb_saida");
		Page.Open(p => new Saida_de_EstquePageProvider(p)).FindRecord("PK_TB_SAIDA", false, Issue);
		Sa_da_de_Estque_Grid1GridDataProvider Grid = ((Saida_de_EstquePageProvider)Page.Provider).Sa_da_de_Estque_Grid1Provider;
		GeneralDataProviderItem Row = Grid.GetDataProviderItem(Grid.DataProvider);
		Row["FD_CODIGO_PRODUTO"].SetValue(Stock);
		Row["FD_QTDE_SAIDA"].SetValue(3L);
		Grid.RaiseSetRelationFields(Row);
		Assert.True(Grid.InsertItem(Row), string.Join(" ", Row.Errors.AllKeys.Select(k => Row.Errors[k])));
		Assert.Equal(Issue, Db.Scalar("SELECT FD_NUMERO FROM tb_saida_itens WHERE FD_ID_ITEM_SAIDA = @p0", Grid.DataProvider.Item["FD_ID_ITEM_SAIDA"].Value));
		Assert.Equal(7L, Db.Scalar("SELECT ESTOQUE_QTDE FROM tb_estoque WHERE ESTOQUE_ID = @p0", Stock));
		Assert.True(Grid.DeleteItem(Grid.DataProvider.Item));
		Assert.Equal(10L, Db.Scalar("SELECT ESTOQUE_QTDE FROM tb_estoque WHERE ESTOQUE_ID = @p0", Stock));
	}

	[Fact]
	public void RequiredFieldLeftEmptyIsRefusedAndNothingSaved()
	{
		string Empty = "SELECT COUNT(*) FROM tb_grupo_mat_belico WHERE COALESCE(GRUBEL_DESCRICAO, '') = ''";
		object Before = Db.Scalar(Empty);
		TestPage Page = new TestPage("tb_grupo_mat_belico");
		Page.Open(p => new Cadastro_de_Grupos___MAT_B_licoPageProvider(p));
		GeneralDataProviderItem Item = new torridor_tb_grupo_mat_belicoItem("torridor");
		Item["GRUBEL_DESCRICAO"].SetValue("");
		Assert.False(Page.Provider.InsertItem(Item));
		Assert.Equal(new[] { "DESCRICAO não pode ser vazio!" }, Item.Errors.GetValues("ServerValidationError"));
		Assert.Equal(Before, Db.Scalar(Empty));
	}

	/// <summary>
	/// A date the field cannot read is refused by the form (on the running site), not saved empty.
	/// </summary>
	[Fact]
	public void InvalidDateIsRefusedAndNothingSaved()
	{
		string Decree = Tag();
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/Cadastro_de_Elogios.aspx");
		Client.Press("Novo");
		Client.Press("Salvar", new Dictionary<string, string> { { "F_ELO_PORTARIA", Decree }, { "F_ELO_DATA", "31/02/2026" }, { "F_ELO_NATUREZA", "Bravura" }, { "F_ELO_DATA_FATO", "10/12/2026" }, { "F_ELO_RESUMO", "Resgate" } });
		Assert.Contains("ELO_DATA: valor inválido (31/02/2026)", HttpUtility.HtmlDecode(Client.Html));
		Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM tb_elogios WHERE ELO_PORTARIA = @p0", Decree)));
	}

	/// <summary>
	/// A combo lists up to its limit of rows of its table, and with a text filter only the rows
	/// whose text holds it (the page providers' Fill methods call it so, with the Dao of the
	/// site's Application["Databases"], which needs a request).
	/// </summary>
	[Fact]
	public void ComboFillsFromItsTableAndFiltersByText()
	{
		string Name = Tag();
		Db.Scalar("INSERT INTO tb_armas_especie (ESP_DESCRICAO) VALUES (@p0), (@p1)", "Fuzil " + Name, "Rifle " + Name);
		long Rows = Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM tb_armas_especie"));
		GeneralDataProvider Provider = new TestPage("tb_armas").Open(p => new Cadastro_de_ArmasPageProvider(p));
		RadComboBox All = new RadComboBox(), Found = new RadComboBox();
		string DisplayFields = "Concat( + ' ' + cast(`ESP_ID` as char)  , '/' , `ESP_DESCRICAO`)";
		Utility.FillComboBox(All, 0, Name, false, 15, "tb_armas_especie", DisplayFields, "ESP_ID", Provider.Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		Utility.FillComboBox(Found, 0, Name, true, 15, "tb_armas_especie", DisplayFields, "ESP_ID", Provider.Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		Assert.Equal(Math.Min(15, Rows), All.Items.Count);
		Assert.Equal(new[] { "Fuzil " + Name, "Rifle " + Name }, Found.Items.Select(i => i.Text.Substring(i.Text.IndexOf('/') + 1)));
	}

	private static string Tag()
	{
		return Guid.NewGuid().ToString("N").Substring(0, 10);
	}

	private static long[] Keys(DataTable Rows)
	{
		return Rows.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray();
	}

	/// <summary>
	/// The page a page provider gets: its table, the record shown (DataProvider.Item), and the
	/// auxiliary keys written as in a screen's AuxKeys ("Provider:PARAM=FIELD;..."), taken from
	/// the provider's aliases; an auxiliary provider without a key selects nothing.
	/// </summary>
	private class TestPage : IGeneralDataProvider
	{
		private readonly string AuxKeys;

		public TestPage(string TableName, string AuxKeys = "")
		{
			this.TableName = TableName;
			this.AuxKeys = AuxKeys;
		}

		public GeneralProvider Provider { get; private set; }

		public GeneralDataProvider DataProvider { get; set; }

		public string TableName { get; private set; }

		public string DatabaseName { get { return "torridor"; } }

		public GeneralDataProvider Open(Func<TestPage, GeneralProvider> Create)
		{
			Provider = Create(this);
			return DataProvider;
		}

		public GeneralDataProviderItem LoadItemFromControl(bool EnableValidation)
		{
			return DataProvider.Item;
		}

		public GeneralDataProviderItem GetCurrentItem(FormPositioningEnum Position, bool b)
		{
			return DataProvider.Item;
		}

		public void SetParametersValues(GeneralDataProvider Auxiliary)
		{
			Auxiliary.FiltroAtual = "1 = 2";
			foreach (string[] Key in AuxKeys.Split(';').Select(k => k.Split(':', '=')).Where(k => k[0] == Auxiliary.Name))
			{
				Auxiliary.Parameters[Key[1]].Parameter.SetValue(Provider.AliasVariables[Key[2] + "Field"]);
				Auxiliary.FiltroAtual = "";
			}
		}
	}
}
