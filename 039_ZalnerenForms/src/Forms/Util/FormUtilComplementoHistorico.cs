/*
 * A modal dialog that fills in one macro of a history complement. The caller sets macro,
 * descricaoMacro, complementoOriginal and complementoModificado before showing it. Load copies the
 * two complements into read-only memos and names the macro in the prompt. The user types a value
 * into edtMacro. On close, that value, the macro and the modified complement go to
 * ComplementoHistoricoBLL.ReplaceFirst. The result is stored back in complementoModificado for the
 * caller to read alongside DialogResult.
 */
using System;
using System.Windows.Forms;

using Zalneren.Forms.Properties;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// Summary description for FormUtilComplementoHistorico.
    /// </summary>
    public class FormUtilComplementoHistorico : FormBase
    {
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        protected DevExpress.XtraEditors.SimpleButton btnConfirmar;
        protected DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.TextEdit edtMacro;
        private DevExpress.XtraEditors.LabelControl lblEntreCom;
        private DevExpress.XtraEditors.LabelControl lblOriginal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl pnlInfo;
        private DevExpress.XtraEditors.PanelControl pnlComplemento;
        private DevExpress.XtraEditors.MemoEdit edtComplementoModificado;
        private DevExpress.XtraEditors.MemoEdit edtComplementoOriginal;

        public virtual string macro { get; set; }//numero da macro ex: {99}
        public virtual string descricaoMacro { get; set; }//nome da macro ex: {99}
        public virtual string complementoOriginal { get; set; }//complemento original {99}aaddd
        public virtual string complementoModificado { get; set; }//complemento modificado {99}blabla

        private System.ComponentModel.IContainer components = null;

        public FormUtilComplementoHistorico()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        
        /// <summary>
        /// Load runs when the form is first shown, so the properties must already be set by then;
        /// values assigned later never reach the memos or the label.
        /// </summary>
        private void FormUtilComplementoHistorico_Load(object sender, System.EventArgs e)
        {
            this.edtComplementoOriginal.Text = this.complementoOriginal;
            this.edtComplementoModificado.Text = this.complementoModificado;

            this.lblEntreCom.Text = "Informe - " + this.descricaoMacro;
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it and raises FormClosing. The designer also
        /// gives this button DialogResult OK, so a click closes the form even without this handler.
        /// </summary>
        private void btnConfirmar_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The designer hides btnFechar, so as laid out the dialog is cancelled only by closing the
        /// window itself.
        /// </summary>
        private void btnFechar_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// This runs on every close, whatever the DialogResult, so complementoModificado is
        /// rewritten even on cancel. A caller that needs the old text must check DialogResult and
        /// keep its own copy.
        /// </summary>
        private void FormUtilComplementoHistorico_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.complementoModificado = (new ComplementoHistoricoBLL()).ReplaceFirst(this.complementoModificado //complemento
                                                                                     , this.macro                //procura 
                                                                                     , this.edtMacro.Text);      //substitui por
        }

        /// <summary>
        /// Pressing Enter in the macro field confirms like clicking Confirmar, so the user can type
        /// the value and submit without the mouse.
        /// </summary>
        private void edtMacro_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnConfirmar_Click(sender, e);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ( components != null )) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.edtMacro = new DevExpress.XtraEditors.TextEdit();
            this.lblEntreCom = new DevExpress.XtraEditors.LabelControl();
            this.lblOriginal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlInfo = new DevExpress.XtraEditors.PanelControl();
            this.edtComplementoOriginal = new DevExpress.XtraEditors.MemoEdit();
            this.edtComplementoModificado = new DevExpress.XtraEditors.MemoEdit();
            this.pnlComplemento = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMacro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfo)).BeginInit();
            this.pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplementoOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplementoModificado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlComplemento)).BeginInit();
            this.pnlComplemento.SuspendLayout();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 172);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(544, 36);
            this.panelControlBarra.TabIndex = 10;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(379, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(459, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Visible = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // edtMacro
            // 
            this.edtMacro.Location = new System.Drawing.Point(8, 22);
            this.edtMacro.Name = "edtMacro";
            this.edtMacro.Properties.MaxLength = 50;
            this.edtMacro.Size = new System.Drawing.Size(504, 20);
            this.edtMacro.StyleController = this.styleController;
            this.edtMacro.TabIndex = 1;
            this.edtMacro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtMacro_KeyDown);
            // 
            // lblEntreCom
            // 
            this.lblEntreCom.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEntreCom.Location = new System.Drawing.Point(8, 6);
            this.lblEntreCom.Name = "lblEntreCom";
            this.lblEntreCom.Size = new System.Drawing.Size(72, 13);
            this.lblEntreCom.TabIndex = 0;
            this.lblEntreCom.Text = "Entre com ... ";
            // 
            // lblOriginal
            // 
            this.lblOriginal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblOriginal.Location = new System.Drawing.Point(8, 19);
            this.lblOriginal.Name = "lblOriginal";
            this.lblOriginal.Size = new System.Drawing.Size(49, 13);
            this.lblOriginal.TabIndex = 0;
            this.lblOriginal.Text = "Original :";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(8, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Modificado :";
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.edtComplementoOriginal);
            this.pnlInfo.Controls.Add(this.edtComplementoModificado);
            this.pnlInfo.Controls.Add(this.lblOriginal);
            this.pnlInfo.Controls.Add(this.labelControl1);
            this.pnlInfo.Location = new System.Drawing.Point(12, 12);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(522, 90);
            this.pnlInfo.TabIndex = 0;
            // 
            // edtComplementoOriginal
            // 
            this.edtComplementoOriginal.EditValue = "";
            this.edtComplementoOriginal.Location = new System.Drawing.Point(82, 9);
            this.edtComplementoOriginal.Name = "edtComplementoOriginal";
            this.edtComplementoOriginal.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtComplementoOriginal.Properties.Appearance.Options.UseForeColor = true;
            this.edtComplementoOriginal.Properties.ReadOnly = true;
            this.edtComplementoOriginal.Properties.UseParentBackground = true;
            this.edtComplementoOriginal.Size = new System.Drawing.Size(431, 33);
            this.edtComplementoOriginal.StyleController = this.styleController;
            this.edtComplementoOriginal.TabIndex = 1;
            this.edtComplementoOriginal.TabStop = false;
            // 
            // edtComplementoModificado
            // 
            this.edtComplementoModificado.EditValue = "";
            this.edtComplementoModificado.Location = new System.Drawing.Point(82, 48);
            this.edtComplementoModificado.Name = "edtComplementoModificado";
            this.edtComplementoModificado.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtComplementoModificado.Properties.Appearance.Options.UseForeColor = true;
            this.edtComplementoModificado.Properties.ReadOnly = true;
            this.edtComplementoModificado.Properties.UseParentBackground = true;
            this.edtComplementoModificado.Size = new System.Drawing.Size(431, 33);
            this.edtComplementoModificado.StyleController = this.styleController;
            this.edtComplementoModificado.TabIndex = 3;
            this.edtComplementoModificado.TabStop = false;
            // 
            // pnlComplemento
            // 
            this.pnlComplemento.Controls.Add(this.lblEntreCom);
            this.pnlComplemento.Controls.Add(this.edtMacro);
            this.pnlComplemento.Location = new System.Drawing.Point(12, 110);
            this.pnlComplemento.Name = "pnlComplemento";
            this.pnlComplemento.Size = new System.Drawing.Size(522, 51);
            this.pnlComplemento.TabIndex = 1;
            // 
            // FormUtilComplementoHistorico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(544, 208);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.pnlComplemento);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormUtilComplementoHistorico";
            this.Text = "Histórico";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUtilComplementoHistorico_FormClosing);
            this.Load += new System.EventHandler(this.FormUtilComplementoHistorico_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtMacro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfo)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplementoOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplementoModificado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlComplemento)).EndInit();
            this.pnlComplemento.ResumeLayout(false);
            this.pnlComplemento.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
