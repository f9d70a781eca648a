/*
 * Shows one image file in a form without a control box. When the form is first shown, it loads
 * pathimagem, scales the image through FuncoesBLL and shows it zoomed in a picture editor that
 * fills the form. Clicking the picture closes the form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Util
{
    public class FormUtilImagem : FormBase
    {
        #region Variaveis Locais
       /// <summary>
       /// File to show; set it before showing the form, since it is read only in the Shown handler.
       /// </summary>
       public string pathimagem { get; set; }
        #endregion

        #region wwww

        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PictureEdit edtImagem;

        public FormUtilImagem()
            {
                InitializeComponent();
           

        }

        #endregion

        #region wwww

        private void FormUtilImagem_Shown(object sender, EventArgs e)
        {
            // An empty, null or missing path leaves the picture empty without error.
            if (!String.IsNullOrEmpty(pathimagem))
            {
                if (File.Exists(pathimagem))
                {
                    // The file image is disposed when the block ends, which releases the file;
                    // only the result of ScaleImage is kept.
                    using (System.Drawing.Image img = System.Drawing.Image.FromFile(pathimagem))
                    {
                        edtImagem.Image = FuncoesBLL.ScaleImage(img, 600, 800);
                    }
                }
            }

        }

        /// <summary>
        /// With no control box, clicking the picture is how this form closes itself.
        /// </summary>
        private void edtImagem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.edtImagem = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImagem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // edtImagem
            // 
            this.edtImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtImagem.Location = new System.Drawing.Point(0, 0);
            this.edtImagem.Name = "edtImagem";
            this.edtImagem.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.edtImagem.Size = new System.Drawing.Size(290, 268);
            this.edtImagem.TabIndex = 0;
            this.edtImagem.Click += new System.EventHandler(this.edtImagem_Click);
            // 
            // FormUtilImagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(290, 268);
            this.ControlBox = false;
            this.Controls.Add(this.edtImagem);
            this.Name = "FormUtilImagem";
            this.Text = "";
            this.Shown += new System.EventHandler(this.FormUtilImagem_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImagem.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
