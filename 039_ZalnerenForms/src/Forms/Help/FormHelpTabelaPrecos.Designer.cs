namespace Zalneren.Forms.Forms.Help
{
    partial class FormHelpTabelaPrecos
    {
        /// <summary>
        /// Designer part (missing from the first commit): the window holds no controls of its own yet.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Name = "FormHelpTabelaPrecos";
        }
    }
}
