<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="taloes_em_aberto" DatabaseName="torridor" %>
<script runat="server">
	// The reports screen leads to the talão report, which asks for its date range.
	protected override void OnInit(EventArgs e)
	{
		base.OnInit(e);
		FindControl("form1").Controls.Add(new LiteralControl("<p><a href=\"Relat_rio_Talao.aspx\">Relatório de Talões</a></p>"));
	}
</script>
