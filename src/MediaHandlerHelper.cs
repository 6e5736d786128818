/*
 * Turns stored file data into session entries that a media handler can read. PrepareMediaHandler
 * takes either a path to a file on disk or a byte array, and optionally decrypts it with
 * Crypt.Decript_AES. It stores the bytes as base64 under SessionHandlerObject and a name under
 * SessionHandlerObject plus "FileName". For byte arrays, ParseFileContent finds the name either in
 * a trailer at the end of the buffer, after byte 124, or in a length-prefixed header at the start.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Collections.Generic;
using Telerik.Web.UI;
using System.IO;
using COMPONENTS.Data;
using zentatro;
using System.Web.Services;


public static class MediaHandlerHelper
{
    /// <summary>
    /// Trailer form: a 12-byte buffer with content at 0-5, byte 124 at 6 and the name a.pdf at 7-11
    /// yields FileName a.pdf, ContentStart 0 and ContentLenght 6. Header form: a first byte of 3
    /// followed by x, y and a zero byte gives FileName xy, ContentStart 4 and ContentLenght Length
    /// - 4.
    /// </summary>
    public static void ParseFileContent(byte[] FullContent, out int ContentStart, out int ContentLenght, out string FileName)
    {
        FileName = "";
        int FileNameStart = 0;
        try
        {
            //1-tentar o padrao novo header:FileName|
            for (int i = FullContent.Length - 1; i > 0; i--)
            {
                // The scan runs from the last byte down to index 1, prepending each byte as a
                // character, and stops at the first byte 124. Index 0 is never examined.
                if (FullContent[i].CompareTo((byte)124) == 0)
                {
                    FileNameStart = i;
                    break;
                }
                else
                {
                    char c = ((char)FullContent[i]);
                    // A byte below 32 or above 253 is not accepted as a name character, so the
                    // buffer is read in the header form instead.
                    if (c < (char)32 || c > (char)253)
                    {
                        //caracter invalido para file name assumir padrao antigo
                        FileNameStart = 0;
                        FileName = "";
                        break;
                    }
                    else
                        FileName = c.ToString() + FileName;
                    // Once more than 255 bytes have been scanned without a separator, the name is
                    // dropped and FileNameStart stays 0, so the header form is used.
                    if (FullContent.Length - i > 255) // tamanho maximo arquivo no windows
                    {
                        FileName = "";
                        break;
                    }
                }
            }
            if (FileNameStart == 0)
            {
                // The first byte gives the header length. Name bytes are read from index 1 up to
                // that length, and reading stops early at a byte above 200, leaving ContentStart
                // on that byte.
                int HeaderSize = FullContent[0];
                ContentStart = 1;
                for (ContentStart = 1; ContentStart <= HeaderSize; ContentStart++)
                {
                    if (FullContent[ContentStart] > 200)
                        break;
                    else
                    {
                        char c = ((char)FullContent[ContentStart]);
                        FileName += c.ToString();
                    }
                }
                // Zero characters at either end are removed, so a zero-padded header yields just
                // the name.
                FileName = FileName.Trim(new char[] { '\0' });
                ContentLenght = FullContent.Length - ContentStart;
            }
            else
            {
                // In the trailer form, content runs from index 0 up to the separator, so its
                // length equals the separator's index.
                ContentLenght = FileNameStart;
                ContentStart = 0;
            }
        }
        catch { throw; }
        finally { FullContent = null; }
    }

    public static void PrepareMediaHandler(Object value, string SessionHandlerObject, bool SaveAsFile, bool EncryptedFile)
    {
        string fileName = "";
        byte[] bytes = null;
        // Both session keys are removed first, so an early return for a missing value or file
        // leaves no earlier file in the session.
        HttpContext.Current.Session.Remove(SessionHandlerObject);
        HttpContext.Current.Session.Remove(SessionHandlerObject + "FileName");
        try
        {
            if (SaveAsFile)
            {
                if (value == null) // Avoid errors when the image was deleted
                    return;
                string filePath = "";
                try
                {
                    // If MapPath throws, a value starting with / is retried as an
                    // application-relative path with ~ prepended. Otherwise filePath stays empty
                    // and File.Exists below returns false.
                    filePath = HttpContext.Current.Server.MapPath(value.ToString());
                }
                catch
                {
                    if (value.ToString().StartsWith("/"))
                    {
                        filePath = HttpContext.Current.Server.MapPath("~" + value.ToString());
                    }
                }
                if (!File.Exists(filePath)) // Avoids errors when the image was deleted
                    return;
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    bytes = new byte[fs.Length];
                    fs.Read(bytes, 0, (int)fs.Length);
                    // Decryption runs on the whole file before it is encoded.
                    if (EncryptedFile)
                        bytes = Crypt.Decript_AES(bytes);
                    fileName = Path.GetFileName(value.ToString());
                    HttpContext.Current.Session[SessionHandlerObject] = Convert.ToBase64String(bytes);
                    HttpContext.Current.Session[SessionHandlerObject + "FileName"] = value.ToString();
                }

            }
            else
            {
                int ContentStart = 0;
                int ContentLenght = 0;
                bytes = (byte[])value;
                if (bytes == null) // Avoid errors when the image was deleted
                    return;
                if (EncryptedFile)
                    bytes = Crypt.Decript_AES(bytes);
                // The name is parsed from the decrypted bytes, while the session receives the
                // base64 of the whole buffer.
                ParseFileContent(bytes, out ContentStart, out ContentLenght, out fileName);
                HttpContext.Current.Session[SessionHandlerObject] = Convert.ToBase64String(bytes);
                HttpContext.Current.Session[SessionHandlerObject + "FileName"] = fileName;
            }
        }
        catch
        {
            throw;
        }
        finally
        {
            value = null;
            bytes = null;
        }
    }
}
