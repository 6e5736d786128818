<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_vitima_visita" DatabaseName="torridor" %>
<%@ Import Namespace="zentatro.DataProviders" %>
<script runat="server">
	// The search of the screen: the visits grid shows the visits of the victim (ID_VITIMA) and of
	// the vehicle (VTR) typed in the search fields; an empty field does not narrow it. The search
	// is kept in the session, so the row editor opens the row the grid showed.
	private readonly TextBox SearchVictim = new TextBox();
	private readonly TextBox SearchVehicle = new TextBox();

	protected override void OnInit(EventArgs e)
	{
		base.OnInit(e);
		SearchVictim.ID = "S_ID_VITIMA";
		SearchVehicle.ID = "S_VTR";
		Button Search = new Button();
		Search.ID = "S_Pesquisar";
		Search.Text = "Pesquisar";
		Control Form = FindControl("form1");
		Form.Controls.Add(new LiteralControl("<h3>Pesquisa</h3><p>ID_VITIMA "));
		Form.Controls.Add(SearchVictim);
		Form.Controls.Add(new LiteralControl(" VTR "));
		Form.Controls.Add(SearchVehicle);
		Form.Controls.Add(Search);
		Form.Controls.Add(new LiteralControl("</p>"));
	}

	protected override void OnLoad(EventArgs e)
	{
		if (IsPostBack)
			Session["VisitasFiltros"] = new string[] { SearchVictim.Text, SearchVehicle.Text };
		string[] Search = Session["VisitasFiltros"] as string[] ?? new string[] { "", "" };
		SearchVictim.Text = Search[0];
		SearchVehicle.Text = Search[1];
		GeneralDataProvider Rows = ((VisitasFiltrosPageProvider)PageProvider).VisitasFiltros_Grid1Provider.DataProvider;
		Rows.CreateParameter("ID_VITIMA");
		Rows.CreateParameter("VTR");
		try
		{
			Rows.Parameters["ID_VITIMA"].Parameter.SetValue(Search[0].Length == 0 ? null : Search[0]);
		}
		catch (FormatException)
		{
		}
		Rows.Parameters["VTR"].Parameter.SetValue(Search[1].Length == 0 ? null : Search[1]);
		base.OnLoad(e);
	}
</script>
