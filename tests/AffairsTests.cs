/*
 * Drives the running site the way a user does, then checks the rows and HTML each press leaves
 * behind. A signed-in SiteClient opens pages and presses buttons with posted values: F_ keys for
 * form fields, R_ for grid-row fields, S_ for search fields, and C_/T_ pairs that give a combo's
 * chosen value and the column it fills. Small helpers seed rows straight through Db, and each test
 * marks its rows with a fresh NewTag value so that counts and lookups see only that run's data. A
 * few tests step outside the pages: one builds an HttpContext with a session to read settings
 * through the application's classes, one reads web/pages.xml, and one catches mail on a local SMTP
 * receiver.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;
using COMPONENTS;
using COMPONENTS.Data;
using Xunit;
using static Jobs;

/// <summary>
/// Internal affairs, the Maria da Penha patrol, addresses (banco_cep) and administration on the
/// running site, and the rules they rest on.
/// </summary>
public class AffairsTests
{
	/// <summary>
	/// Parses the Name=Value;… list through Values and then sets one more key, overwriting it if
	/// Pairs already had it. FormAddsEditsFindsAndDeletesRecords uses this to change the tagged
	/// column between two saves while the other fields stay fixed.
	/// </summary>
	private static Dictionary<string, string> With(string Pairs, string Name, string Value)
	{
		Dictionary<string, string> Result = Values(Pairs);
		Result[Name] = Value;
		return Result;
	}

	private static long Guard(string Name)
	{
		// Adds a guard named Name with a random RE_MATRICULA from 100000 to 999999 and fixed
		// RG/CPF text. Callers use the returned number as the row's TORRIDOR_ID, querying
		// tb_torridor by it or posting it as R_ID_TORRIDOR.
		return Number("INSERT INTO tb_torridor (TORRIDOR_NOME, TORRIDOR_RE_MATRICULA, TORRIDOR_RG, TORRIDOR_CPF) VALUES (@p0, @p1, 'RG', 'CPF')", Name, new Random().Next(100000, 999999));
	}

	/// <summary>
	/// The seeded capital of a state (banco_cep.log_localidade).
	/// </summary>
	private static long Capital(string State)
	{
		// MIN returns the same town for a state on every call. The {SP} placeholder of the address
		// forms and the town picked in AddressListsFollowEachPick both rely on this.
		return Number("SELECT MIN(loc_nu_sequencial) FROM banco_cep.log_localidade WHERE ufe_sg = @p0", State);
	}

	private static long Victim(string Name)
	{
		// A minimal victim with only NOME, NUMERO and AUTOR filled. Callers use the returned
		// number as the victim's ID.
		return Number("INSERT INTO tb_vitima_maria_da_penha (NOME, NUMERO, AUTOR) VALUES (@p0, 1, 'Autor')", Name);
	}

	// Plain forms: two records added, one edited and found again by its key, one deleted.
	[Theory]
	[InlineData("Escala_de_Apresenta__o___Corregedoria", "tb_escala_apres", "ESC_ID", "ESC_LOCAL_APRES", "F_ESC_DATA=13/12/2026;F_ESC_HORARIO=08:00;F_ESC_REFERENCIA=Ref;F_ESC_STATUS=1")]
	[InlineData("Cadastro_Nota_de_Puni__es", "tb_nota_culpa", "NOTA_ID", "NOTA_PROCESSO", "F_NOTA_DATA=01/12/2026;F_NOTA_DATA_PUNICAO=02/12/2026;F_NOTA_PUBLICACAO=03/12/2026;C_FillComboBox2=2;T_FillComboBox2=NOTA_TIPO_PUNICAO")]
	[InlineData("Cadastro_de_Procedimento_Disciplinar_Preliminar", "tb_proc_disc_prel", "PROC_ID", "PROC_PARTE", "F_PROC_RE_MATRICULA=1;F_PROC_ID_TORRIDOR=1;F_PROC_MOTIVO=M;F_PROC_OS=2;F_PROC_RECEBIMENTO=01/12/2026;F_PROC_PRAZO=20/12/2026;F_PROC_CONCLUSAO=C")]
	[InlineData("Proc__Disciplinar_Preliminar", "tb_proc_disc_prel", "PROC_ID", "PROC_PARTE", "F_PROC_RE_MATRICULA=1;F_PROC_MOTIVO=M;F_PROC_OS=2;F_PROC_RECEBIMENTO=01/12/2026;F_PROC_PRAZO=20/12/2026;F_PROC_CONCLUSAO=C")]
	[InlineData("TB_VITIMA_VISITA", "tb_vitima_visita", "ID", "PROT", "F_DATA=12/12/2026;F_ID_VITIMA=999999")]
	[InlineData("Cadastro_de_Bairros", "banco_cep.log_bairro", "bai_nu_sequencial", "bai_no", "F_ufe_sg=SP;F_loc_nu_sequencial={SP}")]
	[InlineData("Cadastro_de_Logradouros", "banco_cep.log_logradouro", "log_nu_sequencial", "log_no", "F_ufe_sg=SP;F_loc_nu_sequencial={SP};F_cep=13000000")]
	public void FormAddsEditsFindsAndDeletesRecords(string Screen, string Table, string Key, string Column, string Others)
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		// Only the banco_cep rows carry {SP}. Replacing it with the capital's number makes the new
		// neighbourhood or street point at an existing town. Other rows pass through unchanged.
		Others = Others.Replace("{SP}", Capital("SP").ToString());
		Client.Open("Pages/" + Screen + ".aspx");
		// Novo before each Salvar starts an empty record, so the two saves give two rows, "A tag"
		// and "B tag".
		Client.Press("Novo");
		Client.Press("Salvar", With(Others, "F_" + Column, "A " + Tag));
		Client.Press("Novo");
		Client.Press("Salvar", With(Others, "F_" + Column, "B " + Tag));
		// The pattern "% " + Tag matches the A, B and later C texts of this run only, so the count
		// is not affected by earlier runs.
		string Count = "SELECT COUNT(*) FROM " + Table + " WHERE " + Column + " LIKE @p0";
		Assert.Equal(2L, Number(Count, "% " + Tag));
		// No Novo comes first, so this save changes the record still open on the form, which is
		// the B row, into "C tag". The count stays at 2.
		Client.Press("Salvar", Values("F_" + Column + "=C " + Tag));
		long Edited = Number("SELECT " + Key + " FROM " + Table + " WHERE " + Column + " = @p0", "C " + Tag);
		// Reopening by ?id= checks that the edited text comes back from the database into the form
		// field.
		Client.Open("Pages/" + Screen + ".aspx?id=" + Edited);
		Assert.Equal("C " + Tag, Client.Value("F_" + Column));
		// Excluir deletes the C row that was just opened, so the count goes from 2 to 1 and only
		// the A row remains.
		Client.Press("Excluir");
		Assert.Equal(1L, Number(Count, "% " + Tag));
	}

	// A required field left empty: its message, and nothing saved.
	[Theory]
	[InlineData("Escala_de_Apresenta__o___Corregedoria", "tb_escala_apres", "F_ESC_REFERENCIA", "DATA não pode ser vazio!")]
	[InlineData("Cadastro_Nota_de_Puni__es", "tb_nota_culpa", "F_NOTA_PROCESSO", "PUBLICACAO não pode ser vazio!")]
	[InlineData("Cadastro_de_Procedimento_Disciplinar_Preliminar", "tb_proc_disc_prel", "F_PROC_PARTE", "TORRIDOR não pode ser vazio!")]
	[InlineData("ADD_Arquivos", "file_proc_disc_prel", "F_URL", "ID_PROC não pode ser vazio!")]
	[InlineData("TB_PROCESSO_ADMINISTRATIVO", "tb_proc_admin", "F_PA_RESUMO", "N° PROCESSO não pode ser vazio!")]
	[InlineData("TB_VITIMA_MARIA_DA_PENHA", "tb_vitima_maria_da_penha", "F_OBSERVACOES", "AUTOR não pode ser vazio!")]
	[InlineData("TB_VITIMA_VISITA_EDICAO", "tb_vitima_visita", "F_OBSERVACOES", "ID_VITIMA não pode ser vazio!")]
	public void RequiredFieldIsRefused(string Screen, string Table, string Input, string Message)
	{
		// Only the field named by Input gets a value, a fresh tag. The message expected names a
		// different required field, which is left empty.
		SaveIsRefused(Screen, Table, Values(Input + "=" + NewTag()), Message);
	}

	// Lists: a saved row shows on the list's last page.
	[Theory]
	[InlineData("Escala_de_Apresenta__o___Consulta", "INSERT INTO tb_escala_apres (ESC_LOCAL_APRES) VALUES (@p0)")]
	[InlineData("Consultas_de_Nota_de_Puni__es", "INSERT INTO tb_nota_culpa (NOTA_PROCESSO) VALUES (@p0)")]
	[InlineData("Consulta_de_Procedimento_Disciplinar_Preliminar", "INSERT INTO tb_proc_disc_prel (PROC_PARTE) VALUES (@p0)")]
	[InlineData("TB_PROC_ADMIN_Listagem", "INSERT INTO tb_proc_admin (NUM_PROCESSO) VALUES (@p0)")]
	[InlineData("TB_VITIMA_MARIA_DA_PENHA_Repeater", "INSERT INTO tb_vitima_maria_da_penha (NOME) VALUES (@p0)")]
	[InlineData("TB_VITIMA_VISITA_LISTAGEM", "INSERT INTO tb_vitima_visita (PROT) VALUES (@p0)")]
	public void ListShowsASavedRowOnItsLastPage(string Screen, string Insert)
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = "L " + NewTag();
		// The row is inserted straight into the table with only its text column, skipping the
		// form, so the list has to read it from the database.
		Db.Scalar(Insert, Tag);
		Client.Open("Pages/" + Screen + ".aspx");
		// The last-page button ">>" appears only when the list has more than one page, and its
		// value is accepted either HTML-encoded or raw. On a single page the row must already be
		// shown.
		if (Client.Html.Contains("value=\"&gt;&gt;\"") || Client.Html.Contains("value=\">>\""))
			Client.Press(">>");
		// The > and < around the tag require it to be the whole text between two tags, not part of
		// a longer text.
		Assert.Contains(">" + Tag + "<", Client.Html);
	}

	[Fact]
	public void PanelChangesAGuardsStatus()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Name = "Guarda " + NewTag();
		long Id = Guard(Name);
		Client.Open("Pages/Controle_da_Corregedoria.aspx");
		// RowOf gives the index of the guard's row in that grid. The index is sent back as row= to
		// open that row for editing.
		int Row = RowOf(Client, "Grid_CorregedoriaProvider", Name);
		Client.Open("Pages/Controle_da_Corregedoria.aspx?grid=Grid_CorregedoriaProvider&row=" + Row);
		// Salvar linha saves only the opened grid row, here status 5 and behaviour "Bom".
		Client.Press("Salvar linha", Values("R_TORRIDOR_STATUS=5;R_TORRIDOR_COMPORTAMENTO=Bom"));
		// CONCAT joins both columns into one string, so a single assertion checks both, for
		// example "5 Bom".
		Assert.Equal("5 Bom", Convert.ToString(Db.Scalar("SELECT CONCAT(TORRIDOR_STATUS, ' ', TORRIDOR_COMPORTAMENTO) FROM tb_torridor WHERE TORRIDOR_ID = @p0", Id)));
	}

	[Fact]
	public void AdministrativeProcessWithItsParties()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = "PA " + NewTag();
		long First = Guard("Parte A"), Second = Guard("Parte B");
		Client.Open("Pages/TB_PROCESSO_ADMINISTRATIVO.aspx");
		Client.Press("Novo");
		// The combo value goes to the column that T_FillComboBox1 names, and the next assertion
		// reads PA_MODALIDADE to confirm this.
		Client.Press("Salvar", Values("F_NUM_PROCESSO=" + Tag + ";C_FillComboBox1=PROCESSO ADMINISTRATIVO SINDICANCIA;T_FillComboBox1=PA_MODALIDADE"));
		long Process = Number("SELECT ID_PA FROM tb_proc_admin WHERE NUM_PROCESSO = @p0", Tag);
		Assert.Equal("PROCESSO ADMINISTRATIVO SINDICANCIA", Db.Scalar("SELECT PA_MODALIDADE FROM tb_proc_admin WHERE ID_PA = @p0", Process));
		// A base URL for the parties grid of this process: row=new adds a row, and row=N opens the
		// row at index N.
		string Grid = "Pages/TB_PROCESSO_ADMINISTRATIVO.aspx?id=" + Process + "&grid=TB_PROCESSO_ADMINISTRATIVO_Grid1Provider&row=";
		// The same guard is added twice, so two rows exist before the edit and the delete.
		Client.Open(Grid + "new");
		Client.Press("Salvar linha", Values("R_ID_TORRIDOR=" + First));
		Client.Open(Grid + "new");
		Client.Press("Salvar linha", Values("R_ID_TORRIDOR=" + First));
		// Row 1 is changed to the second guard, and then row 0 is deleted.
		Client.Open(Grid + "1");
		Client.Press("Salvar linha", Values("R_ID_TORRIDOR=" + Second));
		Client.Open(Grid + "0");
		Client.Press("Excluir linha");
		// GROUP_CONCAT gives a single id only when exactly one party is left, so a match with
		// Second shows that the delete and the edit hit different rows.
		Assert.Equal(Second, Number("SELECT GROUP_CONCAT(ID_TORRIDOR) FROM tb_proc_admin_partes WHERE ID_PA = @p0", Process));
	}

	[Fact]
	public void FilesOfAProcedureAreStoredListedAndServed()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		long Procedure = Number("INSERT INTO tb_proc_disc_prel (PROC_PARTE) VALUES (@p0)", "Parte " + Tag);
		// 3000 random bytes, so that the served file can be compared byte for byte.
		byte[] Content = RandomFile(3000);
		Client.Open("Pages/ADD_Arquivos.aspx");
		Client.Press("Novo");
		// The first file is given only as a path in F_URL, with nothing uploaded.
		Client.Press("Salvar", Values("F_PROC_ID=" + Procedure + ";F_URL=~/Arquivos/outro_" + Tag + ".txt"));
		Client.Press("Novo");
		// The second save leaves F_URL empty and uploads Content through the U_F_URL input under
		// the name proc_tag.pdf.
		Client.Press("Salvar", Values("F_PROC_ID=" + Procedure + ";F_URL="), "U_F_URL", "proc_" + Tag + ".pdf", Content);
		Assert.Equal(2L, Number("SELECT COUNT(*) FROM file_proc_disc_prel WHERE PROC_ID = @p0", Procedure));
		// MAX(ID_FILE) picks the uploaded row, because it was saved after the path-only one.
		long Uploaded = Number("SELECT MAX(ID_FILE) FROM file_proc_disc_prel WHERE PROC_ID = @p0", Procedure);
		Client.Open("Pages/PROC_DISC_PREL_ARQUIVOS___CONSULTA.aspx");
		if (Client.Html.Contains("value=\"&gt;&gt;\"") || Client.Html.Contains("value=\">>\""))
			Client.Press(">>");
		// The link text ends in "_proc_tag.pdf", so the shown name carries something before the
		// uploaded file name, ending in an underscore.
		Assert.Contains("_proc_" + Tag + ".pdf</a>", Client.Html);
		// Linked fetches what the row's URL column serves, which must equal the uploaded bytes.
		Assert.Equal(Content, Linked(Client, "file_proc_disc_prel", "URL", Uploaded));
	}

	[Fact]
	public void VisitsAreSearchedByVictimAndVehicle()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		long Victim1 = Victim("Vitima " + Tag), Victim2 = Victim("Outra " + Tag);
		// Three visits: A1 belongs to the first victim with vehicle V1, B1 to the second victim
		// with V2, and A2 to the first victim with V2. Each search below matches a different pair.
		Db.Scalar("INSERT INTO tb_vitima_visita (ID_VITIMA, PROT, VTR) VALUES (@p0, 'A1', @p2), (@p1, 'B1', @p3), (@p0, 'A2', @p3)", Victim1, Victim2, "V1 " + Tag, "V2 " + Tag);
		Client.Open("Pages/VisitasFiltros.aspx");
		// A search by victim alone with the vehicle empty gives the first victim's two visits, A1
		// and A2.
		Client.Press("Pesquisar", Values("S_ID_VITIMA=" + Victim1 + ";S_VTR="));
		Assert.Equal("A1 A2", string.Join(" ", Protocols(Client)));
		// A search by vehicle alone with the victim empty gives the two visits with V2, B1 and A2,
		// in that order on the page.
		Client.Press("Pesquisar", Values("S_ID_VITIMA=;S_VTR=V2 " + Tag));
		Assert.Equal("B1 A2", string.Join(" ", Protocols(Client)));
		// Row 1 opens A2, the second row of the last search's result.
		Client.Open("Pages/VisitasFiltros.aspx?grid=VisitasFiltros_Grid1Provider&row=1");
		Assert.Equal("A2", Client.Value("R_PROT"));
	}

	private static List<string> Protocols(SiteClient Client)
	{
		List<string> Found = new List<string>();
		// Collects, in page order, each fourth cell whose text is one of A1, A2, B1 or B2, when it
		// follows a numeric cell and a text cell. Rows with any other protocol are skipped.
		foreach (Match Cell in Regex.Matches(Client.Html, "</td><td>\\d+</td><td>[^<]*</td><td>([AB][12])</td>"))
			Found.Add(Cell.Groups[1].Value);
		return Found;
	}

	[Fact]
	public void VictimFileWithQuestionnaireAndVisits()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = "Vitima " + NewTag();
		Client.Open("Pages/TB_VITIMA_MARIA_DA_PENHA.aspx");
		Client.Press("Novo");
		// The answer columns (1_1 …) are items under q-prefixed keys (q1_1).
		Client.Press("Salvar", Values("F_NOME=" + Tag + ";F_NUMERO=7;F_AUTOR=Autor;F_1_1=SIM;C_FillComboBox14=2;T_FillComboBox14=q1_2"));
		long Victim = Number("SELECT ID FROM tb_vitima_maria_da_penha WHERE NOME = @p0", Tag);
		// No Novo comes first, so this save adds 2_1 to the same victim.
		Client.Press("Salvar", Values("F_2_1=NÃO"));
		// Backticks are needed because these column names start with a digit. "SIM 2 NÃO" shows
		// that the answers of the first save survived the second.
		Assert.Equal("SIM 2 NÃO", Convert.ToString(Db.Scalar("SELECT CONCAT(`1_1`, ' ', `1_2`, ' ', `2_1`) FROM tb_vitima_maria_da_penha WHERE ID = @p0", Victim)));
		Client.Open("Pages/TB_VITIMA_MARIA_DA_PENHA.aspx?id=" + Victim);
		Assert.Equal("SIM", Client.Value("F_1_1"));
		string Grid = "Pages/TB_VITIMA_MARIA_DA_PENHA.aspx?id=" + Victim + "&grid=TB_VITIMA_MARIA_DA_PENHA_Grid1Provider&row=";
		// Two visit rows, P1 and P2. Then row 0 is renamed to P1b and row 1 is deleted.
		Client.Open(Grid + "new");
		Client.Press("Salvar linha", Values("R_DATA=10/12/2026;R_PROT=P1"));
		Client.Open(Grid + "new");
		Client.Press("Salvar linha", Values("R_DATA=11/12/2026;R_PROT=P2"));
		Client.Open(Grid + "0");
		Client.Press("Salvar linha", Values("R_PROT=P1b"));
		Client.Open(Grid + "1");
		Client.Press("Excluir linha");
		// Only one visit is left, so GROUP_CONCAT yields exactly "P1b".
		Assert.Equal("P1b", Db.Scalar("SELECT GROUP_CONCAT(PROT) FROM tb_vitima_visita WHERE ID_VITIMA = @p0", Victim));
	}

	[Fact]
	public void VictimsGridEditKeepsTheAnswers()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = "Vitima " + NewTag();
		// The answer 1_1 is stored directly, so the grid edit below never posts it.
		long Victim = Number("INSERT INTO tb_vitima_maria_da_penha (NOME, NUMERO, AUTOR, `1_1`) VALUES (@p0, 1, 'Autor', 'SIM')", Tag);
		Client.Open("Pages/TB_VITIMA_MARIA_DA_PENHA_Grid.aspx");
		int Row = RowOf(Client, "TB_VITIMA_MARIA_DA_PENHA_Grid_Grid1Provider", Tag);
		Client.Open("Pages/TB_VITIMA_MARIA_DA_PENHA_Grid.aspx?grid=TB_VITIMA_MARIA_DA_PENHA_Grid_Grid1Provider&row=" + Row);
		// Only OBSERVACOES is posted. The check that follows shows that the grid save kept 1_1 as
		// "SIM".
		Client.Press("Salvar linha", Values("R_OBSERVACOES=revista"));
		Assert.Equal("SIM revista", Convert.ToString(Db.Scalar("SELECT CONCAT(`1_1`, ' ', OBSERVACOES) FROM tb_vitima_maria_da_penha WHERE ID = @p0", Victim)));
	}

	[Fact]
	public void VisitIsEdited()
	{
		SiteClient Client = SiteClient.SignedIn();
		// The inner Victim call creates the victim that the visit belongs to. DATA uses the
		// database's year-month-day form.
		long Visit = Number("INSERT INTO tb_vitima_visita (ID_VITIMA, DATA, PROT) VALUES (@p0, '2026-12-01', 'E1')", Victim("Vitima " + NewTag()));
		Client.Open("Pages/TB_VITIMA_VISITA_EDICAO.aspx?id=" + Visit);
		Assert.Equal("E1", Client.Value("F_PROT"));
		// Besides the new PROT, combo 1 moves the visit to another freshly created victim through
		// its ID_VITIMA column.
		Client.Press("Salvar", Values("F_PROT=E2;C_FillComboBox1=" + Victim("Outra " + NewTag()) + ";T_FillComboBox1=ID_VITIMA"));
		Assert.Equal("E2", Db.Scalar("SELECT PROT FROM tb_vitima_visita WHERE ID = @p0", Visit));
	}

	// Grid rows whose required column is typed (a number, a date) are refused when it is left empty.
	[Theory]
	[InlineData("TB_PROCESSO_ADMINISTRATIVO", "TB_PROCESSO_ADMINISTRATIVO_Grid1Provider", "tb_proc_admin_partes", "TORRIDOR não pode ser vazio!")]
	[InlineData("TB_VITIMA_MARIA_DA_PENHA", "TB_VITIMA_MARIA_DA_PENHA_Grid1Provider", "tb_vitima_visita", "DATA não pode ser vazio!")]
	[InlineData("TB_VITIMA_VISITA_LISTAGEM", "TB_VITIMA_VISITA_Grid_Grid1Provider", "tb_vitima_visita", "ID_VITIMA não pode ser vazio!")]
	public void GridRowWithEmptyRequiredColumnIsRefused(string Screen, string Grid, string Table, string Message)
	{
		SiteClient Client = SiteClient.SignedIn();
		// The parent is the newest process for the process screen and the newest victim for the
		// other two. The string carries the closing parenthesis and the table name for each case.
		long Parent = Number("SELECT MAX(" + (Screen == "TB_PROCESSO_ADMINISTRATIVO" ? "ID_PA) FROM tb_proc_admin" : "ID) FROM tb_vitima_maria_da_penha"));
		long Before = Number("SELECT COUNT(*) FROM " + Table);
		Client.Open("Pages/" + Screen + ".aspx?id=" + Parent + "&grid=" + Grid + "&row=new");
		// The row is saved with nothing posted, so the typed required column is empty.
		Client.Press("Salvar linha");
		Assert.Contains(Message, Text(Client));
		// The table count is unchanged, which shows that the refused row wrote nothing.
		Assert.Equal(Before, Number("SELECT COUNT(*) FROM " + Table));
	}

	// On a new record each list offers all its rows (SP is past the first 15 states) and each pick
	// narrows the next: the state its towns, the town its neighbourhoods (one added on
	// Cadastro_de_Bairros), the neighbourhood its streets; a refused Salvar narrows them from the
	// typed state. The street list fills no street-type field.
	[Theory]
	[InlineData("Registro_de_Ocorrencias", "REG_")]
	[InlineData("Cadastro_de_Fornecedor", "FOR_")]
	public void AddressListsFollowEachPick(string Screen, string Prefix)
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = NewTag();
		long Town = Capital("SP");
		Client.Open("Pages/Cadastro_de_Bairros.aspx");
		Client.Press("Novo");
		// The new neighbourhood goes through the screen, under São Paulo's capital.
		Client.Press("Salvar", Values("F_bai_no=Bairro {t};F_ufe_sg=SP;F_loc_nu_sequencial=" + Town, Tag));
		// The new neighbourhood's key is read back from the form after saving.
		string District = Client.Value("F_bai_nu_sequencial");
		// A neighbourhood under Rio de Janeiro's capital, as a control that the São Paulo lists
		// must not show.
		long Other = Number("INSERT INTO banco_cep.log_bairro (bai_no, ufe_sg, loc_nu_sequencial) VALUES (@p0, 'RJ', @p1)", "Outro " + Tag, Capital("RJ"));
		// One street in each neighbourhood, linked through bai_nu_sequencial_ini.
		Db.Scalar("INSERT INTO banco_cep.log_logradouro (log_no, bai_nu_sequencial_ini) VALUES (@p0, @p1), (@p2, @p3)", "Rua " + Tag, District, "Outra " + Tag, Other);
		// The finally block removes the tagged banco_cep rows even when an assertion fails.
		try
		{
			Client.Open("Pages/" + Screen + ".aspx");
			Client.Press("Novo");
			Assert.Contains("value=\"SP\"", Options(Client, "C_FillTxtUF"));
			Client.Pick("C_FillTxtUF", "SP");
			Assert.Equal("SP", Client.Value("F_" + Prefix + "UF"));
			Assert.Contains("São Paulo", Options(Client, "C_FillTxtCidade"));
			Assert.DoesNotContain("Rio de Janeiro", Options(Client, "C_FillTxtCidade"));
			Client.Pick("C_FillTxtCidade", Town.ToString());
			Assert.Contains("Bairro " + Tag, Options(Client, "C_FillTxtBairro"));
			Assert.DoesNotContain("Outro " + Tag, Options(Client, "C_FillTxtBairro"));
			Client.Pick("C_FillTxtBairro", District);
			Assert.Contains("Rua " + Tag, Options(Client, "C_FillTxtLogradouro"));
			Assert.DoesNotContain("Outra " + Tag, Options(Client, "C_FillTxtLogradouro"));
			// The street pick must not fill the street-type field named with this prefix.
			Assert.NotEqual(Prefix + "TIPO_LOGRADOURO", Client.Value("T_FillTxtLogradouro"));
			// RJ is typed while other required fields stay empty, so the save is refused. The
			// refused page then has to rebuild the city list from RJ.
			Client.Press("Salvar", Values("F_" + Prefix + "UF=RJ"));
			Assert.Contains("não pode ser vazio", Text(Client));
			Assert.Contains("Rio de Janeiro", Options(Client, "C_FillTxtCidade"));
			Assert.DoesNotContain("São Paulo", Options(Client, "C_FillTxtCidade"));
		}
		finally
		{
			// Streets are removed before the neighbourhoods they point at, both matched by the tag
			// suffix.
			Db.Scalar("DELETE FROM banco_cep.log_logradouro WHERE log_no LIKE @p0", "% " + Tag);
			Db.Scalar("DELETE FROM banco_cep.log_bairro WHERE bai_no LIKE @p0", "% " + Tag);
		}
	}

	[Fact]
	public void InstitutionSettingsAreReadBack()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Name = "Prefeitura " + NewTag();
		Client.Open("Pages/Config.aspx");
		// A new name and a refresh time of 45 are saved through the page, and the lines below read
		// them back through the application's own classes.
		Client.Press("Salvar", Values("F_PREFEITURA=" + Name + ";F_PARAM_TEMPO_REFRESH=45"));
		// The settings are read in this process, not over HTTP, so it gets a context whose session
		// holds the AllDaos map.
		HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(TextWriter.Null));
		SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("t", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 1, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
		// The "torridor" entry points at the test database connection.
		HttpContext.Current.Session["AllDaos"] = new Dictionary<string, DataAccessObject> { { "torridor", new DataAccessObject(new Database("torridor", Db.ConnectionString())) } };
		try
		{
			Assert.Equal(Name, zentatro.EnvironmentVariable.torridor.tb_config.PREFEITURA);
			Assert.Equal(45L, Convert.ToInt64(zentatro.EnvironmentVariable.torridor.tb_config.PARAM_TEMPO_REFRESH));
		}
		finally
		{
			// Clears the context so that later tests do not see it.
			HttpContext.Current = null;
		}
	}

	[Fact]
	public void LoginUserIsAddedChangedAndRemoved()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Login = "u" + NewTag();
		Client.Open("Pages/TB_LOGIN_USER.aspx");
		Client.Press("Novo");
		// A new user in the ADMINISTRAÇÃO group, created with password p1.
		Client.Press("Salvar", Values("F_LOGIN_GROUP_NAME=ADMINISTRAÇÃO;F_LOGIN_USER_LOGIN=" + Login + ";F_LOGIN_USER_PASSWORD=p1;F_LOGIN_USER_NAME=Novo"));
		// No Novo comes first, so this save changes the same user's password to p2.
		Client.Press("Salvar", Values("F_LOGIN_USER_PASSWORD=p2"));
		// Signing in with p2 ends away from Login.aspx, and signing in with p1 ends on it, so the
		// old password no longer works.
		Assert.DoesNotContain("Login.aspx", LastUrl(Login, "p2"));
		Assert.Contains("Login.aspx", LastUrl(Login, "p1"));
		// Excluir deletes the user still open on the form.
		Client.Press("Excluir");
		Assert.Equal(0L, Number("SELECT COUNT(*) FROM TB_LOGIN_USER WHERE LOGIN_USER_LOGIN = @p0", Login));
	}

	private static string LastUrl(string Login, string Password)
	{
		// A fresh client with no earlier sign-in. The URL it ends on shows whether the sign-in was
		// accepted.
		SiteClient Visitor = new SiteClient();
		Visitor.SignIn(Login, Password);
		return Visitor.Url;
	}

	// The seed's group is the default group the code names, with administrator rights.
	[Fact]
	public void SeedAdministratorIsInTheDefaultGroup()
	{
		zentatro.DataProviders.LoginGroupItem Default = new zentatro.DataProviders.LoginGroupItem();
		// Reads the default group's name from the application's own code, to compare with the
		// admin user's group.
		Default.SetDefaultGroup();
		// The join requires the group to exist with LOGIN_GROUP_IS_ADMIN = 1. If admin is not in
		// such a group, the scalar does not match the default name.
		Assert.Equal(Default["Name"].Value, Db.Scalar("SELECT g.LOGIN_GROUP_NAME FROM TB_LOGIN_USER u JOIN TB_LOGIN_GROUP g ON g.LOGIN_GROUP_NAME = u.LOGIN_GROUP_NAME WHERE u.LOGIN_USER_LOGIN = 'admin' AND g.LOGIN_GROUP_IS_ADMIN = 1"));
	}

	[Fact]
	public void MenuListsEveryPageOfThePageList()
	{
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Default.aspx");
		// Captures every nome attribute in web/pages.xml.
		MatchCollection Pages = Regex.Matches(File.ReadAllText(Path.Combine(Root(), "web", "pages.xml")), "nome=\"([^\"]+)\"");
		// Requiring more than 100 pages keeps the loop from passing with no work if the pattern
		// matched nothing.
		Assert.True(Pages.Count > 100);
		foreach (Match Page in Pages)
			Assert.Contains("href=\"Pages/" + Page.Groups[1].Value + ".aspx\"", Client.Html);
	}

	[Fact]
	public void RecoveryEmailIsSent()
	{
		// A folder unique to this run, so that the single-file check below sees only this test's
		// message.
		string Folder = Path.Combine(Path.GetTempPath(), "affairs-mail-" + NewTag());
		// Listens on port 2525 and writes the messages it receives into Folder.
		SmtpStandIn.SmtpReceiver Receiver = new SmtpStandIn.SmtpReceiver(2525, Folder);
		Receiver.Start();
		try
		{
			SiteClient Client = new SiteClient();
			Client.Open("Login.aspx");
			Client.Open("RecuperarEmail.aspx");
			Assert.Contains("E-mail enviado", Client.Html);
		}
		finally
		{
			// Stopping in finally frees the port even when the page check fails.
			Receiver.Stop();
		}
		// Assert.Single requires exactly one message.
		string Mail = File.ReadAllText(Assert.Single(Directory.GetFiles(Folder)));
		Assert.Contains("To: suporte@helpdesk.example", Mail);
		// The subject is checked in its encoded header form, as written to the file.
		Assert.Contains("Subject: =?utf-8?Q?Recupera=C3=A7=C3=A3o=20de=20Email?=", Mail);
	}
}
