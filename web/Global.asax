<%@ Application Language="C#" %>
<script runat="server">

	/// <summary>
	/// Puts the databases named in web.config's connectionStrings where the code looks for them.
	/// </summary>
	void Application_Start(object sender, EventArgs e)
	{
		Application["Databases"] = COMPONENTS.Databases.FromConfiguration();
	}

	/// <summary>
	/// Closes the database connections the request left open.
	/// </summary>
	void Application_EndRequest(object sender, EventArgs e)
	{
		COMPONENTS.Data.DataAccessObject.CloseRequestConnections();
	}

</script>
