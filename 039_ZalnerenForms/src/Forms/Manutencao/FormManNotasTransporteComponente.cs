/*
 * Edits one transport-note component (name, value, and whether it is added to the service total)
 * through controls bound to a single BindingSource. The constructor binds the controls to a blank
 * record. LoadKey swaps in a stored record by key. Save inserts or updates whichever record the
 * source holds, and a new record gets notaTransporte as its parent.
 */
using System;
using System.Collections.Generic;
using Zalneren.BLL;
using Zalneren.Entity;


namespace Zalneren.Forms.Forms.Manutencao {
    public class FormManNotasTransporteComponente : FormMan {
        private System.ComponentModel.IContainer components = null;
        public NotaTransporte notaTransporte { get; set; }

        public FormManNotasTransporteComponente() {
            InitializeComponent();
            // The blank record gives the bindings a target for a new entry; LoadKey later replaces
            // this data source.
            bsNotaTransporteComponente.DataSource = new NotaTransporteComponente();
            edtNome.DataBindings.Add("EditValue", bsNotaTransporteComponente, "XNome");
            edtValor.DataBindings.Add("EditValue", bsNotaTransporteComponente, "VComp");
            chkSomarValor.DataBindings.Add("EditValue", bsNotaTransporteComponente, "SomaValorServico");
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValor, ValidationRuleGreaterZero);
        }

        protected override void LoadKey(object value) {
            bsNotaTransporteComponente.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NotaTransporteComponente>((int)value);
        }

        protected override bool Save() {
            // A Handle of 0 marks a record not yet stored, so it takes the insert path.
            if ((bsNotaTransporteComponente.DataSource as NotaTransporteComponente).Handle == 0) {
                // If generating the handle or inserting fails, the handle is reset to 0 before
                // rethrowing, so a retry inserts again instead of updating a row that was never
                // written.
                try {
                    (bsNotaTransporteComponente.DataSource as NotaTransporteComponente).Handle = new HandleBLL().GeraHandle("NOTA_TRANSPORTE_COMPONENTE", 1);
                    (bsNotaTransporteComponente.DataSource as NotaTransporteComponente).NtrHandle = this.notaTransporte;
                    new EntityManagerBLL().InsertAutoTransaction(bsNotaTransporteComponente.DataSource as NotaTransporteComponente);
                }
                catch (Exception) {
                    (bsNotaTransporteComponente.DataSource as NotaTransporteComponente).Handle = 0;
                    throw;
                }
            }
            else new EntityManagerBLL().UpdateAutoTransaction(bsNotaTransporteComponente.DataSource as NotaTransporteComponente, (bsNotaTransporteComponente.DataSource as NotaTransporteComponente).Handle);

            // Failures propagate as exceptions, so a completed save always reports true.
            return true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.BindingSource bsNotaTransporteComponente;
        private System.Windows.Forms.Label lblNome;
        private DevExpress.XtraEditors.TextEdit edtNome;
        private DevExpress.XtraEditors.SpinEdit edtValor;
        private System.Windows.Forms.Label lblValor;
        private DevExpress.XtraEditors.CheckEdit chkSomarValor;
        #endregion

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsNotaTransporteComponente = new System.Windows.Forms.BindingSource(this.components);
            this.lblNome = new System.Windows.Forms.Label();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new System.Windows.Forms.Label();
            this.chkSomarValor = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteComponente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSomarValor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(352, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(432, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 73);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(517, 2);
            this.panelControlLinhaBottom.TabIndex = 4;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 75);
            this.panelControlBarra.Size = new System.Drawing.Size(517, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(517, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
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
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(12, 44);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(41, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Nome :";
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(56, 40);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 15;
            this.edtNome.Size = new System.Drawing.Size(135, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 1;
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(239, 40);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N02";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N02";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValor.Size = new System.Drawing.Size(110, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 3;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(197, 44);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(38, 13);
            this.lblValor.TabIndex = 2;
            this.lblValor.Text = "Valor :";
            // 
            // chkSomarValor
            // 
            this.chkSomarValor.Location = new System.Drawing.Point(357, 41);
            this.chkSomarValor.Name = "chkSomarValor";
            this.chkSomarValor.Properties.Caption = "Somar no total do serviço";
            this.chkSomarValor.Size = new System.Drawing.Size(147, 19);
            this.chkSomarValor.TabIndex = 4;
            this.chkSomarValor.ToolTip = "Somar o valor no total do serviço ?";
            this.chkSomarValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // FormManNotasTransporteComponente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(517, 111);
            this.Controls.Add(this.chkSomarValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.edtNome);
            this.Controls.Add(this.lblNome);
            this.Name = "FormManNotasTransporteComponente";
            this.Text = "Componente do Valor da Prestação";
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.chkSomarValor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteComponente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSomarValor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
