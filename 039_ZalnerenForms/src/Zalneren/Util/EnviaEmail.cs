/*
 * Sends one e-mail over SMTP with login credentials and reports the outcome to the user through
 * ControlMessage. It builds the client and message from the parameters, adds semicolon-separated
 * To and CC addresses and optional file attachments, and sends the message. Any exception along
 * the way shows an error message and returns false, while success returns true and can show a
 * confirmation. The finally block disposes the message and the client on both paths.
 */
using Zalneren.Forms.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;

namespace Zalneren.Util
{
    public class EnviaEmail
    {
        public static bool EnviarEmail(string emailHost, string emailUsuario, string emailSenha, int emailPorta, int timeout, bool emailAtivarSsl, string nomeRemetente,
                                       string emailDestinatario, string emailComCopia, string tituloDoEmail, string corpoDoEmail, List<string> listaAnexos = null, bool informarMensagemSucesso = true)
        {
            SmtpClient cliente = null;
            MailMessage mail = null;
            try
            {
                    cliente = new SmtpClient();
                    cliente.Host = emailHost;

                    cliente.EnableSsl = emailAtivarSsl;

                    // A port or timeout of zero or less keeps the SmtpClient defaults of port 25
                    // and 100000 milliseconds.
                    if (emailPorta > 0)
                        cliente.Port = emailPorta;

                if (timeout > 0)
                    cliente.Timeout = timeout;

                cliente.UseDefaultCredentials = false;
                    cliente.Credentials = new System.Net.NetworkCredential(emailUsuario, emailSenha);

                    mail = new MailMessage();
                    // Sender and From both use the login account, so the sender shown is always
                    // the authenticated user under nomeRemetente.
                    mail.Sender = new MailAddress(emailUsuario, nomeRemetente);
                    mail.From = new MailAddress(emailUsuario, nomeRemetente);

                    if (!string.IsNullOrEmpty(emailDestinatario))
                    {
                        // Each piece becomes a MailAddress, so an empty piece such as the one
                        // after a trailing ";" throws, and the send ends in the error path.
                        string[] destEmails = emailDestinatario.Split(';');

                        if (destEmails.Length > 0)
                        {
                            foreach (string emai in destEmails)
                                mail.To.Add(new MailAddress(emai));
                        }
                    }

                    if (!string.IsNullOrEmpty(emailComCopia))
                    {
                        string[] ccEmails = emailComCopia.Split(';');

                        if (ccEmails.Length > 0)
                        {
                            foreach (string emai in ccEmails)
                                mail.CC.Add(new MailAddress(emai));
                        }
                    }

                    mail.Subject = tituloDoEmail;
                    mail.Body = corpoDoEmail;
                    // The check ignores case, so a body containing "<Html>" is sent as HTML; a
                    // null body throws here and is reported like any other failure.
                    mail.IsBodyHtml = corpoDoEmail.ToUpper().Contains("<HTML>");

                    mail.Priority = MailPriority.Normal;

                    if (listaAnexos != null)
                    {
                        foreach (string anexo in listaAnexos)
                        {
                            // A missing file throws at this point, before anything is sent.
                            Attachment at = new Attachment(anexo);
                            mail.Attachments.Add(at);
                        }
                    }

                    cliente.Send(mail);
                    // Releases the attachment file handles after sending; on failure they are
                    // released when the message is disposed.
                    mail.Attachments.Dispose();

                    // Passing false suppresses only the success message; errors are always shown.
                    if (informarMensagemSucesso)
                        ControlMessage.ShowMessageInformation("E-mail enviado com sucesso!");

                    return true;
            }
            catch (Exception ex)
            {
                // The inner exception message is preferred, since SmtpException often wraps the
                // underlying network or authentication error.
                string mensagemErro = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                ControlMessage.ShowMessageError("Não foi possível enviar o e-mail!\r\n" + mensagemErro);

                return false;
            }
            finally
            {
                // Disposing the message also releases any attachment files it still holds.
                if (mail != null)
                    mail.Dispose();
                if (cliente != null)
                    cliente.Dispose();
            }
        }
    }
}
