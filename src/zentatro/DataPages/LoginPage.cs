/*
 * Builds the sign-in page entirely in code while the page initialises: a literal HTML shell around
 * a server form that holds a message literal, user and password boxes and a button. Because the
 * controls are created in OnInit with fixed IDs, they exist again on postback and receive the
 * posted values before the button's Click event runs. SignIn_Click checks the credentials through
 * GMembershipProvider.Default, then either shows an error or signs the session in and redirects to
 * the menu.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace zentatro.DataPages
{
	/// <summary>
	/// Login.aspx: checks the login and password through GMembershipProvider.Default and, when
	/// they match, fills the session and opens the menu; ?sair=1 signs the user out.
	/// </summary>
	public class LoginPage : Page
	{
		private TextBox LoginInput;
		private TextBox PasswordInput;
		private Literal Message;

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			// Only the key's presence is checked, so ?sair=0 also clears the session.
			if (Request.QueryString["sair"] != null)
				Session.Clear();
			Controls.Add(new LiteralControl("<!DOCTYPE html>\n<html>\n<head><meta charset=\"utf-8\" /><title>Entrar</title></head>\n<body>\n<h1>Entrar</h1>\n"));
			HtmlForm Form = new HtmlForm();
			Form.ID = "form1";
			Controls.Add(Form);
			// The closing tags are added after the form, so they render after everything placed
			// inside it.
			Controls.Add(new LiteralControl("\n</body>\n</html>\n"));

			Message = new Literal();
			Form.Controls.Add(Message);
			LoginInput = new TextBox();
			LoginInput.ID = "Login";
			PasswordInput = new TextBox();
			PasswordInput.ID = "Password";
			// In Password mode the box is not filled back in, so after a failed attempt the
			// password must be typed again.
			PasswordInput.TextMode = TextBoxMode.Password;
			Button SignIn = new Button();
			SignIn.ID = "Entrar";
			SignIn.Text = "Entrar";
			SignIn.Click += SignIn_Click;
			Form.Controls.Add(new LiteralControl("<p>Usuário: "));
			Form.Controls.Add(LoginInput);
			Form.Controls.Add(new LiteralControl("</p><p>Senha: "));
			Form.Controls.Add(PasswordInput);
			Form.Controls.Add(new LiteralControl("</p><p>"));
			Form.Controls.Add(SignIn);
			Form.Controls.Add(new LiteralControl("</p><p><a href=\"RecuperarEmail.aspx\">Recuperação de Email</a></p>"));
		}

		private void SignIn_Click(object sender, EventArgs e)
		{
			if (!GMembershipProvider.Default.ValidateUser(LoginInput.Text, PasswordInput.Text))
			{
				Message.Text = "<p style=\"color:red\">Usuário ou senha inválidos</p>";
				return;
			}
			GMembershipProvider.Default.SignIn(Session, LoginInput.Text);
			// Passing false lets the request finish normally instead of ending the response at
			// once.
			Response.Redirect("~/Default.aspx", false);
		}
	}
}
