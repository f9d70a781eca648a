extern alias Trade;
using System.Windows.Forms;

namespace Zalneren.Atualizador.Telas
{
    /// <summary>
    /// Trade's login window (user and password checked in the database, with its button for the
    /// database connection); the dialog answers OK once the user is logged in.
    /// </summary>
    public class FormLogin : Trade::Zalneren.Forms.Util.FormUtilLogin
    {
        public FormLogin() : base(false)
        {
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            DialogResult = Logado ? DialogResult.OK : DialogResult.Cancel;
            base.OnFormClosing(e);
        }
    }

    /// <summary>
    /// Trade's wait window ("Mensagem" under a fixed heading).
    /// </summary>
    public class FormMessageWait : Trade::Zalneren.Forms.Util.FormMessageWait
    {
    }
}
