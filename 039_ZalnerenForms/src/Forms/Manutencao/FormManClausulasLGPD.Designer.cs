using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManClausulasLGPD : FormMan
    {
        public BindingSource bsClausulas;
        private Label lblOrdem;
        private LabelControl lblClausula;
        private TextEdit edtOrdem;
        private MemoEdit edtClausula;
        private CheckEdit chkAtivo;

        public LGPD_Contratos contratosLGPD { get; set; }
        private IContainer components = (IContainer)null;

        public FormManClausulasLGPD()
        {
            this.InitializeComponent();
            this.bsClausulas.DataSource = (object)new LGPD_Clausulas();

            this.edtClausula.DataBindings.Add("EditValue", (object)this.bsClausulas, "Clausula");
            this.edtOrdem.DataBindings.Add("EditValue", (object)this.bsClausulas, "Ordem");       
            this.chkAtivo.DataBindings.Add("Checked", (object)this.bsClausulas, "Ativo");      

            this.dxValidationProvider.SetValidationRule((Control)this.edtClausula, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule((Control)this.edtOrdem, ValidationRuleGreaterZero);
        }

        protected override void LoadKey(object value)
        {
            this.bsClausulas.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<LGPD_Clausulas>((int)value);
        }

        protected override bool Save()
        {                     
            if ((this.bsClausulas.DataSource as LGPD_Clausulas).Handle == 0)
            {
                try
                {
                    (this.bsClausulas.DataSource as LGPD_Clausulas).LgpdContratos = this.contratosLGPD;
                    new EntityManagerBLL().InsertAutoTransaction(this.bsClausulas.DataSource as LGPD_Clausulas);
                }
                catch (Exception)
                {
                    (this.bsClausulas.DataSource as LGPD_Clausulas).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(this.bsClausulas.DataSource as LGPD_Clausulas, (this.bsClausulas.DataSource as LGPD_Clausulas).Handle);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsClausulas = new System.Windows.Forms.BindingSource(this.components);
            this.lblOrdem = new System.Windows.Forms.Label();
            this.lblClausula = new DevExpress.XtraEditors.LabelControl();
            this.edtOrdem = new DevExpress.XtraEditors.TextEdit();
            this.edtClausula = new DevExpress.XtraEditors.MemoEdit();
            this.chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClausulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClausula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(313, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(393, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 142);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(478, 2);
            this.panelControlLinhaBottom.TabIndex = 6;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 144);
            this.panelControlBarra.Size = new System.Drawing.Size(478, 36);
            this.panelControlBarra.TabIndex = 7;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(478, 28);
            this.pnlTitulo.TabIndex = 0;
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
            // lblOrdem
            // 
            this.lblOrdem.AutoSize = true;
            this.lblOrdem.Location = new System.Drawing.Point(17, 119);
            this.lblOrdem.Name = "lblOrdem";
            this.lblOrdem.Size = new System.Drawing.Size(46, 13);
            this.lblOrdem.TabIndex = 3;
            this.lblOrdem.Text = "Ordem :";
            // 
            // lblClausula
            // 
            this.lblClausula.Location = new System.Drawing.Point(12, 46);
            this.lblClausula.Name = "lblClausula";
            this.lblClausula.Size = new System.Drawing.Size(47, 13);
            this.lblClausula.TabIndex = 1;
            this.lblClausula.Text = "Cláusula :";
            // 
            // edtOrdem
            // 
            this.edtOrdem.Location = new System.Drawing.Point(65, 116);
            this.edtOrdem.Name = "edtOrdem";
            this.edtOrdem.Size = new System.Drawing.Size(100, 20);
            this.edtOrdem.TabIndex = 4;
            // 
            // edtClausula
            // 
            this.edtClausula.Location = new System.Drawing.Point(65, 44);
            this.edtClausula.Name = "edtClausula";
            this.edtClausula.Size = new System.Drawing.Size(399, 66);
            this.edtClausula.TabIndex = 2;
            // 
            // chkAtivo
            // 
            this.chkAtivo.Location = new System.Drawing.Point(219, 116);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Properties.Caption = "Ativo";
            this.chkAtivo.Size = new System.Drawing.Size(75, 19);
            this.chkAtivo.TabIndex = 5;
            // 
            // FormManClausulasLGPD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(478, 180);
            this.Controls.Add(this.chkAtivo);
            this.Controls.Add(this.edtClausula);
            this.Controls.Add(this.edtOrdem);
            this.Controls.Add(this.lblOrdem);
            this.Controls.Add(this.lblClausula);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManClausulasLGPD";
            this.nameForm = "FormMan";
            this.Text = "Cláusulas de Contratos LGPD";
            this.Controls.SetChildIndex(this.lblClausula, 0);
            this.Controls.SetChildIndex(this.lblOrdem, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtOrdem, 0);
            this.Controls.SetChildIndex(this.edtClausula, 0);
            this.Controls.SetChildIndex(this.chkAtivo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClausulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClausula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
