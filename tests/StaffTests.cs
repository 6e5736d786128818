/*
 * Drives the site's operations and HR pages through SiteClient and checks each outcome against
 * database counts. Each test case starts with a new Tag from Jobs.NewTag, and every name it writes
 * carries that tag, so lookups such as LIKE '% ' + Tag pick out that case's rows. Seed creates the
 * linked records a page needs the first time a placeholder asks for one, and keeps them in Seeds
 * so one placeholder means one record for the whole case. Values turns "field=value;…" specs into
 * posted fields through Seed. RowIndex, Pages and Options read grid rows, pager buttons and
 * dropdown contents from the HTML the client holds.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// Operations and HR run on the running site: records and grid rows saved, edited, deleted
/// and found again, dropdowns filled, lists paged, required fields refused.
/// </summary>
public class StaffTests
{
	/// <summary>
	/// xUnit builds a new instance for each test case, so NewTag runs once per case and the Seeds
	/// cache below starts empty each time.
	/// </summary>
	private readonly string Tag = Jobs.NewTag();
	/// <summary>
	/// Maps a placeholder such as {G} to the value it resolved to. The guard and staff cases each
	/// fill two entries at once.
	/// </summary>
	private readonly Dictionary<string, string> Seeds = new Dictionary<string, string>();

	/// <summary>
	/// The value a job points at, made on first use: a guard {G} (key {GK}), a leave type {T}, a
	/// staff member {C} (key {CK}), a commendation {E} or a force map {M}.
	/// </summary>
	private string Seed(string Name)
	{
		// A placeholder resolves to the same record every time within a case. A {G} inside a spec
		// and a later Seed("{G}") therefore name one guard.
		if (Seeds.ContainsKey(Name))
			return Seeds[Name];
		// Random's upper bound is exclusive, so Re falls in 100000–999998. The same Tag gives the
		// same seed, so Re stays the same within one process. Only the guard case uses it.
		int Re = new Random(Tag.GetHashCode()).Next(100000, 999999);
		switch (Name)
		{
			// Asking for either the guard or its key inserts the guard once and fills both
			// entries.
			case "{G}":
			case "{GK}":
				Seeds["{G}"] = Db.Scalar("INSERT INTO tb_torridor (TORRIDOR_NOME, TORRIDOR_RE_MATRICULA, TORRIDOR_RG, TORRIDOR_CPF) VALUES (@p0, @p1, 'RG', 'CPF')", "Guarda-" + Tag, Re).ToString();
				// The key joins the insert's result with RE, RG and CPF using "|". For example, 42
				// with Re 123456 gives "42|123456|RG|CPF", the same form the guard form test
				// builds by hand for ?id=.
				Seeds["{GK}"] = Seeds["{G}"] + "|" + Re + "|RG|CPF";
				break;
			case "{C}":
			case "{CK}":
				// The staff member gets "M" + Tag in RG_FUNCIONAL_PMJ. Its key below has no RE
				// part: only the insert result, RG and CPF.
				Seeds["{C}"] = Db.Scalar("INSERT INTO tb_colaborador (NOME, RG_FUNCIONAL_PMJ, RG, CPF) VALUES (@p0, @p1, 'RG', 'CPF')", "Colaborador-" + Tag, "M" + Tag).ToString();
				Seeds["{CK}"] = Seeds["{C}"] + "|RG|CPF";
				break;
			case "{T}":
				Seeds[Name] = Db.Scalar("INSERT INTO tb_tipo_folga (TIPFOL_DESCRICAO) VALUES (@p0)", "Tipo-" + Tag).ToString();
				break;
			case "{E}":
				Seeds[Name] = Db.Scalar("INSERT INTO tb_elogios (ELO_PORTARIA) VALUES (@p0)", "Portaria-" + Tag).ToString();
				break;
			case "{M}":
				// The map is stored with STATUS 2, the value the open-map test treats as closed,
				// so a seeded map does not show up on the open-map list.
				Seeds[Name] = Db.Scalar("INSERT INTO tb_mapa_forca (STATUS) VALUES (2)").ToString();
				break;
			// Any text that is not a placeholder is a literal value, such as "A" in F_OS_STATUS=A.
			// It is returned unchanged and never cached.
			default:
				return Name;
		}
		return Seeds[Name];
	}

	/// <summary>
	/// Example: "F_X={T};F_Y=r" gives {F_X: the seeded leave type, F_Y: "r"}. An empty spec gives
	/// an empty dictionary because empty entries are dropped.
	/// </summary>
	private Dictionary<string, string> Values(string Spec, string Field = null, string Value = null)
	{
		Dictionary<string, string> Result = new Dictionary<string, string>();
		foreach (string Pair in Spec.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
		{
			// Splitting at the first '=' lets a value contain '='. A pair with no '=' makes
			// IndexOf return -1, and Substring then throws.
			Result[Pair.Substring(0, Pair.IndexOf('='))] = Seed(Pair.Substring(Pair.IndexOf('=') + 1));
		}
		// The Field override is applied last, so it wins over an entry of the same name in Spec.
		if (Field != null)
			Result[Field] = Value;
		return Result;
	}

	private long Count(string Table, string Where, params object[] Args)
	{
		// Table and Where are pasted into the SQL text, while Args fill @p0, @p1… in order. The
		// count is converted to long so callers can compare it with 2L, 1L or 0L.
		return Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM " + Table + " WHERE " + Where, Args));
	}

	/// <summary>
	/// The row index (?row=) of the first row of a grid on the page whose Column holds Text.
	/// </summary>
	private static string RowIndex(string Html, string Grid, string Column, string Text)
	{
		// Looks only between the grid's <h3> heading and the first </table> after it. If the
		// heading is missing, IndexOf gives -1 and Substring throws.
		string Table = Html.Substring(Html.IndexOf("<h3>" + Grid + "</h3>"));
		Table = Table.Substring(0, Table.IndexOf("</table>"));
		List<string> Headers = new List<string>();
		foreach (Match Header in Regex.Matches(Table, "<th>(.*?)</th>"))
			Headers.Add(Header.Groups[1].Value);
		// The header row holds <th> cells and no <td>, so its cell count of 0 fails the equality
		// check. Only data rows with one cell per header are compared.
		foreach (Match Row in Regex.Matches(Table, "<tr>(.*?)</tr>", RegexOptions.Singleline))
		{
			MatchCollection Cells = Regex.Matches(Row.Value, "<td>(.*?)</td>", RegexOptions.Singleline);
			// If Column is not among the headers, IndexOf gives -1 and indexing the cells throws.
			// Text is compared with the raw cell HTML, with no decoding or trimming.
			if (Cells.Count == Headers.Count && Cells[Headers.IndexOf(Column)].Groups[1].Value == Text)
				return Regex.Match(Row.Value, "row=(\\d+)").Groups[1].Value;
		}
		// With no matching row, the caller gets null and builds a URL ending in "row=".
		return null;
	}

	/// <summary>
	/// The highest page number offered by the pager of a list.
	/// </summary>
	private static int Pages(string Html)
	{
		int Highest = 0;
		// Only submit buttons named __P_… with a numeric value count as pager buttons. A page with
		// none returns 0.
		foreach (Match Button in Regex.Matches(Html, "<input type=\"submit\" name=\"__P_[^\"]*\" value=\"(\\d+)\""))
			Highest = Math.Max(Highest, int.Parse(Button.Groups[1].Value));
		return Highest;
	}

	/// <summary>
	/// The option values of a dropdown of the page.
	/// </summary>
	private static string Options(string Html, string Name)
	{
		// Returns the raw inner HTML of the select, or an empty string if there is no such select.
		// Callers search it for value="…". Name goes into the pattern unescaped.
		return Regex.Match(Html, "<select name=\"" + Name + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline).Groups[1].Value;
	}

	/// <summary>
	/// A form job: two records saved, the second edited, the first found again by moving back
	/// and deleted; the dropdown Combo ("C_Fill…:table.column") lists the column's first value.
	/// </summary>
	[Theory]
	[InlineData("Equipes", "tb_equipes", "EQUIPE", "F_AUXILIAR3={G};F_SUPERVISOR={G}", "C_FillComboBox1:torridor_disponivel.TORRIDOR_ID")]
	[InlineData("TB_PLANTAO", "tb_plantao", "HORARIO", "", null)]
	[InlineData("Postos_Fixos", "tb_postos_fixos", "POSTO", "", null)]
	[InlineData("Setor", "tb_setor", "SETOR", "", null)]
	[InlineData("Ordem_Servico", "tb_ordem_servico", "OS_DESCRICAO", "F_OS_STATUS=A;F_OS_PRIORIDADE=U;F_OS_DATA=13/12/2026", null)]
	[InlineData("Folgas_Ferias", "tb_folgas_ferias", "FERIAS_DESCRICAO", "F_FERIAS_ID_TORRIDOR={G};F_FERIAS_TIPO_FOLGA={T};F_FERIAS_DATA_TERMINO=20/12/2026;F_FERIAS_RESUMO=r", "C_FillComboBox2:tb_tipo_folga.TIPFOL_ID")]
	[InlineData("Cadastro_de_Folgas_Ferias", "tb_folgas_ferias", "FERIAS_DESCRICAO", "F_FERIAS_ID_TORRIDOR={G};F_FERIAS_TIPO_FOLGA={T};F_FERIAS_DATA_TERMINO=20/12/2026", "C_FillComboBox1:tb_tipo_folga.TIPFOL_ID")]
	[InlineData("Cadastro_de_Solicita__o_de_F_rias_e_Folgas", "tb_solicitacao_ferias", "SOL_DESCRICAO", "F_SOL_ID_TORRIDOR={G};F_SOL_TIPO_FOLGA={T};F_SOL_DATA_TERMINO=20/12/2026;F_SOL_SITUACAO=1", "C_FillComboBox1:tb_torridor.TORRIDOR_ID")]
	[InlineData("Cadastro_de_Tipos_de_Folgas_F_rias", "tb_tipo_folga", "TIPFOL_DESCRICAO", "", null)]
	[InlineData("TB_AVALIACAO_PSICO", "tb_avaliacao_psico", "RESUMO", "F_ID_TORRIDOR={G};F_DATA_AVALIACAO=13/12/2026;F_DATA_PROX_AVALIACAO=13/12/2027;F_APTIDAO=APTO", "C_FillComboBox1:tb_torridor.TORRIDOR_ID")]
	[InlineData("TB_CURSOS_COLABORADOR", "tb_cursos_colaborador", "CUR_CURSO", "F_CUR_ID_COLABORADOR={C}", "C_FillComboBox1:tb_colaborador.ID")]
	[InlineData("TB_ESCOLARIDADE_COLABORADOR", "tb_escolaridade_colaborador", "ESCOLA_CURSO", "F_ESCOLA_ID_COLABORADOR={C};F_ESCOLA_ANO_CONCLUSAO=01/12/2020;F_ESCOLA_CARGA_HOR=40", null)]
	[InlineData("Cadastro_de_Folgas_Ferias_Colaborador", "tb_folgas_ferias_colaborador", "FERIAS_DESCRICAO", "F_FERIAS_ID_COLABORADOR={C};F_FERIAS_TIPO_FOLGA={T}", "C_FillComboBox2:tb_tipo_folga.TIPFOL_ID")]
	public void FormJobSavesEditsFindsAndDeletes(string Screen, string Table, string Column, string Spec, string Combo)
	{
		// Two saves, one edit, a step back and a delete, with a database count after each step.
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/" + Screen + ".aspx");
		string Field = "F_" + Column;
		Client.Press("Novo");
		// "Novo" before each "Salvar" starts a blank record, so the two saves create two rows
		// named "A Tag" and "B Tag".
		Client.Press("Salvar", Values(Spec, Field, "A " + Tag));
		Client.Press("Novo");
		Client.Press("Salvar", Values(Spec, Field, "B " + Tag));
		// Both names end in " " + Tag, so the LIKE pattern counts exactly these two rows.
		Assert.Equal(2L, Count(Table, Column + " LIKE @p0", "% " + Tag));
		// Saving again without "Novo" writes to the record on screen, the second one. Only the
		// name field is posted.
		Client.Press("Salvar", new Dictionary<string, string> { { Field, "B2 " + Tag } });
		Assert.Equal(1L, Count(Table, Column + " = @p0", "B2 " + Tag));
		// "Anterior" must land on the first record, which shows that A comes right before B in the
		// page's navigation order.
		Client.Press("Anterior");
		Assert.Equal("A " + Tag, Client.Value(Field));
		Client.Press("Excluir");
		Assert.Equal(0L, Count(Table, Column + " = @p0", "A " + Tag));
		// The renamed "B2 Tag" still ends in " Tag", so one row remains after A is deleted.
		Assert.Equal(1L, Count(Table, Column + " LIKE @p0", "% " + Tag));
		if (Combo != null)
		{
			// Example: "C_FillComboBox2:tb_tipo_folga.TIPFOL_ID" splits into table tb_tipo_folga,
			// column TIPFOL_ID and dropdown C_FillComboBox2. The column's MIN must appear among
			// the options of the page left by the delete.
			string[] Source = Combo.Substring(Combo.IndexOf(':') + 1).Split('.');
			object First = Db.Scalar("SELECT MIN(" + Source[1] + ") FROM " + Source[0]);
			Assert.Contains("value=\"" + First + "\"", Options(Client.Html, Combo.Substring(0, Combo.IndexOf(':'))));
		}
	}

	/// <summary>
	/// A grid job: two rows added (under Parent, "?id=" of the page, when given), the second
	/// edited and the first deleted through the row editor; the page shows the rows saved.
	/// Link is the column that ties a row to its parent ({G}, {C}, {E} or {M}).
	/// </summary>
	[Theory]
	[InlineData("Mapa_Forca", "{M}", "Mapa_Forca_Grid1Provider", "tb_postos_fixos_mapa", "PF_ID_MAPA", "PF_TORRIDOR", "")]
	[InlineData("Mapa_Forca", "{M}", "Mapa_Forca_Grid2Provider", "tb_especializado", "ES_ID_MAPA", "ES_ENCARREGADO", "")]
	[InlineData("Mapa_Forca", "{M}", "Mapa_Forca_Grid3Provider", "tb_ostensivo_mapa", "OM_ID_MAPA", "OM_ENCARREGADO", "")]
	[InlineData("Mapa_Forca", "{M}", "Mapa_Forca_Grid4Provider", "tb_novidades_efetivo", "N_ID_MAPA", "N_FOLGA", "")]
	[InlineData("Ordem_Servico_Consulta", null, "Ordem_Servico_Consulta_Grid1Provider", "tb_ordem_servico", null, "OS_DESCRICAO", "R_OS_STATUS=A")]
	[InlineData("Cadastro_TORRIDOR", "{GK}", "Cadastro_escola_GridProvider", "tb_escolaridade", "ESCOLA_ID_TORRIDOR", "ESCOLA_CURSO", "")]
	[InlineData("Cadastro_TORRIDOR", "{GK}", "Cadastro_Cursos_GridProvider", "tb_cursos", "CUR_ID_TORRIDOR", "CUR_CURSO", "")]
	[InlineData("Cadastro_TORRIDOR", "{GK}", "Cadastro_TORRIDOR_Grid5Provider", "tb_proc_disc_prel", "PROC_ID_TORRIDOR", "PROC_MOTIVO", "R_PROC_RE_MATRICULA=1;R_PROC_PARTE=p;R_PROC_OS=1;R_PROC_RECEBIMENTO=01/12/2026;R_PROC_PRAZO=02/12/2026;R_PROC_CONCLUSAO=03/12/2026")]
	[InlineData("Cadastro_TORRIDOR", "{GK}", "Cadastro_TORRIDOR_Grid6Provider", "tb_folgas_ferias", "FERIAS_ID_TORRIDOR", "FERIAS_DESCRICAO", "R_FERIAS_TIPO_FOLGA={T};R_FERIAS_DATA_TERMINO=20/12/2026;R_FERIAS_RESUMO=r")]
	[InlineData("Cadastro_TORRIDOR", "{GK}", "Cadastro_TORRIDOR_Grid7Provider", "tb_avaliacao_psico", "ID_TORRIDOR", "RESUMO", "R_DATA_AVALIACAO=01/12/2026;R_DATA_PROX_AVALIACAO=01/12/2027;R_APTIDAO=APTO")]
	[InlineData("Controle_de_Recursos_Humanos", null, "TB_TORRIDOR_Grid_Grid1Provider", "tb_torridor", null, "TORRIDOR_NOME", "R_TORRIDOR_RE_MATRICULA=1;R_TORRIDOR_RG=rg;R_TORRIDOR_CPF=cpf;R_TORRIDOR_STATUS=1")]
	[InlineData("Consultas_de_Folgas_e_Ferias", null, "Consultas_de_Folgas_e_Ferias_Grid1Provider", "tb_folgas_ferias", null, "FERIAS_DESCRICAO", "R_FERIAS_ID_TORRIDOR={G};R_FERIAS_TIPO_FOLGA={T};R_FERIAS_DATA_TERMINO=20/12/2026")]
	[InlineData("Consulta_de_Solicita__o_de_F_rias_Folgas", null, "Consulta_de_Solicita__o_de_F_rias_Folgas_Grid1Provider", "tb_solicitacao_ferias", null, "SOL_DESCRICAO", "R_SOL_ID_TORRIDOR={G};R_SOL_TIPO_FOLGA={T};R_SOL_DATA_TERMINO=20/12/2026;R_SOL_SITUACAO=1")]
	[InlineData("Cadastro_de_Elogios", "{E}", "Cadastro_de_Elogios_Grid1Provider", "tb_torridor_elogios", "ID_ELOGIO", "ID_TORRIDOR", "")]
	[InlineData("TB_ELOGIOS", "{E}", "TB_ELOGIOS_Grid1Provider", "tb_torridor_elogios", "ID_ELOGIO", "ID_TORRIDOR", "")]
	[InlineData("TB_AVALIACAO_PSICO_Consulta", null, "TB_AVALIACAO_PSICO_Repeater_Grid1Provider", "tb_avaliacao_psico", null, "RESUMO", "R_ID_TORRIDOR={G};R_APTIDAO=INAPTO")]
	[InlineData("TB_COLABORADOR", "{CK}", "TB_COLABORADOR_Grid1Provider", "tb_folgas_ferias_colaborador", "FERIAS_ID_COLABORADOR", "FERIAS_DESCRICAO", "R_FERIAS_TIPO_FOLGA={T}")]
	[InlineData("TB_COLABORADOR", "{CK}", "TB_COLABORADOR_Grid2Provider", "tb_cursos_colaborador", "CUR_ID_COLABORADOR", "CUR_CURSO", "")]
	[InlineData("TB_COLABORADOR", "{CK}", "TB_COLABORADOR_Grid3Provider", "tb_escolaridade_colaborador", "ESCOLA_ID_COLABORADOR", "ESCOLA_CURSO", "R_ESCOLA_ANO_CONCLUSAO=01/12/2020;R_ESCOLA_CARGA_HOR=10")]
	[InlineData("TB_COLABORADOR_LISTAGEM", null, "TB_COLABORADOR_LISTAGEM_Grid1Provider", "tb_colaborador", null, "NOME", "R_RG_FUNCIONAL_PMJ=9;R_RG=rg;R_CPF=cpf")]
	[InlineData("TB_CURSOS_COLABORADOR_Listagem", null, "TB_CURSOS_COLABORADOR_Listagem_Grid1Provider", "tb_cursos_colaborador", null, "CUR_CURSO", "R_CUR_ID_COLABORADOR={C}")]
	[InlineData("Consulta_de_Folgas_F_rias___Colaborador", null, "Consulta_de_Folgas_F_rias___Colaborador_Grid1Provider", "tb_folgas_ferias_colaborador", null, "FERIAS_DESCRICAO", "R_FERIAS_ID_COLABORADOR={C}")]
	public void GridJobAddsEditsAndDeletesRows(string Screen, string Parent, string Grid, string Table, string Link, string Column, string Spec)
	{
		SiteClient Client = SiteClient.SignedIn();
		// A guard column holds a number: the seeded guard, then numbers no seeded guard has.
		bool Guard = Link != null && Regex.IsMatch(Column, "TORRIDOR$|ENCARREGADO$");
		// Grids that are not guard grids use the same tagged names as the form test. They all end
		// in " " + Tag, which the LIKE lookup below relies on when there is no Link.
		string[] Texts = Guard ? new[] { Seed("{G}"), "900001", "900007" } : new[] { "A " + Tag, "B " + Tag, "B2 " + Tag };
		// The page URL always ends in "?" or "&" so "grid=…" can be appended. The parent key is
		// escaped because it contains "|".
		string Page = "Pages/" + Screen + ".aspx?" + (Parent == null ? "" : "id=" + Uri.EscapeDataString(Seed(Parent)) + "&");
		// Linked grids count rows by the parent's id, which is the first "|" part of its key:
		// "42|123456|RG|CPF" gives "42". Unlinked grids count by the tag suffix.
		string Where = Link == null ? Column + " LIKE @p0" : Link + " = @p0";
		object Key = Link == null ? "% " + Tag : Seed(Parent).Split('|')[0];
		foreach (string Text in new[] { Texts[0], Texts[1] })
		{
			// row=new opens an empty row editor. The Replace below touches any spec containing
			// "RE_MATRICULA=1", including R_PROC_RE_MATRICULA. MAX + 1 is read before each save:
			// with a maximum of 500, the first row gets 501 and the second 502.
			Client.Open(Page + "grid=" + Grid + "&row=new");
			// The guards of the HR grid differ by their RE (part of their key).
			Client.Press("Salvar linha", Values(Spec.Replace("RE_MATRICULA=1", "RE_MATRICULA=" + Db.Scalar("SELECT MAX(TORRIDOR_RE_MATRICULA) + 1 FROM tb_torridor")), "R_" + Column, Text));
		}
		// Both rows must exist under the same parent id or tag before the edit.
		Assert.Equal(2L, Count(Table, Where, Key));
		// Trimming the trailing "?" or "&" opens the plain page, with the parent id if there is
		// one, so the grid is rendered and RowIndex can read its row numbers.
		Client.Open(Page.TrimEnd('?', '&'));
		Client.Open(Page + "grid=" + Grid + "&row=" + RowIndex(Client.Html, Grid, Column, Texts[1]));
		// The editor must show the chosen row's value before it is changed.
		Assert.Equal(Texts[1], Client.Value("R_" + Column));
		Client.Press("Salvar linha", new Dictionary<string, string> { { "R_" + Column, Texts[2] } });
		// The edited row must now hold Texts[2] and still belong to the same parent.
		Assert.Equal(1L, Count(Table, Where + " AND " + Column + " = @p1", Key, Texts[2]));
		// RowIndex reads the HTML left by the edit's save, so that page must show the grid with
		// the first row still in it.
		Client.Open(Page + "grid=" + Grid + "&row=" + RowIndex(Client.Html, Grid, Column, Texts[0]));
		Client.Press("Excluir linha");
		Assert.Equal(0L, Count(Table, Where + " AND " + Column + " = @p1", Key, Texts[0]));
		// Only the edited row remains under the key.
		Assert.Equal(1L, Count(Table, Where, Key));
	}

	[Fact]
	public void ForceMapOpenIsListedUntilClosed()
	{
		// The map's team and shift dropdowns fill from their tables; an open
		// map (STATUS 1) is listed with its team and shift names, a closed one (2) is not.
		long Team = Convert.ToInt64(Db.Scalar("INSERT INTO tb_equipes (EQUIPE, AUXILIAR3) VALUES (@p0, 1)", "Equipe " + Tag));
		// The insert results are used as the map's team and shift values in the save below.
		long Shift = Convert.ToInt64(Db.Scalar("INSERT INTO tb_plantao (HORARIO) VALUES (@p0)", "07-19 " + Tag));
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/Mapa_Forca.aspx");
		Client.Press("Novo");
		// The dropdowns must contain the lowest ID of each table, which shows they are filled from
		// tb_equipes and tb_plantao.
		Assert.Contains("value=\"" + Db.Scalar("SELECT MIN(ID) FROM tb_equipes") + "\"", Options(Client.Html, "C_FillComboBox1"));
		Assert.Contains("value=\"" + Db.Scalar("SELECT MIN(ID) FROM tb_plantao") + "\"", Options(Client.Html, "C_FillComboBox4"));
		Client.Press("Salvar", new Dictionary<string, string> { { "F_STATUS", "1" }, { "F_DATA", "13/12/2026" }, { "F_EQUIPE", Team.ToString() }, { "F_HORARIO_PLANTAO", Shift.ToString() }, { "F_RADIO_OPERADOR", "Op " + Tag } });
		// The saved map is found by its tagged radio operator and the team value that was posted.
		Assert.Equal(1L, Count("tb_mapa_forca", "RADIO_OPERADOR = @p0 AND EQUIPE = @p1", "Op " + Tag, Team));
		Client.Open("Pages/Mapa_Forca_Aberto.aspx");
		// Wrapping the text in ">" and "<" requires it to be the whole content of an element.
		Assert.Contains(">Equipe " + Tag + "<", Client.Html);
		Assert.Contains(">07-19 " + Tag + "<", Client.Html);
		// The map is closed directly in the database rather than through the page.
		Db.Scalar("UPDATE tb_mapa_forca SET STATUS = 2 WHERE RADIO_OPERADOR = @p0", "Op " + Tag);
		Client.Open("Pages/Mapa_Forca_Aberto.aspx");
		Assert.DoesNotContain("Equipe " + Tag, Client.Html);
	}

	[Fact]
	public void SupervisionPanelShowsOnlyOpenServiceOrders()
	{
		// ordem_servico_aberto holds the orders with status A.
		Db.Scalar("INSERT INTO tb_ordem_servico (OS_STATUS, OS_DESCRICAO) VALUES ('A', @p0), ('E', @p1)", "Aberta " + Tag, "Encerrada " + Tag);
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/Controle_Supervisao.aspx");
		// The open order must be the whole content of an element, while the closed one must appear
		// nowhere on the page.
		Assert.Contains(">Aberta " + Tag + "<", Client.Html);
		Assert.DoesNotContain("Encerrada " + Tag, Client.Html);
	}

	[Fact]
	public void GuardIsRegisteredAndEditedThroughItsKeyWithItsPhotoKept()
	{
		// RE, RG and CPF are part of tb_torridor's key; editing one must still write the
		// record (it used to find no row and say "Registro salvo."), and the photo uploaded with it
		// stays, shown on the form.
		SiteClient Client = SiteClient.SignedIn();
		// Three thousand random bytes, compared byte for byte at the end.
		byte[] Photo = Jobs.RandomFile(3000);
		Client.Open("Pages/Cadastro_TORRIDOR.aspx");
		Client.Press("Novo");
		// One above the current highest RE, so the new guard's key part does not collide with an
		// existing guard.
		string Re = Db.Scalar("SELECT MAX(TORRIDOR_RE_MATRICULA) + 1 FROM tb_torridor").ToString();
		Client.Press("Salvar", new Dictionary<string, string> { { "F_TORRIDOR_NOME", "Novo " + Tag }, { "F_TORRIDOR_RE_MATRICULA", Re }, { "F_TORRIDOR_RG", "RG" }, { "F_TORRIDOR_CPF", "CPF" }, { "F_TORRIDOR_STATUS", "1" }, { "F_TORRIDOR_DATA_NASC", "01/02/1980" } }, "U_F_TORRIDOR_FOTO", "foto.png", Photo);
		// After the save, the form shows the new record's ID, which is then used to build the key.
		string Id = Client.Value("F_TORRIDOR_ID");
		// The key still holds the old RG, since the record is opened by its stored key values
		// before RG is changed.
		Client.Open("Pages/Cadastro_TORRIDOR.aspx?id=" + Uri.EscapeDataString(Id + "|" + Re + "|RG|CPF"));
		Client.Press("Salvar", new Dictionary<string, string> { { "F_TORRIDOR_RG", "RG2" }, { "F_TORRIDOR_GUERRA", "Guerra " + Tag } });
		Assert.Equal("RG2", Client.Value("F_TORRIDOR_RG"));
		// The database row, found by ID, must have both the new RG and the new GUERRA value.
		Assert.Equal(1L, Count("tb_torridor", "TORRIDOR_ID = @p0 AND TORRIDOR_RG = 'RG2' AND TORRIDOR_GUERRA = @p1", Id, "Guerra " + Tag));
		// The photo read back through the record's link must match the uploaded bytes exactly.
		Assert.Equal(Photo, Jobs.Linked(Client, "tb_torridor", "TORRIDOR_FOTO", Id));
	}

	[Fact]
	public void GuardGridEditWritesAChangedKeyColumn()
	{
		// The guards grid edits the RE (a key column) of a stored row.
		long Re = Convert.ToInt64(Seed("{GK}").Split('|')[1]);
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/Controle_de_Recursos_Humanos.aspx");
		// The list is opened first so RowIndex can find the seeded guard's row by its "Guarda-" +
		// Tag name.
		Client.Open("Pages/Controle_de_Recursos_Humanos.aspx?grid=TB_TORRIDOR_Grid_Grid1Provider&row=" + RowIndex(Client.Html, "TB_TORRIDOR_Grid_Grid1Provider", "TORRIDOR_NOME", "Guarda-" + Tag));
		// Example: Re 123456 becomes 1123456. Since Seed's RE is at most 999998, the new value is
		// always 1000000 or more.
		Client.Press("Salvar linha", new Dictionary<string, string> { { "R_TORRIDOR_RE_MATRICULA", (Re + 1000000).ToString() }, { "R_TORRIDOR_STATUS", "1" } });
		// The row is read back by ID, which the RE change does not touch.
		Assert.Equal(Re + 1000000, Convert.ToInt64(Db.Scalar("SELECT TORRIDOR_RE_MATRICULA FROM tb_torridor WHERE TORRIDOR_ID = @p0", Seed("{G}"))));
	}

	[Theory]
	[InlineData("Listagem_Geral_de_TORRIDOR", "tb_torridor", "Guarda-")]
	[InlineData("TB_ELOGIOS_Repeater", "tb_elogios", "Portaria-")]
	public void ListPagesToTheNewestRecord(string Screen, string Table, string Text)
	{
		// The list shows 10 rows a page in key order: the newest record is on the last page.
		for (long i = Count(Table, "1 = 1"); i < 11; i++)
			Db.Scalar("INSERT INTO " + Table + (Table == "tb_elogios" ? " (ELO_PORTARIA) VALUES ('x')" : " (TORRIDOR_RE_MATRICULA, TORRIDOR_RG, TORRIDOR_CPF) VALUES (0, @p0, 'x')"), Guid.NewGuid().ToString());
		// The tagged record is created after the filler rows, so it is the newest.
		Seed(Table == "tb_elogios" ? "{E}" : "{G}");
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/" + Screen + ".aspx");
		Assert.DoesNotContain(">" + Text + Tag + "<", Client.Html);
		// The pager shows five page numbers: the highest one moves on until the last page.
		for (int Last = 0, Page; (Page = Pages(Client.Html)) > Last; Last = Page)
			Client.Press(Page.ToString());
		Assert.Contains(">" + Text + Tag + "<", Client.Html);
	}

	[Fact]
	public void StaffIsRegisteredAndOffersItsMunicipalIdToTheLeaveScreen()
	{
		// A staff member saved and edited through RG (part of the key); the leave screen
		// lists staff as " <RG_FUNCIONAL_TELRALIA>/<NOME>", the schema's mirror of RG_FUNCIONAL_PMJ.
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/TB_COLABORADOR.aspx");
		Client.Press("Novo");
		Client.Press("Salvar", new Dictionary<string, string> { { "F_NOME", "Staff " + Tag }, { "F_RG_FUNCIONAL_PMJ", "P" + Tag }, { "F_RG", "RG" }, { "F_CPF", "CPF" } });
		// The second save has no "Novo", so it edits the record just saved and changes its RG.
		Client.Press("Salvar", new Dictionary<string, string> { { "F_RG", "RG9" } });
		Assert.Equal(1L, Count("tb_colaborador", "NOME = @p0 AND RG = 'RG9'", "Staff " + Tag));
		// Seeding a staff member makes sure the dropdown has at least one option to check.
		Seed("{C}");
		Client.Open("Pages/Cadastro_de_Folgas_Ferias_Colaborador.aspx");
		// Takes the first option's numeric value and its text, with surrounding whitespace trimmed
		// by the \s* parts.
		Match Option = Regex.Match(Options(Client.Html, "C_FillComboBox1"), "value=\"(\\d+)\"[^>]*>\\s*(.*?)\\s*</option>", RegexOptions.Singleline);
		Assert.True(Option.Success);
		// IFNULL turns a NULL CONCAT result into an empty string. The option text is HTML-decoded
		// before the comparison.
		Assert.Equal(Db.Scalar("SELECT IFNULL(CONCAT(RG_FUNCIONAL_PMJ, '/', NOME), '') FROM tb_colaborador WHERE ID = @p0", Option.Groups[1].Value), System.Web.HttpUtility.HtmlDecode(Option.Groups[2].Value));
	}

	/// <summary>
	/// A required field left empty is refused with its message and nothing is saved.
	/// </summary>
	[Theory]
	[InlineData("Equipes", "tb_equipes", "", "AUXILIAR 3 não pode ser vazio!")]
	[InlineData("TB_PLANTAO", "tb_plantao", "", "PLANTÃO HORARIO não pode ser vazio!")]
	[InlineData("Ordem_Servico", "tb_ordem_servico", "F_OS_DESCRICAO=d", "STATUS não pode ser vazio!")]
	[InlineData("Cadastro_TORRIDOR", "tb_torridor", "F_TORRIDOR_NOME=n;F_TORRIDOR_RG=r;F_TORRIDOR_CPF=c;F_TORRIDOR_STATUS=1;F_TORRIDOR_DATA_NASC=01/01/1980", "RE_MATRICULA não pode ser vazio!")]
	[InlineData("Cadastro_de_Elogios", "tb_elogios", "F_ELO_PORTARIA=p;F_ELO_DATA=13/12/2026;F_ELO_DATA_FATO=13/12/2026;F_ELO_NATUREZA=n", "RESUMO não pode ser vazio!")]
	[InlineData("Folgas_Ferias", "tb_folgas_ferias", "F_FERIAS_DESCRICAO=d", "ID_TORRIDOR não pode ser vazio!")]
	[InlineData("Cadastro_de_Solicita__o_de_F_rias_e_Folgas", "tb_solicitacao_ferias", "F_SOL_DESCRICAO=d", "SITUACAO não pode ser vazio!")]
	[InlineData("Cadastro_de_Tipos_de_Folgas_F_rias", "tb_tipo_folga", "", "DESCRICAO não pode ser vazio!")]
	[InlineData("TB_AVALIACAO_PSICO", "tb_avaliacao_psico", "F_ID_TORRIDOR={G}", "APTIDÃO não pode ser vazio!")]
	[InlineData("TB_COLABORADOR", "tb_colaborador", "F_NOME=n;F_RG=r;F_CPF=c", "MATRICULA PREFEITURA não pode ser vazio!")]
	[InlineData("TB_ESCOLARIDADE_COLABORADOR", "tb_escolaridade_colaborador", "F_ESCOLA_ANO_CONCLUSAO=01/12/2020", "CARGA_HOR não pode ser vazio!")]
	public void RequiredFieldLeftEmptyIsRefused(string Screen, string Table, string Spec, string Message)
	{
		// Values resolves placeholders such as {G}, and the field named in Message is simply
		// absent from Spec. The refusal and the unchanged table are checked by Jobs.SaveIsRefused.
		Jobs.SaveIsRefused(Screen, Table, Values(Spec), Message);
	}
}
