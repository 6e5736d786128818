/*
 * Drives the running site through SiteClient and checks each result on the page or directly in the
 * database through Db. A wrong password is refused, and a protected page then lands on the login
 * page. Two records saved on one screen are counted by a shared GUID tag and moved between with
 * Anterior and Último. A grid row saved under a new parent record is looked up in the link table.
 */
using System;
using System.Collections.Generic;
using Xunit;

/// <summary>
/// The start: sign-in, a screen's record saved, shown again and moved through, a grid row saved
/// under its parent, on the running site.
/// </summary>
public class SiteTests
{
	[Fact]
	public void SignInRefusesAWrongPassword()
	{
		SiteClient Client = new SiteClient();
		Client.SignIn("admin", "errada");
		Assert.Contains("Usuário ou senha inválidos", Client.Html);
		// Send follows redirects and stores the final address in Url, so a refused sign-in shows
		// up as a login address here.
		Client.Open("Pages/Cadastro_de_Armas.aspx");
		Assert.Contains("Login.aspx", Client.Url);
	}

	[Fact]
	public void ScreenSavesRecordsAndMovesBetweenThem()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Tag = Guid.NewGuid().ToString("N").Substring(0, 8);
		Client.Open("Pages/Cadastro_de_Grupos___MAT_B_lico.aspx");
		Client.Press("Novo");
		Client.Press("Salvar", new Dictionary<string, string> { { "F_GRUBEL_DESCRICAO", "Grupo A " + Tag } });
		Client.Press("Novo");
		Client.Press("Salvar", new Dictionary<string, string> { { "F_GRUBEL_DESCRICAO", "Grupo B " + Tag } });
		// The pattern "% " + Tag matches only the two descriptions saved in this run.
		Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM tb_grupo_mat_belico WHERE GRUBEL_DESCRICAO LIKE @p0", "% " + Tag)));
		Assert.Equal("Grupo B " + Tag, Client.Value("F_GRUBEL_DESCRICAO"));
		Client.Press("Anterior");
		Assert.Equal("Grupo A " + Tag, Client.Value("F_GRUBEL_DESCRICAO"));
		Client.Press("Último");
		Assert.Equal("Grupo B " + Tag, Client.Value("F_GRUBEL_DESCRICAO"));
	}

	[Fact]
	public void GridRowIsSavedUnderItsParent()
	{
		SiteClient Client = SiteClient.SignedIn();
		// For an INSERT, Db.Scalar returns the generated id; the random registration number varies
		// between runs.
		long Guard = Convert.ToInt64(Db.Scalar("INSERT INTO tb_torridor (TORRIDOR_NOME, TORRIDOR_RE_MATRICULA, TORRIDOR_RG, TORRIDOR_CPF) VALUES ('Guarda Elogiado', @p0, 'RG', 'CPF')", new Random().Next(100000, 999999)));
		Client.Open("Pages/Cadastro_de_Elogios.aspx");
		Client.Press("Novo");
		string Ordinance = "P-" + Guid.NewGuid().ToString("N").Substring(0, 8);
		Client.Press("Salvar", new Dictionary<string, string> { { "F_ELO_PORTARIA", Ordinance }, { "F_ELO_DATA", "13/12/2026" }, { "F_ELO_NATUREZA", "Bravura" }, { "F_ELO_DATA_FATO", "10/12/2026" }, { "F_ELO_RESUMO", "Resgate" } });
		long Praise = Convert.ToInt64(Db.Scalar("SELECT ID_ELOGIO FROM tb_elogios WHERE ELO_PORTARIA = @p0", Ordinance));
		// Passing row=new opens an empty row editor of the grid under the record Praise.
		Client.Open("Pages/Cadastro_de_Elogios.aspx?id=" + Praise + "&grid=Cadastro_de_Elogios_Grid1Provider&row=new");
		Client.Press("Salvar linha", new Dictionary<string, string> { { "R_ID_TORRIDOR", Guard.ToString() } });
		// The link row must carry Praise as its ID_ELOGIO, which shows the row took its parent's
		// key.
		Assert.Equal(Praise, Convert.ToInt64(Db.Scalar("SELECT ID_ELOGIO FROM tb_torridor_elogios WHERE ID_TORRIDOR = @p0", Guard)));
	}
}
