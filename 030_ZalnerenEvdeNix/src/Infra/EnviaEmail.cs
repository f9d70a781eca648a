using System;
using System.Collections.Generic;
using System.Net.Mail;

namespace Zalneren.Infra
{
    /// <summary>
    /// Sends the backup notices by SMTP. The backup program has no screen, so a failure is written
    /// to the backup log and false is returned instead of a message box.
    /// </summary>
    public static class EnviaEmail
    {
        public static bool EnviarEmail(string emailHost, string emailUsuario, string emailSenha, int emailPorta, int timeout, bool emailAtivarSsl, string nomeRemetente,
                                       string emailDestinatario, string emailComCopia, string tituloDoEmail, string corpoDoEmail, List<string> listaAnexos, bool informarMensagemSucesso = true)
        {
            try
            {
                using (var cliente = new SmtpClient(emailHost))
                using (var mail = new MailMessage())
                {
                    cliente.EnableSsl = emailAtivarSsl;
                    if (emailPorta > 0)
                        cliente.Port = emailPorta;
                    if (timeout > 0)
                        cliente.Timeout = timeout;
                    cliente.UseDefaultCredentials = false;
                    cliente.Credentials = new System.Net.NetworkCredential(emailUsuario, emailSenha);

                    mail.From = new MailAddress(emailUsuario, nomeRemetente);
                    if (!string.IsNullOrEmpty(emailDestinatario))
                        foreach (string email in emailDestinatario.Split(';'))
                            mail.To.Add(new MailAddress(email));
                    if (!string.IsNullOrEmpty(emailComCopia))
                        foreach (string email in emailComCopia.Split(';'))
                            mail.CC.Add(new MailAddress(email));

                    mail.Subject = tituloDoEmail;
                    mail.Body = corpoDoEmail;
                    mail.IsBodyHtml = corpoDoEmail.ToUpper().Contains("<HTML>");
                    if (listaAnexos != null)
                        foreach (string anexo in listaAnexos)
                            mail.Attachments.Add(new Attachment(anexo));

                    cliente.Send(mail);
                }
                return true;
            }
            catch (Exception ex)
            {
                Zalneren.EvdeNix.LogBackup.Gravar("backup-email", "Não foi possível enviar o e-mail! " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message));
                return false;
            }
        }
    }
}
