using System.Windows.Forms;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// Helpers shared by the screens' fields.
    /// </summary>
    public static class GeralUtil
    {
        /// <summary>
        /// Typing in a multiple selection field (handles separated by commas, as
        /// FormUtilCheckSelecao fills it): digits, commas and control keys pass, any other key is
        /// dropped.
        /// </summary>
        public static void ValidarCampoMultiSelecao(this KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != ',' && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }
    }
}
