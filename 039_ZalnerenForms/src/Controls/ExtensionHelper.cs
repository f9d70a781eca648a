using DevExpress.XtraEditors;

namespace Zalneren.Forms.Controls
{
    /// <summary>
    /// The caption a field is named by in the messages: the control's name without its
    /// three-letter kind prefix ("lkpTipoNota" gives "TipoNota").
    /// </summary>
    public static class ExtensionHelper
    {
        /// <summary>Focuses the control when it can take the focus (visible and enabled).</summary>
        public static void FocusIfCan(this System.Windows.Forms.Control controle)
        {
            if (controle.CanFocus)
                controle.Focus();
        }

        public static LabelControl GetLabel(string nomeControle)
        {
            string texto = nomeControle != null && nomeControle.Length > 3 ? nomeControle.Substring(3) : nomeControle;
            return new LabelControl { Text = texto };
        }
    }
}
