namespace Zalneren.Forms.Forms.Manutencao {
    partial class FormManItensCombo
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.edtVendaValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtCustoValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtPrecoValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblVendaValor = new DevExpress.XtraEditors.LabelControl();
            this.lblCustoValor = new DevExpress.XtraEditors.LabelControl();
            this.lblPrecoValor = new DevExpress.XtraEditors.LabelControl();
            this.lblOrdem = new DevExpress.XtraEditors.LabelControl();
            this.edtOrdem = new DevExpress.XtraEditors.SpinEdit();
            this.grpValoresItemCombo = new DevExpress.XtraEditors.GroupControl();
            this.grpValoresItem = new DevExpress.XtraEditors.GroupControl();
            this.edtPrecoValorItem = new DevExpress.XtraEditors.SpinEdit();
            this.lblPrecoValorItem = new DevExpress.XtraEditors.LabelControl();
            this.edtCustoValorItem = new DevExpress.XtraEditors.SpinEdit();
            this.edtVendaValorItem = new DevExpress.XtraEditors.SpinEdit();
            this.lblVendaValorItem = new DevExpress.XtraEditors.LabelControl();
            this.lblCustoValorItem = new DevExpress.XtraEditors.LabelControl();
            this.bsItensCombo = new System.Windows.Forms.BindingSource(this.components);
            this.edtIteDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblIteDescricao = new DevExpress.XtraEditors.LabelControl();
            this.chkUtilizarValorCombo = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendaValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpValoresItemCombo)).BeginInit();
            this.grpValoresItemCombo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpValoresItem)).BeginInit();
            this.grpValoresItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecoValorItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoValorItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendaValorItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarValorCombo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(325, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(405, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 235);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(490, 2);
            this.panelControlLinhaBottom.TabIndex = 10;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 237);
            this.panelControlBarra.Size = new System.Drawing.Size(490, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(490, 28);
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
            // edtQuantidade
            // 
            this.edtQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidade.Location = new System.Drawing.Point(88, 91);
            this.edtQuantidade.Name = "edtQuantidade";
            this.edtQuantidade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtQuantidade.Properties.Appearance.Options.UseBackColor = true;
            this.edtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.edtQuantidade.Properties.DisplayFormat.FormatString = "N03";
            this.edtQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.EditFormat.FormatString = "N02";
            this.edtQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.Mask.EditMask = "N03";
            this.edtQuantidade.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQuantidade.Size = new System.Drawing.Size(68, 20);
            this.edtQuantidade.StyleController = this.styleController;
            this.edtQuantidade.TabIndex = 5;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(19, 95);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(63, 13);
            this.lblQuantidade.TabIndex = 4;
            this.lblQuantidade.Text = "Quantidade :";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(88, 41);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.lkpItem.Size = new System.Drawing.Size(385, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 1;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(19, 45);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(29, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Item :";
            // 
            // edtVendaValor
            // 
            this.edtVendaValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVendaValor.Location = new System.Drawing.Point(108, 77);
            this.edtVendaValor.Name = "edtVendaValor";
            this.edtVendaValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.edtVendaValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtVendaValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVendaValor.Properties.EditFormat.FormatString = "N04";
            this.edtVendaValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVendaValor.Properties.Mask.EditMask = "N04";
            this.edtVendaValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtVendaValor.Properties.ReadOnly = true;
            this.edtVendaValor.Size = new System.Drawing.Size(97, 20);
            this.edtVendaValor.StyleController = this.styleController;
            this.edtVendaValor.TabIndex = 5;
            this.edtVendaValor.TabStop = false;
            // 
            // edtCustoValor
            // 
            this.edtCustoValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCustoValor.Location = new System.Drawing.Point(108, 52);
            this.edtCustoValor.Name = "edtCustoValor";
            this.edtCustoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.edtCustoValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtCustoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoValor.Properties.EditFormat.FormatString = "N04";
            this.edtCustoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoValor.Properties.Mask.EditMask = "N04";
            this.edtCustoValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtCustoValor.Properties.ReadOnly = true;
            this.edtCustoValor.Size = new System.Drawing.Size(97, 20);
            this.edtCustoValor.StyleController = this.styleController;
            this.edtCustoValor.TabIndex = 3;
            this.edtCustoValor.TabStop = false;
            // 
            // edtPrecoValor
            // 
            this.edtPrecoValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPrecoValor.Location = new System.Drawing.Point(108, 27);
            this.edtPrecoValor.Name = "edtPrecoValor";
            this.edtPrecoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.edtPrecoValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtPrecoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrecoValor.Properties.EditFormat.FormatString = "N04";
            this.edtPrecoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrecoValor.Properties.Mask.EditMask = "N04";
            this.edtPrecoValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPrecoValor.Properties.ReadOnly = true;
            this.edtPrecoValor.Size = new System.Drawing.Size(97, 20);
            this.edtPrecoValor.StyleController = this.styleController;
            this.edtPrecoValor.TabIndex = 1;
            this.edtPrecoValor.TabStop = false;
            // 
            // lblVendaValor
            // 
            this.lblVendaValor.Location = new System.Drawing.Point(10, 81);
            this.lblVendaValor.Name = "lblVendaValor";
            this.lblVendaValor.Size = new System.Drawing.Size(33, 13);
            this.lblVendaValor.TabIndex = 4;
            this.lblVendaValor.Text = "Fator :";
            // 
            // lblCustoValor
            // 
            this.lblCustoValor.Location = new System.Drawing.Point(10, 56);
            this.lblCustoValor.Name = "lblCustoValor";
            this.lblCustoValor.Size = new System.Drawing.Size(67, 13);
            this.lblCustoValor.TabIndex = 2;
            this.lblCustoValor.Text = "Último Custo :";
            // 
            // lblPrecoValor
            // 
            this.lblPrecoValor.Location = new System.Drawing.Point(10, 31);
            this.lblPrecoValor.Name = "lblPrecoValor";
            this.lblPrecoValor.Size = new System.Drawing.Size(92, 13);
            this.lblPrecoValor.TabIndex = 0;
            this.lblPrecoValor.Text = "Preço Fornecedor :";
            // 
            // lblOrdem
            // 
            this.lblOrdem.Location = new System.Drawing.Point(168, 95);
            this.lblOrdem.Name = "lblOrdem";
            this.lblOrdem.Size = new System.Drawing.Size(39, 13);
            this.lblOrdem.TabIndex = 6;
            this.lblOrdem.Text = "Ordem :";
            // 
            // edtOrdem
            // 
            this.edtOrdem.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtOrdem.Location = new System.Drawing.Point(213, 91);
            this.edtOrdem.Name = "edtOrdem";
            this.edtOrdem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.edtOrdem.Properties.IsFloatValue = false;
            this.edtOrdem.Properties.Mask.EditMask = "N00";
            this.edtOrdem.Properties.MaxLength = 5;
            this.edtOrdem.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.edtOrdem.Size = new System.Drawing.Size(33, 20);
            this.edtOrdem.StyleController = this.styleController;
            this.edtOrdem.TabIndex = 7;
            // 
            // grpValoresItemCombo
            // 
            this.grpValoresItemCombo.Controls.Add(this.edtPrecoValor);
            this.grpValoresItemCombo.Controls.Add(this.lblPrecoValor);
            this.grpValoresItemCombo.Controls.Add(this.edtCustoValor);
            this.grpValoresItemCombo.Controls.Add(this.edtVendaValor);
            this.grpValoresItemCombo.Controls.Add(this.lblVendaValor);
            this.grpValoresItemCombo.Controls.Add(this.lblCustoValor);
            this.grpValoresItemCombo.Location = new System.Drawing.Point(254, 118);
            this.grpValoresItemCombo.Name = "grpValoresItemCombo";
            this.grpValoresItemCombo.Size = new System.Drawing.Size(219, 105);
            this.grpValoresItemCombo.TabIndex = 11;
            this.grpValoresItemCombo.Text = "Valores do Item no Combo";
            // 
            // grpValoresItem
            // 
            this.grpValoresItem.Controls.Add(this.edtPrecoValorItem);
            this.grpValoresItem.Controls.Add(this.lblPrecoValorItem);
            this.grpValoresItem.Controls.Add(this.edtCustoValorItem);
            this.grpValoresItem.Controls.Add(this.edtVendaValorItem);
            this.grpValoresItem.Controls.Add(this.lblVendaValorItem);
            this.grpValoresItem.Controls.Add(this.lblCustoValorItem);
            this.grpValoresItem.Location = new System.Drawing.Point(19, 118);
            this.grpValoresItem.Name = "grpValoresItem";
            this.grpValoresItem.Size = new System.Drawing.Size(219, 105);
            this.grpValoresItem.TabIndex = 10;
            this.grpValoresItem.Text = "Valores do Item";
            // 
            // edtPrecoValorItem
            // 
            this.edtPrecoValorItem.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPrecoValorItem.Location = new System.Drawing.Point(108, 27);
            this.edtPrecoValorItem.Name = "edtPrecoValorItem";
            this.edtPrecoValorItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.edtPrecoValorItem.Properties.DisplayFormat.FormatString = "N04";
            this.edtPrecoValorItem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrecoValorItem.Properties.EditFormat.FormatString = "N04";
            this.edtPrecoValorItem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrecoValorItem.Properties.Mask.EditMask = "N04";
            this.edtPrecoValorItem.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPrecoValorItem.Properties.ReadOnly = true;
            this.edtPrecoValorItem.Size = new System.Drawing.Size(97, 20);
            this.edtPrecoValorItem.StyleController = this.styleController;
            this.edtPrecoValorItem.TabIndex = 1;
            this.edtPrecoValorItem.TabStop = false;
            // 
            // lblPrecoValorItem
            // 
            this.lblPrecoValorItem.Location = new System.Drawing.Point(10, 31);
            this.lblPrecoValorItem.Name = "lblPrecoValorItem";
            this.lblPrecoValorItem.Size = new System.Drawing.Size(92, 13);
            this.lblPrecoValorItem.TabIndex = 0;
            this.lblPrecoValorItem.Text = "Preço Fornecedor :";
            // 
            // edtCustoValorItem
            // 
            this.edtCustoValorItem.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCustoValorItem.Location = new System.Drawing.Point(108, 52);
            this.edtCustoValorItem.Name = "edtCustoValorItem";
            this.edtCustoValorItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.edtCustoValorItem.Properties.DisplayFormat.FormatString = "N04";
            this.edtCustoValorItem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoValorItem.Properties.EditFormat.FormatString = "N04";
            this.edtCustoValorItem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoValorItem.Properties.Mask.EditMask = "N04";
            this.edtCustoValorItem.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtCustoValorItem.Properties.ReadOnly = true;
            this.edtCustoValorItem.Size = new System.Drawing.Size(97, 20);
            this.edtCustoValorItem.StyleController = this.styleController;
            this.edtCustoValorItem.TabIndex = 3;
            this.edtCustoValorItem.TabStop = false;
            // 
            // edtVendaValorItem
            // 
            this.edtVendaValorItem.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVendaValorItem.Location = new System.Drawing.Point(108, 77);
            this.edtVendaValorItem.Name = "edtVendaValorItem";
            this.edtVendaValorItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.edtVendaValorItem.Properties.DisplayFormat.FormatString = "N04";
            this.edtVendaValorItem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVendaValorItem.Properties.EditFormat.FormatString = "N04";
            this.edtVendaValorItem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVendaValorItem.Properties.Mask.EditMask = "N04";
            this.edtVendaValorItem.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtVendaValorItem.Properties.ReadOnly = true;
            this.edtVendaValorItem.Size = new System.Drawing.Size(97, 20);
            this.edtVendaValorItem.StyleController = this.styleController;
            this.edtVendaValorItem.TabIndex = 5;
            this.edtVendaValorItem.TabStop = false;
            // 
            // lblVendaValorItem
            // 
            this.lblVendaValorItem.Location = new System.Drawing.Point(10, 81);
            this.lblVendaValorItem.Name = "lblVendaValorItem";
            this.lblVendaValorItem.Size = new System.Drawing.Size(33, 13);
            this.lblVendaValorItem.TabIndex = 4;
            this.lblVendaValorItem.Text = "Fator :";
            // 
            // lblCustoValorItem
            // 
            this.lblCustoValorItem.Location = new System.Drawing.Point(10, 56);
            this.lblCustoValorItem.Name = "lblCustoValorItem";
            this.lblCustoValorItem.Size = new System.Drawing.Size(67, 13);
            this.lblCustoValorItem.TabIndex = 2;
            this.lblCustoValorItem.Text = "Último Custo :";
            // 
            // edtIteDescricao
            // 
            this.edtIteDescricao.Location = new System.Drawing.Point(88, 66);
            this.edtIteDescricao.Name = "edtIteDescricao";
            this.edtIteDescricao.Properties.MaxLength = 100;
            this.edtIteDescricao.Size = new System.Drawing.Size(385, 20);
            this.edtIteDescricao.StyleController = this.styleController;
            this.edtIteDescricao.TabIndex = 3;
            this.edtIteDescricao.ToolTip = "Descrição do item que será considerada no lançamento do combo";
            this.edtIteDescricao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblIteDescricao
            // 
            this.lblIteDescricao.Location = new System.Drawing.Point(19, 70);
            this.lblIteDescricao.Name = "lblIteDescricao";
            this.lblIteDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblIteDescricao.TabIndex = 2;
            this.lblIteDescricao.Text = "Descrição :";
            // 
            // chkUtilizarValorCombo
            // 
            this.chkUtilizarValorCombo.Location = new System.Drawing.Point(254, 91);
            this.chkUtilizarValorCombo.Name = "chkUtilizarValorCombo";
            this.chkUtilizarValorCombo.Properties.Caption = "Utilizar Valor Diferenciado no Combo";
            this.chkUtilizarValorCombo.Size = new System.Drawing.Size(196, 19);
            this.chkUtilizarValorCombo.TabIndex = 8;
            this.chkUtilizarValorCombo.ToolTip = "Indica se o Item utilizará valor diferenciado no Combo";
            this.chkUtilizarValorCombo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkUtilizarValorCombo.CheckStateChanged += new System.EventHandler(this.chkUtilizarValorCombo_CheckStateChanged);
            // 
            // FormManItensCombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(490, 273);
            this.Controls.Add(this.chkUtilizarValorCombo);
            this.Controls.Add(this.edtIteDescricao);
            this.Controls.Add(this.lblIteDescricao);
            this.Controls.Add(this.grpValoresItem);
            this.Controls.Add(this.grpValoresItemCombo);
            this.Controls.Add(this.lblOrdem);
            this.Controls.Add(this.edtOrdem);
            this.Controls.Add(this.edtQuantidade);
            this.Controls.Add(this.lblQuantidade);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.lblItem);
            this.Name = "FormManItensCombo";
            this.Text = "Item do Combo";
            this.Shown += new System.EventHandler(this.FormManItensCombo_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.lblQuantidade, 0);
            this.Controls.SetChildIndex(this.edtQuantidade, 0);
            this.Controls.SetChildIndex(this.edtOrdem, 0);
            this.Controls.SetChildIndex(this.lblOrdem, 0);
            this.Controls.SetChildIndex(this.grpValoresItemCombo, 0);
            this.Controls.SetChildIndex(this.grpValoresItem, 0);
            this.Controls.SetChildIndex(this.lblIteDescricao, 0);
            this.Controls.SetChildIndex(this.edtIteDescricao, 0);
            this.Controls.SetChildIndex(this.chkUtilizarValorCombo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendaValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpValoresItemCombo)).EndInit();
            this.grpValoresItemCombo.ResumeLayout(false);
            this.grpValoresItemCombo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpValoresItem)).EndInit();
            this.grpValoresItem.ResumeLayout(false);
            this.grpValoresItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecoValorItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoValorItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendaValorItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarValorCombo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected DevExpress.XtraEditors.SpinEdit edtQuantidade;
        private DevExpress.XtraEditors.LabelControl lblQuantidade;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.LabelControl lblItem;
        protected DevExpress.XtraEditors.SpinEdit edtVendaValor;
        protected DevExpress.XtraEditors.SpinEdit edtCustoValor;
        protected DevExpress.XtraEditors.SpinEdit edtPrecoValor;
        private DevExpress.XtraEditors.LabelControl lblVendaValor;
        private DevExpress.XtraEditors.LabelControl lblCustoValor;
        private DevExpress.XtraEditors.LabelControl lblPrecoValor;
        private DevExpress.XtraEditors.LabelControl lblOrdem;
        private DevExpress.XtraEditors.SpinEdit edtOrdem;
        private DevExpress.XtraEditors.GroupControl grpValoresItemCombo;
        private DevExpress.XtraEditors.GroupControl grpValoresItem;
        protected DevExpress.XtraEditors.SpinEdit edtPrecoValorItem;
        private DevExpress.XtraEditors.LabelControl lblPrecoValorItem;
        protected DevExpress.XtraEditors.SpinEdit edtCustoValorItem;
        protected DevExpress.XtraEditors.SpinEdit edtVendaValorItem;
        private DevExpress.XtraEditors.LabelControl lblVendaValorItem;
        private DevExpress.XtraEditors.LabelControl lblCustoValorItem;
        private System.Windows.Forms.BindingSource bsItensCombo;
        private DevExpress.XtraEditors.TextEdit edtIteDescricao;
        private DevExpress.XtraEditors.LabelControl lblIteDescricao;
        private DevExpress.XtraEditors.CheckEdit chkUtilizarValorCombo;
    }
}
