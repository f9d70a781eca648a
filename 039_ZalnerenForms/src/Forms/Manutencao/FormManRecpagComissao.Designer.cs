namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManRecpagComissao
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManRecpagComissao));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsRecpagComissao = new System.Windows.Forms.BindingSource(this.components);
            this.edtObservacao = new DevExpress.XtraEditors.TextEdit();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new System.Windows.Forms.Label();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.lkpVendedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblValorPago = new System.Windows.Forms.Label();
            this.edtValorPago = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorCancelado = new System.Windows.Forms.Label();
            this.edtValorCancelado = new DevExpress.XtraEditors.SpinEdit();
            this.lblCategoria = new DevExpress.XtraEditors.LabelControl();
            this.lkpCategoria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblValorDocumento = new System.Windows.Forms.Label();
            this.edtValorDocumento = new DevExpress.XtraEditors.SpinEdit();
            this.edtPercentualComissao = new DevExpress.XtraEditors.SpinEdit();
            this.lblPercentualComissao = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecpagComissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorCancelado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercentualComissao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(328, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(408, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 166);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(493, 2);
            this.panelControlLinhaBottom.TabIndex = 17;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Size = new System.Drawing.Size(0, 19);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 168);
            this.panelControlBarra.Size = new System.Drawing.Size(493, 36);
            this.panelControlBarra.TabIndex = 18;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(493, 28);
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
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(82, 140);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 60;
            this.edtObservacao.Size = new System.Drawing.Size(391, 20);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 16;
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(82, 114);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N02";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N02";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValor.Properties.ReadOnly = true;
            this.edtValor.Size = new System.Drawing.Size(74, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 10;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(44, 117);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(38, 13);
            this.lblValor.TabIndex = 9;
            this.lblValor.Text = "Valor :";
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(9, 143);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(72, 13);
            this.lblObservacao.TabIndex = 15;
            this.lblObservacao.Text = "Observação :";
            // 
            // lkpVendedor
            // 
            this.lkpVendedor.Location = new System.Drawing.Point(82, 34);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpVendedor.Size = new System.Drawing.Size(391, 20);
            this.lkpVendedor.StyleController = this.styleController;
            this.lkpVendedor.TabIndex = 2;
            this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedor_ButtonClick);
            this.lkpVendedor.Validated += new System.EventHandler(this.lkpVendedor_Validated);
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(26, 38);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(56, 13);
            this.lblVendedor.TabIndex = 1;
            this.lblVendedor.Text = "Vendedor : ";
            // 
            // lblValorPago
            // 
            this.lblValorPago.AutoSize = true;
            this.lblValorPago.Location = new System.Drawing.Point(162, 117);
            this.lblValorPago.Name = "lblValorPago";
            this.lblValorPago.Size = new System.Drawing.Size(65, 13);
            this.lblValorPago.TabIndex = 11;
            this.lblValorPago.Text = "Valor Pago :";
            // 
            // edtValorPago
            // 
            this.edtValorPago.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorPago.Location = new System.Drawing.Point(228, 114);
            this.edtValorPago.Name = "edtValorPago";
            this.edtValorPago.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorPago.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorPago.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorPago.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPago.Properties.EditFormat.FormatString = "N02";
            this.edtValorPago.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPago.Properties.Mask.EditMask = "N02";
            this.edtValorPago.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorPago.Properties.ReadOnly = true;
            this.edtValorPago.Size = new System.Drawing.Size(74, 20);
            this.edtValorPago.StyleController = this.styleController;
            this.edtValorPago.TabIndex = 12;
            // 
            // lblValorCancelado
            // 
            this.lblValorCancelado.AutoSize = true;
            this.lblValorCancelado.Location = new System.Drawing.Point(308, 117);
            this.lblValorCancelado.Name = "lblValorCancelado";
            this.lblValorCancelado.Size = new System.Drawing.Size(91, 13);
            this.lblValorCancelado.TabIndex = 13;
            this.lblValorCancelado.Text = "Valor Cancelado :";
            // 
            // edtValorCancelado
            // 
            this.edtValorCancelado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorCancelado.Location = new System.Drawing.Point(399, 114);
            this.edtValorCancelado.Name = "edtValorCancelado";
            this.edtValorCancelado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorCancelado.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorCancelado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorCancelado.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorCancelado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorCancelado.Properties.EditFormat.FormatString = "N02";
            this.edtValorCancelado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorCancelado.Properties.Mask.EditMask = "N02";
            this.edtValorCancelado.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorCancelado.Properties.ReadOnly = true;
            this.edtValorCancelado.Size = new System.Drawing.Size(74, 20);
            this.edtValorCancelado.StyleController = this.styleController;
            this.edtValorCancelado.TabIndex = 14;
            // 
            // lblCategoria
            // 
            this.lblCategoria.Location = new System.Drawing.Point(25, 63);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(57, 13);
            this.lblCategoria.TabIndex = 3;
            this.lblCategoria.Text = "Categoria : ";
            // 
            // lkpCategoria
            // 
            this.lkpCategoria.Location = new System.Drawing.Point(82, 60);
            this.lkpCategoria.Name = "lkpCategoria";
            this.lkpCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCategoria.Size = new System.Drawing.Size(391, 20);
            this.lkpCategoria.StyleController = this.styleController;
            this.lkpCategoria.TabIndex = 4;
            this.lkpCategoria.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCategoria_ButtonClick);
            this.lkpCategoria.Enter += new System.EventHandler(this.lkpCategoria_Enter);
            this.lkpCategoria.Validated += new System.EventHandler(this.lkpCategoria_Validated);
            // 
            // lblValorDocumento
            // 
            this.lblValorDocumento.AutoSize = true;
            this.lblValorDocumento.Location = new System.Drawing.Point(15, 90);
            this.lblValorDocumento.Name = "lblValorDocumento";
            this.lblValorDocumento.Size = new System.Drawing.Size(66, 13);
            this.lblValorDocumento.TabIndex = 5;
            this.lblValorDocumento.Text = "Valor Docto:";
            // 
            // edtValorDocumento
            // 
            this.edtValorDocumento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorDocumento.Location = new System.Drawing.Point(82, 86);
            this.edtValorDocumento.Name = "edtValorDocumento";
            this.edtValorDocumento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorDocumento.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorDocumento.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorDocumento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDocumento.Properties.EditFormat.FormatString = "N02";
            this.edtValorDocumento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDocumento.Properties.Mask.EditMask = "N02";
            this.edtValorDocumento.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorDocumento.Properties.ReadOnly = true;
            this.edtValorDocumento.Size = new System.Drawing.Size(145, 20);
            this.edtValorDocumento.StyleController = this.styleController;
            this.edtValorDocumento.TabIndex = 6;
            // 
            // edtPercentualComissao
            // 
            this.edtPercentualComissao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercentualComissao.Location = new System.Drawing.Point(298, 86);
            this.edtPercentualComissao.Name = "edtPercentualComissao";
            this.edtPercentualComissao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPercentualComissao.Properties.Appearance.Options.UseBackColor = true;
            this.edtPercentualComissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercentualComissao.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercentualComissao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentualComissao.Properties.EditFormat.FormatString = "N02";
            this.edtPercentualComissao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentualComissao.Properties.Mask.EditMask = "P";
            this.edtPercentualComissao.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtPercentualComissao.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPercentualComissao.Size = new System.Drawing.Size(175, 20);
            this.edtPercentualComissao.StyleController = this.styleController;
            this.edtPercentualComissao.TabIndex = 8;
            this.edtPercentualComissao.Validated += new System.EventHandler(this.edtPercentualComissao_Validated);
            // 
            // lblPercentualComissao
            // 
            this.lblPercentualComissao.AutoSize = true;
            this.lblPercentualComissao.Location = new System.Drawing.Point(239, 89);
            this.lblPercentualComissao.Name = "lblPercentualComissao";
            this.lblPercentualComissao.Size = new System.Drawing.Size(59, 13);
            this.lblPercentualComissao.TabIndex = 7;
            this.lblPercentualComissao.Text = "Comissão :";
            // 
            // FormManRecpagComissao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(493, 204);
            this.Controls.Add(this.lblPercentualComissao);
            this.Controls.Add(this.edtPercentualComissao);
            this.Controls.Add(this.lblValorDocumento);
            this.Controls.Add(this.edtValorDocumento);
            this.Controls.Add(this.lkpCategoria);
            this.Controls.Add(this.lblCategoria);
            this.Controls.Add(this.lblValorCancelado);
            this.Controls.Add(this.edtValorCancelado);
            this.Controls.Add(this.lblValorPago);
            this.Controls.Add(this.edtValorPago);
            this.Controls.Add(this.lkpVendedor);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.edtObservacao);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManRecpagComissao";
            this.Text = "Comissão Vendedor - Financeiro";
            this.Shown += new System.EventHandler(this.FormManRecpagComissao_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.edtObservacao, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.lblObservacao, 0);
            this.Controls.SetChildIndex(this.lblVendedor, 0);
            this.Controls.SetChildIndex(this.lkpVendedor, 0);
            this.Controls.SetChildIndex(this.edtValorPago, 0);
            this.Controls.SetChildIndex(this.lblValorPago, 0);
            this.Controls.SetChildIndex(this.edtValorCancelado, 0);
            this.Controls.SetChildIndex(this.lblValorCancelado, 0);
            this.Controls.SetChildIndex(this.lblCategoria, 0);
            this.Controls.SetChildIndex(this.lkpCategoria, 0);
            this.Controls.SetChildIndex(this.edtValorDocumento, 0);
            this.Controls.SetChildIndex(this.lblValorDocumento, 0);
            this.Controls.SetChildIndex(this.edtPercentualComissao, 0);
            this.Controls.SetChildIndex(this.lblPercentualComissao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecpagComissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorCancelado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercentualComissao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsRecpagComissao;
        private DevExpress.XtraEditors.TextEdit edtObservacao;
        protected DevExpress.XtraEditors.SpinEdit edtValor;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblObservacao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpVendedor;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private System.Windows.Forms.Label lblValorPago;
        protected DevExpress.XtraEditors.SpinEdit edtValorPago;
        private System.Windows.Forms.Label lblValorCancelado;
        protected DevExpress.XtraEditors.SpinEdit edtValorCancelado;
        private DevExpress.XtraEditors.LabelControl lblCategoria;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCategoria;
        private System.Windows.Forms.Label lblValorDocumento;
        protected DevExpress.XtraEditors.SpinEdit edtValorDocumento;
        protected DevExpress.XtraEditors.SpinEdit edtPercentualComissao;
        private System.Windows.Forms.Label lblPercentualComissao;
    }
}
