/*
 * Sends one message over SMTP with the given server, login and attachments, and reports the
 * outcome as a RetornoApi instead of throwing. The login address serves as both Sender and From,
 * shown under the given name. Any exception becomes IsValid false with a message. The finally
 * block disposes the message and the client on every path, including the return from inside try.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System;
using System.Collections.Generic;
using System.Net.Mail;

namespace Zalneren.PedidoWhatsapp.Admin.BusinessLayer
{
    public class EnviaEmail
    {

        public static RetornoApi EnviarEmail(string emailHost, string emailUsuario, string emailSenha, int emailPorta, int timeout, bool emailAtivarSsl, string nomeRemetente, string emailDestinatario, string emailComCopia, string tituloDoEmail, string corpoDoEmail, List<string> listaAnexos, bool informarMensagemSucesso = true)
        {
            RetornoApi retorno = new RetornoApi(true);
            SmtpClient host = null;
            MailMessage message = null;

            try
            {
                host = new SmtpClient();
                host.Host = emailHost;
                host.EnableSsl = emailAtivarSsl;

                // A zero or negative port or timeout leaves the SmtpClient defaults in place.
                if (emailPorta > 0)
                {
                    host.Port = emailPorta;
                }

                if (timeout > 0)
                {
                    host.Timeout = timeout;
                }

                host.UseDefaultCredentials = false;

                host.Credentials = new System.Net.NetworkCredential(emailUsuario, emailSenha);

                message = new MailMessage();

                message.Sender = new MailAddress(emailUsuario, nomeRemetente);
                message.From = new MailAddress(emailUsuario, nomeRemetente);

                if (!string.IsNullOrEmpty(emailDestinatario))
                {
                    // Recipients are split on ';', so two addresses joined by ';' give two To
                    // entries. An empty piece, as from a trailing ';', makes MailAddress throw,
                    // and the whole send fails.
                    var destinatarios = emailDestinatario.Split(';');

                    if (destinatarios.Length > 0)
                    {
                        foreach (var item in destinatarios)
                        {
                            message.To.Add(new MailAddress(item));
                        }
                    }
                }

                if (!string.IsNullOrEmpty(emailComCopia))
                {
                    var emailCC = emailComCopia.Split(';');

                    if (emailCC.Length > 0)
                    {
                        foreach (var item in emailCC)
                        {
                            message.CC.Add(new MailAddress(item));
                        }
                    }
                }

                message.Subject = tituloDoEmail;
                message.Body = corpoDoEmail;
                // HTML mode is chosen only when the body contains <html> in any letter case;
                // otherwise it is sent as plain text.
                message.IsBodyHtml = (corpoDoEmail.ToUpper().Contains("<HTML>"));
                message.Priority = MailPriority.Normal;

                if (listaAnexos != null)
                {
                    foreach (var caminhoArquivo in listaAnexos)
                    {
                        var anexos = new Attachment(caminhoArquivo);
                        message.Attachments.Add(anexos);
                    }
                }


                host.Send(message);
                // Releases the attachments right after sending, so the files are no longer held
                // open.
                message.Attachments.Dispose();


                if (informarMensagemSucesso)
                {
                    retorno.Msg = "E-mail enviado com sucesso!";
                }

                return retorno;
            }
            catch (Exception ex)
            {
                // When there is an inner exception, its message is used in place of the outer one.
                var mensagemException = (ex.InnerException != null) ? ex.InnerException.Message : ex.Message;
                retorno.IsValid = false;
                retorno.Msg = "Não foi possível enviar o e-mail!\r\n" + mensagemException;
                return retorno;
            }
            finally
            {
                if (message != null)
                {
                    message.Dispose();
                }

                if (host != null)
                {
                    host.Dispose();
                }
            }
        }

    }
}
