namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManAssinaturasPreVendaItens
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
            this.components = new System.ComponentModel.Container();
            this.lblLote = new DevExpress.XtraEditors.LabelControl();
            this.lkpLote = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtSubTotal = new DevExpress.XtraEditors.SpinEdit();
            this.edtDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.edtIteDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblIteDescricao = new DevExpress.XtraEditors.LabelControl();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkEnviarEdicaoInicial = new DevExpress.XtraEditors.CheckEdit();
            this.chkAssinatura = new DevExpress.XtraEditors.CheckEdit();
            this.lblSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtTotal = new DevExpress.XtraEditors.SpinEdit();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.bsPreVendaItem = new System.Windows.Forms.BindingSource(this.components);
            this.chkBrinde = new DevExpress.XtraEditors.CheckEdit();
            this.lblTipoAssinatura = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoAssinatura = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoPreco = new DevExpress.XtraEditors.LabelControl();
            this.cbbTipoPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPercComissao = new DevExpress.XtraEditors.LabelControl();
            this.edtPercComissao = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnviarEdicaoInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAssinatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPreVendaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBrinde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoAssinatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercComissao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(389, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(469, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 279);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(554, 2);
            this.panelControlLinhaBottom.TabIndex = 28;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 281);
            this.panelControlBarra.Size = new System.Drawing.Size(554, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(554, 28);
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
            // lblLote
            // 
            this.lblLote.Location = new System.Drawing.Point(17, 94);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(28, 13);
            this.lblLote.TabIndex = 4;
            this.lblLote.Text = "Lote :";
            // 
            // lkpLote
            // 
            this.lkpLote.Location = new System.Drawing.Point(92, 90);
            this.lkpLote.Name = "lkpLote";
            this.lkpLote.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpLote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpLote.Properties.ReadOnly = true;
            this.lkpLote.Size = new System.Drawing.Size(185, 20);
            this.lkpLote.StyleController = this.styleController;
            this.lkpLote.TabIndex = 5;
            this.lkpLote.TabStop = false;
            this.lkpLote.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLote_ButtonClick);
            this.lkpLote.Leave += new System.EventHandler(this.lkpLote_Leave);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(212, 169);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 21;
            this.lblTotal.Text = "Total :";
            // 
            // edtSubTotal
            // 
            this.edtSubTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSubTotal.Location = new System.Drawing.Point(92, 165);
            this.edtSubTotal.Name = "edtSubTotal";
            this.edtSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtSubTotal.Properties.Appearance.Options.UseFont = true;
            this.edtSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtSubTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotal.Properties.EditFormat.FormatString = "N02";
            this.edtSubTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotal.Properties.Mask.EditMask = "N02";
            this.edtSubTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtSubTotal.Properties.ReadOnly = true;
            this.edtSubTotal.Size = new System.Drawing.Size(92, 20);
            this.edtSubTotal.StyleController = this.styleController;
            this.edtSubTotal.TabIndex = 20;
            // 
            // edtDesconto
            // 
            this.edtDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDesconto.Location = new System.Drawing.Point(446, 140);
            this.edtDesconto.Name = "edtDesconto";
            this.edtDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDesconto.Properties.Mask.EditMask = "N02";
            this.edtDesconto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtDesconto.Size = new System.Drawing.Size(92, 20);
            this.edtDesconto.StyleController = this.styleController;
            this.edtDesconto.TabIndex = 18;
            this.edtDesconto.Leave += new System.EventHandler(this.edtDesconto_Leave);
            // 
            // lblDesconto
            // 
            this.lblDesconto.Location = new System.Drawing.Point(360, 144);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(79, 13);
            this.lblDesconto.TabIndex = 17;
            this.lblDesconto.Text = "Valor Desconto :";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(249, 140);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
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
            this.edtValor.Size = new System.Drawing.Size(92, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 16;
            this.edtValor.Leave += new System.EventHandler(this.edtValor_Leave);
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(212, 144);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 15;
            this.lblValor.Text = "Valor :";
            // 
            // edtQuantidade
            // 
            this.edtQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidade.Location = new System.Drawing.Point(92, 140);
            this.edtQuantidade.Name = "edtQuantidade";
            this.edtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtQuantidade.Properties.DisplayFormat.FormatString = "N02";
            this.edtQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.EditFormat.FormatString = "N02";
            this.edtQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.Mask.EditMask = "N02";
            this.edtQuantidade.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.edtQuantidade.Size = new System.Drawing.Size(92, 20);
            this.edtQuantidade.StyleController = this.styleController;
            this.edtQuantidade.TabIndex = 14;
            this.edtQuantidade.Leave += new System.EventHandler(this.edtQuantidade_Leave);
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(17, 144);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(63, 13);
            this.lblQuantidade.TabIndex = 13;
            this.lblQuantidade.Text = "Quantidade :";
            // 
            // edtIteDescricao
            // 
            this.edtIteDescricao.EditValue = "";
            this.edtIteDescricao.Location = new System.Drawing.Point(92, 65);
            this.edtIteDescricao.Name = "edtIteDescricao";
            this.edtIteDescricao.Properties.MaxLength = 50;
            this.edtIteDescricao.Size = new System.Drawing.Size(447, 20);
            this.edtIteDescricao.StyleController = this.styleController;
            this.edtIteDescricao.TabIndex = 3;
            // 
            // lblIteDescricao
            // 
            this.lblIteDescricao.Location = new System.Drawing.Point(17, 69);
            this.lblIteDescricao.Name = "lblIteDescricao";
            this.lblIteDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblIteDescricao.TabIndex = 2;
            this.lblIteDescricao.Text = "Descrição :";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(17, 44);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(29, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Item :";
            // 
            // lkpItem
            // 
            this.lkpItem.EditValue = "";
            this.lkpItem.Location = new System.Drawing.Point(92, 40);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(447, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 1;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // chkEnviarEdicaoInicial
            // 
            this.chkEnviarEdicaoInicial.Location = new System.Drawing.Point(363, 90);
            this.chkEnviarEdicaoInicial.Name = "chkEnviarEdicaoInicial";
            this.chkEnviarEdicaoInicial.Properties.Caption = "Enviar Edição Inicial";
            this.chkEnviarEdicaoInicial.Properties.ReadOnly = true;
            this.chkEnviarEdicaoInicial.Size = new System.Drawing.Size(116, 19);
            this.chkEnviarEdicaoInicial.TabIndex = 7;
            this.chkEnviarEdicaoInicial.TabStop = false;
            // 
            // chkAssinatura
            // 
            this.chkAssinatura.Location = new System.Drawing.Point(283, 90);
            this.chkAssinatura.Name = "chkAssinatura";
            this.chkAssinatura.Properties.Caption = "Assinatura";
            this.chkAssinatura.Size = new System.Drawing.Size(74, 19);
            this.chkAssinatura.TabIndex = 6;
            this.chkAssinatura.CheckedChanged += new System.EventHandler(this.chkAssinatura_CheckedChanged);
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Location = new System.Drawing.Point(17, 169);
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Size = new System.Drawing.Size(53, 13);
            this.lblSubTotal.TabIndex = 19;
            this.lblSubTotal.Text = "Sub-Total :";
            // 
            // edtTotal
            // 
            this.edtTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotal.Location = new System.Drawing.Point(249, 165);
            this.edtTotal.Name = "edtTotal";
            this.edtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtTotal.Properties.Appearance.Options.UseFont = true;
            this.edtTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotal.Properties.EditFormat.FormatString = "N02";
            this.edtTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotal.Properties.Mask.EditMask = "N02";
            this.edtTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotal.Properties.ReadOnly = true;
            this.edtTotal.Size = new System.Drawing.Size(92, 20);
            this.edtTotal.StyleController = this.styleController;
            this.edtTotal.TabIndex = 22;
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(92, 191);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacao.Properties.MaxLength = 360;
            this.edtObservacao.Size = new System.Drawing.Size(446, 71);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 27;
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(17, 214);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 26;
            this.lblObservacao.Text = "Observação :";
            // 
            // chkBrinde
            // 
            this.chkBrinde.Location = new System.Drawing.Point(485, 90);
            this.chkBrinde.Name = "chkBrinde";
            this.chkBrinde.Properties.Caption = "Brinde";
            this.chkBrinde.Size = new System.Drawing.Size(53, 19);
            this.chkBrinde.TabIndex = 8;
            this.chkBrinde.CheckedChanged += new System.EventHandler(this.chkBrinde_CheckedChanged);
            // 
            // lblTipoAssinatura
            // 
            this.lblTipoAssinatura.Location = new System.Drawing.Point(242, 119);
            this.lblTipoAssinatura.Name = "lblTipoAssinatura";
            this.lblTipoAssinatura.Size = new System.Drawing.Size(81, 13);
            this.lblTipoAssinatura.TabIndex = 11;
            this.lblTipoAssinatura.Text = "Tipo Assinatura :";
            // 
            // lkpTipoAssinatura
            // 
            this.lkpTipoAssinatura.Location = new System.Drawing.Point(336, 115);
            this.lkpTipoAssinatura.Name = "lkpTipoAssinatura";
            this.lkpTipoAssinatura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoAssinatura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpTipoAssinatura.Properties.ReadOnly = true;
            this.lkpTipoAssinatura.Size = new System.Drawing.Size(202, 20);
            this.lkpTipoAssinatura.StyleController = this.styleController;
            this.lkpTipoAssinatura.TabIndex = 12;
            this.lkpTipoAssinatura.TabStop = false;
            this.lkpTipoAssinatura.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoAssinatura_ButtonClick);
            this.lkpTipoAssinatura.Leave += new System.EventHandler(this.lkpTipoAssinatura_Leave);
            // 
            // lblTipoPreco
            // 
            this.lblTipoPreco.Location = new System.Drawing.Point(17, 119);
            this.lblTipoPreco.Name = "lblTipoPreco";
            this.lblTipoPreco.Size = new System.Drawing.Size(57, 13);
            this.lblTipoPreco.TabIndex = 9;
            this.lblTipoPreco.Text = "Tipo Preço :";
            // 
            // cbbTipoPreco
            // 
            this.cbbTipoPreco.Location = new System.Drawing.Point(92, 115);
            this.cbbTipoPreco.Name = "cbbTipoPreco";
            this.cbbTipoPreco.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbTipoPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoPreco.Properties.Items.AddRange(new object[] {
            "",
            "Tabela",
            "Contratado"});
            this.cbbTipoPreco.Properties.ReadOnly = true;
            this.cbbTipoPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipoPreco.Size = new System.Drawing.Size(138, 20);
            this.cbbTipoPreco.StyleController = this.styleController;
            this.cbbTipoPreco.TabIndex = 10;
            this.cbbTipoPreco.TabStop = false;
            // 
            // lblPercComissao
            // 
            this.lblPercComissao.Location = new System.Drawing.Point(373, 169);
            this.lblPercComissao.Name = "lblPercComissao";
            this.lblPercComissao.Size = new System.Drawing.Size(66, 13);
            this.lblPercComissao.TabIndex = 23;
            this.lblPercComissao.Text = "% Comissão :";
            // 
            // edtPercComissao
            // 
            this.edtPercComissao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercComissao.Location = new System.Drawing.Point(446, 165);
            this.edtPercComissao.Name = "edtPercComissao";
            this.edtPercComissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtPercComissao.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercComissao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercComissao.Properties.EditFormat.FormatString = "N02";
            this.edtPercComissao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercComissao.Properties.Mask.EditMask = "N02";
            this.edtPercComissao.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPercComissao.Size = new System.Drawing.Size(92, 20);
            this.edtPercComissao.StyleController = this.styleController;
            this.edtPercComissao.TabIndex = 24;
            // 
            // FormManAssinaturasPreVendaItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(554, 317);
            this.Controls.Add(this.lblPercComissao);
            this.Controls.Add(this.edtPercComissao);
            this.Controls.Add(this.cbbTipoPreco);
            this.Controls.Add(this.lblTipoPreco);
            this.Controls.Add(this.lkpTipoAssinatura);
            this.Controls.Add(this.lblTipoAssinatura);
            this.Controls.Add(this.chkBrinde);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.edtObservacao);
            this.Controls.Add(this.lblSubTotal);
            this.Controls.Add(this.edtTotal);
            this.Controls.Add(this.chkEnviarEdicaoInicial);
            this.Controls.Add(this.chkAssinatura);
            this.Controls.Add(this.lblLote);
            this.Controls.Add(this.lkpLote);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.edtSubTotal);
            this.Controls.Add(this.edtDesconto);
            this.Controls.Add(this.lblDesconto);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtQuantidade);
            this.Controls.Add(this.lblQuantidade);
            this.Controls.Add(this.edtIteDescricao);
            this.Controls.Add(this.lblIteDescricao);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lkpItem);
            this.Name = "FormManAssinaturasPreVendaItens";
            this.nameForm = "FormMan";
            this.Text = "Assinatura - Item";
            this.Shown += new System.EventHandler(this.FormManAssinaturasPreVendaItens_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.lblIteDescricao, 0);
            this.Controls.SetChildIndex(this.edtIteDescricao, 0);
            this.Controls.SetChildIndex(this.lblQuantidade, 0);
            this.Controls.SetChildIndex(this.edtQuantidade, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.lblDesconto, 0);
            this.Controls.SetChildIndex(this.edtDesconto, 0);
            this.Controls.SetChildIndex(this.edtSubTotal, 0);
            this.Controls.SetChildIndex(this.lblTotal, 0);
            this.Controls.SetChildIndex(this.lkpLote, 0);
            this.Controls.SetChildIndex(this.lblLote, 0);
            this.Controls.SetChildIndex(this.chkAssinatura, 0);
            this.Controls.SetChildIndex(this.chkEnviarEdicaoInicial, 0);
            this.Controls.SetChildIndex(this.edtTotal, 0);
            this.Controls.SetChildIndex(this.lblSubTotal, 0);
            this.Controls.SetChildIndex(this.edtObservacao, 0);
            this.Controls.SetChildIndex(this.lblObservacao, 0);
            this.Controls.SetChildIndex(this.chkBrinde, 0);
            this.Controls.SetChildIndex(this.lblTipoAssinatura, 0);
            this.Controls.SetChildIndex(this.lkpTipoAssinatura, 0);
            this.Controls.SetChildIndex(this.lblTipoPreco, 0);
            this.Controls.SetChildIndex(this.cbbTipoPreco, 0);
            this.Controls.SetChildIndex(this.edtPercComissao, 0);
            this.Controls.SetChildIndex(this.lblPercComissao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnviarEdicaoInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAssinatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPreVendaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBrinde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoAssinatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercComissao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblLote;
        /// <summary>
        /// Starts read-only with TabStop off. HabilitarLote enables it and its Buttons[1] search
        /// button.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpLote;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.SpinEdit edtSubTotal;
        private DevExpress.XtraEditors.SpinEdit edtDesconto;
        private DevExpress.XtraEditors.LabelControl lblDesconto;
        private DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.SpinEdit edtQuantidade;
        private DevExpress.XtraEditors.LabelControl lblQuantidade;
        /// <summary>
        /// MaxLength 50 matches the RetornarSubstring(50) applied to a chosen item's description.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtIteDescricao;
        private DevExpress.XtraEditors.LabelControl lblIteDescricao;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.CheckEdit chkEnviarEdicaoInicial;
        private DevExpress.XtraEditors.CheckEdit chkAssinatura;
        private DevExpress.XtraEditors.LabelControl lblSubTotal;
        private DevExpress.XtraEditors.SpinEdit edtTotal;
        private DevExpress.XtraEditors.MemoEdit edtObservacao;
        private DevExpress.XtraEditors.LabelControl lblObservacao;
        private System.Windows.Forms.BindingSource bsPreVendaItem;
        private DevExpress.XtraEditors.CheckEdit chkBrinde;
        private DevExpress.XtraEditors.LabelControl lblTipoAssinatura;
        /// <summary>
        /// Starts read-only. HabilitarEnviarEdicaoInicial toggles it and its Buttons[1] search
        /// button.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoAssinatura;
        private DevExpress.XtraEditors.LabelControl lblTipoPreco;
        /// <summary>
        /// Text editing is disabled, so only "", "Tabela" or "Contratado" can be chosen. Index 1 is
        /// the insert default.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbbTipoPreco;
        private DevExpress.XtraEditors.LabelControl lblPercComissao;
        private DevExpress.XtraEditors.SpinEdit edtPercComissao;
    }
}
