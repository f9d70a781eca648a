namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFoodsConfigFilial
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpTipoNotaDelivery = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNotaDelivery = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNotaMesa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNotaMesa = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNotaCartao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNotaCartao = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoPedidoDelivery = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoPedidoDelivery = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoPedidoMesa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoPedidoMesa = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoPedidoCartao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoPedidoCartao = new DevExpress.XtraEditors.LabelControl();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lkpVendedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblConsumidor = new DevExpress.XtraEditors.LabelControl();
            this.lkpConsumidor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkManterTelaLancamentoAberta = new DevExpress.XtraEditors.CheckEdit();
            this.chkAbrirTelaSelecaoVendedor = new DevExpress.XtraEditors.CheckEdit();
            this.bsFoodsConfigFilial = new System.Windows.Forms.BindingSource();
            this.lblValorConsideradoNoRateioItens = new DevExpress.XtraEditors.LabelControl();
            this.cbbValorConsideradoNoRateioItens = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNotaBalcao = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNotaBalcao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoPedidoBalcao = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoPedidoBalcao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbTransportadora = new DevExpress.XtraEditors.LabelControl();
            this.lkpTransportadora = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoPedidoAgendamento = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoPedidoAgendamento = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaMesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoMesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpConsumidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManterTelaLancamentoAberta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirTelaSelecaoVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFoodsConfigFilial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbValorConsideradoNoRateioItens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaBalcao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoBalcao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransportadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoAgendamento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(525, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(605, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 398);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(690, 2);
            this.panelControlLinhaBottom.TabIndex = 50;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 400);
            this.panelControlBarra.Size = new System.Drawing.Size(690, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(690, 28);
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
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(14, 52);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(30, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(155, 48);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(518, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lkpTipoNotaDelivery
            // 
            this.lkpTipoNotaDelivery.Location = new System.Drawing.Point(155, 72);
            this.lkpTipoNotaDelivery.Name = "lkpTipoNotaDelivery";
            this.lkpTipoNotaDelivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpTipoNotaDelivery.Size = new System.Drawing.Size(518, 20);
            this.lkpTipoNotaDelivery.StyleController = this.styleController;
            this.lkpTipoNotaDelivery.TabIndex = 3;
            this.lkpTipoNotaDelivery.ToolTip = "Tipo de Nota que será utilizada ao gerar Nota pelo módulo Delivery do Foods";
            this.lkpTipoNotaDelivery.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoNotaDelivery.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaDelivery_ButtonClick);
            this.lkpTipoNotaDelivery.Leave += new System.EventHandler(this.lkpTipoNotaDelivery_Leave);
            // 
            // lblTipoNotaDelivery
            // 
            this.lblTipoNotaDelivery.Location = new System.Drawing.Point(14, 76);
            this.lblTipoNotaDelivery.Name = "lblTipoNotaDelivery";
            this.lblTipoNotaDelivery.Size = new System.Drawing.Size(102, 13);
            this.lblTipoNotaDelivery.TabIndex = 2;
            this.lblTipoNotaDelivery.Text = "Tipo Nota - Delivery :";
            // 
            // lkpTipoNotaMesa
            // 
            this.lkpTipoNotaMesa.Location = new System.Drawing.Point(155, 96);
            this.lkpTipoNotaMesa.Name = "lkpTipoNotaMesa";
            this.lkpTipoNotaMesa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpTipoNotaMesa.Size = new System.Drawing.Size(518, 20);
            this.lkpTipoNotaMesa.StyleController = this.styleController;
            this.lkpTipoNotaMesa.TabIndex = 5;
            this.lkpTipoNotaMesa.ToolTip = "Tipo de Nota que será utilizada ao gerar Nota pelo módulo Mesas do Foods";
            this.lkpTipoNotaMesa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoNotaMesa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaMesa_ButtonClick);
            this.lkpTipoNotaMesa.Leave += new System.EventHandler(this.lkpTipoNotaMesa_Leave);
            // 
            // lblTipoNotaMesa
            // 
            this.lblTipoNotaMesa.Location = new System.Drawing.Point(14, 100);
            this.lblTipoNotaMesa.Name = "lblTipoNotaMesa";
            this.lblTipoNotaMesa.Size = new System.Drawing.Size(88, 13);
            this.lblTipoNotaMesa.TabIndex = 4;
            this.lblTipoNotaMesa.Text = "Tipo Nota - Mesa :";
            // 
            // lkpTipoNotaCartao
            // 
            this.lkpTipoNotaCartao.Location = new System.Drawing.Point(155, 120);
            this.lkpTipoNotaCartao.Name = "lkpTipoNotaCartao";
            this.lkpTipoNotaCartao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpTipoNotaCartao.Size = new System.Drawing.Size(518, 20);
            this.lkpTipoNotaCartao.StyleController = this.styleController;
            this.lkpTipoNotaCartao.TabIndex = 7;
            this.lkpTipoNotaCartao.ToolTip = "Tipo de Nota que será utilizada ao gerar Nota pelo módulo Cartões do Foods";
            this.lkpTipoNotaCartao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoNotaCartao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaCartao_ButtonClick);
            this.lkpTipoNotaCartao.Leave += new System.EventHandler(this.lkpTipoNotaCartao_Leave);
            // 
            // lblTipoNotaCartao
            // 
            this.lblTipoNotaCartao.Location = new System.Drawing.Point(14, 124);
            this.lblTipoNotaCartao.Name = "lblTipoNotaCartao";
            this.lblTipoNotaCartao.Size = new System.Drawing.Size(96, 13);
            this.lblTipoNotaCartao.TabIndex = 6;
            this.lblTipoNotaCartao.Text = "Tipo Nota - Cartão :";
            // 
            // lkpTipoPedidoDelivery
            // 
            this.lkpTipoPedidoDelivery.Location = new System.Drawing.Point(155, 168);
            this.lkpTipoPedidoDelivery.Name = "lkpTipoPedidoDelivery";
            this.lkpTipoPedidoDelivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.lkpTipoPedidoDelivery.Size = new System.Drawing.Size(518, 20);
            this.lkpTipoPedidoDelivery.StyleController = this.styleController;
            this.lkpTipoPedidoDelivery.TabIndex = 11;
            this.lkpTipoPedidoDelivery.ToolTip = "Tipo de Nota que será utilizado ao gerar Cupom (Nota) para venda";
            this.lkpTipoPedidoDelivery.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoPedidoDelivery.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedidoDelivery_ButtonClick);
            this.lkpTipoPedidoDelivery.Leave += new System.EventHandler(this.lkpTipoPedidoDelivery_Leave);
            // 
            // lblTipoPedidoDelivery
            // 
            this.lblTipoPedidoDelivery.Location = new System.Drawing.Point(14, 172);
            this.lblTipoPedidoDelivery.Name = "lblTipoPedidoDelivery";
            this.lblTipoPedidoDelivery.Size = new System.Drawing.Size(111, 13);
            this.lblTipoPedidoDelivery.TabIndex = 10;
            this.lblTipoPedidoDelivery.Text = "Tipo Pedido - Delivery :";
            // 
            // lkpTipoPedidoMesa
            // 
            this.lkpTipoPedidoMesa.Location = new System.Drawing.Point(155, 192);
            this.lkpTipoPedidoMesa.Name = "lkpTipoPedidoMesa";
            this.lkpTipoPedidoMesa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
            this.lkpTipoPedidoMesa.Size = new System.Drawing.Size(518, 20);
            this.lkpTipoPedidoMesa.StyleController = this.styleController;
            this.lkpTipoPedidoMesa.TabIndex = 13;
            this.lkpTipoPedidoMesa.ToolTip = "Tipo de Nota que será utilizado ao gerar Cupom (Nota) para venda ";
            this.lkpTipoPedidoMesa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoPedidoMesa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedidoMesa_ButtonClick);
            this.lkpTipoPedidoMesa.Leave += new System.EventHandler(this.lkpTipoPedidoMesa_Leave);
            // 
            // lblTipoPedidoMesa
            // 
            this.lblTipoPedidoMesa.Location = new System.Drawing.Point(14, 196);
            this.lblTipoPedidoMesa.Name = "lblTipoPedidoMesa";
            this.lblTipoPedidoMesa.Size = new System.Drawing.Size(97, 13);
            this.lblTipoPedidoMesa.TabIndex = 12;
            this.lblTipoPedidoMesa.Text = "Tipo Pedido - Mesa :";
            // 
            // lkpTipoPedidoCartao
            // 
            this.lkpTipoPedidoCartao.Location = new System.Drawing.Point(155, 216);
            this.lkpTipoPedidoCartao.Name = "lkpTipoPedidoCartao";
            this.lkpTipoPedidoCartao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true)});
            this.lkpTipoPedidoCartao.Size = new System.Drawing.Size(518, 20);
            this.lkpTipoPedidoCartao.StyleController = this.styleController;
            this.lkpTipoPedidoCartao.TabIndex = 15;
            this.lkpTipoPedidoCartao.ToolTip = "Tipo de Nota que será utilizado ao gerar Cupom  (Nota) para venda";
            this.lkpTipoPedidoCartao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoPedidoCartao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedidoCartao_ButtonClick);
            this.lkpTipoPedidoCartao.Leave += new System.EventHandler(this.lkpTipoPedidoCartao_Leave);
            // 
            // lblTipoPedidoCartao
            // 
            this.lblTipoPedidoCartao.Location = new System.Drawing.Point(14, 220);
            this.lblTipoPedidoCartao.Name = "lblTipoPedidoCartao";
            this.lblTipoPedidoCartao.Size = new System.Drawing.Size(105, 13);
            this.lblTipoPedidoCartao.TabIndex = 14;
            this.lblTipoPedidoCartao.Text = "Tipo Pedido - Cartão :";
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(14, 296);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(93, 13);
            this.lblVendedor.TabIndex = 20;
            this.lblVendedor.Text = "Vendedor Padrão : ";
            // 
            // lkpVendedor
            // 
            this.lkpVendedor.Location = new System.Drawing.Point(155, 292);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject8, "", null, null, true)});
            this.lkpVendedor.Size = new System.Drawing.Size(518, 20);
            this.lkpVendedor.StyleController = this.styleController;
            this.lkpVendedor.TabIndex = 21;
            this.lkpVendedor.ToolTip = "Vendedor Padrão";
            this.lkpVendedor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedor_ButtonClick);
            this.lkpVendedor.Leave += new System.EventHandler(this.lkpVendedor_Leave);
            // 
            // lblConsumidor
            // 
            this.lblConsumidor.Location = new System.Drawing.Point(14, 320);
            this.lblConsumidor.Name = "lblConsumidor";
            this.lblConsumidor.Size = new System.Drawing.Size(103, 13);
            this.lblConsumidor.TabIndex = 22;
            this.lblConsumidor.Text = "Consumidor Padrão : ";
            // 
            // lkpConsumidor
            // 
            this.lkpConsumidor.Location = new System.Drawing.Point(155, 316);
            this.lkpConsumidor.Name = "lkpConsumidor";
            this.lkpConsumidor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpConsumidor.Properties.Appearance.Options.UseBackColor = true;
            this.lkpConsumidor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, "", null, null, true)});
            this.lkpConsumidor.Size = new System.Drawing.Size(518, 20);
            this.lkpConsumidor.StyleController = this.styleController;
            this.lkpConsumidor.TabIndex = 23;
            this.lkpConsumidor.ToolTip = "Consumidor Padrão";
            this.lkpConsumidor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpConsumidor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpConsumidor_ButtonClick);
            this.lkpConsumidor.Leave += new System.EventHandler(this.lkpConsumidor_Leave);
            // 
            // chkManterTelaLancamentoAberta
            // 
            this.chkManterTelaLancamentoAberta.Location = new System.Drawing.Point(484, 365);
            this.chkManterTelaLancamentoAberta.Name = "chkManterTelaLancamentoAberta";
            this.chkManterTelaLancamentoAberta.Properties.Caption = "Manter Tela de Lançamento Aberta";
            this.chkManterTelaLancamentoAberta.Size = new System.Drawing.Size(193, 19);
            this.chkManterTelaLancamentoAberta.TabIndex = 29;
            this.chkManterTelaLancamentoAberta.ToolTip = "A tela de lançamentos continuará aberta ao final do lançamento.";
            this.chkManterTelaLancamentoAberta.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkAbrirTelaSelecaoVendedor
            // 
            this.chkAbrirTelaSelecaoVendedor.Location = new System.Drawing.Point(307, 365);
            this.chkAbrirTelaSelecaoVendedor.Name = "chkAbrirTelaSelecaoVendedor";
            this.chkAbrirTelaSelecaoVendedor.Properties.Caption = "Abrir Tela de Seleção Vendedor";
            this.chkAbrirTelaSelecaoVendedor.Size = new System.Drawing.Size(171, 19);
            this.chkAbrirTelaSelecaoVendedor.TabIndex = 28;
            this.chkAbrirTelaSelecaoVendedor.ToolTip = "Será aberta a tela para seleção de vendedor no Frente de Loja";
            this.chkAbrirTelaSelecaoVendedor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblValorConsideradoNoRateioItens
            // 
            this.lblValorConsideradoNoRateioItens.Location = new System.Drawing.Point(14, 368);
            this.lblValorConsideradoNoRateioItens.Name = "lblValorConsideradoNoRateioItens";
            this.lblValorConsideradoNoRateioItens.Size = new System.Drawing.Size(126, 13);
            this.lblValorConsideradoNoRateioItens.TabIndex = 26;
            this.lblValorConsideradoNoRateioItens.Text = "Valor no Rateio de Itens : ";
            // 
            // cbbValorConsideradoNoRateioItens
            // 
            this.cbbValorConsideradoNoRateioItens.EditValue = "";
            this.cbbValorConsideradoNoRateioItens.Location = new System.Drawing.Point(155, 364);
            this.cbbValorConsideradoNoRateioItens.Name = "cbbValorConsideradoNoRateioItens";
            this.cbbValorConsideradoNoRateioItens.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbValorConsideradoNoRateioItens.Properties.Appearance.Options.UseBackColor = true;
            this.cbbValorConsideradoNoRateioItens.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbValorConsideradoNoRateioItens.Properties.Items.AddRange(new object[] {
            "MAIOR_VALOR",
            "VALOR_PROPORCIONAL"});
            this.cbbValorConsideradoNoRateioItens.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbValorConsideradoNoRateioItens.Size = new System.Drawing.Size(145, 20);
            this.cbbValorConsideradoNoRateioItens.StyleController = this.styleController;
            this.cbbValorConsideradoNoRateioItens.TabIndex = 27;
            this.cbbValorConsideradoNoRateioItens.ToolTip = "Valor que será considerado no rateio dos itens";
            this.cbbValorConsideradoNoRateioItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTipoNotaBalcao
            // 
            this.lblTipoNotaBalcao.Location = new System.Drawing.Point(14, 148);
            this.lblTipoNotaBalcao.Name = "lblTipoNotaBalcao";
            this.lblTipoNotaBalcao.Size = new System.Drawing.Size(94, 13);
            this.lblTipoNotaBalcao.TabIndex = 8;
            this.lblTipoNotaBalcao.Text = "Tipo Nota - Balcão :";
            // 
            // lkpTipoNotaBalcao
            // 
            this.lkpTipoNotaBalcao.Location = new System.Drawing.Point(155, 144);
            this.lkpTipoNotaBalcao.Name = "lkpTipoNotaBalcao";
            this.lkpTipoNotaBalcao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject10, "", null, null, true)});
            this.lkpTipoNotaBalcao.Size = new System.Drawing.Size(518, 20);
            this.lkpTipoNotaBalcao.StyleController = this.styleController;
            this.lkpTipoNotaBalcao.TabIndex = 9;
            this.lkpTipoNotaBalcao.ToolTip = "Tipo de Nota que será utilizada ao gerar Nota pelo módulo Cartões do Foods";
            this.lkpTipoNotaBalcao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoNotaBalcao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaBalcao_ButtonClick);
            this.lkpTipoNotaBalcao.Leave += new System.EventHandler(this.lkpTipoNotaBalcao_Leave);
            // 
            // lblTipoPedidoBalcao
            // 
            this.lblTipoPedidoBalcao.Location = new System.Drawing.Point(14, 244);
            this.lblTipoPedidoBalcao.Name = "lblTipoPedidoBalcao";
            this.lblTipoPedidoBalcao.Size = new System.Drawing.Size(103, 13);
            this.lblTipoPedidoBalcao.TabIndex = 16;
            this.lblTipoPedidoBalcao.Text = "Tipo Pedido - Balcão :";
            // 
            // lkpTipoPedidoBalcao
            // 
            this.lkpTipoPedidoBalcao.Location = new System.Drawing.Point(155, 240);
            this.lkpTipoPedidoBalcao.Name = "lkpTipoPedidoBalcao";
            this.lkpTipoPedidoBalcao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, "", null, null, true)});
            this.lkpTipoPedidoBalcao.Size = new System.Drawing.Size(518, 20);
            this.lkpTipoPedidoBalcao.StyleController = this.styleController;
            this.lkpTipoPedidoBalcao.TabIndex = 17;
            this.lkpTipoPedidoBalcao.ToolTip = "Tipo de Nota que será utilizado ao gerar Cupom  (Nota) para venda";
            this.lkpTipoPedidoBalcao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoPedidoBalcao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedidoBalcao_ButtonClick);
            this.lkpTipoPedidoBalcao.Leave += new System.EventHandler(this.lkpTipoPedidoBalcao_Leave);
            // 
            // lbTransportadora
            // 
            this.lbTransportadora.Location = new System.Drawing.Point(14, 344);
            this.lbTransportadora.Name = "lbTransportadora";
            this.lbTransportadora.Size = new System.Drawing.Size(122, 13);
            this.lbTransportadora.TabIndex = 24;
            this.lbTransportadora.Text = "Transportadora Padrão : ";
            // 
            // lkpTransportadora
            // 
            this.lkpTransportadora.Location = new System.Drawing.Point(155, 340);
            this.lkpTransportadora.Name = "lkpTransportadora";
            this.lkpTransportadora.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTransportadora.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTransportadora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject12, "", null, null, true)});
            this.lkpTransportadora.Size = new System.Drawing.Size(518, 20);
            this.lkpTransportadora.StyleController = this.styleController;
            this.lkpTransportadora.TabIndex = 25;
            this.lkpTransportadora.ToolTip = "Consumidor Padrão";
            this.lkpTransportadora.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTransportadora.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTransportadora_ButtonClick);
            this.lkpTransportadora.Leave += new System.EventHandler(this.lkpTransportadora_Leave);
            // 
            // lblTipoPedidoAgendamento
            // 
            this.lblTipoPedidoAgendamento.Location = new System.Drawing.Point(14, 270);
            this.lblTipoPedidoAgendamento.Name = "lblTipoPedidoAgendamento";
            this.lblTipoPedidoAgendamento.Size = new System.Drawing.Size(139, 13);
            this.lblTipoPedidoAgendamento.TabIndex = 18;
            this.lblTipoPedidoAgendamento.Text = "Tipo Pedido - Agendamento :";
            // 
            // lkpTipoPedidoAgendamento
            // 
            this.lkpTipoPedidoAgendamento.Location = new System.Drawing.Point(155, 266);
            this.lkpTipoPedidoAgendamento.Name = "lkpTipoPedidoAgendamento";
            this.lkpTipoPedidoAgendamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, "", null, null, true)});
            this.lkpTipoPedidoAgendamento.Size = new System.Drawing.Size(518, 20);
            this.lkpTipoPedidoAgendamento.StyleController = this.styleController;
            this.lkpTipoPedidoAgendamento.TabIndex = 19;
            this.lkpTipoPedidoAgendamento.ToolTip = "Tipo de Nota que será utilizado ao gerar Cupom  (Nota) para venda";
            this.lkpTipoPedidoAgendamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoPedidoAgendamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedidoAgendamento_ButtonClick);
            this.lkpTipoPedidoAgendamento.Leave += new System.EventHandler(this.lkpTipoPedidoAgendamento_Leave);
            // 
            // FormManFoodsConfigFilial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(690, 436);
            this.Controls.Add(this.lblTipoPedidoAgendamento);
            this.Controls.Add(this.lkpTipoPedidoAgendamento);
            this.Controls.Add(this.lkpTransportadora);
            this.Controls.Add(this.lbTransportadora);
            this.Controls.Add(this.lblTipoPedidoBalcao);
            this.Controls.Add(this.lkpTipoPedidoBalcao);
            this.Controls.Add(this.lblTipoNotaBalcao);
            this.Controls.Add(this.lkpTipoNotaBalcao);
            this.Controls.Add(this.cbbValorConsideradoNoRateioItens);
            this.Controls.Add(this.lblValorConsideradoNoRateioItens);
            this.Controls.Add(this.chkManterTelaLancamentoAberta);
            this.Controls.Add(this.chkAbrirTelaSelecaoVendedor);
            this.Controls.Add(this.lblConsumidor);
            this.Controls.Add(this.lkpConsumidor);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.lkpVendedor);
            this.Controls.Add(this.lblTipoPedidoCartao);
            this.Controls.Add(this.lkpTipoPedidoCartao);
            this.Controls.Add(this.lblTipoPedidoMesa);
            this.Controls.Add(this.lkpTipoPedidoMesa);
            this.Controls.Add(this.lblTipoPedidoDelivery);
            this.Controls.Add(this.lkpTipoPedidoDelivery);
            this.Controls.Add(this.lblTipoNotaCartao);
            this.Controls.Add(this.lkpTipoNotaCartao);
            this.Controls.Add(this.lblTipoNotaMesa);
            this.Controls.Add(this.lkpTipoNotaMesa);
            this.Controls.Add(this.lblTipoNotaDelivery);
            this.Controls.Add(this.lkpTipoNotaDelivery);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.lkpFilial);
            this.Name = "FormManFoodsConfigFilial";
            this.Text = "Foods - Configurações por Filial";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.lblFilial, 0);
            this.Controls.SetChildIndex(this.lkpTipoNotaDelivery, 0);
            this.Controls.SetChildIndex(this.lblTipoNotaDelivery, 0);
            this.Controls.SetChildIndex(this.lkpTipoNotaMesa, 0);
            this.Controls.SetChildIndex(this.lblTipoNotaMesa, 0);
            this.Controls.SetChildIndex(this.lkpTipoNotaCartao, 0);
            this.Controls.SetChildIndex(this.lblTipoNotaCartao, 0);
            this.Controls.SetChildIndex(this.lkpTipoPedidoDelivery, 0);
            this.Controls.SetChildIndex(this.lblTipoPedidoDelivery, 0);
            this.Controls.SetChildIndex(this.lkpTipoPedidoMesa, 0);
            this.Controls.SetChildIndex(this.lblTipoPedidoMesa, 0);
            this.Controls.SetChildIndex(this.lkpTipoPedidoCartao, 0);
            this.Controls.SetChildIndex(this.lblTipoPedidoCartao, 0);
            this.Controls.SetChildIndex(this.lkpVendedor, 0);
            this.Controls.SetChildIndex(this.lblVendedor, 0);
            this.Controls.SetChildIndex(this.lkpConsumidor, 0);
            this.Controls.SetChildIndex(this.lblConsumidor, 0);
            this.Controls.SetChildIndex(this.chkAbrirTelaSelecaoVendedor, 0);
            this.Controls.SetChildIndex(this.chkManterTelaLancamentoAberta, 0);
            this.Controls.SetChildIndex(this.lblValorConsideradoNoRateioItens, 0);
            this.Controls.SetChildIndex(this.cbbValorConsideradoNoRateioItens, 0);
            this.Controls.SetChildIndex(this.lkpTipoNotaBalcao, 0);
            this.Controls.SetChildIndex(this.lblTipoNotaBalcao, 0);
            this.Controls.SetChildIndex(this.lkpTipoPedidoBalcao, 0);
            this.Controls.SetChildIndex(this.lblTipoPedidoBalcao, 0);
            this.Controls.SetChildIndex(this.lbTransportadora, 0);
            this.Controls.SetChildIndex(this.lkpTransportadora, 0);
            this.Controls.SetChildIndex(this.lkpTipoPedidoAgendamento, 0);
            this.Controls.SetChildIndex(this.lblTipoPedidoAgendamento, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaMesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoMesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpConsumidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManterTelaLancamentoAberta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirTelaSelecaoVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFoodsConfigFilial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbValorConsideradoNoRateioItens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaBalcao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoBalcao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransportadora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedidoAgendamento.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaDelivery;
        private DevExpress.XtraEditors.LabelControl lblTipoNotaDelivery;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaMesa;
        private DevExpress.XtraEditors.LabelControl lblTipoNotaMesa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaCartao;
        private DevExpress.XtraEditors.LabelControl lblTipoNotaCartao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedidoDelivery;
        private DevExpress.XtraEditors.LabelControl lblTipoPedidoDelivery;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedidoMesa;
        private DevExpress.XtraEditors.LabelControl lblTipoPedidoMesa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedidoCartao;
        private DevExpress.XtraEditors.LabelControl lblTipoPedidoCartao;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.ComboBoxEdit lkpVendedor;
        private DevExpress.XtraEditors.LabelControl lblConsumidor;
        private DevExpress.XtraEditors.ComboBoxEdit lkpConsumidor;
        private DevExpress.XtraEditors.CheckEdit chkManterTelaLancamentoAberta;
        private DevExpress.XtraEditors.CheckEdit chkAbrirTelaSelecaoVendedor;
        private System.Windows.Forms.BindingSource bsFoodsConfigFilial;
        private DevExpress.XtraEditors.LabelControl lblValorConsideradoNoRateioItens;
        private DevExpress.XtraEditors.ComboBoxEdit cbbValorConsideradoNoRateioItens;
        private DevExpress.XtraEditors.LabelControl lblTipoNotaBalcao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaBalcao;
        private DevExpress.XtraEditors.LabelControl lblTipoPedidoBalcao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedidoBalcao;
        private DevExpress.XtraEditors.LabelControl lbTransportadora;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTransportadora;
        private DevExpress.XtraEditors.LabelControl lblTipoPedidoAgendamento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedidoAgendamento;
    }
}
