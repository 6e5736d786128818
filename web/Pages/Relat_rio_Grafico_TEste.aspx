<%@ Page Language="C#" Inherits="zentatro.Reports.Relat_rio_Grafico_TEsteReportPage" %>
<%@ Register Assembly="Microsoft.Reporting.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<!DOCTYPE html>
<html>
<head runat="server">
	<meta charset="utf-8" />
	<title>Relatório Gráfico de Talões</title>
</head>
<body>
	<h1>Relatório Gráfico de Talões</h1>
	<asp:Label ID="ErrorLabel" runat="server" />
	<rsweb:ReportViewer ID="ReportViewerControl" runat="server" />
	<p><a href="../Default.aspx">Início</a></p>
</body>
</html>
