/*
 * Drives the fleet screens of the running site through a signed-in SiteClient and checks each
 * result directly in the database with Db and the helpers imported from Jobs. Every test tags its
 * rows with a fresh NewTag value, so counts of tagged rows stay exact even when the tables already
 * hold data. Theories run the same form, grid, list and dropdown checks over many screens. The
 * facts follow VIA_STATUS as maintenance orders and releases move vehicles between available (2),
 * on a call (3) and in maintenance (4), and check that a MOTOMEC report keeps its guard rows and
 * serves its uploaded photo.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;
using static Jobs;

/// <summary>
/// Fleet (Frota / MOTOMEC) on the running site: vehicles, their lists
/// and status views, maintenance orders and releases (which move the vehicle's VIA_STATUS:
/// 2 available, 3 on a call, 4 in maintenance), fuel, oil changes, workshops, service types and
/// the MOTOMEC reports with their guards and photos.
/// </summary>
public class FleetTests
{
	/// <summary>
	/// Opens a list screen and pages on by its numbered pager buttons until Text shows.
	/// </summary>
	private static bool Lists(SiteClient Client, string Screen, string Text)
	{
		// Opening the screen shows page 1, so the loop below starts by looking for page 2.
		Client.Open("Pages/" + Screen + ".aspx");
		// The loop stops as soon as Text is in the current page's HTML, so Text found on any page
		// it reaches gives true.
		for (int Page = 2; !Client.Html.Contains(Text); Page++)
		{
			// The next page is reached only through a pager input whose name ends in __Button plus
			// digits and whose value is that page number. With no such button the list has no
			// further page, and the result is false. Example: if Text is on page 3, page 1 misses,
			// "2" is pressed and misses, then "3" is pressed and the loop ends with true.
			if (!Regex.IsMatch(Client.Html, "__Button\\d+\" value=\"" + Page + "\""))
				return false;
			// The pager button is pressed by its label, which is the page number as text.
			Client.Press(Page.ToString());
		}
		return true;
	}

	/// <summary>
	/// Each row gives a screen, its table and key column, and the field values to save, with {t}
	/// replaced by the run's tag. It also gives the field to edit, a Required field and its Label.
	/// The checks themselves are in the shared FormAddsEditsFindsAndDeletes.
	/// </summary>
	[Theory]
	[InlineData("Cadastro_de_Viaturas", "tb_viaturas", "VIA_ID", "F_VIA_VIATURA=Vtr {t};F_VIA_MARCA=Fiat;F_VIA_MODELO=Uno;F_VIA_VERSAO=1.0;F_VIA_PLACA=ABC{t};F_VIA_PREFIXO=P-1;F_VIA_RENAVAN=1;F_VIA_CHASSI=C;F_VIA_KM=1000;F_VIA_COR=Branca;F_VIA_ANO=2020;F_VIA_ANO_MODELO=2021;F_VIA_DATA_AQUISICAO=13/12/2026;F_VIA_VALOR=50000,50;F_VIA_N_PATRIMONIO=77;F_VIA_STATUS=2", "F_VIA_COR", "F_VIA_PLACA", "PLACA")]
	[InlineData("Editar_Viaturas", "tb_viaturas", "VIA_ID", "F_VIA_VIATURA=Vtr {t};F_VIA_DATA_AQUISICAO=13/12/2026;F_VIA_VALOR=10;F_VIA_N_PATRIMONIO=5;F_VIA_STATUS=2", "F_VIA_COR", "F_VIA_VIATURA", "VEICULO")]
	[InlineData("Controle_de_Abastecimento", "tb_abastecimento", "AB_ID", "F_AB_VIATURA=1;F_AB_PLACA=1;F_AB_POSTO=1;F_AB_VALOR_LITRO=5,79;F_AB_LITROS_ABASTECIDOS=40;F_AB_DATA=13/12/2026", "F_AB_PLACA", "F_AB_POSTO", "POSTO")]
	[InlineData("Controle_de_Troca_de__leo_Filtros", "tb_troca_oleo", "OLE_ID", "F_OLE_VIATURA=1;F_OLE_OFICINA=1;F_OLE_KM_TOTAL=10000;F_OLE_PROX_TROCA=15000;F_OLE_OLEO=5W30 {t}", "F_OLE_FILTRO_AR", "F_OLE_OFICINA", "OFICINA")]
	[InlineData("Cadastro_de_Oficinas", "tb_oficina", "OFIC_ID", "F_OFIC_RAZAO_SOCIAL=Oficina {t};F_OFIC_CNPJ=12.345;F_OFIC_INS_ESTADUAL=1;F_OFIC_INS_MUNICIPAL=2;F_OFIC_UF=SP", "F_OFIC_EMAIL", "F_OFIC_CNPJ", "CNPJ")]
	[InlineData("Cadastro_de_Servi_os", "tb_servicos", "SER_ID", "F_SER_DESCRICAO=Servico {t}", "F_SER_DESCRICAO", "F_SER_DESCRICAO", "DESCRICAO")]
	[InlineData("Relatorio_MOTOMEC_Cadastro", "tb_rel_motomec", "RELMOT_ID", "F_RELMOT_DATA=13/12/2026;F_RELMOT_N_PROTOCOLO=501;F_RELMOT_DESCRICAO=Colisao {t};F_RELMOT_STATUS=1;F_RELMOT_VIATURA=1;F_RELMOT_PLACA=1", "F_RELMOT_RESUMO", "F_RELMOT_DESCRICAO", "DESCRICAO")]
	[InlineData("ADD_Fotos", "tb_rel_motomec_foto", "MOTOMECFOTO_ID", "F_MOTOMECFOTO_ID_REL=1;F_MOTOMEC_DOC_FOTO=~/Arquivos/{t}.jpg", "F_MOTOMEC_DOC_FOTO", "F_MOTOMECFOTO_ID_REL", "ID_REL_MOTOMEC")]
	public void FormAddsEditsFindsAndDeletesRecords(string Screen, string Table, string Key, string Fields, string EditField, string Required, string Label)
	{
		FormAddsEditsFindsAndDeletes(Screen, Table, Key, Fields, EditField, Required, Label);
	}

	/// <summary>
	/// Grid field names carry a two-letter prefix (R_ for row fields, S_ for search fields). Second
	/// and Searches are given only for the oil change grid, where they add a second row to search
	/// against.
	/// </summary>
	[Theory]
	[InlineData("Cadastro_de_Viaturas", "Cadastro_de_Viaturas_Grid1Provider", "tb_viaturas", "VIA_VIATURA", "R_VIA_VIATURA=G {t};R_VIA_DATA_AQUISICAO=01/01/2025;R_VIA_VALOR=10;R_VIA_N_PATRIMONIO=5;R_VIA_STATUS=2", "R_VIA_COR")]
	[InlineData("Listagem_Geral_de_Viatura", "Listagem_Geral_de_Ve_culos_GridProvider", "tb_viaturas", "VIA_VIATURA", "R_VIA_VIATURA=G {t};R_VIA_DATA_AQUISICAO=01/01/2025;R_VIA_VALOR=10", "R_VIA_COR")]
	[InlineData("Controle_do_Motomec", "TB_VIATURAS_Grid_Grid1Provider", "tb_viaturas", "VIA_VIATURA", "R_VIA_VIATURA=G {t};R_VIA_STATUS=3", "R_VIA_COR")]
	[InlineData("Controle_de_Abastecimento", "Cadastro_de_Abastecimento_GridProvider", "tb_abastecimento", "AB_PLACA", "R_AB_VIATURA=1;R_AB_PLACA=G {t};R_AB_VALOR_LITRO=6;R_AB_LITROS_ABASTECIDOS=30;R_AB_DATA=12/12/2026", "R_AB_PLACA")]
	[InlineData("Controle_de_Troca_de__leo_Filtros", "Controle_de_Troca_de__leo_Filtros_Grid1Provider", "tb_troca_oleo", "OLE_OLEO", "R_OLE_VIATURA=1;R_OLE_OFICINA=1;R_OLE_KM_TOTAL=9;R_OLE_PROX_TROCA=19;R_OLE_OLEO=G {t}", "R_OLE_FILTRO_AR", "INSERT INTO tb_troca_oleo (OLE_OLEO, OLE_VIATURA) VALUES (@p0, 2)", "S_OLE_OLEO=G {t};S_OLE_VIATURA=2")]
	[InlineData("Cadastro_de_Servi_os", "Cadastro_de_Servi_os_Grid1Provider", "tb_servicos", "SER_DESCRICAO", "R_SER_DESCRICAO=G {t}", "R_SER_DESCRICAO")]
	[InlineData("Consultas_de_Relatorios_MOTOMEC", "Consultas_de_Relatorios_MOTOMEC_Grid1Provider", "tb_rel_motomec", "RELMOT_DESCRICAO", "R_RELMOT_DESCRICAO=G {t};R_RELMOT_STATUS=1", "R_RELMOT_RESUMO")]
	public void GridRowIsAddedEditedAndDeleted(string Screen, string Grid, string Table, string Column, string Fields, string EditField, string Second = "", string Searches = "")
	{
		SiteClient Client = SiteClient.SignedIn();
		string Mark = NewTag();
		// An empty parent and the row index "new" add a fresh grid row, which must give exactly
		// one row holding "G " plus the tag in Column.
		Row(Client, Screen, "", Grid, "new", "Salvar linha", Values(Fields, Mark));
		Assert.Equal(1L, Count(Table, Column, "G " + Mark));
		if (Second != "")
		{
			// The second row is inserted directly with "H " plus the tag, so SearchNarrows has one
			// matching and one non-matching row to tell apart.
			Db.Scalar(Second, "H " + Mark);
			SearchNarrows(Client, Screen, Grid, "G " + Mark, "H " + Mark, Searches.Replace("{t}", Mark));
		}
		// The row is looked up by its text before the edit and again before the delete, because
		// the edit changes that text from "G " to "E ".
		string Index = RowIndex(Client, Grid, "G " + Mark);
		Row(Client, Screen, "", Grid, Index, "Salvar linha", new Dictionary<string, string> { { EditField, "E " + Mark } });
		// Substring(2) drops the R_ prefix to get the column, for example "R_OLE_FILTRO_AR"
		// becomes "OLE_FILTRO_AR".
		Assert.Equal(1L, Count(Table, EditField.Substring(2), "E " + Mark));
		Index = RowIndex(Client, Grid, "E " + Mark);
		Row(Client, Screen, "", Grid, Index, "Excluir linha");
		// After the delete, no row with the edited text may remain.
		Assert.Equal(0L, Count(Table, EditField.Substring(2), "E " + Mark));
	}

	/// <summary>
	/// Each row inserts a tagged record straight into the table behind the list; the status views
	/// get the VIA_STATUS they show.
	/// </summary>
	[Theory]
	[InlineData("Consulta_de_Viatura", "INSERT INTO tb_viaturas (VIA_VIATURA, VIA_STATUS) VALUES (@p0, 1)")]
	[InlineData("Viaturas_Disponiveis", "INSERT INTO tb_viaturas (VIA_VIATURA, VIA_STATUS) VALUES (@p0, 2)")]
	[InlineData("Viaturas_Em_Atendimento", "INSERT INTO tb_viaturas (VIA_VIATURA, VIA_STATUS) VALUES (@p0, 3)")]
	[InlineData("MANUTENCAO_FROTA_Listagem", "INSERT INTO tb_manutencao_frota (MANUT_DESCRICAO) VALUES (@p0)")]
	[InlineData("Liberar_Viaturas_Listagem", "INSERT INTO tb_liberar_manutencao (RESUMO, STATUS) VALUES (@p0, 1)")]
	[InlineData("Listagem_Geral_de_Oficina", "INSERT INTO tb_oficina (OFIC_RAZAO_SOCIAL) VALUES (@p0)")]
	public void ListShowsWhatWasSaved(string Screen, string Insert)
	{
		SiteClient Client = SiteClient.SignedIn();
		string Mark = "Lista " + NewTag();
		Db.Scalar(Insert, Mark);
		// A failure names the screen and the text that Lists could not find on any page.
		Assert.True(Lists(Client, Screen, Mark), Screen + ": " + Mark + " not listed");
	}

	[Theory]
	[InlineData("Manutencao_de_Viatura", "C_FillComboBox2", "tb_oficina", "OFIC_ID", "INSERT INTO tb_oficina (OFIC_FANTASIA) VALUES (@p0)")]
	[InlineData("Manutencao_de_Viatura", "C_FillComboBox3", "tb_servicos", "SER_ID", "INSERT INTO tb_servicos (SER_DESCRICAO) VALUES (@p0)")]
	[InlineData("Manutencao_de_Viatura", "C_FillComboVIATURA", "tb_viaturas", "VIA_ID", "INSERT INTO tb_viaturas (VIA_VIATURA) VALUES (@p0)")]
	[InlineData("Liberar_Viatura", "C_FillComboBox1", "tb_viaturas", "VIA_ID", "INSERT INTO tb_viaturas (VIA_VIATURA) VALUES (@p0)")]
	[InlineData("Controle_de_Abastecimento", "C_FillComboBox3", "tb_fornecedor", "FOR_ID", "INSERT INTO tb_fornecedor (FOR_FANTASIA) VALUES (@p0)")]
	[InlineData("Controle_de_Troca_de__leo_Filtros", "C_FillComboBox1", "tb_oficina", "OFIC_ID", "INSERT INTO tb_oficina (OFIC_FANTASIA) VALUES (@p0)")]
	[InlineData("Relatorio_MOTOMEC_Cadastro", "C_FillComboBox2", "tb_viaturas", "VIA_ID", "INSERT INTO tb_viaturas (VIA_VIATURA) VALUES (@p0)")]
	public void DropdownFillsFromItsTable(string Screen, string Combo, string Table, string Key, string Insert)
	{
		SiteClient Client = SiteClient.SignedIn();
		Db.Scalar(Insert, "Lista " + NewTag());
		// LIMIT 1 with no ORDER BY takes whichever key the database returns first, which need not
		// be the row just inserted; the insert only makes sure the table is not empty.
		object First = Db.Scalar("SELECT " + Key + " FROM " + Table + " LIMIT 1");
		Client.Open("Pages/" + Screen + ".aspx");
		// The dropdown options are read after Novo, with the form in new-record state.
		Client.Press("Novo");
		Assert.True(Options(Client, Combo).Contains("value=\"" + First + "\""), Screen + ": " + Combo + " lacks " + First);
	}

	[Fact]
	public void StatusViewsListOnlyTheirStatusAndPageThrough()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Mark = NewTag();
		// Eleven available vehicles give the list more rows, and the check below looks for the
		// last one added, Livre 10.
		for (int i = 0; i < 11; i++)
			Vehicle("Livre " + i + " " + Mark, 2);
		Vehicle("Ocupada " + Mark, 3);
		Vehicle("Oficina " + Mark, 4);
		Assert.True(Lists(Client, "Viaturas_Disponiveis", "Livre 10 " + Mark));
		// False means Lists ran out of pager buttons without finding the text, so the status 3
		// vehicle is on no page of the available view.
		Assert.False(Lists(Client, "Viaturas_Disponiveis", "Ocupada " + Mark));
		Assert.True(Lists(Client, "Viaturas_Em_Atendimento", "Ocupada " + Mark));
		Assert.False(Lists(Client, "Viaturas_Em_Atendimento", "Livre 0 " + Mark));
		Assert.False(Lists(Client, "Viaturas_Em_Atendimento", "Oficina " + Mark));
	}

	[Fact]
	public void MaintenanceOrderMovesAnAvailableVehicleToMaintenanceAndKeepsItsItems()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Mark = NewTag();
		long Available = Vehicle("Disponivel " + Mark, 2);
		Client.Open("Pages/Manutencao_de_Viatura.aspx");
		Client.Press("Novo");
		Client.Press("Salvar", new Dictionary<string, string> { { "F_MANUT_VIATURA", Available.ToString() }, { "F_MANUT_DESCRICAO", "Freios " + Mark } });
		// The new order's key is read back from the form and then used as the parent of the item
		// rows.
		string Order = Client.Value("F_MANUT_ID");
		// Opening an order on a vehicle with status 2 moves it to 4.
		Assert.Equal(4L, VehicleStatus(Available));

		// The items grid: rows under the order (the order itself has no value; each row has its own).
		foreach (string Item in new[] { "Pastilha", "Disco" })
			Row(Client, "Manutencao_de_Viatura", Order, "Manuten_de_Frota_GridProvider", "new", "Salvar linha", new Dictionary<string, string> { { "R_IT_ITEM", Item }, { "R_IT_QTDE", "2" }, { "R_IT_VALOR", "30,5" }, { "R_IT_MOTIVO_TROCA", "Desgaste" } });
		Assert.Equal(2L, Count("itens_da_manutencao", "ID_MAN_FROTA", Order));
		// Only the Disco row is edited, from quantity 2 to 4.
		Row(Client, "Manutencao_de_Viatura", Order, "Manuten_de_Frota_GridProvider", RowIndex(Client, "Manuten_de_Frota_GridProvider", "Disco"), "Salvar linha", new Dictionary<string, string> { { "R_IT_QTDE", "4" } });
		Assert.Equal(4L, Number("SELECT IT_QTDE FROM itens_da_manutencao WHERE ID_MAN_FROTA = @p0 AND IT_ITEM = 'Disco'", Order));
		Row(Client, "Manutencao_de_Viatura", Order, "Manuten_de_Frota_GridProvider", RowIndex(Client, "Manuten_de_Frota_GridProvider", "Pastilha"), "Excluir linha");
		Assert.Equal(1L, Count("itens_da_manutencao", "ID_MAN_FROTA", Order));
		// A new item with an empty MOTIVO_TROCA is refused with a message. The HTML is decoded
		// first because the page encodes the ã, and the item count stays at one.
		Row(Client, "Manutencao_de_Viatura", Order, "Manuten_de_Frota_GridProvider", "new", "Salvar linha", new Dictionary<string, string> { { "R_IT_ITEM", "Filtro" }, { "R_IT_MOTIVO_TROCA", "" } });
		Assert.Contains("MOTIVO_TROCA não pode ser vazio!", System.Web.HttpUtility.HtmlDecode(Client.Html));
		Assert.Equal(1L, Count("itens_da_manutencao", "ID_MAN_FROTA", Order));
	}

	[Fact]
	public void MaintenanceOrderMovesOnlyAvailableVehiclesAndOnlyWhenOpened()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Mark = NewTag();
		long OnCall = Vehicle("Atendimento " + Mark, 3);
		long Available = Vehicle("Disponivel " + Mark, 2);
		Client.Open("Pages/Manutencao_de_Viatura.aspx");
		Client.Press("Novo");
		// A vehicle on a call (3) keeps its status when an order is opened on it.
		Client.Press("Salvar", new Dictionary<string, string> { { "F_MANUT_VIATURA", OnCall.ToString() }, { "F_MANUT_DESCRICAO", "Pneu " + Mark } });
		Assert.Equal(3L, VehicleStatus(OnCall));
		// Saving the existing order again with an available vehicle leaves that vehicle at 2,
		// because only opening an order moves the status.
		Client.Press("Salvar", new Dictionary<string, string> { { "F_MANUT_VIATURA", Available.ToString() } });
		Assert.Equal(2L, VehicleStatus(Available));
		// A vehicle with a null VIA_STATUS still gets its order saved, and its status stays null.
		long NoStatus = Number("INSERT INTO tb_viaturas (VIA_VIATURA) VALUES (@p0)", "Sem status " + Mark);
		Client.Press("Novo");
		Client.Press("Salvar", new Dictionary<string, string> { { "F_MANUT_VIATURA", NoStatus.ToString() }, { "F_MANUT_DESCRICAO", "Revisao " + Mark } });
		Assert.Equal(1L, Count("tb_manutencao_frota", "MANUT_DESCRICAO", "Revisao " + Mark));
		Assert.Null(Db.Scalar("SELECT VIA_STATUS FROM tb_viaturas WHERE VIA_ID = @p0", NoStatus));
	}

	[Fact]
	public void ReleaseSetsTheVehicleAvailableOrKeepsItInMaintenance()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Mark = NewTag();
		long Released = Vehicle("Liberada " + Mark, 4);
		long Kept = Vehicle("Mantida " + Mark, 4);
		Client.Open("Pages/Liberar_Viatura.aspx");
		Client.Press("Novo");
		// F_STATUS 1 releases the vehicle from 4 to 2, while F_STATUS 2 below keeps it at 4.
		Client.Press("Salvar", new Dictionary<string, string> { { "F_VIATURA", Released.ToString() }, { "F_STATUS", "1" }, { "F_RESUMO", "Pronta " + Mark } });
		Assert.Equal(2L, VehicleStatus(Released));
		Client.Press("Novo");
		Client.Press("Salvar", new Dictionary<string, string> { { "F_VIATURA", Kept.ToString() }, { "F_STATUS", "2" }, { "F_RESUMO", "Aguarda peça " + Mark } });
		Assert.Equal(4L, VehicleStatus(Kept));
		// Both releases are stored, one for each vehicle, whatever status they set.
		Assert.Equal(2L, Count("tb_liberar_manutencao", "VIATURA", Released) + Count("tb_liberar_manutencao", "VIATURA", Kept));
		// Saving the shown release again with status 1 also moves the kept vehicle to 2.
		Client.Press("Salvar", new Dictionary<string, string> { { "F_STATUS", "1" } });
		Assert.Equal(2L, VehicleStatus(Kept));
	}

	[Fact]
	public void MotomecReportKeepsItsGuardsAndServesItsPhotos()
	{
		SiteClient Client = SiteClient.SignedIn();
		string Mark = NewTag();
		long Report = Number("INSERT INTO tb_rel_motomec (RELMOT_DESCRICAO, RELMOT_STATUS) VALUES (@p0, 1)", "Relato " + Mark);
		long Guard = Number("INSERT INTO tb_torridor (TORRIDOR_NOME, TORRIDOR_RE_MATRICULA, TORRIDOR_RG, TORRIDOR_CPF) VALUES (@p0, 1, 'RG', 'CPF')", "Guarda " + Mark);
		// The guard row is saved under the report, so its REL_ID_MOTOMEC must equal the report's
		// key.
		Row(Client, "Relatorio_MOTOMEC_Cadastro", Report, "Relat_rio_MOTOMEC_2_Grid1Provider", "new", "Salvar linha", new Dictionary<string, string> { { "R_REL_TORRIDOR", Guard.ToString() }, { "R_REL_DESCRICAO", "Motorista" } });
		Assert.Equal(Report, Number("SELECT REL_ID_MOTOMEC FROM tb_torridor_rel WHERE REL_TORRIDOR = @p0", Guard));
		// A second row for the same guard with an empty description is not saved, so the count
		// stays at one.
		Row(Client, "Relatorio_MOTOMEC_Cadastro", Report, "Relat_rio_MOTOMEC_2_Grid1Provider", "new", "Salvar linha", new Dictionary<string, string> { { "R_REL_TORRIDOR", Guard.ToString() }, { "R_REL_DESCRICAO", "" } });
		Assert.Equal(1L, Count("tb_torridor_rel", "REL_TORRIDOR", Guard));

		byte[] Photo = RandomFile(2000);
		// The photo grid's new-row form is opened through the query string, with the report as
		// parent.
		Client.Open("Pages/Relatorio_MOTOMEC_Cadastro.aspx?id=" + Report + "&grid=Relat_rio_MOTOMEC_2_Grid2Provider&row=new");
		Client.Press("Salvar linha", null, "U_R_MOTOMEC_DOC_FOTO", "motomec_" + Mark + ".jpg", Photo);
		// The bytes served for the stored photo row must equal the 2000 random bytes that were
		// uploaded.
		Assert.Equal(Photo, Linked(Client, "tb_rel_motomec_foto", "MOTOMEC_DOC_FOTO", Db.Scalar("SELECT MOTOMECFOTO_ID FROM tb_rel_motomec_foto WHERE MOTOMECFOTO_ID_REL = @p0", Report)));
		// Reopening the report must show both the guard row's description and the uploaded file's
		// name.
		Client.Open("Pages/Relatorio_MOTOMEC_Cadastro.aspx?id=" + Report);
		Assert.Contains("Motorista", Client.Html);
		Assert.Contains("motomec_" + Mark, Client.Html);
	}
}
