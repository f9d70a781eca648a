namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManCondicoesParc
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsCondicoesParc = new System.Windows.Forms.BindingSource();
            this.cbbTipoVencimento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblDia = new DevExpress.XtraEditors.LabelControl();
            this.edtDia = new DevExpress.XtraEditors.SpinEdit();
            this.lblMes = new DevExpress.XtraEditors.LabelControl();
            this.edtMes = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoDocto = new DevExpress.XtraEditors.LookUpEdit();
            this.ckbGerarParcelaBaixada = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCondicoesParc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbGerarParcelaBaixada.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(398, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(478, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 125);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(563, 2);
            this.panelControlLinhaBottom.TabIndex = 10;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 127);
            this.panelControlBarra.Size = new System.Drawing.Size(563, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(563, 28);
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
            // cbbTipoVencimento
            // 
            this.cbbTipoVencimento.Location = new System.Drawing.Point(106, 41);
            this.cbbTipoVencimento.Name = "cbbTipoVencimento";
            this.cbbTipoVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoVencimento.Properties.Items.AddRange(new object[] {
            "Dia",
            "Mês"});
            this.cbbTipoVencimento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbTipoVencimento.Size = new System.Drawing.Size(129, 20);
            this.cbbTipoVencimento.StyleController = this.styleController;
            this.cbbTipoVencimento.TabIndex = 1;
            this.cbbTipoVencimento.EditValueChanged += new System.EventHandler(this.cbbTipoVencimento_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tipo Vencimento :";
            // 
            // lblDia
            // 
            this.lblDia.Location = new System.Drawing.Point(241, 44);
            this.lblDia.Name = "lblDia";
            this.lblDia.Size = new System.Drawing.Size(22, 13);
            this.lblDia.TabIndex = 2;
            this.lblDia.Text = "Dia :";
            this.lblDia.Visible = false;
            // 
            // edtDia
            // 
            this.edtDia.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDia.Location = new System.Drawing.Point(269, 41);
            this.edtDia.Name = "edtDia";
            this.edtDia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtDia.Properties.IsFloatValue = false;
            this.edtDia.Properties.Mask.EditMask = "N00";
            this.edtDia.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtDia.Size = new System.Drawing.Size(57, 20);
            this.edtDia.StyleController = this.styleController;
            this.edtDia.TabIndex = 3;
            this.edtDia.Visible = false;
            // 
            // lblMes
            // 
            this.lblMes.Location = new System.Drawing.Point(332, 44);
            this.lblMes.Name = "lblMes";
            this.lblMes.Size = new System.Drawing.Size(26, 13);
            this.lblMes.TabIndex = 4;
            this.lblMes.Text = "Mês :";
            this.lblMes.Visible = false;
            // 
            // edtMes
            // 
            this.edtMes.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtMes.Location = new System.Drawing.Point(364, 41);
            this.edtMes.Name = "edtMes";
            this.edtMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtMes.Properties.IsFloatValue = false;
            this.edtMes.Properties.Mask.EditMask = "N00";
            this.edtMes.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtMes.Size = new System.Drawing.Size(57, 20);
            this.edtMes.StyleController = this.styleController;
            this.edtMes.TabIndex = 5;
            this.edtMes.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(427, 44);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Data :";
            this.labelControl4.Visible = false;
            // 
            // edtData
            // 
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(463, 41);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Size = new System.Drawing.Size(82, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 7;
            this.edtData.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Tipo Documento :";
            // 
            // lkpTipoDocto
            // 
            this.lkpTipoDocto.Location = new System.Drawing.Point(106, 67);
            this.lkpTipoDocto.Name = "lkpTipoDocto";
            this.lkpTipoDocto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject4, "", null, null, true)});
            this.lkpTipoDocto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpTipoDocto.Properties.DisplayMember = "Nome";
            this.lkpTipoDocto.Properties.NullText = "";
            this.lkpTipoDocto.Properties.ValueMember = "Handle";
            this.lkpTipoDocto.Size = new System.Drawing.Size(439, 20);
            this.lkpTipoDocto.StyleController = this.styleController;
            this.lkpTipoDocto.TabIndex = 9;
            this.lkpTipoDocto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDocto_ButtonClick);
            this.lkpTipoDocto.Validated += new System.EventHandler(this.lkpTipoDocto_Validated);
            // 
            // ckbGerarParcelaBaixada
            // 
            this.ckbGerarParcelaBaixada.Location = new System.Drawing.Point(13, 93);
            this.ckbGerarParcelaBaixada.Name = "ckbGerarParcelaBaixada";
            this.ckbGerarParcelaBaixada.Properties.Caption = "Gerar Parcela Baixada";
            this.ckbGerarParcelaBaixada.Size = new System.Drawing.Size(127, 19);
            this.ckbGerarParcelaBaixada.TabIndex = 10;
            this.ckbGerarParcelaBaixada.ToolTip = "Gerar Parcela Baixada no Financeiro";
            this.ckbGerarParcelaBaixada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // FormManCondicoesParc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(563, 163);
            this.Controls.Add(this.ckbGerarParcelaBaixada);
            this.Controls.Add(this.lkpTipoDocto);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.edtMes);
            this.Controls.Add(this.lblMes);
            this.Controls.Add(this.edtDia);
            this.Controls.Add(this.lblDia);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cbbTipoVencimento);
            this.Name = "FormManCondicoesParc";
            this.nameForm = "FormMan";
            this.Text = "Condições Parcelas";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.cbbTipoVencimento, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.lblDia, 0);
            this.Controls.SetChildIndex(this.edtDia, 0);
            this.Controls.SetChildIndex(this.lblMes, 0);
            this.Controls.SetChildIndex(this.edtMes, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.edtData, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.lkpTipoDocto, 0);
            this.Controls.SetChildIndex(this.ckbGerarParcelaBaixada, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCondicoesParc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbGerarParcelaBaixada.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bsCondicoesParc;
        private DevExpress.XtraEditors.ComboBoxEdit cbbTipoVencimento;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblDia;
        private DevExpress.XtraEditors.SpinEdit edtDia;
        private DevExpress.XtraEditors.LabelControl lblMes;
        private DevExpress.XtraEditors.SpinEdit edtMes;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lkpTipoDocto;
        public DevExpress.XtraEditors.CheckEdit ckbGerarParcelaBaixada;
    }
}
