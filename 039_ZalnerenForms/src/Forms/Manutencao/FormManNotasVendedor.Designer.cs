namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManNotasVendedor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpVendedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblPlanoVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblParticipacao = new DevExpress.XtraEditors.LabelControl();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.edtParticipacao = new DevExpress.XtraEditors.SpinEdit();
            this.edtObservacao = new DevExpress.XtraEditors.TextEdit();
            this.lblPorcentagem = new System.Windows.Forms.Label();
            this.bsNotaVendedor = new System.Windows.Forms.BindingSource(this.components);
            this.lkpPlanoVendedor = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParticipacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPlanoVendedor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(379, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(459, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 151);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(544, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 153);
            this.panelControlBarra.Size = new System.Drawing.Size(544, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(544, 28);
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
            // lkpVendedor
            // 
            this.lkpVendedor.Location = new System.Drawing.Point(101, 39);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpVendedor.Size = new System.Drawing.Size(428, 20);
            this.lkpVendedor.StyleController = this.styleController;
            this.lkpVendedor.TabIndex = 1;
            this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LkpVendedorButtonClick);
            this.lkpVendedor.Validated += new System.EventHandler(this.LkpVendedorValidated);
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(13, 43);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(53, 13);
            this.lblVendedor.TabIndex = 0;
            this.lblVendedor.Text = "Vendedor :";
            // 
            // lblPlanoVendedor
            // 
            this.lblPlanoVendedor.Location = new System.Drawing.Point(13, 68);
            this.lblPlanoVendedor.Name = "lblPlanoVendedor";
            this.lblPlanoVendedor.Size = new System.Drawing.Size(82, 13);
            this.lblPlanoVendedor.TabIndex = 2;
            this.lblPlanoVendedor.Text = "Plano Vendedor :";
            // 
            // lblParticipacao
            // 
            this.lblParticipacao.Location = new System.Drawing.Point(13, 93);
            this.lblParticipacao.Name = "lblParticipacao";
            this.lblParticipacao.Size = new System.Drawing.Size(65, 13);
            this.lblParticipacao.TabIndex = 4;
            this.lblParticipacao.Text = "Participação :";
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(13, 118);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 7;
            this.lblObservacao.Text = "Observação :";
            // 
            // edtParticipacao
            // 
            this.edtParticipacao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtParticipacao.Location = new System.Drawing.Point(101, 89);
            this.edtParticipacao.Name = "edtParticipacao";
            this.edtParticipacao.Properties.DisplayFormat.FormatString = "N02";
            this.edtParticipacao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtParticipacao.Properties.EditFormat.FormatString = "N02";
            this.edtParticipacao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtParticipacao.Properties.Mask.EditMask = "N02";
            this.edtParticipacao.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtParticipacao.Size = new System.Drawing.Size(51, 20);
            this.edtParticipacao.TabIndex = 5;
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(101, 114);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 60;
            this.edtObservacao.Size = new System.Drawing.Size(428, 20);
            this.edtObservacao.TabIndex = 8;
            // 
            // lblPorcentagem
            // 
            this.lblPorcentagem.AutoSize = true;
            this.lblPorcentagem.Location = new System.Drawing.Point(158, 93);
            this.lblPorcentagem.Name = "lblPorcentagem";
            this.lblPorcentagem.Size = new System.Drawing.Size(18, 13);
            this.lblPorcentagem.TabIndex = 6;
            this.lblPorcentagem.Text = "%";
            // 
            // lkpPlanoVendedor
            // 
            this.lkpPlanoVendedor.Location = new System.Drawing.Point(101, 64);
            this.lkpPlanoVendedor.Name = "lkpPlanoVendedor";
            this.lkpPlanoVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPlanoVendedor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle", "Handle"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Comissao", "Comissao")});
            this.lkpPlanoVendedor.Properties.NullText = "";
            this.lkpPlanoVendedor.Size = new System.Drawing.Size(428, 20);
            this.lkpPlanoVendedor.TabIndex = 3;
            this.lkpPlanoVendedor.Validated += new System.EventHandler(this.LkpPlanoVendedorValidated);
            // 
            // FormManNotasVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 189);
            this.Controls.Add(this.lkpPlanoVendedor);
            this.Controls.Add(this.lblPorcentagem);
            this.Controls.Add(this.edtObservacao);
            this.Controls.Add(this.edtParticipacao);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.lblParticipacao);
            this.Controls.Add(this.lblPlanoVendedor);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.lkpVendedor);
            this.Name = "FormManNotasVendedor";
            this.nameForm = "FormMan";
            this.Text = "Vendedor Nota";
            this.Shown += new System.EventHandler(this.FormManNotasVendedorShown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lkpVendedor, 0);
            this.Controls.SetChildIndex(this.lblVendedor, 0);
            this.Controls.SetChildIndex(this.lblPlanoVendedor, 0);
            this.Controls.SetChildIndex(this.lblParticipacao, 0);
            this.Controls.SetChildIndex(this.lblObservacao, 0);
            this.Controls.SetChildIndex(this.edtParticipacao, 0);
            this.Controls.SetChildIndex(this.edtObservacao, 0);
            this.Controls.SetChildIndex(this.lblPorcentagem, 0);
            this.Controls.SetChildIndex(this.lkpPlanoVendedor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParticipacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPlanoVendedor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit lkpVendedor;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.LabelControl lblPlanoVendedor;
        private DevExpress.XtraEditors.LabelControl lblParticipacao;
        private DevExpress.XtraEditors.LabelControl lblObservacao;
        private DevExpress.XtraEditors.SpinEdit edtParticipacao;
        private DevExpress.XtraEditors.TextEdit edtObservacao;
        private System.Windows.Forms.Label lblPorcentagem;
        private System.Windows.Forms.BindingSource bsNotaVendedor;
        private DevExpress.XtraEditors.LookUpEdit lkpPlanoVendedor;
    }
}
