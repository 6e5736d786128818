/*
 * xUnit tests that drive the stock and finance pages through a signed-in SiteClient and then check
 * the outcome in the MySQL tables with the statically imported helpers from Jobs. Each test takes
 * a fresh tag from NewTag and writes it into the values it saves, so its assertions count or find
 * only its own rows among those left by earlier runs. Rows are created either through the pages
 * (Novo, Salvar, Salvar linha) or inserted directly with SQL, and the pages are then expected to
 * show, list, edit or refuse them.
 */
using System;
using System.Collections.Generic;
using System.Web;
using MySql.Data.MySqlClient;
using Xunit;
using static Jobs;

/// <summary>
/// Stock (Almoxarifado / Estoque) and finance
/// on the running site: departments, groups, sub-groups, suppliers, warehouse assets and stock
/// items with their lists, the stock receipt and issue whose item lines move
/// tb_estoque.ESTOQUE_QTDE of their product, and the cash book with its revenue and expense views.
/// </summary>
public class StockTests
{
	/// <summary>
	/// Reads the current quantity of one tb_estoque row by its key, so tests can compare stock
	/// before and after an item line is saved.
	/// </summary>
	private static long Stock(long Product)
	{
		return Number("SELECT ESTOQUE_QTDE FROM tb_estoque WHERE ESTOQUE_ID = @p0", Product);
	}

	/// <summary>
	/// One case per entry form; Fields holds semicolon-separated name=value pairs for the form,
	/// EditField is changed on edit, and Required with Label is the field left empty and the label
	/// expected in its error.
	/// </summary>
	[Theory]
	[InlineData("Cadastro_de_Departamentos", "tb_departamento", "DEP_ID", "F_DEP_DESCRICAO=Dep {t}", "F_DEP_DESCRICAO", "F_DEP_DESCRICAO", "DESCRICAO")]
	[InlineData("Cadastro_de_Grupos", "tb_grupo", "GRU_ID", "F_GRU_DESCRICAO=Grupo {t}", "F_GRU_DESCRICAO", "F_GRU_DESCRICAO", "DESCRICAO")]
	[InlineData("Cadastro_de_Subgrupo", "tb_subgrupo", "SUB_ID", "F_SUB_DESCRICAO=Sub {t};F_SUB_GRUPO=1", "F_SUB_DESCRICAO", "F_SUB_GRUPO", "GRUPO")]
	[InlineData("Cadastro_de_Fornecedor", "tb_fornecedor", "FOR_ID", "F_FOR_RAZAO_SOCIAL=Forn {t};F_FOR_CNPJ=12.345;F_FOR_INS_ESTADUAL=1;F_FOR_INS_MUNICIPAL=2;F_FOR_UF=SP", "F_FOR_FANTASIA", "F_FOR_CNPJ", "CNPJ")]
	[InlineData("Cadastro_de_Almoxarifado", "tb_almoxarifado", "ALM_ID", "F_ALM_DESCRICAO=Mesa {t};F_ALM_N_PATRIMONIO=77;F_ALM_QTDE=2;F_ALM_VALOR=10,50", "F_ALM_OBSERVACAO", "F_ALM_DESCRICAO", "DESCRIÇÃO")]
	[InlineData("Cadastro_de_Estoque", "tb_estoque", "ESTOQUE_ID", "F_ESTOQUE_DESCRICAO=Item {t};F_ESTOQUE_REFERENCIA=R1;F_ESTOQUE_VALOR=2,50;F_ESTOQUE_QTDE=3;F_ESTOQUE_MINIMO=1;F_ESTOQUE_MAXIMO=9;F_ESTOQUE_DEPARTAMENTO=1", "F_ESTOQUE_OBSERVACAO", "F_ESTOQUE_REFERENCIA", "REFERENCIA")]
	[InlineData("TB_LIVRO_CAIXA", "tb_livro_caixa", "ID", "F_TIPO=R;F_DATA=13/12/2026;F_VALOR=100;F_DESCRICAO=Caixa {t}", "F_DESCRICAO", "F_TIPO", "TIPO")]
	public void FormAddsEditsFindsAndDeletesRecords(string Screen, string Table, string Key, string Fields, string EditField, string Required, string Label)
	{
		FormAddsEditsFindsAndDeletes(Screen, Table, Key, Fields, EditField, Required, Label);
	}

	[Fact]
	public void StockItemSavedWithATypedKeyIsTheOneShownAndEdited()
	{
		// First saves an item with a generated key, then saves a second one whose key is typed in.
		SiteClient Client = SiteClient.SignedIn();
		string Mark = NewTag();
		Dictionary<string, string> Fields = Values("F_ESTOQUE_DESCRICAO=Item {t};F_ESTOQUE_REFERENCIA=R1;F_ESTOQUE_VALOR=2,50;F_ESTOQUE_QTDE=3;F_ESTOQUE_MINIMO=1;F_ESTOQUE_MAXIMO=9;F_ESTOQUE_DEPARTAMENTO=1", Mark);
		Client.Open("Pages/Cadastro_de_Estoque.aspx");
		Client.Press("Novo");
		Client.Press("Salvar", Fields);
		// The typed key is 100 above the largest key now in the table, so it cannot clash with an
		// existing row; for example, a MAX of 41 gives "141".
		string Key = (Number("SELECT MAX(ESTOQUE_ID) FROM tb_estoque") + 100).ToString();
		Fields["F_ESTOQUE_ID"] = Key;
		Client.Press("Novo");
		Client.Press("Salvar", Fields);
		// The form must show the typed key, not a generated one, because the edit that follows
		// saves to whatever key the form shows.
		Assert.Equal(Key, Client.Value("F_ESTOQUE_ID"));
		// Saving again without Novo edits the shown record, so the observation must land on the
		// row with the typed key.
		Client.Press("Salvar", new Dictionary<string, string> { { "F_ESTOQUE_OBSERVACAO", "Editado " + Mark } });
		Assert.Equal("Editado " + Mark, Db.Scalar("SELECT ESTOQUE_OBSERVACAO FROM tb_estoque WHERE ESTOQUE_ID = @p0", Key));
	}

	/// <summary>
	/// Fields holds the extra cell values a row needs to be accepted; Second and Searches are only
	/// set for the filter screen, whose search is checked against a second row.
	/// </summary>
	[Theory]
	[InlineData("Cadastro_de_Departamentos", "Cadastro_de_Departamentos_Grid1Provider", "tb_departamento", "R_DEP_DESCRICAO", "", "DESCRICAO")]
	[InlineData("Cadastro_de_Grupos", "TB_GRUPO_Grid1Provider", "tb_grupo", "R_GRU_DESCRICAO", "", "DESCRICAO")]
	[InlineData("Cadastro_de_Subgrupo", "Cadastro_de_Subgrupo_Grid1Provider", "tb_subgrupo", "R_SUB_DESCRICAO", "R_SUB_GRUPO=1", "DESCRICAO")]
	[InlineData("Listagem_Geral_de_Fornecedores", "TB_FORNECEDOR_Grid_Grid1Provider", "tb_fornecedor", "R_FOR_RAZAO_SOCIAL", "R_FOR_CNPJ=1;R_FOR_INS_ESTADUAL=2;R_FOR_INS_MUNICIPAL=3", "RAZAO_SOCIAL")]
	[InlineData("Listagem_Geral_de_Estoque", "TB_ESTOQUE_Grid_Grid1Provider", "tb_estoque", "R_ESTOQUE_DESCRICAO", "R_ESTOQUE_N_CONTROLE=1;R_ESTOQUE_N_PATRIMONIO=2;R_ESTOQUE_FORNECEDOR=1;R_ESTOQUE_REFERENCIA=r;R_ESTOQUE_QTDE=1;R_ESTOQUE_VALOR=2;R_ESTOQUE_MINIMO=1;R_ESTOQUE_MAXIMO=9", "DESCRICAO")]
	[InlineData("Estoque_Filtros", "tb_estoque_Grid_Grid1Provider", "tb_estoque", "R_ESTOQUE_DESCRICAO", "R_ESTOQUE_GRUPO=1;R_ESTOQUE_SUBGRUPO=1;R_ESTOQUE_FORNECEDOR=1;R_ESTOQUE_DEPARTAMENTO=1", "DESCRICAO", "INSERT INTO tb_estoque (ESTOQUE_DESCRICAO, ESTOQUE_GRUPO, ESTOQUE_FORNECEDOR) VALUES (@p0, 2, 2)", "S_ESTOQUE_GRUPO=1;S_ESTOQUE_FORNECEDOR=2")]
	[InlineData("Controle_do_Almoxarifado", "TB_almoxarifo_GridProvider", "tb_estoque", "R_ESTOQUE_DESCRICAO", "R_ESTOQUE_DEPARTAMENTO=1", "DESCRICAO")]
	[InlineData("Controle_Movimentacoes_Financeiras", "TB_LIVRO_CAIXA_Grid_Grid1Provider", "tb_livro_caixa", "R_DESCRICAO", "R_TIPO=D;R_VALOR=5", "TIPO")]
	public void GridRowIsAddedEditedAndDeleted(string Screen, string Grid, string Table, string Column, string Fields, string Required, string Second = "", string Searches = "")
	{
		SiteClient Client = SiteClient.SignedIn();
		string Mark = NewTag();
		// Column.Substring(2) strips the "R_" prefix to get the table column, e.g.
		// "R_DEP_DESCRICAO" becomes "DEP_DESCRICAO".
		Dictionary<string, string> Row1 = Fields == "" ? new Dictionary<string, string>() : Values(Fields, Mark);
		Row1[Column] = "G " + Mark;
		Row(Client, Screen, "", Grid, "new", "Salvar linha", Row1);
		Assert.Equal(1L, Count(Table, Column.Substring(2), "G " + Mark));
		if (Second != "")
		{
			// The second row is inserted straight into the table, with group 2 and supplier 2, so
			// that SearchNarrows can be given both marks and the search fields.
			Db.Scalar(Second, "H " + Mark);
			SearchNarrows(Client, Screen, Grid, "G " + Mark, "H " + Mark, Searches);
		}
		// RowIndex finds the grid row by its text, so the edit and the delete hit this test's row
		// wherever it appears in the grid.
		Row(Client, Screen, "", Grid, RowIndex(Client, Grid, "G " + Mark), "Salvar linha", new Dictionary<string, string> { { Column, "E " + Mark } });
		Assert.Equal(1L, Count(Table, Column.Substring(2), "E " + Mark));
		Row(Client, Screen, "", Grid, RowIndex(Client, Grid, "E " + Mark), "Excluir linha");
		Assert.Equal(0L, Count(Table, Column.Substring(2), "E " + Mark));

		// A row with an empty required cell must be refused: the error text appears and the
		// table's row count is unchanged.
		long Before = Number("SELECT COUNT(*) FROM " + Table);
		Row(Client, Screen, "", Grid, "new", "Salvar linha", new Dictionary<string, string> { { Column, "" } });
		Assert.Contains(Required + " não pode ser vazio!", HttpUtility.HtmlDecode(Client.Html));
		Assert.Equal(Before, Number("SELECT COUNT(*) FROM " + Table));
	}

	/// <summary>
	/// A list shows the rows saved last on its last page (more than one page of rows here).
	/// </summary>
	[Theory]
	[InlineData("Listagem_de_Fornecedores", "INSERT INTO tb_fornecedor (FOR_RAZAO_SOCIAL) VALUES (@p0)")]
	[InlineData("Almoxarifado___Listagem", "INSERT INTO tb_almoxarifado (ALM_DESCRICAO) VALUES (@p0)")]
	[InlineData("Controle_de_Estoque___Consulta", "INSERT INTO tb_estoque (ESTOQUE_DESCRICAO) VALUES (@p0)")]
	public void ListShowsSavedRowsAndPagesThroughThem(string Screen, string Insert)
	{
		string Mark = NewTag();
		// Eleven rows, L00 to L10; the two-digit number keeps them in order, and L10, saved last,
		// must fall beyond the first page.
		for (int i = 0; i < 11; i++)
			Db.Scalar(Insert, "L" + i.ToString("00") + " " + Mark);
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/" + Screen + ".aspx");
		Assert.DoesNotContain("L10 " + Mark, Client.Html);
		// ">>" goes to the last page, where L10 must appear; "<<" goes back to the first page,
		// where it must not.
		Client.Press(">>");
		Assert.Contains("L10 " + Mark, Client.Html);
		Client.Press("<<");
		Assert.DoesNotContain("L10 " + Mark, Client.Html);
	}

	/// <summary>
	/// A dropdown lists the rows of its table (the first ones: it shows at most 15).
	/// </summary>
	[Theory]
	[InlineData("Cadastro_de_Subgrupo", "FillComboBox1", "INSERT INTO tb_grupo (GRU_DESCRICAO) VALUES (@p0)", "SELECT GRU_ID FROM tb_grupo LIMIT 1")]
	[InlineData("Cadastro_de_Almoxarifado", "FillComboBox4", "INSERT INTO tb_fornecedor (FOR_RAZAO_SOCIAL) VALUES (@p0)", "SELECT FOR_ID FROM tb_fornecedor LIMIT 1")]
	[InlineData("Cadastro_de_Estoque", "FillComboBox5", "INSERT INTO tb_departamento (DEP_DESCRICAO) VALUES (@p0)", "SELECT DEP_ID FROM tb_departamento LIMIT 1")]
	[InlineData("Entrada_Estoque", "FillComboBox1", "INSERT INTO tb_fornecedor (FOR_RAZAO_SOCIAL) VALUES (@p0)", "SELECT FOR_ID FROM tb_fornecedor LIMIT 1")]
	[InlineData("Saida_de_Estque", "FillComboBox1", "INSERT INTO tb_departamento (DEP_DESCRICAO) VALUES (@p0)", "SELECT DEP_ID FROM tb_departamento LIMIT 1")]
	[InlineData("TB_LIVRO_CAIXA", "FillComboBox2", "INSERT INTO tb_cat_caixa (DESCRICAO) VALUES (@p0)", "SELECT DESCRICAO FROM tb_cat_caixa LIMIT 1")]
	public void DropdownFillsFromItsTable(string Screen, string Fill, string Insert, string FirstValue)
	{
		// The insert makes sure the source table has at least one row; FirstValue then reads one
		// row's key, or its description for the cash categories, which must be an option value of
		// the dropdown.
		Db.Scalar(Insert, "Opcao " + NewTag());
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/" + Screen + ".aspx");
		Client.Press("Novo");
		Assert.Contains("value=\"" + Db.Scalar(FirstValue) + "\"", Options(Client, "C_" + Fill));
	}

	/// <summary>
	/// The supplier's city list (banco_cep) holds the cities of its state.
	/// </summary>
	[Fact]
	public void SupplierAddressListsFollowTheChosenState()
	{
		string Mark = NewTag();
		// The city list comes from a separate banco_cep database, so the test opens its own
		// connection to it for the seed rows.
		using (MySqlConnection Cep = new MySqlConnection(Db.ConnectionString("banco_cep")))
		{
			Cep.Open();
			// Two cities in different states (AC and AM); only the one in the supplier's state may
			// be offered.
			new MySqlCommand("INSERT INTO log_localidade (loc_no, ufe_sg) VALUES ('Cidade A " + Mark + "', 'AC'), ('Cidade B " + Mark + "', 'AM')", Cep).ExecuteNonQuery();
		}
		// The value Number returns for the INSERT is used as the new supplier's key and passed to
		// the page as its id.
		long Supplier = Number("INSERT INTO tb_fornecedor (FOR_RAZAO_SOCIAL, FOR_UF) VALUES (@p0, 'AC')", "Forn " + Mark);
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/Cadastro_de_Fornecedor.aspx?id=" + Supplier);
		Assert.Contains("Cidade A " + Mark, Options(Client, "C_FillTxtCidade"));
		Assert.DoesNotContain("Cidade B " + Mark, Options(Client, "C_FillTxtCidade"));
	}

	/// <summary>
	/// Each item line of a receipt adds its quantity to its own product's stock (not the first
	/// tb_estoque row's), of an issue takes it away; editing a line undoes the old quantity (and
	/// product) first, deleting it undoes it; a receipt holds several lines; a line without
	/// product or quantity is refused.
	/// </summary>
	[Theory]
	[InlineData("Entrada_Estoque", "Entrada_de_Estoque_Grid1Provider", "tb_entrada_itens", "FD_QTDE_ENTRADA", "F_FD_NUMERO_NOTA_FISCAL=NF {t};F_FD_DATA=13/12/2026", "F_FD_NUMERO_NOTA_FISCAL", 1)]
	[InlineData("Saida_de_Estque", "Sa_da_de_Estque_Grid1Provider", "tb_saida_itens", "FD_QTDE_SAIDA", "F_FD_DEPARTAMENTO=1;F_FD_DATA=13/12/2026;F_FD_RESUMO=Saida {t}", "F_FD_DEPARTAMENTO", -1)]
	public void ItemLinesMoveTheStockOfTheirProduct(string Screen, string Grid, string Lines, string Quantity, string Header, string Required, int Sign)
	{
		string Mark = NewTag();
		// Two products with distinct stock (100 and 200) let each line's movement be seen on its
		// own product.
		long A = Number("INSERT INTO tb_estoque (ESTOQUE_DESCRICAO, ESTOQUE_QTDE) VALUES (@p0, 100)", "A " + Mark);
		long B = Number("INSERT INTO tb_estoque (ESTOQUE_DESCRICAO, ESTOQUE_QTDE) VALUES (@p0, 200)", "B " + Mark);
		// The lowest-key product's stock is kept so the test can show that the lines never move
		// that row.
		long First = Number("SELECT MIN(ESTOQUE_ID) FROM tb_estoque");
		long FirstStock = Stock(First);
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/" + Screen + ".aspx");
		Client.Press("Novo");
		Client.Press("Salvar", Values(Header, Mark));
		string Id = Client.Value("F_FD_NUMERO");
		// The header gets its number on save; it is read back from the form and must exist exactly
		// once in tb_entrada or tb_saida.
		Assert.Equal(1L, Count(Screen == "Entrada_Estoque" ? "tb_entrada" : "tb_saida", "FD_NUMERO", Id));

		// Sign is +1 for a receipt and -1 for an issue, so 5 units of B give 205 or 195.
		Row(Client, Screen, Id, Grid, "new", "Salvar linha", new Dictionary<string, string> { { "R_FD_CODIGO_PRODUTO", B.ToString() }, { "R_" + Quantity, "5" } });
		Assert.Equal(200 + Sign * 5, Stock(B));
		Row(Client, Screen, Id, Grid, "new", "Salvar linha", new Dictionary<string, string> { { "R_FD_CODIGO_PRODUTO", A.ToString() }, { "R_" + Quantity, "3" } });
		Assert.Equal(100 + Sign * 3, Stock(A));
		Assert.Equal(200 + Sign * 5, Stock(B));
		Assert.Equal(FirstStock, Stock(First));
		Assert.Equal(2L, Count(Lines, "FD_NUMERO", Id));

		// Row 0 is B's line, which was added first; changing its quantity to 8 first undoes the 5,
		// so B ends at 208 or 192, not 213 or 187.
		Row(Client, Screen, Id, Grid, "0", "Salvar linha", new Dictionary<string, string> { { "R_" + Quantity, "8" } });
		Assert.Equal(200 + Sign * 8, Stock(B));
		// Moving row 0 to product A returns B to 200 and adds the 8 to A's 3, so A ends at 111 or
		// 89.
		Row(Client, Screen, Id, Grid, "0", "Salvar linha", new Dictionary<string, string> { { "R_FD_CODIGO_PRODUTO", A.ToString() } });
		Assert.Equal(200L, Stock(B));
		Assert.Equal(100 + Sign * 11, Stock(A));
		// Deleting row 0, now A's line of 8, undoes those 8, which leaves A at 103 or 97 and one
		// line.
		Row(Client, Screen, Id, Grid, "0", "Excluir linha");
		Assert.Equal(1L, Count(Lines, "FD_NUMERO", Id));
		Assert.Equal(100 + Sign * 3, Stock(A));

		// An empty product and an empty quantity each give an error, and no line is added.
		Row(Client, Screen, Id, Grid, "new", "Salvar linha", new Dictionary<string, string> { { "R_FD_CODIGO_PRODUTO", "" }, { "R_" + Quantity, "" } });
		Assert.Contains("FD_CODIGO_PRODUTO não pode ser vazio!", HttpUtility.HtmlDecode(Client.Html));
		Assert.Contains(Quantity + " não pode ser vazio!", HttpUtility.HtmlDecode(Client.Html));
		Assert.Equal(1L, Count(Lines, "FD_NUMERO", Id));

		// The header itself is refused when its required field is empty; the message uses the name
		// without "F_", e.g. "FD_DEPARTAMENTO não pode ser vazio!".
		Client.Open("Pages/" + Screen + ".aspx");
		Client.Press("Novo");
		Dictionary<string, string> Empty = Values(Header, Mark);
		Empty[Required] = "";
		Client.Press("Salvar", Empty);
		Assert.Contains(Required.Substring(2) + " não pode ser vazio!", HttpUtility.HtmlDecode(Client.Html));
	}

	/// <summary>
	/// The revenue list shows the cash-book entries of type R, the expense list those of type D.
	/// </summary>
	[Theory]
	[InlineData("Receitas", "R", "D")]
	[InlineData("Despesas", "D", "R")]
	public void FinanceListShowsOnlyItsType(string Screen, string Type, string Other)
	{
		string Mark = NewTag();
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/TB_LIVRO_CAIXA.aspx");
		// One entry of each type is saved through the cash-book form, and only the entry of the
		// screen's own type may show on its list.
		foreach (string Kind in new string[] { Type, Other })
		{
			Client.Press("Novo");
			Client.Press("Salvar", new Dictionary<string, string> { { "F_TIPO", Kind }, { "F_VALOR", "10" }, { "F_DESCRICAO", Kind + " " + Mark } });
		}
		Client.Open("Pages/" + Screen + ".aspx");
		Assert.Contains(Type + " " + Mark, Client.Html);
		Assert.DoesNotContain(Other + " " + Mark, Client.Html);
	}
}
