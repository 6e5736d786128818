/*
 * Builds and sends one HTML email over SMTP. Recipients come from the Destinatarios list or, when
 * that list is empty, from DestinatarioEmail, while sender, subject, credentials and body come
 * from the getter properties. Server, port and SSL are read from appSettings with fallbacks, and
 * the body is read from a file beside the application on every access. Send assembles the message,
 * adds every attachment and sends it, reporting any exception as false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;

public class emailEmailProvider
{
    /// <summary>
    /// Starts null, but the constructor replaces both lists with empty ones so Send can read Count
    /// and iterate. Assigning null later makes Send throw inside its try and return false.
    /// </summary>
    private List<Attachment> _Attachments = null;
    public List<Attachment> Attachments
    {
        get { return _Attachments; }
        set { _Attachments = value; }
    }

    private List<String> _Destinatarios = null;
    public List<String> Destinatarios
    {
        get { return _Destinatarios; }
        set { _Destinatarios = value; }
    }

    public emailEmailProvider()
    {
        Attachments = new List<Attachment>();
        Destinatarios = new List<string>();
    }

    /*DestinatárioEmail*/
    public string DestinatarioEmail
    {
        get
        {
            return "suporte@helpdesk.example";
        }
    }
    /*DestinatárioNome*/
    public string DestinatarioNome
    {
        get
        {
            // Recomputed on each read, so the name of the user logged in at send time labels every
            // fallback recipient.
            return zentatro.EnvironmentVariable.LoggedNameUser.ToString();
        }
    }
    /*RemetenteEmail*/
    public string RemetenteEmail
    {
        get
        {
            return "suporte@helpdesk.example";
        }
    }
    /*RemetenteNome*/
    public string RemetenteNome
    {
        get
        {
            return "Suporte Tecnico - Helpdesk";
        }
    }
    /*Usuário*/
    public string Usuario
    {
        get
        {
            return "suporte@helpdesk.example";
        }
    }
    /*Senha*/
    public string Senha
    {
        get
        {
            return "<SMTP_PASSWORD>";
        }
    }
    /*Assunto*/
    public string Assunto
    {
        get
        {
            return "Recuperação de Email";
        }
    }
    /*Conteúdo*/
    public string Conteudo
    {
        get
        {
            // Read from disk on every access: the base directory with any trailing backslash
            // trimmed, then \Pages\emailEmailBody.gwmail. A missing file throws, which Send turns
            // into false.
            string Texto = System.IO.File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\\Pages\\emailEmailBody.gwmail");

            // Every "¥" character is removed from the text before it becomes the HTML body.
            Texto = Texto.Replace("¥", "");

            return Texto;
        }
    }


    /*Smtp*/
    public string Smtp
    {
        get
        {
            return System.Configuration.ConfigurationManager.AppSettings["Smtp"] ?? "smtp.gmail.com";
        }
    }
    /*Porta*/
    public int Porta
    {
        get
        {
            // A missing key falls back to 495. A non-numeric value makes Convert.ToInt32 throw,
            // and Send catches that.
            return Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["Porta"] ?? "495");
        }
    }
    /*SLL*/
    public bool SSL
    {
        get
        {
            string Valor = System.Configuration.ConfigurationManager.AppSettings["SSL"] ?? "sim";
            // Only "sim" or "true", in any letter case, enable SSL. The default is "sim", so a
            // missing key means SSL on, while a value such as "no" or "1" means off.
            return Valor.Equals("sim", StringComparison.OrdinalIgnoreCase) || Valor.Equals("true", StringComparison.OrdinalIgnoreCase);
        }
    }

    public bool Send()
    {
        try
        {

            MailMessage NewEmail = new MailMessage();

            if (Destinatarios.Count == 0)
            {
                // This local array hides the property inside this block. A comma-separated
                // DestinatarioEmail such as "a,b" gives two recipients, both named
                // DestinatarioNome.
                string[] Destinatarios = DestinatarioEmail.Split(',');

                foreach (string Destinatario in Destinatarios)
                {
                    MailAddress Address = new MailAddress(Destinatario, DestinatarioNome);
                    NewEmail.To.Add(Address);
                }
            }
            else
            {
                foreach (string Destinatario in Destinatarios)
                {
                    // Each entry must be "name;address": index 0 is the display name and index 1
                    // the address. An entry without ';' throws on the index and Send returns
                    // false.
                    string[] DestinatarioInfos = Destinatario.Split(';');

                    MailAddress Address = new MailAddress(DestinatarioInfos[1], DestinatarioInfos[0]);
                    NewEmail.To.Add(Address);
                }
            }

            NewEmail.From = new MailAddress(RemetenteEmail, RemetenteNome);
            NewEmail.Subject = Assunto;
            NewEmail.IsBodyHtml = true;
            NewEmail.Body = Conteudo;

            foreach (Attachment File in Attachments)
            {
                NewEmail.Attachments.Add(File);
            }

            SmtpClient SmtpAgent = new SmtpClient(Smtp, Porta);
            SmtpAgent.UseDefaultCredentials = false;
            SmtpAgent.Credentials = new System.Net.NetworkCredential(Usuario, Senha);
            SmtpAgent.EnableSsl = SSL;
            // SmtpClient.Send is synchronous, and any SMTP or authentication error jumps to the
            // catch.
            SmtpAgent.Send(NewEmail);
            NewEmail.Dispose();
            SmtpAgent = null;

            return true;
        }
        catch
        {
            return false;
        }
    }
}
