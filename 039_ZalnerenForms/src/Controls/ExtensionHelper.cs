using DevExpress.XtraEditors;

namespace Zalneren.Forms.Controls
{
    /// <summary>
    /// The caption a field is named by in the messages: the control's name without its
    /// three-letter kind prefix ("lkpTipoNota" gives "TipoNota").
    /// </summary>
    public static class ExtensionHelper
    {
        public static LabelControl GetLabel(string nomeControle)
        {
            string texto = nomeControle != null && nomeControle.Length > 3 ? nomeControle.Substring(3) : nomeControle;
            return new LabelControl { Text = texto };
        }
    }
}
