namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// Loading form with an image editor.
    /// </summary>
    internal class FormLoading
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PictureEdit edtImagem;
    }
}
