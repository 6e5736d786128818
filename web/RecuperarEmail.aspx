<%@ Page Language="C#" %>
<script runat="server">
	// Sends the support e-mail ("Recuperação de Email") and shows whether it went out.
	protected void Page_Load(object sender, EventArgs e)
	{
		Resultado.Text = emailSendEmail.Send() ? "E-mail enviado" : "Falha ao enviar";
	}
</script>
<!DOCTYPE html>
<html>
<head runat="server">
	<meta charset="utf-8" />
	<title>Recuperação de Email</title>
</head>
<body>
	<h1>Recuperação de Email</h1>
	<p><asp:Label ID="Resultado" runat="server" /></p>
	<p><a href="Login.aspx">Voltar</a></p>
</body>
</html>
