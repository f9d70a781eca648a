using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFormaPagto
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManFormaPagto));
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.chkInativo = new DevExpress.XtraEditors.CheckEdit();
            this.bsFormaPgto = new System.Windows.Forms.BindingSource(this.components);
            this.lkpNfceYa02TPag = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNfceYa02TPag = new DevExpress.XtraEditors.LabelControl();
            this.chkEhPagamentoOnLine = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFormaPgto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNfceYa02TPag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEhPagamentoOnLine.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(157, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(237, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 121);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(322, 2);
            this.panelControlLinhaBottom.TabIndex = 4;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 123);
            this.panelControlBarra.Size = new System.Drawing.Size(322, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(322, 28);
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
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(17, 45);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.EditValue = "";
            this.edtDescricao.Location = new System.Drawing.Point(76, 41);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 30;
            this.edtDescricao.Size = new System.Drawing.Size(226, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // chkInativo
            // 
            this.chkInativo.Location = new System.Drawing.Point(246, 68);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Properties.Caption = "Inativo";
            this.chkInativo.Size = new System.Drawing.Size(56, 20);
            this.chkInativo.StyleController = this.styleController;
            this.chkInativo.TabIndex = 4;
            // 
            // lkpNfceYa02TPag
            // 
            this.lkpNfceYa02TPag.Location = new System.Drawing.Point(76, 67);
            this.lkpNfceYa02TPag.Name = "lkpNfceYa02TPag";
            this.lkpNfceYa02TPag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpNfceYa02TPag.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpNfceYa02TPag.Properties.DisplayMember = "Descricao";
            this.lkpNfceYa02TPag.Properties.NullText = "";
            this.lkpNfceYa02TPag.Properties.ShowHeader = false;
            this.lkpNfceYa02TPag.Properties.ValueMember = "Codigo";
            this.lkpNfceYa02TPag.Size = new System.Drawing.Size(151, 20);
            this.lkpNfceYa02TPag.StyleController = this.styleController;
            this.lkpNfceYa02TPag.TabIndex = 3;
            this.lkpNfceYa02TPag.ToolTip = "Informar o Tipo de Pagamento para NF-e/NFC-e";
            this.lkpNfceYa02TPag.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpNfceYa02TPag.EditValueChanged += new System.EventHandler(this.lkpNfceYa02TPag_EditValueChanged);
            // 
            // lblNfceYa02TPag
            // 
            this.lblNfceYa02TPag.Location = new System.Drawing.Point(43, 71);
            this.lblNfceYa02TPag.Name = "lblNfceYa02TPag";
            this.lblNfceYa02TPag.Size = new System.Drawing.Size(27, 13);
            this.lblNfceYa02TPag.TabIndex = 2;
            this.lblNfceYa02TPag.Text = "Tipo :";
            // 
            // chkEhPagamentoOnLine
            // 
            this.chkEhPagamentoOnLine.Location = new System.Drawing.Point(76, 93);
            this.chkEhPagamentoOnLine.Name = "chkEhPagamentoOnLine";
            this.chkEhPagamentoOnLine.Properties.Caption = "Pagamento Online? ";
            this.chkEhPagamentoOnLine.Size = new System.Drawing.Size(151, 20);
            this.chkEhPagamentoOnLine.StyleController = this.styleController;
            this.chkEhPagamentoOnLine.TabIndex = 10002;
            // 
            // FormManFormaPagto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(322, 159);
            this.Controls.Add(this.chkEhPagamentoOnLine);
            this.Controls.Add(this.lkpNfceYa02TPag);
            this.Controls.Add(this.lblNfceYa02TPag);
            this.Controls.Add(this.chkInativo);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManFormaPagto";
            this.Text = "Forma de Pagamento";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.chkInativo, 0);
            this.Controls.SetChildIndex(this.lblNfceYa02TPag, 0);
            this.Controls.SetChildIndex(this.lkpNfceYa02TPag, 0);
            this.Controls.SetChildIndex(this.chkEhPagamentoOnLine, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFormaPgto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNfceYa02TPag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEhPagamentoOnLine.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LabelControl lblDescricao;
        private TextEdit edtDescricao;
        private CheckEdit chkInativo;
        System.Windows.Forms.BindingSource bsFormaPgto;
        private DevExpress.XtraEditors.LookUpEdit lkpNfceYa02TPag;
        private DevExpress.XtraEditors.LabelControl lblNfceYa02TPag;
        private DevExpress.XtraEditors.CheckEdit chkEhPagamentoOnLine;

    }
}
