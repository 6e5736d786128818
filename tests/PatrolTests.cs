/*
 * Exercises patrol logs (talões), citations and crime-intelligence records through a signed-in
 * client, checking both what pages show and what rows land in the tables. Talões are seeded with
 * Talao and vehicles with the imported Vehicle helper, each carrying a fresh tag. Several tests
 * then follow a talão's status into its vehicle's VIA_STATUS: 1 puts the vehicle in service (3),
 * and other statuses leave it available (2). Grid rows are addressed through "?id=…&grid=…&row=…"
 * URLs built from RowOf, which reads the page currently open, so a page showing the grid is opened
 * first.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;
using static Jobs;

/// <summary>
/// Patrol logs (talões), citations and crime intelligence on the running site, and the rules
/// they rest on.
/// </summary>
public class PatrolTests
{
	/// <summary>
	/// Takes names and values alternately and is used here in place of the imported Values.
	/// Values("F_TAL_STATUS", "3", "F_TAL_KM_FIM", "150") gives two entries. A repeated name keeps
	/// its last value, and an odd count throws IndexOutOfRangeException when it reaches the
	/// unpaired name.
	/// </summary>
	private static Dictionary<string, string> Values(params string[] NamesAndValues)
	{
		Dictionary<string, string> Result = new Dictionary<string, string>();
		for (int i = 0; i < NamesAndValues.Length; i += 2)
			Result[NamesAndValues[i]] = NamesAndValues[i + 1];
		return Result;
	}

	private static long Talao(string Operator, int Status, long Vehicle, string Start = "2026-12-13 08:00", string End = null)
	{
		// The start time has a default, and the end defaults to null for talões still open. The
		// result is used as the talão's key in ?id= addresses and row checks.
		return Number("INSERT INTO tb_taloes (TAL_RADIO_OPERADOR, TAL_STATUS, TAL_VIATURA, TAL_DATA, TAL_DATA_FIM) VALUES (@p0, @p1, @p2, @p3, @p4)", Operator, Status, Vehicle, Start, End);
	}

	[Fact]
	public void OpeningATalaoPutsItsVehicleInServiceOrLeavesItAvailable()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		// Free starts available (2) and Other in service (3), so each save's effect shows as a
		// change of status.
		long Free = Vehicle("VTR " + NewTag(), 2), Other = Vehicle("VTR " + NewTag(), 3);
		Client.Open("Pages/Taloes_Abertura.aspx");
		Client.Press("Novo");
		Client.Press("Salvar", Values("F_TAL_RADIO_OPERADOR", "A " + Tag, "F_TAL_VIATURA", Free.ToString()));
		Assert.Contains("STATUS não pode ser vazio!", Text(Client));
		// A save without status is refused, and no talão with this operator exists afterwards.
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM tb_taloes WHERE TAL_RADIO_OPERADOR = @p0", "A " + Tag));
		Client.Press("Salvar", Values("F_TAL_RADIO_OPERADOR", "A " + Tag, "F_TAL_VIATURA", Free.ToString(), "F_TAL_STATUS", "1", "F_TAL_DATA", "13/12/2026 08:00", "F_TAL_KM_INICIO", "100"));
		// Opening a talão with status 1 puts its vehicle in service (3).
		Assert.Equal(3L, VehicleStatus(Free));
		long Opened = Number("SELECT ID_TALAO FROM tb_taloes WHERE TAL_RADIO_OPERADOR = @p0 AND TAL_STATUS = 1", "A " + Tag);
		// The stored talão's key is what the form shows after the save.
		Assert.Equal(Opened.ToString(), Client.Value("F_ID_TALAO"));

		// Any other status leaves the vehicle available (2).
		Client.Press("Novo");
		Client.Press("Salvar", Values("F_TAL_RADIO_OPERADOR", "B " + Tag, "F_TAL_VIATURA", Other.ToString(), "F_TAL_STATUS", "4"));
		// Status 4 takes Other from 3 down to 2.
		Assert.Equal(2L, VehicleStatus(Other));

		// Editing the talão here changes no vehicle; deleting it has no reverse.
		Client.Open("Pages/Taloes_Abertura.aspx?id=" + Opened);
		Client.Press("Salvar", Values("F_TAL_KM_INICIO", "120", "F_TAL_STATUS", "4"));
		Assert.Equal(120L, Number("SELECT TAL_KM_INICIO FROM tb_taloes WHERE ID_TALAO = @p0", Opened));
		// Editing through the opening screen leaves the vehicle at 3 even though the status
		// changes to 4.
		Assert.Equal(3L, VehicleStatus(Free));
		Client.Press("Excluir");
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM tb_taloes WHERE ID_TALAO = @p0", Opened));
		// Deleting the talão leaves the vehicle in service.
		Assert.Equal(3L, VehicleStatus(Free));
	}

	[Fact]
	public void ClosingATalaoMakesItsVehicleAvailableAndReopeningPutsItBackInService()
	{
		SiteClient Client = SiteClient.SignedIn();
		long Car = Vehicle("VTR " + NewTag(), 3);
		// The vehicle starts in service (3) under an open talão (status 1).
		long Talon = Talao("E " + NewTag(), 1, Car);
		Client.Open("Pages/Taloes_Encerrar.aspx?id=" + Talon);
		Client.Press("Salvar", Values("F_TAL_STATUS", ""));
		Assert.Contains("STATUS não pode ser vazio!", Text(Client));
		// A blank status is refused, and the stored status stays 1.
		Assert.Equal(1L, Number("SELECT TAL_STATUS FROM tb_taloes WHERE ID_TALAO = @p0", Talon));

		Client.Press("Salvar", Values("F_TAL_STATUS", "3", "F_TAL_KM_FIM", "150", "F_TAL_DATA_FIM", "13/12/2026 12:00"));
		Assert.Equal(150L, Number("SELECT TAL_KM_FIM FROM tb_taloes WHERE ID_TALAO = @p0 AND TAL_STATUS = 3", Talon));
		// Closing with status 3 stores the final km and makes the vehicle available (2).
		Assert.Equal(2L, VehicleStatus(Car));
		Client.Press("Salvar", Values("F_TAL_STATUS", "1"));
		// Setting the status back to 1 puts the vehicle in service again.
		Assert.Equal(3L, VehicleStatus(Car));
		// Interrupted (2): the vehicle ends available.
		Client.Press("Salvar", Values("F_TAL_STATUS", "2"));
		Assert.Equal(2L, VehicleStatus(Car));
		Client.Press("Excluir");
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM tb_taloes WHERE ID_TALAO = @p0", Talon));
		// Deleting the talão leaves the vehicle available.
		Assert.Equal(2L, VehicleStatus(Car));
	}

	/// <summary>
	/// ShowsOpen covers the talões with status 1 and 4, and ShowsClosed the one with status 3.
	/// </summary>
	[Theory]
	[InlineData("Taloes_em_Aberto", "TALOES_EM_ABERTO_GridProvider", true, false)]
	[InlineData("Taloes_Encerrados", "tb_taloes_Grid_Grid1Provider", false, true)]
	[InlineData("Todos_os_Taloes_Listagem", "Todos_os_Taloes_Listagem_Grid1Provider", true, true)]
	[InlineData("Tal_es___Filtros", "Grid_TaloesProvider", true, true)]
	public void TalaoListShowsItsTaloes(string Screen, string Grid, bool ShowsOpen, bool ShowsClosed)
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		long Car = Vehicle("VTR " + NewTag(), 2);
		Talao("Aberto " + Tag, 1, Car);
		Talao("Patrulha " + Tag, 4, Car);
		long Closed = Talao("Encerrado " + Tag, 3, Car);
		Client.Open("Pages/" + Screen + ".aspx?id=" + Closed);
		// ?id= with the closed talão's key loads it into each screen's form, whatever its grid
		// lists.
		Assert.Equal(Closed.ToString(), Client.Value("F_ID_TALAO"));
		// A row counts as shown when RowOf gives zero or more.
		Assert.Equal(ShowsOpen, RowOf(Client, Grid, "Aberto " + Tag) >= 0);
		Assert.Equal(ShowsOpen, RowOf(Client, Grid, "Patrulha " + Tag) >= 0);
		Assert.Equal(ShowsClosed, RowOf(Client, Grid, "Encerrado " + Tag) >= 0);
	}

	[Fact]
	public void AllTaloesGridEditsARowAndRefusesOneWithoutVehicle()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		long Car = Vehicle("VTR " + NewTag(), 2);
		long Talon = Talao("Todos " + Tag, 1, Car);
		const string Grid = "Todos_os_Taloes_Listagem_Grid1Provider";
		Client.Open("Pages/Todos_os_Taloes_Listagem.aspx");
		// The listing is opened first so that RowOf reads its rows. The row editor's address is
		// then built from the talão key, the grid name and that index.
		Client.Open("Pages/Todos_os_Taloes_Listagem.aspx?id=" + Talon + "&grid=" + Grid + "&row=" + RowOf(Client, Grid, "Todos " + Tag));
		Client.Press("Salvar linha", Values("R_TAL_VIATURA", ""));
		// A blank vehicle on the row is refused.
		Assert.Contains("VIATURA não pode ser vazio!", Text(Client));
		Client.Press("Salvar linha", Values("R_TAL_VIATURA", Car.ToString(), "R_TAL_KM_FIM", "321"));
		// The row saved with a vehicle stores its final km.
		Assert.Equal(321L, Number("SELECT TAL_KM_FIM FROM tb_taloes WHERE ID_TALAO = @p0", Talon));
	}

	[Fact]
	public void TalaoSearchFillsItsDropdowns()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		// Both vehicles start available; the open talão uses Car and the closed one Other.
		long Car = Vehicle("VTR " + NewTag(), 2), Other = Vehicle("VTR " + NewTag(), 2);
		Talao("Aberto " + Tag, 1, Car);
		Talao("Encerrado " + Tag, 3, Other);
		Client.Open("Pages/Tal_es___Filtros.aspx");
		// The status select must hold exactly five options and nothing else.
		Assert.Matches("<select name=\"C_FillTextboxStatus\"[^>]*>(\\s*<option[^>]*>[^<]*</option>){5}\\s*</select>", Client.Html);
		// The vehicle select begins with an empty option, followed by one whose value is a number.
		Assert.Matches("<select name=\"C_FillTextboxViatura\"[^>]*>\\s*<option[^>]*>\\s*</option><option value=\"\\d+\"", Client.Html);
		// The search offers the screen's lists: status and vehicle by their names, flagrante as the grid's column 23.
		Assert.Matches("<datalist id=\"L_S_TAL_STATUS\">(<option value=\"\\d\">[^<]*</option>){4}</datalist>", Client.Html);
		// The vehicle list's first option has a numeric value.
		Assert.Matches("<datalist id=\"L_S_TAL_VIATURA\"><option value=\"\\d+\">", Client.Html);
		// The flagrante list holds exactly two options.
		Assert.Matches("<datalist id=\"L_S_TAL_FLAGRANTE\">(<option[^>]*>[^<]*</option>){2}</datalist>", Client.Html);
		SearchNarrows(Client, "Tal_es___Filtros", "Grid_TaloesProvider", "Aberto " + Tag, "Encerrado " + Tag, "S_TAL_STATUS=1;S_TAL_VIATURA=" + Other);
		// A non-numeric vehicle search is reported as invalid, and the grid then shows no row with
		// an "editar" link.
		Client.Press("Pesquisar", Values("S_TAL_VIATURA", "abc"));
		Assert.Contains("TAL_VIATURA: valor inválido (abc)", Text(Client));
		Assert.DoesNotContain(">editar</a>", Client.Html);
	}

	[Fact]
	public void TalaoReportShowsTheTaloesOfTheRangeFromTheReportsScreen()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		// Next's upper bound is exclusive, so the year lies between 2040 and 2098, away from the
		// fixed dates the other seeds use.
		int Year = new Random().Next(2040, 2099);
		long Car = Vehicle("VTR " + NewTag(), 2);
		Talao("Dentro " + Tag, 3, Car, Year + "-03-10 08:00", Year + "-03-10 12:00");
		Talao("Fora " + Tag, 3, Car, Year + "-05-10 08:00", Year + "-05-10 12:00");
		Client.Open("Pages/Relat_rios.aspx");
		// The reports screen links to the talão report.
		Assert.Contains("<a href=\"Relat_rio_Talao.aspx\">", Client.Html);
		// The range runs day-first over March of that year, so the March talão is inside and the
		// May one outside.
		Client.Open("Pages/Relat_rio_Talao.aspx?DATAINI=01/03/" + Year + "&DATAFIM=31/03/" + Year);
		Assert.Contains("Dentro " + Tag, Client.Html);
		Assert.DoesNotContain("Fora " + Tag, Client.Html);
	}

	[Fact]
	public void ChartsScreenShowsTheRowsOfItsThreeCharts()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		Talao("Grafico " + Tag, 1, Vehicle("VTR " + NewTag(), 2));
		Client.Open("Pages/Gr_fico_de_Ocorr_ncias.aspx");
		for (int i = 1; i <= 3; i++)
			Assert.Contains("<h3>Graph" + i + "GraphProvider</h3>", Client.Html);
		// The tag appears as a whole cell exactly three times, matching the three chart sections
		// checked above.
		Assert.Equal(3, Regex.Matches(Client.Html, ">Grafico " + Tag + "<").Count);
	}

	[Fact]
	public void TalaoReasonsAreKeptInTheFormAndTheirGrid()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		const string Grid = "Motivos_de_Tal_es_Grid1Provider";
		Client.Open("Pages/Motivos_de_Tal_es.aspx");
		Client.Press("Novo");
		Client.Press("Salvar", Values("F_MOTIVO_DESCRICAO", ""));
		// A blank description is refused.
		Assert.Contains("MOTIVO_DESCRICAO não pode ser vazio!", Text(Client));
		Client.Press("Salvar", Values("F_MOTIVO_DESCRICAO", "Ronda " + Tag));
		Client.Press("Novo");
		Client.Press("Salvar", Values("F_MOTIVO_DESCRICAO", "Apoio " + Tag));
		long Reason = Number("SELECT ID_MOTIVO_TALAO FROM tb_motivo_talao WHERE MOTIVO_DESCRICAO = @p0", "Ronda " + Tag);
		// "% "+T matches "Ronda" and "Apoio" followed by the tag, so exactly two reasons were
		// saved.
		Assert.Equal(2L, Number("SELECT COUNT(*) FROM tb_motivo_talao WHERE MOTIVO_DESCRICAO LIKE @p0", "% " + Tag));

		// The same table on Controle_de_Ocorrencia.
		Client.Open("Pages/Controle_de_Ocorrencia.aspx?id=" + Reason);
		Assert.Equal("Ronda " + Tag, Client.Value("F_MOTIVO_DESCRICAO"));
		Client.Press("Salvar", Values("F_MOTIVO_DESCRICAO", "Ronda escolar " + Tag));
		// The rename made on Controle_de_Ocorrencia keeps the reason's key.
		Assert.Equal(Reason, Number("SELECT ID_MOTIVO_TALAO FROM tb_motivo_talao WHERE MOTIVO_DESCRICAO = @p0", "Ronda escolar " + Tag));

		Client.Open("Pages/Motivos_de_Tal_es.aspx?id=" + Reason + "&grid=" + Grid + "&row=new");
		Client.Press("Salvar linha", Values("R_MOTIVO_DESCRICAO", "Grade " + Tag));
		// Each row address takes its index from RowOf on the page the previous save left open.
		Client.Open("Pages/Motivos_de_Tal_es.aspx?id=" + Reason + "&grid=" + Grid + "&row=" + RowOf(Client, Grid, "Grade " + Tag));
		Client.Press("Salvar linha", Values("R_MOTIVO_DESCRICAO", "Grade 2 " + Tag));
		Client.Open("Pages/Motivos_de_Tal_es.aspx?id=" + Reason + "&grid=" + Grid + "&row=" + RowOf(Client, Grid, "Grade 2 " + Tag));
		Client.Press("Excluir linha");
		// "Grade%"+T matches both "Grade " and "Grade 2 " followed by the tag, so neither grid row
		// remains.
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM tb_motivo_talao WHERE MOTIVO_DESCRICAO LIKE @p0", "Grade%" + Tag));

		Client.Open("Pages/Motivos_de_Tal_es.aspx?id=" + Reason);
		Client.Press("Excluir");
		// Deleting the first reason leaves only "Apoio" plus the tag.
		Assert.Equal(1L, Number("SELECT COUNT(*) FROM tb_motivo_talao WHERE MOTIVO_DESCRICAO LIKE @p0", "% " + Tag));
	}

	[Fact]
	public void CitationIsSavedWithTheSeizuresUnderIt()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		const string Grid = "TB_AUTUACAO_Grid1Provider";
		Client.Open("Pages/TB_AUTUACAO.aspx");
		// The page offers SP as a state value.
		Assert.Contains("value=\"SP\"", Client.Html);
		Client.Press("Novo");
		Client.Press("Salvar", Values("F_AUT_NUM_AUTUACAO", "A-" + Tag, "F_AUT_DATA", "13/12/2026"));
		// A save without state and city must name both fields.
		Assert.Contains("UF não pode ser vazio!", Text(Client));
		Assert.Contains("CIDADE não pode ser vazio!", Text(Client));
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM tb_autuacao WHERE AUT_NUM_AUTUACAO = @p0", "A-" + Tag));
		Client.Press("Salvar", Values("F_AUT_NUM_AUTUACAO", "A-" + Tag, "F_AUT_DATA", "13/12/2026", "F_AUT_UF", "SP", "F_AUT_CIDADE", "1"));
		Client.Press("Novo");
		// The second citation is saved with no date; it is only checked to exist.
		Client.Press("Salvar", Values("F_AUT_NUM_AUTUACAO", "B-" + Tag, "F_AUT_UF", "RJ", "F_AUT_CIDADE", "2"));
		long Citation = Number("SELECT ID_AUTUACAO FROM tb_autuacao WHERE AUT_NUM_AUTUACAO = @p0", "A-" + Tag);
		Assert.Equal(1L, Number("SELECT COUNT(*) FROM tb_autuacao WHERE AUT_NUM_AUTUACAO = @p0", "B-" + Tag));

		Client.Open("Pages/TB_AUTUACAO.aspx?id=" + Citation);
		Client.Press("Salvar", Values("F_AUT_PROPRIETARIO", "Dono " + Tag));
		// The owner is found under the same citation key, so the edit updated that row.
		Assert.Equal(Citation, Number("SELECT ID_AUTUACAO FROM tb_autuacao WHERE AUT_PROPRIETARIO = @p0", "Dono " + Tag));

		Client.Open("Pages/TB_AUTUACAO.aspx?id=" + Citation + "&grid=" + Grid + "&row=new");
		Client.Press("Salvar linha", Values("R_APREE_OBJETO", "Som " + Tag, "R_APREE_QTDE", "1"));
		// A seizure added under the citation takes the citation's number into APREE_NUM_INFRACAO.
		Assert.Equal("A-" + Tag, Db.Scalar("SELECT APREE_NUM_INFRACAO FROM tb_apreensoes WHERE APREE_OBJETO = @p0", "Som " + Tag));
		Client.Open("Pages/TB_AUTUACAO.aspx?id=" + Citation + "&grid=" + Grid + "&row=" + RowOf(Client, Grid, "Som " + Tag));
		Client.Press("Salvar linha", Values("R_APREE_QTDE", "3"));
		// The row index is read again before each edit, and the quantity change is stored on the
		// same seizure.
		Assert.Equal(3L, Number("SELECT APREE_QTDE FROM tb_apreensoes WHERE APREE_OBJETO = @p0", "Som " + Tag));
		Client.Open("Pages/TB_AUTUACAO.aspx?id=" + Citation + "&grid=" + Grid + "&row=" + RowOf(Client, Grid, "Som " + Tag));
		Client.Press("Excluir linha");
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM tb_apreensoes WHERE APREE_OBJETO = @p0", "Som " + Tag));

		Client.Press("Excluir");
		// Excluir after the row work deletes the citation itself.
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM tb_autuacao WHERE ID_AUTUACAO = @p0", Citation));
	}

	[Theory]
	[InlineData("TB_AUTUACAO_Repeater", "INSERT INTO tb_autuacao (AUT_NOME_ESTABELECIMENTO, AUT_UF, AUT_CIDADE) VALUES (@p0, 'SP', '1')")]
	[InlineData("TB_INFO_CRIME_Repeater", "INSERT INTO tb_info_crime (NOME, DATA) VALUES (@p0, '2026-12-13')")]
	public void ListPagesThroughItsRecords(string Screen, string Insert)
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		// Eleven rows tagged N1 to N11.
		for (int i = 1; i <= 11; i++)
			Db.Scalar(Insert, "N" + i + " " + Tag);
		Client.Open("Pages/" + Screen + ".aspx");
		// The test relies on N11, the last insert, being absent from the opening page, reached by
		// ">>" and left again by "<<".
		Assert.DoesNotContain(">N11 " + Tag + "<", Client.Html);
		Client.Press(">>");
		Assert.Contains(">N11 " + Tag + "<", Client.Html);
		Client.Press("<<");
		Assert.DoesNotContain(">N11 " + Tag + "<", Client.Html);
	}

	[Fact]
	public void CitationSearchShowsTheCitationWithItsAgent()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		// The guard's registration number is random, and the guard's key is what the citation
		// stores as its agent.
		long Guard = Number("INSERT INTO tb_torridor (TORRIDOR_NOME, TORRIDOR_GUERRA, TORRIDOR_RE_MATRICULA, TORRIDOR_RG, TORRIDOR_CPF) VALUES ('Fiscal', @p0, @p1, 'RG', 'CPF')", "Fiscal " + Tag, new Random().Next(100000, 999999));
		long Citation = Number("INSERT INTO tb_autuacao (AUT_NUM_AUTUACAO, AUT_UF, AUT_CIDADE, AUT_AGENTE_FISCALIZADOR) VALUES (@p0, 'SP', '1', @p1)", "F-" + Tag, Guard);
		Client.Open("Pages/Autuacao_Filtros.aspx?id=" + Citation);
		Assert.Equal("F-" + Tag, Client.Value("F_AUT_NUM_AUTUACAO"));
		// The citation number must come before the guard's name on the page. With default options
		// "." stops at line breaks, so both must sit on one line of HTML.
		Assert.Matches(">F-" + Tag + "<.*>Fiscal " + Tag + "<", Client.Html);
		// The second citation points at Guard + 1 as its agent.
		Number("INSERT INTO tb_autuacao (AUT_NUM_AUTUACAO, AUT_UF, AUT_CIDADE, AUT_AGENTE_FISCALIZADOR) VALUES (@p0, 'SP', '1', @p1)", "G-" + Tag, Guard + 1);
		SearchNarrows(Client, "Autuacao_Filtros", "tb_autuacao_Grid_Grid1Provider", "F-" + Tag, "G-" + Tag, "S_NUM_AUTO=F-" + Tag + ";S_AGENTE_FISCALIZADOR=" + (Guard + 1));
	}

	[Fact]
	public void InfoCrimeRecordKeepsItsArrestsSeizuresAndOnlyItsPhotos()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		Client.Open("Pages/TB_INFO_CRIME.aspx");
		Client.Press("Novo");
		Client.Press("Salvar", Values("F_NOME", "Suspeito " + Tag));
		Assert.Contains("DATA não pode ser vazio!", Text(Client));
		// Without DATA the record is refused and not stored.
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM tb_info_crime WHERE NOME = @p0", "Suspeito " + Tag));
		// Saved with DATA alone: the "Nº" rule named no column of tb_info_crime and refused every record.
		Client.Press("Salvar", Values("F_NOME", "Suspeito " + Tag, "F_DATA", "13/12/2026", "F_SEXO", "M"));
		// With DATA filled, no field is reported empty.
		Assert.DoesNotContain("não pode ser vazio", Text(Client));
		long Record = Number("SELECT ID FROM tb_info_crime WHERE NOME = @p0", "Suspeito " + Tag);
		Client.Press("Novo");
		Client.Press("Salvar", Values("F_NOME", "Outro " + Tag, "F_DATA", "14/12/2026"));
		long Other = Number("SELECT ID FROM tb_info_crime WHERE NOME = @p0", "Outro " + Tag);
		Client.Open("Pages/TB_INFO_CRIME.aspx?id=" + Record);
		Client.Press("Salvar", Values("F_VULGO", "Vulgo " + Tag));
		// The nickname edit keeps the record's key.
		Assert.Equal(Record, Number("SELECT ID FROM tb_info_crime WHERE VULGO = @p0", "Vulgo " + Tag));

		Client.Open("Pages/TB_INFO_CRIME.aspx?id=" + Record + "&grid=TB_INFO_CRIME_Grid1Provider&row=new");
		Client.Press("Salvar linha", Values("R_ARTIGO_CRIMINAL", "157 " + Tag));
		// An arrest row without its arrest date is refused.
		Assert.Contains("DATA PRISÃO não pode ser vazio!", Text(Client));
		Client.Press("Salvar linha", Values("R_ARTIGO_CRIMINAL", "157 " + Tag, "R_DATA_PRISAO", "01/12/2026"));
		// The saved arrest row is tied to this record through ID_INFO_CRIME.
		Assert.Equal(Record, Number("SELECT ID_INFO_CRIME FROM tb_classe_delinquente WHERE ARTIGO_CRIMINAL = @p0", "157 " + Tag));
		Client.Open("Pages/TB_INFO_CRIME.aspx?id=" + Record + "&grid=TB_INFO_CRIME_Grid2Provider&row=new");
		Client.Press("Salvar linha", Values("R_OBJETO", "Faca " + Tag, "R_DATA", "01/12/2026"));
		// Row 0 is the record's only seizure, just added.
		Client.Open("Pages/TB_INFO_CRIME.aspx?id=" + Record + "&grid=TB_INFO_CRIME_Grid2Provider&row=0");
		Client.Press("Salvar linha", Values("R_OBJETO", "Faca 2 " + Tag));
		Assert.Equal(Record, Number("SELECT ID_INFO_CRIME FROM tb_apreensao WHERE OBJETO = @p0", "Faca 2 " + Tag));
		Client.Open("Pages/TB_INFO_CRIME.aspx?id=" + Record + "&grid=TB_INFO_CRIME_Grid2Provider&row=0");
		Client.Press("Excluir linha");
		// Deleting that row leaves the record with no seizures.
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM tb_apreensao WHERE ID_INFO_CRIME = @p0", Record));

		Db.Scalar("INSERT INTO tb_foto_infocrime (ID_INFO_CRIME, URL) VALUES (@p0, @p1)", Record, "foto-" + Tag + ".jpg");
		// A photo under another record must not appear on this record's page.
		Db.Scalar("INSERT INTO tb_foto_infocrime (ID_INFO_CRIME, URL) VALUES (@p0, @p1)", Other, "outra-" + Tag + ".jpg");
		Client.Open("Pages/TB_INFO_CRIME.aspx?id=" + Record);
		Assert.Contains(">foto-" + Tag + ".jpg<", Client.Html);
		Assert.DoesNotContain("outra-" + Tag, Client.Html);
		Client.Press("Excluir");
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM tb_info_crime WHERE ID = @p0", Record));
	}

	[Fact]
	public void GalleryAddsPhotosToAnInfoCrimeRecordAndServesThem()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		long Record = Number("INSERT INTO tb_info_crime (NOME, DATA) VALUES (@p0, '2026-12-13')", "Galeria " + Tag);
		// The photo's bytes come from RandomFile(3000) and are compared with what the site serves
		// back.
		byte[] Photo = RandomFile(3000);
		Client.Open("Pages/Galeria_de_Imagens___Info_Crime.aspx");
		Client.Press("Novo");
		Client.Press("Salvar", Values("F_URL", "a-" + Tag + ".jpg"));
		// A photo without its record is refused, and nothing with the tag is stored.
		Assert.Contains("ID_INFO_CRIME não pode ser vazio!", Text(Client));
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM tb_foto_infocrime WHERE URL LIKE @p0", "%" + Tag + "%"));
		// The file goes up as U_F_URL with F_URL left blank, so the stored URL comes from the
		// upload.
		Client.Press("Salvar", Values("F_ID_INFO_CRIME", Record.ToString(), "F_URL", ""), "U_F_URL", "infocrime_" + Tag + ".jpg", Photo);
		Client.Press("Novo");
		Client.Press("Salvar", Values("F_ID_INFO_CRIME", Record.ToString(), "F_URL", "b-" + Tag + ".jpg"));
		Assert.Equal(2L, Number("SELECT COUNT(*) FROM tb_foto_infocrime WHERE ID_INFO_CRIME = @p0", Record));
		// MIN(ID) picks the earlier of the two photos, the uploaded one, which the next checks
		// expect.
		long First = Number("SELECT MIN(ID) FROM tb_foto_infocrime WHERE ID_INFO_CRIME = @p0", Record);
		// The uploaded photo shows under its record.
		Client.Open("Pages/TB_INFO_CRIME.aspx?id=" + Record);
		// The record's page shows the upload through MediaHandler, addressed by table, column and
		// photo key.
		Assert.Contains("<img src=\"/MediaHandler.aspx?table=tb_foto_infocrime&amp;column=URL&amp;id=" + First + "\"", Client.Html);
		Assert.Equal(Photo, Linked(Client, "tb_foto_infocrime", "URL", First));

		Client.Open("Pages/Galeria_de_Imagens___Info_Crime.aspx?id=" + First);
		Client.Press("Salvar", Values("F_URL", "c-" + Tag + ".jpg"));
		// Renaming the URL keeps the photo's key.
		Assert.Equal(First, Number("SELECT ID FROM tb_foto_infocrime WHERE URL = @p0", "c-" + Tag + ".jpg"));
		Client.Press("Excluir");
		// Deleting one photo leaves the record's other one.
		Assert.Equal(1L, Number("SELECT COUNT(*) FROM tb_foto_infocrime WHERE ID_INFO_CRIME = @p0", Record));
	}
}
