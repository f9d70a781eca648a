/*
 * Sends backup notification e-mails from fixed templates through EnviaEmail. All four send methods
 * pass the same server settings and differ only in recipient, the next address slot, subject and
 * body. The constructor builds the templates once, and each method fills one with string.Format.
 * Success, failure and test-failure messages go to the branch's e-mail, while the missing-e-mail
 * warning goes to the fixed backup address.
 */
using Zalneren.Infra;
using Zalneren.Tabelas.Dto;

namespace Zalneren.EvdeNix
{
    public class NotificacaoBackup
    {
        private string textoEmailBackupSucesso;
        private string textoEmailBackupFalha;
        private string textoEmailBackupFalhaExtract;
        private string textoEmailBackupSemEmail;

        public NotificacaoBackup()
        {
            // Templates take {0} as the recipient's name and {1} as the backup file name, so
            // string.Format(textoEmailBackupSucesso, "Filial Centro", "db.bak") greets Filial
            // Centro and names [db.bak].
            this.textoEmailBackupSucesso = "Olá {0}.\n";
            this.textoEmailBackupSucesso += "\nInformamos que o backup [{1}] foi concluído com sucesso.";
            this.textoEmailBackupSucesso += "\nObrigado.\n";
            this.textoEmailBackupSucesso += "\nObs: Não responder esse emai.\n";

            this.textoEmailBackupFalha = "Olá {0}.\n";
            this.textoEmailBackupFalha += "\nInformamos que o backup [{1}] NÃO foi concluído com sucesso.";
            this.textoEmailBackupFalha += "\nEntre em contato com o suporte da Zalneren Informática.\n";
            this.textoEmailBackupFalha += "\nObs: Não responder esse emai.\n";

            this.textoEmailBackupFalhaExtract = "Olá {0}.\n";
            this.textoEmailBackupFalhaExtract += "\nInformamos que o backup [{1}] ESTÁ COM PROBLEMA pois não conseguimos testar.";
            this.textoEmailBackupFalhaExtract += "\nEntre em contato com o suporte da Zalneren Informática.\n";
            // Only this template has {2}, which is filled with the error text passed to
            // EnviarFalhaExtract.
            this.textoEmailBackupFalhaExtract += "\nErro: {2}\n";
            this.textoEmailBackupFalhaExtract += "\nObs: Não responder esse emai.\n";

            this.textoEmailBackupSemEmail = "Olá suporte EvdeNix.\n";
            // Here {0} is the client name and {1} is the branch telephone, not a file name.
            this.textoEmailBackupSemEmail += "\nFavor entrar em contato com o cliente {0} - {1}";
            this.textoEmailBackupSemEmail += "\npara configurar o email no cadastro de filiais, pois sem esse email";
            this.textoEmailBackupSemEmail += "\nconfigurado ele não será notificado da situação do backup.\n";
            this.textoEmailBackupSemEmail += "\nObrigado.";
        }

        /// <summary>
        /// A null filial throws NullReferenceException before anything is sent, as in every send
        /// method.
        /// </summary>
        public void EnviarSucesso(string nome, string arquivoBackup, FilialDto filial)
        {
            // Among the branch-addressed messages, only this one has an empty string in the slot
            // after filial.Email; the failure variants put the fixed backup address there.
            EnviaEmail.EnviarEmail(
                    "smtp.gmail.com",
                    "backup@empresa.example",
                    "<SMTP_PASSWORD>",
                    587,
                    10000,
                    true,
                    "EvdeNix",
                    filial.Email,
                    "",
                    $@"[Notificação] Backup - Sucesso",
                    string.Format(textoEmailBackupSucesso, nome, arquivoBackup),
                    null,
                    false
                );
        }

        public void EnviarFalha(string nome, string arquivoBackup, FilialDto filial)
        {
            // The subject ends with the name, e.g. "[Notificação] Backup - Falha - Filial Centro".
            EnviaEmail.EnviarEmail(
                    "smtp.gmail.com",
                    "backup@empresa.example",
                    "<SMTP_PASSWORD>",
                    587,
                    10000,
                    true,
                    "EvdeNix",
                    filial.Email,
                    "backup@empresa.example",
                    $@"[Notificação] Backup - Falha - {nome}",
                    string.Format(textoEmailBackupFalha, nome, arquivoBackup),
                    null,
                    false
                );
        }

        public void EnviarFalhaExtract(string nome, string arquivoBackup, FilialDto filial, string erro)
        {
            // Used when the backup file could not be tested; the error text goes into the body,
            // not the subject.
            EnviaEmail.EnviarEmail(
                    "smtp.gmail.com",
                    "backup@empresa.example",
                    "<SMTP_PASSWORD>",
                    587,
                    10000,
                    true,
                    "EvdeNix",
                    filial.Email,
                    "backup@empresa.example",
                    $@"[Notificação] Backup - Teste Arquivo - {nome}",
                    string.Format(textoEmailBackupFalhaExtract, nome, arquivoBackup, erro),
                    null,
                    false
                );
        }

        public void EnviarAvisoSemEmail(string nome, string arquivoBackup, FilialDto filial)
        {
            // Sent to the fixed backup address instead of filial.Email, with the branch telephone
            // in the body.
            EnviaEmail.EnviarEmail(
                    "smtp.gmail.com",
                    "backup@empresa.example",
                    "<SMTP_PASSWORD>",
                    587,
                    10000,
                    true,
                    "EvdeNix",
                    "backup@empresa.example",
                    "",
                    $@"[Notificação] Backup - Cliente Sem Email - {nome}",
                    string.Format(textoEmailBackupSemEmail, nome, filial.Telefone),
                    null,
                    false
                );
        }
    }
}
