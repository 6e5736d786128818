/*
 * Runs the armory screens through a signed-in SiteClient and checks the tables behind them after
 * each press. Most tests start with NewRecord, which opens a screen, presses Novo and Salvar, and
 * requires "Registro salvo.". The test then goes on with the same client to edit, add grid rows or
 * delete. WeaponWithAmmo and State seed and read a weapon together with an ammunition row of the
 * same id. This lets the checkout and return tests compare the "status/stock" pair before and
 * after each save. Each test tags its texts with NewTag, so only its own rows are found.
 */
using System;
using System.Collections.Generic;
using Xunit;
using static Jobs;

/// <summary>
/// The armory jobs run on the site as a user runs them: records saved,
/// edited, found again and deleted, grid rows under their parent, lists showing what was saved,
/// and the checkout screens moving weapon status and ammunition stock.
/// </summary>
public class ArmoryTests
{
	/// <summary>
	/// A weapon (ARM_STATUS 2) and its ammunition row in tb_mat_belico, which the checkout screens
	/// find by the weapon's id (AuxKeys MATBEL_ID=ARMA / SEG_ARMA), so both get the same id.
	/// </summary>
	private static long WeaponWithAmmo(long Stock)
	{
		// GREATEST of both tables' highest ids plus one gives an id that is free in both, and
		// COALESCE makes an empty table count as 0. For example, with ARM_ID up to 40 and
		// MATBEL_ID up to 57, the new id is 58.
		long Id = Number("SELECT GREATEST(COALESCE(MAX(ARM_ID), 0), (SELECT COALESCE(MAX(MATBEL_ID), 0) FROM tb_mat_belico)) + 1 FROM tb_armas");
		// The registration number is set to the id as well, with status 2.
		Db.Scalar("INSERT INTO tb_armas (ARM_ID, ARM_NUM_DO_REGISTRO, ARM_STATUS) VALUES (@p0, @p0, 2)", Id);
		Db.Scalar("INSERT INTO tb_mat_belico (MATBEL_ID, MATBEL_DESCRICAO, MATBEL_QTDE) VALUES (@p0, 'Munição', @p1)", Id, Stock);
		return Id;
	}

	/// <summary>
	/// The weapon's ARM_STATUS and its ammunition stock, as "status/stock".
	/// </summary>
	private static string State(long Weapon)
	{
		// Two scalars joined by "/", for example "6/85" for status 6 and a stock of 85.
		return Db.Scalar("SELECT ARM_STATUS FROM tb_armas WHERE ARM_ID = @p0", Weapon) + "/" + Db.Scalar("SELECT MATBEL_QTDE FROM tb_mat_belico WHERE MATBEL_ID = @p0", Weapon);
	}

	private static SiteClient NewRecord(string Screen, Dictionary<string, string> Values)
	{
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/" + Screen + ".aspx");
		Client.Press("Novo");
		Client.Press("Salvar", Values);
		// A failed save stops the test here, not at a later lookup.
		Assert.Contains("Registro salvo.", Client.Html);
		return Client;
	}

	[Theory]
	[InlineData("Cadastro_de_Esp_cie__ARMAS", "tb_armas_especie", "ESP_ID", "ESP_DESCRICAO", "")]
	[InlineData("Cadastro_de_Modelo___ARMAS", "tb_armas_modelo", "MOD_ID", "MOD_DESCRICAO", "MOD_ID_ESPECIE")]
	[InlineData("Cadastro_de_Calibre___ARMAS", "tb_armas_calibre", "CAL_ID", "CAL_DESCRICAO", "CAL_ID_MODELO")]
	[InlineData("Cadastro_de_Marcas_Material_Belico", "tb_marcas_mat_belico", "ID_MARCA_MB", "DESCRICAO", "")]
	[InlineData("Cadastro_de_Grupos___MAT_B_lico", "tb_grupo_mat_belico", "GRUBEL_ID", "GRUBEL_DESCRICAO", "")]
	[InlineData("Cadastro_SubGrupo___MAT_B_lico", "tb_subgrupo_mat_belico", "BELSUB_ID", "BELSUB_DESCRICAO", "BELSUB_ID_GRUPO")]
	public void LookupTableIsMaintainedByFormAndGrid(string Screen, string Table, string Key, string Description, string Parent)
	{
		string T = NewTag();
		Dictionary<string, string> Values = new Dictionary<string, string> { { "F_" + Description, "A " + T } };
		// An empty Parent means the table has no parent column to fill.
		if (Parent != "")
			Values.Add("F_" + Parent, "1");
		SiteClient Client = NewRecord(Screen, Values);
		// The new key is read back from the form, so the record can be reopened by ?id=.
		string First = Client.Value("F_" + Key);
		Client.Press("Novo");
		Values["F_" + Description] = "B " + T;
		Client.Press("Salvar", Values);
		string Second = Client.Value("F_" + Key);
		// The first record is reopened, renamed to "A2 tag", and reopened again to see the stored
		// text.
		Client.Open("Pages/" + Screen + ".aspx?id=" + First);
		Client.Press("Salvar", new Dictionary<string, string> { { "F_" + Description, "A2 " + T } });
		Client.Open("Pages/" + Screen + ".aspx?id=" + First);
		Assert.Equal("A2 " + T, Client.Value("F_" + Description));
		Dictionary<string, string> Row = new Dictionary<string, string> { { "R_" + Description, "Linha " + T } };
		if (Parent != "")
			Row.Add("R_" + Parent, "1");
		// A grid row is added under the first record. For tables with a parent, the row's parent
		// column is given 1.
		Client.Open("Pages/" + Screen + ".aspx?id=" + First + "&grid=" + Screen + "_Grid1Provider&row=new");
		Client.Press("Salvar linha", Row);
		Assert.Contains("Linha " + T, Client.Html);
		// Deletes the second record.
		Client.Open("Pages/" + Screen + ".aspx?id=" + Second);
		Client.Press("Excluir");
		// Matches the renamed first record, the grid row, and the second record's key: 1 + 1 + 0 =
		// 2 once the delete has removed the second record.
		Assert.Equal(2L, Number("SELECT COUNT(*) FROM " + Table + " WHERE " + Description + " IN (@p0, @p1) OR " + Key + " = @p2", "A2 " + T, "Linha " + T, Second));
	}

	[Fact]
	public void WeaponIsRegisteredWithItsCascadingCombos()
	{
		string T = NewTag();
		long Species = Number("INSERT INTO tb_armas_especie (ESP_DESCRICAO) VALUES (@p0)", "Pistola " + T);
		Db.Scalar("INSERT INTO tb_armas_modelo (MOD_ID_ESPECIE, MOD_DESCRICAO) VALUES (@p0, @p1)", Species, "PT-100 " + T);
		// A model under another species id, which the model list must not offer.
		Db.Scalar("INSERT INTO tb_armas_modelo (MOD_ID_ESPECIE, MOD_DESCRICAO) VALUES (@p0, @p1)", Species + 100000, "Outra " + T);
		Dictionary<string, string> Values = new Dictionary<string, string>();
		// Ten text fields, each given its own name plus the tag.
		foreach (string Field in new[] { "RAZAO_SOCIAL", "NUM_SINARM", "NUM_DA_ARMA", "CAPACIDADE_DE_TIRO", "FUNCIONAMENTO", "ACABAMENTO", "COMPRIMENTO_CANO", "TP_DE_ALMA", "SENTIDO_RAIAS", "PAIS_DE_FABRICACAO" })
			Values.Add("F_ARM_" + Field, Field + " " + T);
		Values.Add("F_ARM_NUM_DO_REGISTRO", "4711");
		Values.Add("F_ARM_QUANTIDADE_CANO", "1");
		Values.Add("F_ARM_QT_DE_RAIAS", "6");
		Values.Add("F_ARM_STATUS", "2");
		Values.Add("F_ARM_ESPECIE", Species.ToString());
		// Names ARM_ESPECIE as the column that the species combo fills.
		Values.Add("T_FillComboBox1", "ARM_ESPECIE");
		SiteClient Client = NewRecord("Cadastro_de_Armas", Values);
		// The weapon is found by its tagged RAZAO_SOCIAL, and its ARM_ESPECIE must be the chosen
		// species.
		Assert.Equal(Species, Number("SELECT ARM_ESPECIE FROM tb_armas WHERE ARM_RAZAO_SOCIAL = @p0", "RAZAO_SOCIAL " + T));
		// The model list offers the models of the weapon's species only.
		Assert.Contains("PT-100 " + T, Client.Html);
		Assert.DoesNotContain("Outra " + T, Client.Html);
	}

	[Theory]
	[InlineData("Listagem_Geral_de_Armas")]
	[InlineData("Material_B_lico_Listagem")]
	public void ListShowsTheNewestRecordOnItsLastPage(string Screen)
	{
		// Eleven weapons and then the newest, so the list spans more than one page and the newest
		// is not on the first one.
		for (int i = 0; i < 11; i++)
			WeaponWithAmmo(1);
		long Newest = WeaponWithAmmo(1);
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/" + Screen + ".aspx");
		Assert.DoesNotContain("<td>" + Newest + "</td>", Client.Html);
		Client.Press(">>");
		Assert.Contains("<td>" + Newest + "</td>", Client.Html);
	}

	[Fact]
	public void MaterialIsRegisteredWithItsStock()
	{
		string T = NewTag();
		NewRecord("Cadastro_Material___Armaria", new Dictionary<string, string> { { "F_MATBEL_DESCRICAO", "Colete " + T }, { "F_MATBEL_FORNECEDOR", "1" }, { "F_MATBEL_QTDE", "40" }, { "F_MATBEL_EST_MINIMO", "5" }, { "F_MATBEL_EST_MAXIMO", "80" } });
		// The stock typed on the form is stored as MATBEL_QTDE, here 40.
		Assert.Equal(40L, Number("SELECT MATBEL_QTDE FROM tb_mat_belico WHERE MATBEL_DESCRICAO = @p0", "Colete " + T));
	}

	[Fact]
	public void CheckoutMarksBothWeaponsAndLowersTheirAmmunitionAndStatusTwoGivesItBack()
	{
		long First = WeaponWithAmmo(100), Second = WeaponWithAmmo(50);
		// Status 1 with 15 rounds for the first weapon and 5 for the second.
		SiteClient Client = NewRecord("Cautela_de_Equipamentos", new Dictionary<string, string> { { "F_STATUS", "1" }, { "F_ARMA", First.ToString() }, { "F_SEG_ARMA", Second.ToString() }, { "F_MUNICAO_QTDE", "15" }, { "F_MUNICAO_QTDE_SEG", "5" }, { "F_DATA", "13/12/2026" } });
		// Both weapons move to status 6, and their stocks drop by the rounds taken: 100 − 15 = 85
		// and 50 − 5 = 45.
		Assert.Equal("6/85", State(First));
		Assert.Equal("6/45", State(Second));
		// Saving the same checkout with status 2 sets the weapons back to 2 and returns the
		// rounds: 100 and 50.
		Client.Press("Salvar", new Dictionary<string, string> { { "F_STATUS", "2" } });
		Assert.Equal("2/100", State(First));
		Assert.Equal("2/50", State(Second));
	}

	[Fact]
	public void ReturnMakesBothWeaponsAvailableAndAddsTheReturnedAmmunition()
	{
		long First = WeaponWithAmmo(100), Second = WeaponWithAmmo(50);
		// A return with status 2 and 15 and 5 rounds handed back.
		SiteClient Client = NewRecord("Descautelar_Material", new Dictionary<string, string> { { "F_STATUS", "2" }, { "F_ARMA", First.ToString() }, { "F_SEG_ARMA", Second.ToString() }, { "F_MUNICAO_DEV_QTDE", "15" }, { "F_MUNICAO_DEV_SEG", "5" }, { "F_DATA_DEV", "13/12/2026" } });
		// Status 2, and the stocks grow: 100 + 15 = 115 and 50 + 5 = 55.
		Assert.Equal("2/115", State(First));
		Assert.Equal("2/55", State(Second));
		// Changing the return to status 1 undoes it: status 6 and the original stocks.
		Client.Press("Salvar", new Dictionary<string, string> { { "F_STATUS", "1" } });
		Assert.Equal("6/100", State(First));
		Assert.Equal("6/50", State(Second));
	}

	[Fact]
	public void PermanentCheckoutMarksTheWeaponTenAndLowersItsAmmunition()
	{
		long Weapon = WeaponWithAmmo(500);
		SiteClient Client = NewRecord("Cautela_Permanente_", new Dictionary<string, string> { { "F_STATUS", "10" }, { "F_ARMA", Weapon.ToString() }, { "F_MUNICAO_QTDE", "30" }, { "F_DATA", "13/12/2026" } });
		// Status 10, and 500 − 30 = 470.
		Assert.Equal("10/470", State(Weapon));
		// Status 2 gives the 30 rounds back: 2/500.
		Client.Press("Salvar", new Dictionary<string, string> { { "F_STATUS", "2" } });
		Assert.Equal("2/500", State(Weapon));
	}

	[Fact]
	public void PermanentReturnMakesTheWeaponsAvailableAndAddsTheReturnedAmmunition()
	{
		long First = WeaponWithAmmo(50), Second = WeaponWithAmmo(20);
		SiteClient Client = NewRecord("Descautelar_Materiais___Permanente", new Dictionary<string, string> { { "F_STATUS", "2" }, { "F_ARMA", First.ToString() }, { "F_SEG_ARMA", Second.ToString() }, { "F_MUNICAO_DEV", "12" }, { "F_MUNICAO_DEV_SEG", "4" }, { "F_DATA_DEV", "13/12/2026" } });
		// Status 2, and 50 + 12 = 62 and 20 + 4 = 24.
		Assert.Equal("2/62", State(First));
		Assert.Equal("2/24", State(Second));
		// Status 10 sets both weapons to 10 and takes the handed-back rounds off again.
		Client.Press("Salvar", new Dictionary<string, string> { { "F_STATUS", "10" } });
		Assert.Equal("10/50", State(First));
		Assert.Equal("10/20", State(Second));
	}

	[Fact]
	public void CheckoutListsShowTheCheckouts()
	{
		string T = NewTag();
		long Weapon = WeaponWithAmmo(10);
		// A normal checkout with status 1 and a permanent one with status 10, both on the same
		// weapon and told apart by their ARMEIRO text.
		SiteClient Client = NewRecord("Cautela_de_Equipamentos", new Dictionary<string, string> { { "F_STATUS", "1" }, { "F_ARMA", Weapon.ToString() }, { "F_MUNICAO_QTDE", "1" }, { "F_ARMEIRO", "Normal " + T } });
		NewRecord("Cautela_Permanente_", new Dictionary<string, string> { { "F_STATUS", "10" }, { "F_ARMA", Weapon.ToString() }, { "F_MUNICAO_QTDE", "1" }, { "F_ARMEIRO", "Permanente " + T } });
		// Grid and repeater of checkouts; the repeater shows its newest rows on the last page.
		Client.Open("Pages/Listagem_de_Cautela_de_Material.aspx");
		Assert.Contains("Normal " + T, Client.Html);
		Client.Open("Pages/Listagem_de_Materiais_Cautelados.aspx");
		// Presses ">>" only when the list has a last page to go to.
		if (Client.Html.Contains("value=\">>\""))
			Client.Press(">>");
		Assert.Contains("Permanente " + T, Client.Html);
		// The permanent list (view cautela_permanente) shows only status 10.
		Client.Open("Pages/Listagem_de_Cautela_Permanente.aspx");
		Assert.Contains("Permanente " + T, Client.Html);
		Assert.DoesNotContain("Normal " + T, Client.Html);
		Client.Open("Pages/Listagem_de_Materiais_Cautelados_Permanentes.aspx");
		if (Client.Html.Contains("value=\">>\""))
			Client.Press(">>");
		Assert.Contains("Permanente " + T, Client.Html);
		// The control panel shows the weapon and the open checkouts.
		Client.Open("Pages/Controle_da_Armaria.aspx?id=" + Weapon);
		// The panel loads the weapon given by ?id= into F_ARM_ID.
		Assert.Equal(Weapon.ToString(), Client.Value("F_ARM_ID"));
		Assert.Contains("Normal " + T, Client.Html);
	}

	[Fact]
	public void ReceiptKeepsMaterialAndWeaponLinesUnderItsHeader()
	{
		string T = NewTag();
		SiteClient Client = NewRecord("Entrada_Armaria", new Dictionary<string, string> { { "F_DATA", "13/12/2026" }, { "F_RESUMO", "Entrada " + T } });
		// The receipt's key, used as ?id= for both of its grids.
		string Receipt = Client.Value("F_ID_ENT_ARMARIA");
		Client.Open("Pages/Entrada_Armaria.aspx?id=" + Receipt + "&grid=Entrada_Armaria_Grid1Provider&row=new");
		// A material line in Grid1 with 12 units, and a weapon line in Grid2.
		Client.Press("Salvar linha", new Dictionary<string, string> { { "R_ITEM_ENTRADA", "1" }, { "R_ITEM_QTDE", "12" } });
		Client.Open("Pages/Entrada_Armaria.aspx?id=" + Receipt + "&grid=Entrada_Armaria_Grid2Provider&row=new");
		Client.Press("Salvar linha", new Dictionary<string, string> { { "R_ITEM_ENTRADA", "1" } });
		// A weapon line with no weapon (ITEM_ENTRADA; ID_ARMA holds the receipt) is refused.
		Client.Open("Pages/Entrada_Armaria.aspx?id=" + Receipt + "&grid=Entrada_Armaria_Grid2Provider&row=new");
		Client.Press("Salvar linha", new Dictionary<string, string> { { "R_ITEM_QTDE", "2" } });
		// The page writes the message HTML-encoded, so it is compared in that form.
		Assert.Contains(System.Web.HttpUtility.HtmlEncode("ARMA não pode ser vazio!"), Client.Html);
		Client.Open("Pages/Entrada_Armaria.aspx?id=" + Receipt + "&grid=Entrada_Armaria_Grid1Provider&row=0");
		// Row 0 of the material grid is changed from 12 to 13 units.
		Client.Press("Salvar linha", new Dictionary<string, string> { { "R_ITEM_QTDE", "13" } });
		// The material line's ID_MAT_BEL holds the receipt's id, so it is found by Receipt.
		Assert.Equal(13L, Number("SELECT ITEM_QTDE FROM tb_item_ent_mat_bel WHERE ID_MAT_BEL = @p0", Receipt));
		// Only one weapon line exists, which shows that the refused line was not stored.
		Assert.Equal(1L, Number("SELECT COUNT(*) FROM tb_item_ent_arma WHERE ID_ARMA = @p0", Receipt));
		Client.Open("Pages/Entrada_Armaria.aspx?id=" + Receipt + "&grid=Entrada_Armaria_Grid1Provider&row=0");
		// Deleting row 0 leaves the receipt with no material line.
		Client.Press("Excluir linha");
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM tb_item_ent_mat_bel WHERE ID_MAT_BEL = @p0", Receipt));
	}

	[Fact]
	public void ShiftHandOversAreSavedSearchedAndTheOpenOnesListed()
	{
		string T = NewTag();
		// An open hand-over with status 1 and a closed one with status 2, told apart by their
		// ARMEIRO text.
		SiteClient Client = NewRecord("Passagem_de_Plant_o___Armaria", new Dictionary<string, string> { { "F_ARMEIRO", "Aberta " + T }, { "F_DATA", "13/12/2026" }, { "F_PISTOLA", "5" }, { "F_STATUS", "1" } });
		Client.Press("Novo");
		Client.Press("Salvar", new Dictionary<string, string> { { "F_ARMEIRO", "Fechada " + T }, { "F_DATA", "13/12/2026" }, { "F_PISTOLA", "6" }, { "F_STATUS", "2" } });
		string Closed = Client.Value("F_ID_PASS_ARMARIA");
		// No Novo comes first, so this save changes the closed hand-over's PISTOLA from 6 to 7.
		Client.Press("Salvar", new Dictionary<string, string> { { "F_PISTOLA", "7" } });
		Assert.Equal(7L, Number("SELECT PISTOLA FROM tb_passa_armaria WHERE ID_PASS_ARMARIA = @p0", Closed));
		// The search grid shows both and searches them, the open list only status 1.
		Client.Open("Pages/tb_passa_armaria.aspx");
		Assert.Contains("Fechada " + T, Client.Html);
		SearchNarrows(Client, "tb_passa_armaria", "armaria_filtro_Grid1Provider", "Aberta " + T, "Fechada " + T, "S_STATUS=1;S_PISTOLA=7");
		Client.Open("Pages/Passagem_de_Turno___Aberto.aspx");
		// The open list shows the status 1 hand-over and not the status 2 one.
		Assert.Contains("Aberta " + T, Client.Html);
		Assert.DoesNotContain("Fechada " + T, Client.Html);
		Client.Open("Pages/Passagem_de_Plant_o___Armaria.aspx?id=" + Closed);
		// Deletes the closed hand-over reopened by its key.
		Client.Press("Excluir");
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM tb_passa_armaria WHERE ID_PASS_ARMARIA = @p0", Closed));
	}

	[Fact]
	public void PostingMaterialsInsertsOneIssueLinePerChosenMaterial()
	{
		long First = WeaponWithAmmo(1), Second = WeaponWithAmmo(1);
		// A random parent id, so that the lines this run posts can be counted by it alone.
		long Parent = new Random().Next(1000000, 2000000);
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/Lancar_Materiais.aspx");
		// L_PARAM_FILTRO carries both material ids, comma-separated, and L_MATERIAIS carries the
		// parent.
		Client.Press("Lançar material", new Dictionary<string, string> { { "L_MATERIAIS", Parent.ToString() }, { "L_PARAM_FILTRO", First + "," + Second } });
		// Each line has a quantity of 1, and the ITEM_SAIDA values sum to the two ids. For
		// example, ids 58 and 59 give 117.
		Assert.Equal(First + Second, Number("SELECT SUM(ITEM_SAIDA) FROM tb_item_saida_mat_bel WHERE ID_MAT_BEL = @p0 AND ITEM_QTDE = 1", Parent));
		// Exactly two lines, one per chosen material.
		Assert.Equal(2L, Number("SELECT COUNT(*) FROM tb_item_saida_mat_bel WHERE ID_MAT_BEL = @p0", Parent));
	}

	[Theory]
	[InlineData("Cadastro_de_Esp_cie__ARMAS", "tb_armas_especie", "", "DEPARTAMENTO não pode ser vazio!")]
	[InlineData("Cadastro_de_Armas", "tb_armas", "ARM_RAZAO_SOCIAL", "NUM_SINARM não pode ser vazio!")]
	[InlineData("Cadastro_Material___Armaria", "tb_mat_belico", "MATBEL_DESCRICAO", "EST_MAXIMO não pode ser vazio!")]
	[InlineData("Entrada_Armaria", "tb_entrada_armaria", "TORRIDOR_NOME", "RESUMO não pode ser vazio!")]
	public void RequiredFieldLeftEmptyIsRefusedAndNothingSaved(string Screen, string Table, string Typed, string Message)
	{
		string T = NewTag();
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/" + Screen + ".aspx");
		Client.Press("Novo");
		// Counted after Novo and before Salvar, so only the refused save could change the count.
		long Before = Number("SELECT COUNT(*) FROM " + Table);
		// With no typed field, nothing is posted at all.
		Client.Press("Salvar", Typed == "" ? null : new Dictionary<string, string> { { "F_" + Typed, T } });
		Assert.Contains(System.Web.HttpUtility.HtmlEncode(Message), Client.Html);
		// When a field was typed, the check looks for the tag in that column. Otherwise the whole
		// table's count before and after is compared.
		if (Typed == "")
			Assert.Equal(Before, Number("SELECT COUNT(*) FROM " + Table));
		else
			Assert.Equal(0L, Number("SELECT COUNT(*) FROM " + Table + " WHERE " + Typed + " = @p0", T));
	}
}
