/*
 * Sends a plain or HTML e-mail over SMTP with optional CC recipients and file attachments, and
 * reports the outcome as a Retorno instead of throwing. The shorter overload forwards to the full
 * one with the success message turned on. The full one configures an SmtpClient, builds a
 * MailMessage, sends it and then disposes both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using Zalneren.Componentes.eDoc.Dto;


namespace Zalneren.Componentes.eDoc.Infra
{
    /// <summary>
    /// Componente para enviar e-mails simples
    /// </summary>
    public class EnviaEmail
    {
        /// <summary>The same send, with the argument names the ACBr NF-e sender uses.</summary>
        public static Retorno EnviarEmail(string server, string username, string password, int port, int timeout, bool enableSSL,
                             string from, string to, string cc, string assunto, string mensagem, List<string> caminhoArquivo) =>
            EnviarEmail(server, username, password, port, timeout, enableSSL, from, to, cc, assunto, mensagem, caminhoArquivo, true);

        /// <summary>
        /// Every exception from setup, addressing, attachments or sending is caught below, so
        /// callers only get a Retorno; with informarMensagemSucesso false a success carries an
        /// empty Message.
        /// </summary>
        public static Retorno EnviarEmail(string emailHost, string emailUsuario, string emailSenha, int emailPorta, int timeout,
                             bool emailAtivarSsl, string nomeRemetente, string emailDestinatario,
                             string emailComCopia, string tituloDoEmail, string corpoDoEmail,
                             List<string> listaAnexos, bool informarMensagemSucesso = true)
        {
            try
            {
                SmtpClient client = new SmtpClient();

                client.Host = emailHost;
                client.EnableSsl = emailAtivarSsl;

                // A port or timeout of zero or less leaves the SmtpClient defaults in place.
                if (emailPorta > 0)
                    client.Port = emailPorta;

                if (timeout > 0)
                    client.Timeout = timeout;

                client.UseDefaultCredentials = false;
                client.Credentials = new NetworkCredential(emailUsuario, emailSenha);

                MailMessage msg = new MailMessage();

                // Sender and From both use the login as the address and nomeRemetente only as the
                // display name, so the short overload's from argument is a name, not an address.
                msg.Sender = new MailAddress(emailUsuario, nomeRemetente);
                msg.From = new MailAddress(emailUsuario, nomeRemetente);

                if (!String.IsNullOrEmpty(emailDestinatario))
                {
                    // Addresses are split on ';', skipping empty entries, with no trimming; a space makes
                    // MailAddress throw, failing the whole send.
                    string[] emails = emailDestinatario.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                    if (emails.Length > 0)
                    {
                        foreach (var item in emails)
                        {
                            msg.To.Add(new MailAddress(item));
                        }

                    }
                }

                if (!String.IsNullOrEmpty(emailComCopia))
                {
                    // CC addresses are split on ';' with the same rules as the To list.
                    string[] emails = emailComCopia.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                    if (emails.Length > 0)
                    {
                        foreach (var item in emails)
                        {
                            msg.CC.Add(new MailAddress(item));
                        }
                    }
                }

                msg.Subject = tituloDoEmail;
                msg.Body = corpoDoEmail;
                // HTML is chosen only when the body contains a <br> tag in any letter case; a null
                // body throws here and the send is reported as failed.
                msg.IsBodyHtml = corpoDoEmail.ToUpper().Contains("<BR>");

                msg.Priority = MailPriority.Normal;

                if (listaAnexos != null)
                {
                    foreach (var file in listaAnexos)
                    {
                        // Each file is opened as it is attached, so a missing path ends the send
                        // with a failure Retorno.
                        Attachment data = new Attachment(file);
                        msg.Attachments.Add(data);
                    }
                }

                try
                {
                    client.Send(msg);
                }
                finally
                {
                    // Attachments, message and client are disposed whether the send succeeds or fails.
                    msg.Attachments.Dispose();
                    msg.Dispose();
                    client.Dispose();
                }

                if (informarMensagemSucesso)
                {
                    return new Retorno(true)
                    {
                        Message = "Email enviado com sucesso!"
                    };
                }
                else
                {
                    return new Retorno(true)
                    {
                        Message = ""
                    };
                }

            }
            catch (Exception erroEmail)
            {
                // The inner exception's message is preferred when present, since SmtpException can
                // wrap the underlying network or IO error.
                string exList = erroEmail.InnerException != null ? erroEmail.InnerException.Message : erroEmail.Message;

                return new Retorno(false)
                {
                    Message = "Não foi possível enviar o e-mail!\r\n" + exList
                };
            }
        }
    }
}
