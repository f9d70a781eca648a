namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotCadastroItensPromocao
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotCadastroItensPromocao));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.chkUtilizarPercentual = new DevExpress.XtraEditors.CheckEdit();
            this.edtPercentualDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblPercentualDesconto = new DevExpress.XtraEditors.LabelControl();
            this.lkpPromocao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPromocao = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo2 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo1 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo3 = new DevExpress.XtraEditors.LabelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.edtGrupos1 = new DevExpress.XtraEditors.ButtonEdit();
            this.edtGrupos2 = new DevExpress.XtraEditors.ButtonEdit();
            this.edtGrupos3 = new DevExpress.XtraEditors.ButtonEdit();
            this.chkAtualizarDescontoItens = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarPercentual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercentualDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPromocao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupos1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupos2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupos3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizarDescontoItens.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 178);
            this.panelControlBarra.Size = new System.Drawing.Size(503, 36);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(468, 5);
            // 
            // btnReport
            // 
            this.btnReport.Visible = false;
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
            // chkUtilizarPercentual
            // 
            this.chkUtilizarPercentual.EditValue = true;
            this.chkUtilizarPercentual.Location = new System.Drawing.Point(134, 123);
            this.chkUtilizarPercentual.Name = "chkUtilizarPercentual";
            this.chkUtilizarPercentual.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkUtilizarPercentual.Properties.Appearance.Options.UseBackColor = true;
            this.chkUtilizarPercentual.Properties.Caption = "Utilizar Percentual de Desconto Fixo :";
            this.chkUtilizarPercentual.Size = new System.Drawing.Size(193, 19);
            this.chkUtilizarPercentual.StyleController = this.styleController;
            this.chkUtilizarPercentual.TabIndex = 10;
            this.chkUtilizarPercentual.ToolTip = "Se deseja que sempre seja aplicado o % de desconto sobre o preço do item.";
            this.chkUtilizarPercentual.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // edtPercentualDesconto
            // 
            this.edtPercentualDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercentualDesconto.Location = new System.Drawing.Point(86, 122);
            this.edtPercentualDesconto.Name = "edtPercentualDesconto";
            this.edtPercentualDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtPercentualDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercentualDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentualDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtPercentualDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentualDesconto.Properties.Mask.EditMask = "N02";
            this.edtPercentualDesconto.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPercentualDesconto.Size = new System.Drawing.Size(42, 20);
            this.edtPercentualDesconto.StyleController = this.styleController;
            this.edtPercentualDesconto.TabIndex = 9;
            this.edtPercentualDesconto.ToolTip = "Percentual de desconto que será aplicado sobre o preço calculado do item.";
            this.edtPercentualDesconto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // lblPercentualDesconto
            // 
            this.lblPercentualDesconto.Location = new System.Drawing.Point(14, 126);
            this.lblPercentualDesconto.Name = "lblPercentualDesconto";
            this.lblPercentualDesconto.Size = new System.Drawing.Size(66, 13);
            this.lblPercentualDesconto.TabIndex = 8;
            this.lblPercentualDesconto.Text = "% Desconto :";
            // 
            // lkpPromocao
            // 
            this.lkpPromocao.Location = new System.Drawing.Point(86, 18);
            this.lkpPromocao.Name = "lkpPromocao";
            this.lkpPromocao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpPromocao.Size = new System.Drawing.Size(400, 20);
            this.lkpPromocao.StyleController = this.styleController;
            this.lkpPromocao.TabIndex = 1;
            this.lkpPromocao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPromocao_ButtonClick);
            this.lkpPromocao.Leave += new System.EventHandler(this.lkpPromocao_Leave);
            // 
            // lblPromocao
            // 
            this.lblPromocao.Location = new System.Drawing.Point(15, 21);
            this.lblPromocao.Name = "lblPromocao";
            this.lblPromocao.Size = new System.Drawing.Size(54, 13);
            this.lblPromocao.TabIndex = 0;
            this.lblPromocao.Text = "Promoção :";
            // 
            // lblGrupo2
            // 
            this.lblGrupo2.Location = new System.Drawing.Point(15, 73);
            this.lblGrupo2.Name = "lblGrupo2";
            this.lblGrupo2.Size = new System.Drawing.Size(48, 13);
            this.lblGrupo2.StyleController = this.styleController;
            this.lblGrupo2.TabIndex = 4;
            this.lblGrupo2.Text = "Grupo 2 : ";
            // 
            // lblGrupo1
            // 
            this.lblGrupo1.Location = new System.Drawing.Point(15, 47);
            this.lblGrupo1.Name = "lblGrupo1";
            this.lblGrupo1.Size = new System.Drawing.Size(48, 13);
            this.lblGrupo1.TabIndex = 2;
            this.lblGrupo1.Text = "Grupo 1 : ";
            // 
            // lblGrupo3
            // 
            this.lblGrupo3.Location = new System.Drawing.Point(15, 99);
            this.lblGrupo3.Name = "lblGrupo3";
            this.lblGrupo3.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo3.TabIndex = 6;
            this.lblGrupo3.Text = "Grupo 3 :";
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(388, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 51;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // edtGrupos1
            // 
            this.edtGrupos1.EditValue = "";
            this.edtGrupos1.Location = new System.Drawing.Point(86, 44);
            this.edtGrupos1.Name = "edtGrupos1";
            this.edtGrupos1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.edtGrupos1.Size = new System.Drawing.Size(400, 20);
            this.edtGrupos1.StyleController = this.styleController;
            this.edtGrupos1.TabIndex = 3;
            this.edtGrupos1.ToolTip = "Lista de Grupos 1";
            this.edtGrupos1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtGrupos1_ButtonClick);
            // 
            // edtGrupos2
            // 
            this.edtGrupos2.EditValue = "";
            this.edtGrupos2.Location = new System.Drawing.Point(86, 70);
            this.edtGrupos2.Name = "edtGrupos2";
            this.edtGrupos2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.edtGrupos2.Size = new System.Drawing.Size(400, 20);
            this.edtGrupos2.StyleController = this.styleController;
            this.edtGrupos2.TabIndex = 5;
            this.edtGrupos2.ToolTip = "Lista de Grupos 2";
            this.edtGrupos2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtGrupos2_ButtonClick);
            // 
            // edtGrupos3
            // 
            this.edtGrupos3.EditValue = "";
            this.edtGrupos3.Location = new System.Drawing.Point(86, 96);
            this.edtGrupos3.Name = "edtGrupos3";
            this.edtGrupos3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.edtGrupos3.Size = new System.Drawing.Size(400, 20);
            this.edtGrupos3.StyleController = this.styleController;
            this.edtGrupos3.TabIndex = 7;
            this.edtGrupos3.ToolTip = "Lista de Grupos 3";
            this.edtGrupos3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtGrupos3_ButtonClick);
            // 
            // chkAtualizarDescontoItens
            // 
            this.chkAtualizarDescontoItens.Location = new System.Drawing.Point(14, 148);
            this.chkAtualizarDescontoItens.Name = "chkAtualizarDescontoItens";
            this.chkAtualizarDescontoItens.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkAtualizarDescontoItens.Properties.Appearance.Options.UseBackColor = true;
            this.chkAtualizarDescontoItens.Properties.Caption = "Atualizar valores de desconto dos Itens já cadastrados na Promoção";
            this.chkAtualizarDescontoItens.Size = new System.Drawing.Size(352, 19);
            this.chkAtualizarDescontoItens.StyleController = this.styleController;
            this.chkAtualizarDescontoItens.TabIndex = 11;
            this.chkAtualizarDescontoItens.ToolTip = "Se deseja aplicar os valores de desconto nos Itens já cadastrados da Promoção.";
            this.chkAtualizarDescontoItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // FormRotCadastroItensPromocao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(503, 214);
            this.Controls.Add(this.chkAtualizarDescontoItens);
            this.Controls.Add(this.edtGrupos3);
            this.Controls.Add(this.chkUtilizarPercentual);
            this.Controls.Add(this.edtGrupos2);
            this.Controls.Add(this.edtGrupos1);
            this.Controls.Add(this.edtPercentualDesconto);
            this.Controls.Add(this.lblGrupo3);
            this.Controls.Add(this.lblGrupo2);
            this.Controls.Add(this.lblPercentualDesconto);
            this.Controls.Add(this.lblGrupo1);
            this.Controls.Add(this.lkpPromocao);
            this.Controls.Add(this.lblPromocao);
            this.Name = "FormRotCadastroItensPromocao";
            this.Text = "Incluir Itens na Promoção";
            this.Shown += new System.EventHandler(this.FormRotCadastroItensPromocao_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.lblPromocao, 0);
            this.Controls.SetChildIndex(this.lkpPromocao, 0);
            this.Controls.SetChildIndex(this.lblGrupo1, 0);
            this.Controls.SetChildIndex(this.lblPercentualDesconto, 0);
            this.Controls.SetChildIndex(this.lblGrupo2, 0);
            this.Controls.SetChildIndex(this.lblGrupo3, 0);
            this.Controls.SetChildIndex(this.edtPercentualDesconto, 0);
            this.Controls.SetChildIndex(this.edtGrupos1, 0);
            this.Controls.SetChildIndex(this.edtGrupos2, 0);
            this.Controls.SetChildIndex(this.chkUtilizarPercentual, 0);
            this.Controls.SetChildIndex(this.edtGrupos3, 0);
            this.Controls.SetChildIndex(this.chkAtualizarDescontoItens, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarPercentual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercentualDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPromocao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupos1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupos2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupos3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizarDescontoItens.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkUtilizarPercentual;
        private DevExpress.XtraEditors.SpinEdit edtPercentualDesconto;
        protected DevExpress.XtraEditors.LabelControl lblPercentualDesconto;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPromocao;
        private DevExpress.XtraEditors.LabelControl lblPromocao;
        private DevExpress.XtraEditors.LabelControl lblGrupo2;
        private DevExpress.XtraEditors.LabelControl lblGrupo1;
        private DevExpress.XtraEditors.LabelControl lblGrupo3;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.ButtonEdit edtGrupos1;
        private DevExpress.XtraEditors.ButtonEdit edtGrupos2;
        private DevExpress.XtraEditors.ButtonEdit edtGrupos3;
        private DevExpress.XtraEditors.CheckEdit chkAtualizarDescontoItens;

    }
}
