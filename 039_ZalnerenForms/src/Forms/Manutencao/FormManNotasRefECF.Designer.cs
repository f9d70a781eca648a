using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManNotasRefECF
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRefECF_mod = new DevExpress.XtraEditors.LabelControl();
            this.edtRefECF_mod = new DevExpress.XtraEditors.TextEdit();
            this.bsNotaReferenciada = new System.Windows.Forms.BindingSource();
            this.lblRefECF_nECF = new DevExpress.XtraEditors.LabelControl();
            this.edtRefECF_nECF = new DevExpress.XtraEditors.TextEdit();
            this.lblRefECF_nCOO = new DevExpress.XtraEditors.LabelControl();
            this.edtRefECF_nCOO = new DevExpress.XtraEditors.TextEdit();
            this.grpInfSpedFiscal = new DevExpress.XtraEditors.GroupControl();
            this.lblRefECF_dataEmissao = new DevExpress.XtraEditors.LabelControl();
            this.edtRefECF_dataEmissao = new DevExpress.XtraEditors.DateEdit();
            this.lblRefECF_nFAB = new DevExpress.XtraEditors.LabelControl();
            this.edtRefECF_nFAB = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefECF_mod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaReferenciada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefECF_nECF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefECF_nCOO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInfSpedFiscal)).BeginInit();
            this.grpInfSpedFiscal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefECF_dataEmissao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefECF_dataEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefECF_nFAB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(229, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(309, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 138);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(394, 2);
            this.panelControlLinhaBottom.TabIndex = 7;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 140);
            this.panelControlBarra.Size = new System.Drawing.Size(394, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(394, 28);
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
            // lblRefECF_mod
            // 
            this.lblRefECF_mod.Location = new System.Drawing.Point(12, 48);
            this.lblRefECF_mod.Name = "lblRefECF_mod";
            this.lblRefECF_mod.Size = new System.Drawing.Size(44, 13);
            this.lblRefECF_mod.TabIndex = 0;
            this.lblRefECF_mod.Text = "Modelo : ";
            // 
            // edtRefECF_mod
            // 
            this.edtRefECF_mod.EditValue = "";
            this.edtRefECF_mod.Location = new System.Drawing.Point(63, 44);
            this.edtRefECF_mod.Name = "edtRefECF_mod";
            this.edtRefECF_mod.Properties.MaxLength = 2;
            this.edtRefECF_mod.Size = new System.Drawing.Size(23, 20);
            this.edtRefECF_mod.StyleController = this.styleController;
            this.edtRefECF_mod.TabIndex = 1;
            this.edtRefECF_mod.ToolTip = "2B = Cupom Fiscal emitido por máquina registradora (não ECF), 2C = Cupom Fiscal PD" +
    "V, 2D = Cupom Fiscal emitido por ECF";
            this.edtRefECF_mod.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblRefECF_nECF
            // 
            this.lblRefECF_nECF.Location = new System.Drawing.Point(97, 48);
            this.lblRefECF_nECF.Name = "lblRefECF_nECF";
            this.lblRefECF_nECF.Size = new System.Drawing.Size(84, 13);
            this.lblRefECF_nECF.TabIndex = 2;
            this.lblRefECF_nECF.Text = "Número do ECF : ";
            // 
            // edtRefECF_nECF
            // 
            this.edtRefECF_nECF.EditValue = "";
            this.edtRefECF_nECF.Location = new System.Drawing.Point(187, 44);
            this.edtRefECF_nECF.Name = "edtRefECF_nECF";
            this.edtRefECF_nECF.Properties.MaxLength = 3;
            this.edtRefECF_nECF.Size = new System.Drawing.Size(30, 20);
            this.edtRefECF_nECF.StyleController = this.styleController;
            this.edtRefECF_nECF.TabIndex = 3;
            this.edtRefECF_nECF.ToolTip = "Informar o número de ordem sequencial do ECF que emitiu o Cupom Fiscal vinculado" +
    " à NF-e";
            this.edtRefECF_nECF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtRefECF_nECF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtRefECF_nECF_KeyPress);
            // 
            // lblRefECF_nCOO
            // 
            this.lblRefECF_nCOO.Location = new System.Drawing.Point(228, 48);
            this.lblRefECF_nCOO.Name = "lblRefECF_nCOO";
            this.lblRefECF_nCOO.Size = new System.Drawing.Size(88, 13);
            this.lblRefECF_nCOO.TabIndex = 4;
            this.lblRefECF_nCOO.Text = "Número do COO : ";
            // 
            // edtRefECF_nCOO
            // 
            this.edtRefECF_nCOO.EditValue = "";
            this.edtRefECF_nCOO.Location = new System.Drawing.Point(320, 44);
            this.edtRefECF_nCOO.Name = "edtRefECF_nCOO";
            this.edtRefECF_nCOO.Properties.MaxLength = 6;
            this.edtRefECF_nCOO.Size = new System.Drawing.Size(61, 20);
            this.edtRefECF_nCOO.StyleController = this.styleController;
            this.edtRefECF_nCOO.TabIndex = 5;
            this.edtRefECF_nCOO.ToolTip = "Informar o Número do Contador de Ordem de Operação - COO vinculado à NF-e";
            this.edtRefECF_nCOO.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtRefECF_nCOO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtRefECF_nCOO_KeyPress);
            // 
            // grpInfSpedFiscal
            // 
            this.grpInfSpedFiscal.Controls.Add(this.lblRefECF_dataEmissao);
            this.grpInfSpedFiscal.Controls.Add(this.edtRefECF_dataEmissao);
            this.grpInfSpedFiscal.Controls.Add(this.lblRefECF_nFAB);
            this.grpInfSpedFiscal.Controls.Add(this.edtRefECF_nFAB);
            this.grpInfSpedFiscal.Location = new System.Drawing.Point(12, 72);
            this.grpInfSpedFiscal.Name = "grpInfSpedFiscal";
            this.grpInfSpedFiscal.Size = new System.Drawing.Size(369, 55);
            this.grpInfSpedFiscal.TabIndex = 6;
            this.grpInfSpedFiscal.Text = "Informações para o SPED Fiscal";
            // 
            // lblRefECF_dataEmissao
            // 
            this.lblRefECF_dataEmissao.Location = new System.Drawing.Point(232, 31);
            this.lblRefECF_dataEmissao.Name = "lblRefECF_dataEmissao";
            this.lblRefECF_dataEmissao.Size = new System.Drawing.Size(45, 13);
            this.lblRefECF_dataEmissao.TabIndex = 2;
            this.lblRefECF_dataEmissao.Text = "Emissão :";
            // 
            // edtRefECF_dataEmissao
            // 
            this.edtRefECF_dataEmissao.CausesValidation = false;
            this.edtRefECF_dataEmissao.EditValue = null;
            this.edtRefECF_dataEmissao.Location = new System.Drawing.Point(281, 28);
            this.edtRefECF_dataEmissao.Name = "edtRefECF_dataEmissao";
            this.edtRefECF_dataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtRefECF_dataEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtRefECF_dataEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtRefECF_dataEmissao.Size = new System.Drawing.Size(80, 20);
            this.edtRefECF_dataEmissao.StyleController = this.styleController;
            this.edtRefECF_dataEmissao.TabIndex = 3;
            this.edtRefECF_dataEmissao.ToolTip = "Data da emissão do documento fiscal";
            this.edtRefECF_dataEmissao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtRefECF_dataEmissao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtRefECF_dataEmissao_ParseEditValue);
            // 
            // lblRefECF_nFAB
            // 
            this.lblRefECF_nFAB.Location = new System.Drawing.Point(6, 31);
            this.lblRefECF_nFAB.Name = "lblRefECF_nFAB";
            this.lblRefECF_nFAB.Size = new System.Drawing.Size(77, 13);
            this.lblRefECF_nFAB.TabIndex = 0;
            this.lblRefECF_nFAB.Text = "Nr. Fabricação :";
            // 
            // edtRefECF_nFAB
            // 
            this.edtRefECF_nFAB.EditValue = "";
            this.edtRefECF_nFAB.Location = new System.Drawing.Point(87, 28);
            this.edtRefECF_nFAB.Name = "edtRefECF_nFAB";
            this.edtRefECF_nFAB.Properties.MaxLength = 21;
            this.edtRefECF_nFAB.Size = new System.Drawing.Size(138, 20);
            this.edtRefECF_nFAB.StyleController = this.styleController;
            this.edtRefECF_nFAB.TabIndex = 1;
            this.edtRefECF_nFAB.ToolTip = "Número de série de fabricação do ECF";
            this.edtRefECF_nFAB.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // FormManNotasRefECF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(394, 176);
            this.Controls.Add(this.grpInfSpedFiscal);
            this.Controls.Add(this.lblRefECF_nCOO);
            this.Controls.Add(this.edtRefECF_nCOO);
            this.Controls.Add(this.lblRefECF_nECF);
            this.Controls.Add(this.edtRefECF_nECF);
            this.Controls.Add(this.lblRefECF_mod);
            this.Controls.Add(this.edtRefECF_mod);
            this.Name = "FormManNotasRefECF";
            this.Text = "Cupom Fiscal";
            this.Controls.SetChildIndex(this.edtRefECF_mod, 0);
            this.Controls.SetChildIndex(this.lblRefECF_mod, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtRefECF_nECF, 0);
            this.Controls.SetChildIndex(this.lblRefECF_nECF, 0);
            this.Controls.SetChildIndex(this.edtRefECF_nCOO, 0);
            this.Controls.SetChildIndex(this.lblRefECF_nCOO, 0);
            this.Controls.SetChildIndex(this.grpInfSpedFiscal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefECF_mod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaReferenciada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefECF_nECF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefECF_nCOO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInfSpedFiscal)).EndInit();
            this.grpInfSpedFiscal.ResumeLayout(false);
            this.grpInfSpedFiscal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefECF_dataEmissao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefECF_dataEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefECF_nFAB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblRefECF_mod;
        private DevExpress.XtraEditors.TextEdit edtRefECF_mod;
        private System.Windows.Forms.BindingSource bsNotaReferenciada;
        private DevExpress.XtraEditors.LabelControl lblRefECF_nECF;
        private DevExpress.XtraEditors.TextEdit edtRefECF_nECF;
        private DevExpress.XtraEditors.LabelControl lblRefECF_nCOO;
        private DevExpress.XtraEditors.TextEdit edtRefECF_nCOO;
        private DevExpress.XtraEditors.GroupControl grpInfSpedFiscal;
        private DevExpress.XtraEditors.LabelControl lblRefECF_nFAB;
        private DevExpress.XtraEditors.TextEdit edtRefECF_nFAB;
        private DevExpress.XtraEditors.LabelControl lblRefECF_dataEmissao;
        private DevExpress.XtraEditors.DateEdit edtRefECF_dataEmissao;
    }
}
