/*
 * Drives the running site through a signed-in client and checks each screen's effect on the stored
 * rows, mostly for incident records and bulletins. The helpers at the top seed rows straight into
 * the tables, each marked with a fresh run tag. The tests then open pages, press buttons with form
 * values, and assert on the rendered HTML, the shown messages and what the tables hold. Counting
 * and LIKE queries filter on the tag, so rows from other runs stay out of the numbers. A grid's
 * row editor is reached through that grid's own "editar" link, found by the text in its row
 * (Link), so row order does not matter.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;
using static Jobs;

/// <summary>
/// Incidents (Ocorrências / CECOM) on the running site: incident
/// records with their banco_cep address lookups and their closing, BOs with their four child
/// grids and stand-alone forms, the lists and searches over the views (status 5 = closed), the
/// dashboard and the tables of codes, priorities, statuses, laws and law types.
/// </summary>
public class IncidentTests
{
	/// <summary>
	/// Shared by every test in the class. Tag locks on it because System.Random is not thread-safe
	/// and xUnit may run test classes in parallel.
	/// </summary>
	private static readonly Random Numbers = new Random();

	/// <summary>
	/// A unique run tag of digits, so it fits text and numeric columns alike.
	/// </summary>
	private static string Tag()
	{
		// Next's upper bound is exclusive, so a tag lies between 10000000 and 99999998 and always
		// has eight digits. Prefixing "1", "2" or "3" gives distinct nine-digit values: tag
		// 12345678 yields 112345678, 212345678 and 312345678.
		lock (Numbers)
			return Numbers.Next(10000000, 99999999).ToString();
	}

	/// <summary>
	/// The first column of a query's rows, joined by commas.
	/// </summary>
	private static string Joined(string Sql, params object[] Values)
	{
		// Collects the rows' first cells in the order the query returns them.
		List<string> Cells = new List<string>();
		// Convert.ToString turns numbers into text and a NULL cell into an empty string.
		foreach (System.Data.DataRow Found in Db.Table(Sql, Values).Rows)
			Cells.Add(Convert.ToString(Found[0]));
		// A query with no rows gives an empty string, not an error.
		return string.Join(",", Cells);
	}

	private static long Vehicle(string Tag)
	{
		// Name and plate are both "VTR " plus the tag, with VIA_STATUS 2. ListShowsWhatWasSaved
		// expects that name to appear where a filter screen shows the vehicle it passed in by key.
		return Number("INSERT INTO tb_viaturas (VIA_VIATURA, VIA_PLACA, VIA_STATUS) VALUES (@p0, @p0, 2)", "VTR " + Tag);
	}

	/// <summary>
	/// An incident record with every field its screens require.
	/// </summary>
	private static long Record(string Tag, int Status)
	{
		// The tag goes into REG_ATENDENTE, which is where the list tests and Link look for it;
		// every other column gets a fixed value. The caller's status decides whether the record
		// counts as open (1) or closed (5).
		return Number("INSERT INTO tb_registro_ocorrencias (REG_NUM_TALAO, REG_VIATURA, REG_ATENDENTE, REG_PRIORIDADE, REG_SOLICITANTE, REG_TELEFONE, REG_TIPO_LOGRADOURO, REG_LOGRADOURO, REG_BAIRRO, REG_CIDADE, REG_UF, REG_CEP, REG_REFERENCIA, REG_NATUREZA, REG_STATUS, REG_DATA)"
			+ " VALUES (1, 1, @p0, 1, 'Solicitante', '1999', 'Rua', 'Um', '1', '1', 'SP', '13000', 'Praça', 'C01', @p1, '2026-12-13 08:00')", Tag, Status);
	}

	private static long Bulletin(string Tag, int Status)
	{
		// The tag is the bulletin number, so a grid cell holding exactly the tag identifies this
		// bulletin.
		return Number("INSERT INTO tb_bol_ocorrencia (BOL_NUMERO, BOL_NUM_TALAO, BOL_DATA, BOL_VIATURA, BOL_STATUS) VALUES (@p0, 1, '2026-12-13 08:00', 1, @p1)", Tag, Status);
	}

	/// <summary>
	/// Checks a dropdown ("C_FillComboBox1=SELECT …") lists the value the query gives.
	/// </summary>
	private static void AssertFills(SiteClient Client, string Combo)
	{
		// An empty Combo skips the check. Otherwise the text is split at its first "=". For
		// "C_FillComboBox4=SELECT MIN(VIA_ID) FROM tb_viaturas", the part before names the
		// dropdown handed to Options, and the query after is run; its single value must appear as
		// an option value="…" in that dropdown.
		if (Combo != "")
			Assert.Contains("value=\"" + Db.Scalar(Combo.Substring(Combo.IndexOf('=') + 1)) + "\"", Options(Client, Combo.Substring(0, Combo.IndexOf('='))));
	}

	private static string Section(SiteClient Client, string Name)
	{
		// Takes the HTML from the heading "<h3>Name</h3>" to the nearest following "</table>".
		// Singleline lets "." cross line breaks, and the lazy match stops at the first table end.
		// Without such a heading the result is empty, so Contains checks on it fail and
		// DoesNotContain checks pass.
		return Regex.Match(Client.Html, "<h3>" + Name + "</h3>.*?</table>", RegexOptions.Singleline).Value;
	}

	/// <summary>
	/// The address of the row editor of Grid for the row whose cells hold Text, as the page links it.
	/// </summary>
	private static string Link(SiteClient Client, string Grid, string Text)
	{
		// Group 1 is the href without its leading slash, ending in "row=" and digits. Group 2 is
		// the rest of that row up to "</tr>", so Text is searched only in the linked row's other
		// cells. HtmlDecode turns the page's "&amp;" back into "&" before the address is opened.
		foreach (Match Found in Regex.Matches(Client.Html, "<a href=\"/([^\"]*grid=" + Grid + "&amp;row=\\d+)\">editar</a></td>(.*?)</tr>"))
			if (Found.Groups[2].Value.Contains(Text))
				return System.Net.WebUtility.HtmlDecode(Found.Groups[1].Value);
		// When no row holds the text, the test fails here, naming the text and the grid.
		throw new InvalidOperationException(Text + " not in " + Grid);
	}

	/// <summary>
	/// Each case gives the screen, its table and key column, and the field that carries the tag. It
	/// also gives the message expected when required fields are blank (empty when none is checked),
	/// the other form values as "name=value" pairs split by ";", and an optional dropdown check for
	/// AssertFills.
	/// </summary>
	[Theory]
	[InlineData("Boletim_de_Ocorrencia", "tb_bol_ocorrencia", "BOL_OCOR_ID", "BOL_NUMERO", "BOL_VIATURA não pode ser vazio!", "F_BOL_NUM_TALAO=5;F_BOL_DATA=13/12/2026 09:00;F_BOL_VIATURA=1", "C_FillComboBox1=SELECT MIN(ID_PRIORIDADE) FROM tb_prioridade")]
	[InlineData("CECOM", "tb_bol_ocorrencia", "BOL_OCOR_ID", "BOL_NUMERO", "", "F_BOL_NUM_TALAO=5", "")]
	[InlineData("Boletim_de_Ocorrencia_Encerramento", "tb_bol_ocorrencia", "BOL_OCOR_ID", "BOL_HISTORICO_FINAL", "BOL_NUM_TALAO não pode ser vazio!", "F_BOL_NUM_TALAO=5;F_BOL_DATA=13/12/2026;F_BOL_VIATURA=1;F_BOL_DATA_FIM=13/12/2026 12:00", "C_FillComboBox4=SELECT MIN(VIA_ID) FROM tb_viaturas")]
	[InlineData("Envolvidos", "tb_envolvidos", "ID_ENVOLVIDOS", "ENV_NOME", "ENV_RESUMO não pode ser vazio!", "F_BOL_ID=1;F_ENV_PONTO_REFERENCIA=Esquina;F_ENV_RESUMO=Testemunha", "C_FillComboBox1=SELECT 'Fem'")]
	[InlineData("Apreensoes", "tb_apreensoes", "ID_APREENSOES", "APREE_OBJETO", "", "F_BOL_ID=1;F_APREE_QTDE=2", "")]
	[InlineData("APOIO_bo", "tb_apoio", "id", "bo_id", "", "F_viatura=1", "C_FillComboBox1=SELECT MIN(VIA_ID) FROM tb_viaturas")]
	[InlineData("TORRIDOR_bo", "tb_torridor_bo", "id", "bo_id", "", "F_torridor_re=1", "C_FillComboBox1=SELECT MIN(TORRIDOR_ID) FROM tb_torridor")]
	[InlineData("Gerar_BO", "tb_bol_ocorrencia", "BOL_OCOR_ID", "BOL_NUMERO", "BOL_DATA não pode ser vazio!", "F_BOL_DATA=13/12/2026", "C_FillComboBox1=SELECT '1'")]
	public void FormSavesFindsEditsAndDeletes(string Screen, string Table, string Key, string Field, string Required, string Others, string Combo)
	{
		SiteClient Client = SiteClient.SignedIn();
		string T = Tag();
		// Matches any of the three tagged values the field takes during the test, so the count
		// follows rows as they are created, renamed and deleted through the screen.
		string Counted = "SELECT COUNT(*) FROM " + Table + " WHERE " + Field + " IN (@p0, @p1, @p2)";
		Client.Open("Pages/" + Screen + ".aspx");
		AssertFills(Client, Combo);
		Client.Press("Novo");
		// When a message is given, a save with only the tagged field filled must be refused with
		// that message and must store nothing. Novo is pressed again before the real save.
		if (Required != "")
		{
			Client.Press("Salvar", new Dictionary<string, string> { { "F_" + Field, "1" + T } });
			Assert.Contains(Required, Text(Client));
			Assert.Equal(0L, Number(Counted, "1" + T, "2" + T, "3" + T));
			Client.Press("Novo");
		}
		// The same dictionary serves both saves, so the second row gets the same other values and
		// differs only in the tagged field.
		Dictionary<string, string> Form = Values(Others);
		Form["F_" + Field] = "1" + T;
		Client.Press("Salvar", Form);
		// The first row's key is read from the form right after saving; it reopens that row
		// through ?id= below.
		string First = Client.Value("F_" + Key);
		Client.Press("Novo");
		Form["F_" + Field] = "2" + T;
		Client.Press("Salvar", Form);
		// Exactly two rows exist, and the form now shows the second one it saved.
		Assert.Equal(2L, Number(Counted, "1" + T, "2" + T, "3" + T));
		Assert.Equal("2" + T, Client.Value("F_" + Field));

		Client.Open("Pages/" + Screen + ".aspx?id=" + First);
		Assert.Equal("1" + T, Client.Value("F_" + Field));
		Client.Press("Salvar", new Dictionary<string, string> { { "F_" + Field, "3" + T } });
		// The rename is checked by the reopened row's key, so the save must have updated that row
		// rather than added one.
		Assert.Equal("3" + T, Convert.ToString(Db.Scalar("SELECT " + Field + " FROM " + Table + " WHERE " + Key + " = @p0", First)));
		Client.Press("Excluir");
		// Deleting the reopened row leaves only the "2"+T row, so the count drops from 2 to 1.
		Assert.Equal(1L, Number(Counted, "1" + T, "2" + T, "3" + T));
	}

	/// <summary>
	/// Each case gives the screen, table, key and tagged field, the message the grid's row editor
	/// must show for a blank field, and an optional dropdown check.
	/// </summary>
	[Theory]
	[InlineData("C_digos_de_Ocorrencias", "tb_cod_ocorrencia", "OCO_ID", "OCO_CODIGO", "CODIGO não pode ser vazio!", "C_FillComboBox1=SELECT LEI FROM tb_leis ORDER BY ID LIMIT 1")]
	[InlineData("Prioridades_de_Ocorr_ncias", "tb_prioridade", "ID_PRIORIDADE", "PRE_DESCRICAO", "PRE_DESCRICAO não pode ser vazio!", "")]
	[InlineData("Status_de_Ocorr_ncias", "tb_status_ocorrencia", "ID_STATUS", "DESCRICAO", "DESCRICAO não pode ser vazio!", "")]
	[InlineData("TB_LEIS", "tb_leis", "ID", "LEI", "LEI não pode ser vazio!", "C_FillComboBox1=SELECT TIPO_LEI FROM tb_tipos_leis ORDER BY ID LIMIT 1")]
	[InlineData("TB_TIPOS_LEIS_Grid", "tb_tipos_leis", "ID", "TIPO_LEI", "TIPO LEI não pode ser vazio!", "")]
	public void ReferenceTableAndItsGridKeepRows(string Screen, string Table, string Key, string Field, string Required, string Combo)
	{
		SiteClient Client = SiteClient.SignedIn();
		string T = Tag();
		// The grid is named after the screen plus "_Grid1Provider". The same text is the heading
		// Section looks for and the grid= value in its row links.
		string Grid = Screen + "_Grid1Provider";
		Client.Open("Pages/" + Screen + ".aspx");
		AssertFills(Client, Combo);
		Client.Press("Novo");
		Client.Press("Salvar", new Dictionary<string, string> { { "F_" + Field, "1" + T } });
		string Id = Client.Value("F_" + Key);
		Client.Press("Novo");
		Client.Press("Salvar", new Dictionary<string, string> { { "F_" + Field, "2" + T } });
		// After the form has made "1"+T and "2"+T, the first row is reopened by key and renamed to
		// "3"+T.
		Client.Open("Pages/" + Screen + ".aspx?id=" + Id);
		Assert.Equal("1" + T, Client.Value("F_" + Field));
		Client.Press("Salvar", new Dictionary<string, string> { { "F_" + Field, "3" + T } });

		// A new grid row saved with nothing filled in must be refused with the case's message.
		Row(Client, Screen, Id, Grid, "new", "Salvar linha");
		Assert.Contains(Required, Text(Client));
		// The grid then adds "4"+T, renames it to "5"+T, and deletes the "2"+T row the form made,
		// so the grid can edit rows it did not create.
		Client.Press("Salvar linha", new Dictionary<string, string> { { "R_" + Field, "4" + T } });
		Assert.Contains("4" + T, Section(Client, Grid));
		Client.Open(Link(Client, Grid, "4" + T));
		Client.Press("Salvar linha", new Dictionary<string, string> { { "R_" + Field, "5" + T } });
		Client.Open(Link(Client, Grid, "2" + T));
		Client.Press("Excluir linha");
		// LIKE "_"+T matches one character followed by the tag, which covers every value the test
		// gave the field. What remains is "3"+T from the form and "5"+T from the grid, in key
		// order: "312345678,512345678" for tag 12345678.
		Assert.Equal("3" + T + ",5" + T, Joined("SELECT " + Field + " FROM " + Table + " WHERE " + Field + " LIKE @p0 ORDER BY " + Key, "_" + T));
	}

	/// <summary>
	/// Two states, two towns in the first and one in the second, a neighbourhood and a street in
	/// each of the first state's towns (banco_cep); returns { state, town, sister town, foreign
	/// town, neighbourhood, far neighbourhood }.
	/// </summary>
	private static string[] Places(string T)
	{
		// Both states are the tag prefixed with "U" or "V". The result of each later insert,
		// turned into text, becomes the key that the following rows point at through
		// loc_nu_sequencial and bai_nu_sequencial_ini.
		Db.Scalar("INSERT INTO banco_cep.log_faixa_uf (ufe_sg) VALUES (@p0), (@p1)", "U" + T, "V" + T);
		string Town = Db.Scalar("INSERT INTO banco_cep.log_localidade (loc_no, ufe_sg) VALUES (@p0, @p1)", "Cidade " + T, "U" + T).ToString();
		string Sister = Db.Scalar("INSERT INTO banco_cep.log_localidade (loc_no, ufe_sg) VALUES (@p0, @p1)", "Irmã " + T, "U" + T).ToString();
		string Foreign = Db.Scalar("INSERT INTO banco_cep.log_localidade (loc_no, ufe_sg) VALUES (@p0, @p1)", "Fora " + T, "V" + T).ToString();
		string District = Db.Scalar("INSERT INTO banco_cep.log_bairro (bai_no, loc_nu_sequencial) VALUES (@p0, @p1)", "Bairro " + T, Town).ToString();
		string Far = Db.Scalar("INSERT INTO banco_cep.log_bairro (bai_no, loc_nu_sequencial) VALUES (@p0, @p1)", "Longe " + T, Sister).ToString();
		// "Rua" plus the tag lies in the first town's neighbourhood and "Travessa" plus the tag in
		// the sister town's. A street list limited to the first neighbourhood should therefore
		// offer only the first.
		Db.Scalar("INSERT INTO banco_cep.log_logradouro (log_no, bai_nu_sequencial_ini) VALUES (@p0, @p1), (@p2, @p3)", "Rua " + T, District, "Travessa " + T, Far);
		return new string[] { "U" + T, Town, Sister, Foreign, District, Far };
	}

	[Fact]
	public void IncidentRecordTakesItsAddressFromTheCepLookups()
	{
		SiteClient Client = SiteClient.SignedIn();
		string T = Tag();
		string[] Place = Places(T);
		// "% "+T matches every attendant name this test uses ("Ana", "Bia" or "Cris", a space,
		// then the tag).
		string Counted = "SELECT COUNT(*) FROM tb_registro_ocorrencias WHERE REG_ATENDENTE LIKE @p0";
		Client.Open("Pages/Registro_de_Ocorrencias.aspx");
		AssertFills(Client, "C_FillComboBox5=SELECT MIN(ID_STATUS) FROM tb_status_ocorrencia");
		Client.Press("Novo");
		// The form fills every field except state, town, neighbourhood and street, which come from
		// the C_FillTxt lists set below. This save must therefore fail on REG_UF and store
		// nothing.
		Dictionary<string, string> Form = Values("F_REG_NUM_TALAO={t};F_REG_ATENDENTE=Ana {t};F_REG_SOLICITANTE=José;F_REG_TELEFONE=1999;F_REG_CEP=13000;F_REG_REFERENCIA=Praça;F_REG_VIATURA=1;F_REG_PRIORIDADE=1;F_REG_STATUS=1;F_REG_NATUREZA=C01;F_REG_TIPO_LOGRADOURO=Rua", T);
		Client.Press("Salvar", Form);
		Assert.Contains("REG_UF não pode ser vazio!", Text(Client));
		Assert.Equal(0L, Number(Counted, "% " + T));

		// Index 0 is the state, 1 its first town and 4 that town's neighbourhood, so the chosen
		// places nest.
		Form["C_FillTxtUF"] = Place[0];
		Form["C_FillTxtCidade"] = Place[1];
		Form["C_FillTxtBairro"] = Place[4];
		Form["C_FillTxtLogradouro"] = "Rua " + T;
		Client.Press("Salvar", Form);
		string First = Client.Value("F_ID_REG_OCOR");
		// The four address columns, read back by the new record's key, hold exactly the values
		// picked in the lists.
		Assert.Equal(new object[] { Place[0], Place[1], Place[4], "Rua " + T }, Db.Table("SELECT REG_UF, REG_CIDADE, REG_BAIRRO, REG_LOGRADOURO FROM tb_registro_ocorrencias WHERE ID_REG_OCOR = @p0", First).Rows[0].ItemArray);
		// Each list offers only what lies in the place chosen above it.
		Assert.Contains("value=\"" + Place[2] + "\"", Options(Client, "C_FillTxtCidade"));
		// The foreign town belongs to the other state, the far neighbourhood to the sister town,
		// and "Travessa" to that far neighbourhood, so none of them may be offered.
		Assert.DoesNotContain("value=\"" + Place[3] + "\"", Options(Client, "C_FillTxtCidade"));
		Assert.DoesNotContain("value=\"" + Place[5] + "\"", Options(Client, "C_FillTxtBairro"));
		Assert.DoesNotContain("Travessa " + T, Options(Client, "C_FillTxtLogradouro"));

		// A second record for "Bia" is saved. The first record is then reopened, renamed to "Cris"
		// and deleted, leaving only Bia's to count.
		Client.Press("Novo");
		Form["F_REG_ATENDENTE"] = "Bia " + T;
		Client.Press("Salvar", Form);
		Client.Open("Pages/Registro_de_Ocorrencias.aspx?id=" + First);
		Client.Press("Salvar", new Dictionary<string, string> { { "F_REG_ATENDENTE", "Cris " + T } });
		Assert.Equal("Cris " + T, Db.Scalar("SELECT REG_ATENDENTE FROM tb_registro_ocorrencias WHERE ID_REG_OCOR = @p0", First));
		Client.Press("Excluir");
		Assert.Equal(1L, Number(Counted, "% " + T));
	}

	[Fact]
	public void BulletinCityListFollowsTheChosenState()
	{
		SiteClient Client = SiteClient.SignedIn();
		string T = Tag();
		string[] Place = Places(T);
		long Bo = Bulletin(T, 1);
		// State and town are set in the table directly, so the page opens with them already chosen
		// and the city list must follow that state.
		Db.Scalar("UPDATE tb_bol_ocorrencia SET BOL_UF = @p0, BOL_CIDADE = @p1 WHERE BOL_OCOR_ID = @p2", Place[0], Place[1], Bo);
		Client.Open("Pages/Boletim_de_Ocorrencia.aspx?id=" + Bo);
		Assert.Contains("value=\"" + Place[2] + "\"", Options(Client, "C_FillTxtCidade"));
		Assert.DoesNotContain("value=\"" + Place[3] + "\"", Options(Client, "C_FillTxtCidade"));
	}

	[Fact]
	public void IncidentRecordIsClosedOnBothScreens()
	{
		SiteClient Client = SiteClient.SignedIn();
		string T = Tag();
		// The record starts open (status 1), as the closing screen expects.
		long Id = Record(T, 1);
		Client.Open("Pages/Registro_de_Ocorr_ncias___Encerramento.aspx?id=" + Id);
		// A blank attendant must be refused on the closing screen.
		Client.Press("Salvar", Values("F_REG_ATENDENTE=;F_REG_HISTORICO_FINAL=Nada {t}", T));
		Assert.Contains("REG_ATENDENTE não pode ser vazio!", Text(Client));
		Client.Press("Salvar", Values("F_REG_ATENDENTE={t};F_REG_NATUREZA_FINAL=C02;F_REG_HISTORICO_FINAL=Encerrado {t};F_REG_DATA_FINAL=13/12/2026 11:30", T));
		// The final nature, history and date come back by key, with the day-first date and time
		// typed into the form read as the matching DateTime.
		Assert.Equal(new object[] { "C02", "Encerrado " + T, new DateTime(2026, 12, 13, 11, 30, 0) }, Db.Table("SELECT REG_NATUREZA_FINAL, REG_HISTORICO_FINAL, REG_DATA_FINAL FROM tb_registro_ocorrencias WHERE ID_REG_OCOR = @p0", Id).Rows[0].ItemArray);

		// The edit screen runs on the view of records in progress, found by position.
		Client.Open("Pages/Registros_Em_Editar_Encerrar.aspx?pos=" + Number("SELECT COUNT(*) FROM registros_em_atendimento WHERE ID_REG_OCOR <= @p0", Id));
		Assert.Equal(Id.ToString(), Client.Value("F_ID_REG_OCOR"));
		Client.Press("Salvar", Values("F_REG_STATUS=5;F_REG_HISTORICO_FINAL=Fechado {t}", T));
		// Saving status 5 stores the final history and takes the record out of
		// registros_em_atendimento.
		Assert.Equal("Fechado " + T, Db.Scalar("SELECT REG_HISTORICO_FINAL FROM tb_registro_ocorrencias WHERE ID_REG_OCOR = @p0 AND REG_STATUS = 5", Id));
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM registros_em_atendimento WHERE ID_REG_OCOR = @p0", Id));
	}

	/// <summary>
	/// Bulletins chooses whether the seeds are bulletins (tag in BOL_NUMERO) or incident records
	/// (tag in REG_ATENDENTE).
	/// </summary>
	[Theory]
	[InlineData("Registros_Em_Atendimento", "Registros_Em_Atendimento_Grid1Provider", false)]
	[InlineData("Ocorrencias_Pendentes", "Ocorrencias_Pendentes_Grid1Provider", false)]
	[InlineData("Ocorrencias_Pendentes", "Ocorrencias_Pendentes_Grid2Provider", true)]
	public void InProgressListLeavesClosedOnesOut(string Screen, string Grid, bool Bulletins)
	{
		SiteClient Client = SiteClient.SignedIn();
		// Two separate tags: one seeded open with status 1, the other closed with status 5.
		string Open = Tag(), Closed = Tag();
		if (Bulletins)
		{
			Bulletin(Open, 1);
			Bulletin(Closed, 5);
		}
		else
		{
			Record(Open, 1);
			Record(Closed, 5);
		}
		Client.Open("Pages/" + Screen + ".aspx");
		Assert.Contains(Open, Section(Client, Grid));
		Assert.DoesNotContain(Closed, Section(Client, Grid));
	}

	[Fact]
	public void BulletinClosedInTheListLeavesIt()
	{
		SiteClient Client = SiteClient.SignedIn();
		string T = Tag();
		string Closed = Tag();
		long Bo = Bulletin(T, 1);
		Bulletin(Closed, 5);
		Client.Open("Pages/Boletins_Em_Atendimento.aspx");
		string Grid = "Boletins_Em_Atendimento_Grid1Provider";
		// The status-5 bulletin must be absent from the list before anything is edited.
		Assert.DoesNotContain(Closed, Section(Client, Grid));
		Client.Open(Link(Client, Grid, T));
		// A blank date on the row editor must be refused.
		Client.Press("Salvar linha", new Dictionary<string, string> { { "R_BOL_DATA", "" } });
		Assert.Contains("BOL_DATA não pode ser vazio!", Text(Client));
		// Status 5 is saved from the grid row itself and read back from the table.
		Client.Press("Salvar linha", Values("R_BOL_DATA=13/12/2026 08:00;R_BOL_STATUS=5"));
		Assert.Equal(5L, Number("SELECT BOL_STATUS FROM tb_bol_ocorrencia WHERE BOL_OCOR_ID = @p0", Bo));
		// ">"+T+"<" looks for a cell holding exactly the tag, so the tag appearing inside other
		// text does not count.
		Assert.DoesNotContain(">" + T + "<", Section(Client, Grid));
	}

	[Fact]
	public void RecordListEditsAndDeletesRows()
	{
		SiteClient Client = SiteClient.SignedIn();
		string T = Tag();
		// The tag sits in REG_ATENDENTE, which is the text Link looks for in the listing's rows.
		long Id = Record(T, 1);
		string Grid = "Registros_de_Ocorrencias_Listagem_Grid1Provider";
		Client.Open("Pages/Registros_de_Ocorrencias_Listagem.aspx");
		Client.Open(Link(Client, Grid, T));
		Client.Press("Salvar linha", new Dictionary<string, string> { { "R_REG_STATUS", "" } });
		// The leading ">" requires the message to start right after a tag, so text that merely
		// ends in "STATUS não pode ser vazio!", such as "REG_STATUS não pode ser vazio!", does not
		// satisfy it.
		Assert.Contains(">STATUS não pode ser vazio!", Text(Client));
		Client.Press("Salvar linha", Values("R_REG_STATUS=1;R_REG_SOLICITANTE=Outro {t}", T));
		// The new requester is checked by the record's key.
		Assert.Equal("Outro " + T, Db.Scalar("SELECT REG_SOLICITANTE FROM tb_registro_ocorrencias WHERE ID_REG_OCOR = @p0", Id));
		Client.Open(Link(Client, Grid, T));
		Client.Press("Excluir linha");
		// Deleting from the grid removes the record itself from tb_registro_ocorrencias.
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM tb_registro_ocorrencias WHERE ID_REG_OCOR = @p0", Id));
	}

	[Theory]
	[InlineData("Registro_de_Ocorrencias_Filtros", "registro_ocorrencias_Grid_Grid1Provider", "INSERT INTO tb_registro_ocorrencias (REG_ATENDENTE, REG_VIATURA) VALUES (@p0, @p1)", "VTR {t}", "S_REG_ATENDENTE={t};S_VIATURA=VTR {u}")]
	[InlineData("Apreensoes_Listagem", "Apreens_es_Listagem_Grid1Provider", "INSERT INTO tb_apreensoes (APREE_OBJETO, BOL_ID) VALUES (@p0, @p1)", "{t}")]
	[InlineData("Boletim_Ocorrencias_Filtros", "boletim_ocorrencias_Grid_Grid1Provider", "INSERT INTO tb_bol_ocorrencia (BOL_NUMERO, BOL_VIATURA) VALUES (@p0, @p1)", "VTR {t}", "S_BOL_NUMERO={t};S_VIATURA=VTR {u}")]
	[InlineData("TB_BOL_OCORRENCIA_DASHBOARD", "Graph1GraphProvider", "INSERT INTO tb_bol_ocorrencia (BOL_NUMERO, BOL_VIATURA) VALUES (@p0, @p1)", "{t}")]
	[InlineData("Listagem_Geral_de_Ocorrencias", "TB_COD_OCORRENCIA_Grid_Grid1Provider", "INSERT INTO tb_cod_ocorrencia (OCO_CODIGO, OCO_LEI) VALUES (@p0, @p1)", "{t}")]
	public void ListShowsWhatWasSaved(string Screen, string Grid, string Insert, string Shows, string Searches = "")
	{
		SiteClient Client = SiteClient.SignedIn();
		string T = Tag();
		// The vehicle's name "VTR "+tag exists only in tb_viaturas, so showing "VTR {t}" means the
		// screen displays the key stored in the row by the vehicle's name.
		Db.Scalar(Insert, T, Vehicle(T));
		Client.Open("Pages/" + Screen + ".aspx");
		Assert.Contains(Shows.Replace("{t}", T), Section(Client, Grid));
		// A second seeded row, with its own tag and vehicle, goes to SearchNarrows together with
		// the first. The search fields are passed with {t} and {u} replaced by the two tags.
		if (Searches != "")
		{
			string U = Tag();
			Db.Scalar(Insert, U, Vehicle(U));
			SearchNarrows(Client, Screen, Grid, T, U, Searches.Replace("{t}", T).Replace("{u}", U));
		}
	}

	[Fact]
	public void BulletinListPagesToTheNewest()
	{
		SiteClient Client = SiteClient.SignedIn();
		string T = Tag();
		Bulletin(T, 1);
		Client.Open("Pages/Listagem_de_B_Ocorrencias.aspx");
		// The repeater section must hold between 2 and 11 "<tr>" tags, i.e. between one and ten
		// rows past the first.
		Assert.InRange(Regex.Matches(Section(Client, "Repeater1RepeaterProvider"), "<tr>").Count - 1, 1, 10);
		// When the new bulletin is not on the opening page, a single press of ">>" must bring it
		// up.
		if (!Section(Client, "Repeater1RepeaterProvider").Contains(T))
			Client.Press(">>");
		Assert.Contains(T, Section(Client, "Repeater1RepeaterProvider"));
	}

	[Fact]
	public void BulletinKeepsItsFourGridsAndCloses()
	{
		SiteClient Client = SiteClient.SignedIn();
		string T = Tag();
		long Bo = Bulletin(T, 1);
		string Screen = "Boletins_Em_Editar_Encerrar";
		// Each call with "new" adds one row to one of the bulletin's four grids. Grid1 and Grid2
		// are named with "Em__Editar" and Grid3 and Grid4 with "Em_Editar", as written here.
		Row(Client, Screen, Bo, "Boletins_Em_Editar_Encerrar_Grid3Provider", "new", "Salvar linha", Values("R_torridor_re=1"));
		Row(Client, Screen, Bo, "Boletins_Em_Editar_Encerrar_Grid4Provider", "new", "Salvar linha", Values("R_viatura=1"));
		Row(Client, Screen, Bo, "Boletins_Em__Editar_Encerrar_Grid1Provider", "new", "Salvar linha", Values("R_APREE_OBJETO=Faca;R_APREE_QTDE=1;R_APREE_MARCA=M;R_APREE_MODELO=X;R_APREE_NUM_FABRICACAO=9;R_APREE_DESTINO=DP;R_APREE_RECEBEDOR=Escrivão"));
		Row(Client, Screen, Bo, "Boletins_Em__Editar_Encerrar_Grid2Provider", "new", "Salvar linha", Values("R_ENV_PONTO_REFERENCIA=Esquina;R_ENV_RESUMO=Viu;R_ENV_CONDICAO=Testemunha"));
		// The person row was sent without ENV_NOME and must be refused; the next press supplies
		// the name.
		Assert.Contains("ENV_NOME não pode ser vazio!", Text(Client));
		Client.Press("Salvar linha", Values("R_ENV_NOME=Fulano {t}", T));
		// UNION ALL returns the four counts in order (torridor, apoio, apreensões, envolvidos),
		// and each must be one.
		Assert.Equal("1,1,1,1", Joined("SELECT COUNT(*) FROM tb_torridor_bo WHERE bo_id = @p0 UNION ALL SELECT COUNT(*) FROM tb_apoio WHERE bo_id = @p0 UNION ALL SELECT COUNT(*) FROM tb_apreensoes WHERE BOL_ID = @p0 UNION ALL SELECT COUNT(*) FROM tb_envolvidos WHERE BOL_ID = @p0", Bo));

		Client.Open(Link(Client, "Boletins_Em__Editar_Encerrar_Grid2Provider", "Fulano " + T));
		Client.Press("Salvar linha", Values("R_ENV_NOME=Sicrano {t}", T));
		// The support row is found by a cell holding exactly the bulletin's key.
		Client.Open(Link(Client, "Boletins_Em_Editar_Encerrar_Grid4Provider", ">" + Bo + "<"));
		Client.Press("Excluir linha");
		Assert.Equal("Sicrano " + T, Db.Scalar("SELECT ENV_NOME FROM tb_envolvidos WHERE BOL_ID = @p0", Bo));
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM tb_apoio WHERE bo_id = @p0", Bo));

		Client.Press("Salvar", Values("F_BOL_STATUS=5;F_BOL_HISTORICO_FINAL=Encerrado {t}", T));
		// Saving the bulletin form with status 5 takes it out of boletins_em_atendimento.
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM boletins_em_atendimento WHERE BOL_OCOR_ID = @p0", Bo));
	}
}
