<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_mat_belico" DatabaseName="torridor" %><script runat="server">
	// The batch "lançar material": the chosen MATBEL_IDs (e.g. 3,7) are posted, one
	// tb_item_saida_mat_bel line each, under the MATERIAIS record.
	private readonly TextBox Materiais = new TextBox { ID = "L_MATERIAIS" };
	private readonly TextBox Selecionados = new TextBox { ID = "L_PARAM_FILTRO" };

	protected override void OnInit(EventArgs e)
	{
		base.OnInit(e);
		Control Form = FindControl("form1");
		Button Lancar = new Button { ID = "B_Lancar", Text = "Lançar material" };
		Lancar.Click += delegate { ((zentatro.DataProviders.Lancar_MateriaisPageProvider)PageProvider).ExecuteLancarMaterial(Materiais.Text, "(" + Selecionados.Text + ")"); };
		Form.Controls.Add(new LiteralControl("<h3>Lançar material</h3><p>MATERIAIS "));
		Form.Controls.Add(Materiais);
		Form.Controls.Add(new LiteralControl(" MATBEL_ID "));
		Form.Controls.Add(Selecionados);
		Form.Controls.Add(Lancar);
		Form.Controls.Add(new LiteralControl("</p>"));
	}
</script>
