/*
 * Lets the user edit a filter for a grid that the caller supplies. The caller sets GridControl and
 * AddWhere before the form loads. Load binds the filter editor to that grid and seeds it with the
 * stored expression. Apply reads the edited expression back and applies it. Clear empties the
 * expression and binds the editor again.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Zalneren.Forms.Util
{
    public class FormFiltroPesquisa : FormBase
    {
        private GridControl gridControl;
        /// <summary>
        /// The filter expression shared by the handlers: AddWhere seeds it, Apply overwrites it
        /// with the editor's text, Clear empties it, and PrepareFiltro copies it into the editor.
        /// </summary>
        private string where;
        private FilterControl filterControl;
        public DevExpress.XtraEditors.SimpleButton btnAplicarFiltroPermanente;
        public DevExpress.XtraEditors.SimpleButton btnLimparFiltroPermanente;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.ComponentModel.IContainer components = null;

        public FormFiltroPesquisa()
        {
            InitializeComponent();
        }

        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; }
        }

        public void AddWhere(string value)
        {
            where = value;
        }

        /// <summary>
        /// Binds the editor to gridControl and then loads the current where expression into it, so
        /// both must be set before this runs.
        /// </summary>
        private void PrepareFiltro()
        {
            filterControl.SourceControl = gridControl;
            filterControl.FilterString = where;
            filterControl.Refresh();
        }

        private void btnAplicarFiltroPermanente_Click(object sender, EventArgs e)
        {
            where = filterControl.FilterString;
            filterControl.ApplyFilter();
        }

        private void btnFechar_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only rebinds the editor with an empty expression and does not call ApplyFilter.
        /// </summary>
        private void btnLimparFiltroPermanente_Click(object sender, EventArgs e)
        {
            where = "";
            PrepareFiltro();
        }

        /// <summary>
        /// GridControl and AddWhere must be set before the form loads, because this is the only
        /// point where they are read.
        /// </summary>
        private void FormFiltroPesquisa_Load(object sender, EventArgs e)
        {
            PrepareFiltro();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.filterControl = new DevExpress.XtraEditors.FilterControl();
            this.btnAplicarFiltroPermanente = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparFiltroPermanente = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseBorderColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // filterControl
            // 
            this.filterControl.Location = new System.Drawing.Point(14, 14);
            this.filterControl.Margin = new System.Windows.Forms.Padding(5);
            this.filterControl.Name = "filterControl";
            this.filterControl.Padding = new System.Windows.Forms.Padding(5);
            this.filterControl.Size = new System.Drawing.Size(442, 246);
            this.filterControl.TabIndex = 75;
            // 
            // btnAplicarFiltroPermanente
            // 
            this.btnAplicarFiltroPermanente.Location = new System.Drawing.Point(95, 268);
            this.btnAplicarFiltroPermanente.Name = "btnAplicarFiltroPermanente";
            this.btnAplicarFiltroPermanente.Size = new System.Drawing.Size(75, 26);
            this.btnAplicarFiltroPermanente.StyleController = this.styleController;
            this.btnAplicarFiltroPermanente.TabIndex = 77;
            this.btnAplicarFiltroPermanente.Tag = "0";
            this.btnAplicarFiltroPermanente.Text = "A&plicar";
            this.btnAplicarFiltroPermanente.Click += new System.EventHandler(this.btnAplicarFiltroPermanente_Click);
            // 
            // btnLimparFiltroPermanente
            // 
            this.btnLimparFiltroPermanente.Location = new System.Drawing.Point(14, 268);
            this.btnLimparFiltroPermanente.Name = "btnLimparFiltroPermanente";
            this.btnLimparFiltroPermanente.Size = new System.Drawing.Size(75, 26);
            this.btnLimparFiltroPermanente.StyleController = this.styleController;
            this.btnLimparFiltroPermanente.TabIndex = 78;
            this.btnLimparFiltroPermanente.Tag = "0";
            this.btnLimparFiltroPermanente.Text = "&Limpar";
            this.btnLimparFiltroPermanente.Click += new System.EventHandler(this.btnLimparFiltroPermanente_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(381, 268);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 26);
            this.btnFechar.TabIndex = 76;
            this.btnFechar.Tag = "";
            this.btnFechar.Text = "&Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click_1);
            // 
            // FormFiltroPesquisa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(470, 305);
            this.Controls.Add(this.btnAplicarFiltroPermanente);
            this.Controls.Add(this.btnLimparFiltroPermanente);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.filterControl);
            this.Name = "FormFiltroPesquisa";
            this.Text = "Filtro Permanente";
            this.Load += new System.EventHandler(this.FormFiltroPesquisa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
