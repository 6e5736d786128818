<%@ Page Language="C#" Inherits="zentatro.Reports.Relat_rio_TalaoReportPage" %>
<%@ Register Assembly="Microsoft.Reporting.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<!DOCTYPE html>
<html>
<head runat="server">
	<meta charset="utf-8" />
	<title>Relatório de Talões</title>
</head>
<body>
	<h1>Relatório de Talões</h1>
	<form method="get" action="Relat_rio_Talao.aspx">
		Data inicial <input type="text" name="DATAINI" value="<%= Server.HtmlEncode(Request.QueryString["DATAINI"] ?? "") %>" />
		Data final <input type="text" name="DATAFIM" value="<%= Server.HtmlEncode(Request.QueryString["DATAFIM"] ?? "") %>" />
		<input type="submit" value="Gerar" />
	</form>
	<asp:Label ID="ErrorLabel" runat="server" />
	<rsweb:ReportViewer ID="ReportViewerControl" runat="server" />
	<p><a href="../Default.aspx">Início</a></p>
</body>
</html>
