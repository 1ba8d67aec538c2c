/*
 * Sends an HTML email through an SMTP server, with the account and password supplied on each call.
 * The short overload forwards to the full one without attachments. The full one builds the sender,
 * adjusts the TLS options, fills in the message and sends it synchronously, returning 0 on
 * success.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Collections.Generic;
using System.IO;

namespace Util
{
    public class UtilCorreoElctronico
    {
        private static bool bandCorreo = false;
        /// <summary>
        /// Passes a null attachment list, which the full overload treats as no attachments.
        /// </summary>
        public static int enviarCorreo(string sujeto, List<string> destinatarios, string mensaje, string cuenta, string clave, string nombreParaMostrar, string servidorSMTP, int puertoCorreo, bool ssl)
        {
            return enviarCorreo(sujeto, destinatarios, mensaje, cuenta, clave, nombreParaMostrar, servidorSMTP, puertoCorreo, ssl, null);
        }

        public static int enviarCorreo(string sujeto, List<string> destinatarios, string mensaje, string cuenta, string clave, string nombreParaMostrar, string servidorSMTP, int puertoCorreo, bool ssl, List<string> adjuntos)
        {

            MailAddress fromAddress = new MailAddress(cuenta, nombreParaMostrar);

            // ServicePointManager is process-wide, so this adds TLS 1.2 and removes SSL 3 for
            // every later connection in the application, not only this one.
            System.Net.ServicePointManager.SecurityProtocol = (System.Net.ServicePointManager.SecurityProtocol | System.Net.SecurityProtocolType.Tls12) & ~System.Net.SecurityProtocolType.Ssl3;

            using (SmtpClient smtp = new SmtpClient(servidorSMTP, puertoCorreo))
            {
                smtp.Credentials = new System.Net.NetworkCredential(fromAddress.Address, clave);

                if (ssl)
                {
                    smtp.UseDefaultCredentials = false;
                    smtp.EnableSsl = true;
                    smtp.Port = puertoCorreo;
                }

                using (MailMessage message = new MailMessage())
                {
                    message.From = new MailAddress(fromAddress.Address);
                    message.Subject = sujeto;
                    message.Body = mensaje;

                    // Because the body is sent as HTML, plain-text callers must escape characters
                    // such as < and &.
                    message.IsBodyHtml = true;

                    foreach (String persona in destinatarios)
                    {
                        message.To.Add(persona);
                    }
                    if (adjuntos != null && adjuntos.Count > 0)
                    {
                        foreach (String pathAdjunto in adjuntos)
                        {
                            // A path that does not exist, or whose attachment cannot be created,
                            // is left out, and the message is still sent with the other
                            // attachments.
                            try
                            {
                                if (File.Exists(pathAdjunto))
                                { 
                                    Attachment attachment = new Attachment(pathAdjunto);
                                    message.Attachments.Add(attachment);
                                }
                            }
                            catch (Exception ex)
                            {
                                //donothing
                            }

                        }
                    }

                    // Send blocks until the server answers, and SMTP or address errors are thrown
                    // to the caller, so reaching the return below means the send went through.
                    smtp.Send(message);
                }
            }
            return 0;
        }
    }
}
