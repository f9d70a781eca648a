namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManOsStatus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManOsStatus));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.chkReservaEstoque = new DevExpress.XtraEditors.CheckEdit();
            this.bsOsStatus = new System.Windows.Forms.BindingSource(this.components);
            this.chkPermiteManutencao = new DevExpress.XtraEditors.CheckEdit();
            this.lblCorDestaque = new DevExpress.XtraEditors.LabelControl();
            this.edtCorDestaque = new DevExpress.XtraEditors.ColorPickEdit();
            this.lblCorFonte = new DevExpress.XtraEditors.LabelControl();
            this.edtCorFonte = new DevExpress.XtraEditors.ColorPickEdit();
            this.edtRelatorio = new DevExpress.XtraEditors.TextEdit();
            this.lblRelatorio = new DevExpress.XtraEditors.LabelControl();
            this.btnAnexo = new DevExpress.XtraEditors.SimpleButton();
            this.fileRelatorio = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReservaEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteManutencao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorDestaque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorFonte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRelatorio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(272, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(352, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 143);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(437, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 145);
            this.panelControlBarra.Size = new System.Drawing.Size(437, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(437, 28);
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Descrição :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(70, 40);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 20;
            this.edtDescricao.Size = new System.Drawing.Size(355, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // chkReservaEstoque
            // 
            this.chkReservaEstoque.Location = new System.Drawing.Point(10, 63);
            this.chkReservaEstoque.Name = "chkReservaEstoque";
            this.chkReservaEstoque.Properties.Caption = "Reserva Estoque";
            this.chkReservaEstoque.Size = new System.Drawing.Size(106, 19);
            this.chkReservaEstoque.StyleController = this.styleController;
            this.chkReservaEstoque.TabIndex = 2;
            // 
            // chkPermiteManutencao
            // 
            this.chkPermiteManutencao.Location = new System.Drawing.Point(122, 63);
            this.chkPermiteManutencao.Name = "chkPermiteManutencao";
            this.chkPermiteManutencao.Properties.Caption = "Permite Manutenção";
            this.chkPermiteManutencao.Size = new System.Drawing.Size(121, 19);
            this.chkPermiteManutencao.StyleController = this.styleController;
            this.chkPermiteManutencao.TabIndex = 3;
            // 
            // lblCorDestaque
            // 
            this.lblCorDestaque.Location = new System.Drawing.Point(10, 92);
            this.lblCorDestaque.Name = "lblCorDestaque";
            this.lblCorDestaque.Size = new System.Drawing.Size(76, 13);
            this.lblCorDestaque.TabIndex = 4;
            this.lblCorDestaque.Text = "Cor Destaque : ";
            // 
            // edtCorDestaque
            // 
            this.edtCorDestaque.EditValue = System.Drawing.Color.Empty;
            this.edtCorDestaque.Location = new System.Drawing.Point(92, 88);
            this.edtCorDestaque.Name = "edtCorDestaque";
            this.edtCorDestaque.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.edtCorDestaque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCorDestaque.Size = new System.Drawing.Size(126, 20);
            this.edtCorDestaque.StyleController = this.styleController;
            this.edtCorDestaque.TabIndex = 5;
            this.edtCorDestaque.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCorDestaque_ButtonClick);
            // 
            // lblCorFonte
            // 
            this.lblCorFonte.Location = new System.Drawing.Point(235, 92);
            this.lblCorFonte.Name = "lblCorFonte";
            this.lblCorFonte.Size = new System.Drawing.Size(58, 13);
            this.lblCorFonte.TabIndex = 6;
            this.lblCorFonte.Text = "Cor Fonte : ";
            // 
            // edtCorFonte
            // 
            this.edtCorFonte.EditValue = System.Drawing.Color.Empty;
            this.edtCorFonte.Location = new System.Drawing.Point(299, 88);
            this.edtCorFonte.Name = "edtCorFonte";
            this.edtCorFonte.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.edtCorFonte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCorFonte.Size = new System.Drawing.Size(126, 20);
            this.edtCorFonte.StyleController = this.styleController;
            this.edtCorFonte.TabIndex = 7;
            this.edtCorFonte.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCorFonte_ButtonClick);
            // 
            // edtRelatorio
            // 
            this.edtRelatorio.Location = new System.Drawing.Point(70, 114);
            this.edtRelatorio.Name = "edtRelatorio";
            this.edtRelatorio.Properties.MaxLength = 255;
            this.edtRelatorio.Size = new System.Drawing.Size(329, 20);
            this.edtRelatorio.StyleController = this.styleController;
            this.edtRelatorio.TabIndex = 9;
            // 
            // lblRelatorio
            // 
            this.lblRelatorio.Location = new System.Drawing.Point(10, 117);
            this.lblRelatorio.Name = "lblRelatorio";
            this.lblRelatorio.Size = new System.Drawing.Size(50, 13);
            this.lblRelatorio.TabIndex = 8;
            this.lblRelatorio.Text = "Relatório :";
            // 
            // btnAnexo
            // 
            this.btnAnexo.Location = new System.Drawing.Point(405, 114);
            this.btnAnexo.Name = "btnAnexo";
            this.btnAnexo.Size = new System.Drawing.Size(20, 20);
            this.btnAnexo.TabIndex = 10;
            this.btnAnexo.Text = "...";
            this.btnAnexo.Click += new System.EventHandler(this.btnAnexo_Click);
            // 
            // FormManOsStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(437, 181);
            this.Controls.Add(this.btnAnexo);
            this.Controls.Add(this.lblRelatorio);
            this.Controls.Add(this.edtRelatorio);
            this.Controls.Add(this.lblCorFonte);
            this.Controls.Add(this.edtCorFonte);
            this.Controls.Add(this.lblCorDestaque);
            this.Controls.Add(this.edtCorDestaque);
            this.Controls.Add(this.chkPermiteManutencao);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.chkReservaEstoque);
            this.Name = "FormManOsStatus";
            this.Text = "OS Status";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.chkReservaEstoque, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.chkPermiteManutencao, 0);
            this.Controls.SetChildIndex(this.edtCorDestaque, 0);
            this.Controls.SetChildIndex(this.lblCorDestaque, 0);
            this.Controls.SetChildIndex(this.edtCorFonte, 0);
            this.Controls.SetChildIndex(this.lblCorFonte, 0);
            this.Controls.SetChildIndex(this.edtRelatorio, 0);
            this.Controls.SetChildIndex(this.lblRelatorio, 0);
            this.Controls.SetChildIndex(this.btnAnexo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReservaEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteManutencao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorDestaque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorFonte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRelatorio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.CheckEdit chkReservaEstoque;
        private System.Windows.Forms.BindingSource bsOsStatus;
        private DevExpress.XtraEditors.CheckEdit chkPermiteManutencao;
        private DevExpress.XtraEditors.LabelControl lblCorDestaque;
        private DevExpress.XtraEditors.ColorPickEdit edtCorDestaque;
        private DevExpress.XtraEditors.LabelControl lblCorFonte;
        private DevExpress.XtraEditors.ColorPickEdit edtCorFonte;
        private DevExpress.XtraEditors.TextEdit edtRelatorio;
        private DevExpress.XtraEditors.LabelControl lblRelatorio;
        private DevExpress.XtraEditors.SimpleButton btnAnexo;
        private System.Windows.Forms.OpenFileDialog fileRelatorio;
    }
}
