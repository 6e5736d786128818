/*
 * Sends the default message with a new emailEmailProvider and returns its success flag.
 */
using System.Net.Mail;

public static class emailSendEmail
{
    public static bool Send()
    {
        emailEmailProvider p = new emailEmailProvider();
        return p.Send();
    }
}
