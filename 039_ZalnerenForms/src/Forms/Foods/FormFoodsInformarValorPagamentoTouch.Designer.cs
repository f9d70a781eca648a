namespace Zalneren.Forms.Forms.Foods
{
    public class FormFoodsInformarValorPagamentoTouch : FormBase
    {
        private DevExpress.XtraEditors.PanelControl pnlTeclado;

        protected DevExpress.XtraEditors.LabelControl lblValorDigitado;

        private DevExpress.XtraEditors.LabelControl lblCondicaoPagto;

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;

        public DevExpress.XtraEditors.SimpleButton btnSalvar;

        public DevExpress.XtraEditors.SimpleButton btnSair;

        public DevExpress.XtraEditors.CalcEdit edtValorDigitado;

        public DevExpress.XtraEditors.TextEdit edtCondicaoPagto;

        public DevExpress.XtraEditors.SimpleButton btnAtribuirRestante;

        protected DevExpress.XtraEditors.LabelControl lblTotalRestante;

        public DevExpress.XtraEditors.CalcEdit edtTotalRestante;

        public DevExpress.XtraEditors.SimpleButton btnAtribuir100;

        public DevExpress.XtraEditors.SimpleButton btnAtribuir50;

        public DevExpress.XtraEditors.SimpleButton btnAtribuir10;

        public DevExpress.XtraEditors.SimpleButton btnAtribuir20;

        public DevExpress.XtraEditors.SimpleButton btnAtribuir5;

        public DevExpress.XtraEditors.SimpleButton btnAtribuir2;

        public DevExpress.XtraEditors.SimpleButton btnAtribuir1;

        public DevExpress.XtraEditors.SimpleButton btnZerar;

        private System.ComponentModel.IContainer components = null;

        public FormFoodsInformarValorPagamentoTouch()
        {
            this.InitializeComponent();
        }

        private void edtValorDigitado_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            Zalneren.Forms.Util.FoodsUtil.fecharPopupTecladoNumerico(sender, e);
        }

        private void edtValorDigitado_Popup(object sender, System.EventArgs e)
        {
            Zalneren.Forms.Util.FoodsUtil.abrirPopupTecladoNumerico(this.edtValorDigitado);
        }

        private void btnAtribuirRestante_Click(object sender, System.EventArgs e)
        {
            this.edtValorDigitado.Value = this.edtTotalRestante.Value;
        }

        private void btnSalvar_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnSair_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void btnAtribuir1_Click(object sender, System.EventArgs e)
        {
            this.edtValorDigitado.Value = this.edtValorDigitado.Value + 1;
        }

        private void btnAtribuir2_Click(object sender, System.EventArgs e)
        {
            this.edtValorDigitado.Value = this.edtValorDigitado.Value + 2;
        }

        private void btnAtribuir5_Click(object sender, System.EventArgs e)
        {
            this.edtValorDigitado.Value = this.edtValorDigitado.Value + 5;
        }

        private void btnAtribuir10_Click(object sender, System.EventArgs e)
        {
            this.edtValorDigitado.Value = this.edtValorDigitado.Value + 10;
        }

        private void btnAtribuir20_Click(object sender, System.EventArgs e)
        {
            this.edtValorDigitado.Value = this.edtValorDigitado.Value + 20;
        }

        private void btnAtribuir50_Click(object sender, System.EventArgs e)
        {
            this.edtValorDigitado.Value = this.edtValorDigitado.Value + 50;
        }

        private void btnAtribuir100_Click(object sender, System.EventArgs e)
        {
            this.edtValorDigitado.Value = this.edtValorDigitado.Value + 100;
        }

        private void btnZerar_Click(object sender, System.EventArgs e)
        {
            this.edtValorDigitado.Value = 0;
        }

        private void FormFoodsInformarValorPagamentoTouch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                this.btnSalvar.Focus();
                this.btnSalvar_Click(sender, e);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                this.btnSair.Focus();
                this.btnSair_Click(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTeclado = new DevExpress.XtraEditors.PanelControl();
            this.btnZerar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtribuir100 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtribuir50 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtribuir10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtribuir20 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtribuir5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtribuir2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtribuir1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotalRestante = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalRestante = new DevExpress.XtraEditors.CalcEdit();
            this.btnAtribuirRestante = new DevExpress.XtraEditors.SimpleButton();
            this.edtCondicaoPagto = new DevExpress.XtraEditors.TextEdit();
            this.lblCondicaoPagto = new DevExpress.XtraEditors.LabelControl();
            this.edtValorDigitado = new DevExpress.XtraEditors.CalcEdit();
            this.lblValorDigitado = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTeclado)).BeginInit();
            this.pnlTeclado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalRestante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCondicaoPagto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDigitado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            this.SuspendLayout();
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
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // pnlTeclado
            // 
            this.pnlTeclado.Controls.Add(this.btnZerar);
            this.pnlTeclado.Controls.Add(this.btnAtribuir100);
            this.pnlTeclado.Controls.Add(this.btnAtribuir50);
            this.pnlTeclado.Controls.Add(this.btnAtribuir10);
            this.pnlTeclado.Controls.Add(this.btnAtribuir20);
            this.pnlTeclado.Controls.Add(this.btnAtribuir5);
            this.pnlTeclado.Controls.Add(this.btnAtribuir2);
            this.pnlTeclado.Controls.Add(this.btnAtribuir1);
            this.pnlTeclado.Controls.Add(this.lblTotalRestante);
            this.pnlTeclado.Controls.Add(this.edtTotalRestante);
            this.pnlTeclado.Controls.Add(this.btnAtribuirRestante);
            this.pnlTeclado.Controls.Add(this.edtCondicaoPagto);
            this.pnlTeclado.Controls.Add(this.lblCondicaoPagto);
            this.pnlTeclado.Controls.Add(this.edtValorDigitado);
            this.pnlTeclado.Controls.Add(this.lblValorDigitado);
            this.pnlTeclado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTeclado.Location = new System.Drawing.Point(0, 0);
            this.pnlTeclado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTeclado.Name = "pnlTeclado";
            this.pnlTeclado.Size = new System.Drawing.Size(619, 293);
            this.pnlTeclado.TabIndex = 0;
            // 
            // btnZerar
            // 
            this.btnZerar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZerar.Appearance.Options.UseFont = true;
            this.btnZerar.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.btnZerar.Location = new System.Drawing.Point(24, 97);
            this.btnZerar.Margin = new System.Windows.Forms.Padding(0);
            this.btnZerar.Name = "btnZerar";
            this.btnZerar.Size = new System.Drawing.Size(96, 46);
            this.btnZerar.TabIndex = 6;
            this.btnZerar.Tag = "-1";
            this.btnZerar.Text = "Zerar";
            this.btnZerar.ToolTip = "Zerar o Valor Pagamento";
            this.btnZerar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnZerar.Click += new System.EventHandler(this.btnZerar_Click);
            // 
            // btnAtribuir100
            // 
            this.btnAtribuir100.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtribuir100.Appearance.Options.UseFont = true;
            this.btnAtribuir100.Image = global::Zalneren.Forms.Properties.Resources.food_addt;
            this.btnAtribuir100.Location = new System.Drawing.Point(339, 165);
            this.btnAtribuir100.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtribuir100.Name = "btnAtribuir100";
            this.btnAtribuir100.Size = new System.Drawing.Size(96, 46);
            this.btnAtribuir100.TabIndex = 13;
            this.btnAtribuir100.Tag = "-1";
            this.btnAtribuir100.Text = "R$100,00";
            this.btnAtribuir100.ToolTip = "Atribuir R$100,00 ao Valor Pagamento";
            this.btnAtribuir100.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtribuir100.Click += new System.EventHandler(this.btnAtribuir100_Click);
            // 
            // btnAtribuir50
            // 
            this.btnAtribuir50.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtribuir50.Appearance.Options.UseFont = true;
            this.btnAtribuir50.Image = global::Zalneren.Forms.Properties.Resources.food_addt;
            this.btnAtribuir50.Location = new System.Drawing.Point(234, 165);
            this.btnAtribuir50.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtribuir50.Name = "btnAtribuir50";
            this.btnAtribuir50.Size = new System.Drawing.Size(96, 46);
            this.btnAtribuir50.TabIndex = 12;
            this.btnAtribuir50.Tag = "-1";
            this.btnAtribuir50.Text = "R$50,00";
            this.btnAtribuir50.ToolTip = "Atribuir R$50,00 ao Valor Pagamento";
            this.btnAtribuir50.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtribuir50.Click += new System.EventHandler(this.btnAtribuir50_Click);
            // 
            // btnAtribuir10
            // 
            this.btnAtribuir10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtribuir10.Appearance.Options.UseFont = true;
            this.btnAtribuir10.Image = global::Zalneren.Forms.Properties.Resources.food_addt;
            this.btnAtribuir10.Location = new System.Drawing.Point(24, 165);
            this.btnAtribuir10.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtribuir10.Name = "btnAtribuir10";
            this.btnAtribuir10.Size = new System.Drawing.Size(96, 46);
            this.btnAtribuir10.TabIndex = 10;
            this.btnAtribuir10.Tag = "-1";
            this.btnAtribuir10.Text = "R$10,00";
            this.btnAtribuir10.ToolTip = "Atribuir R$10,00 ao Valor Pagamento";
            this.btnAtribuir10.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtribuir10.Click += new System.EventHandler(this.btnAtribuir10_Click);
            // 
            // btnAtribuir20
            // 
            this.btnAtribuir20.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtribuir20.Appearance.Options.UseFont = true;
            this.btnAtribuir20.Image = global::Zalneren.Forms.Properties.Resources.food_addt;
            this.btnAtribuir20.Location = new System.Drawing.Point(129, 165);
            this.btnAtribuir20.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtribuir20.Name = "btnAtribuir20";
            this.btnAtribuir20.Size = new System.Drawing.Size(96, 46);
            this.btnAtribuir20.TabIndex = 11;
            this.btnAtribuir20.Tag = "-1";
            this.btnAtribuir20.Text = "R$20,00";
            this.btnAtribuir20.ToolTip = "Atribuir R$20,00 ao Valor Pagamento";
            this.btnAtribuir20.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtribuir20.Click += new System.EventHandler(this.btnAtribuir20_Click);
            // 
            // btnAtribuir5
            // 
            this.btnAtribuir5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtribuir5.Appearance.Options.UseFont = true;
            this.btnAtribuir5.Image = global::Zalneren.Forms.Properties.Resources.food_addt;
            this.btnAtribuir5.Location = new System.Drawing.Point(339, 97);
            this.btnAtribuir5.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtribuir5.Name = "btnAtribuir5";
            this.btnAtribuir5.Size = new System.Drawing.Size(96, 46);
            this.btnAtribuir5.TabIndex = 9;
            this.btnAtribuir5.Tag = "-1";
            this.btnAtribuir5.Text = "R$5,00";
            this.btnAtribuir5.ToolTip = "Atribuir R$5,00 ao Valor Pagamento";
            this.btnAtribuir5.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtribuir5.Click += new System.EventHandler(this.btnAtribuir5_Click);
            // 
            // btnAtribuir2
            // 
            this.btnAtribuir2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtribuir2.Appearance.Options.UseFont = true;
            this.btnAtribuir2.Image = global::Zalneren.Forms.Properties.Resources.food_addt;
            this.btnAtribuir2.Location = new System.Drawing.Point(234, 97);
            this.btnAtribuir2.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtribuir2.Name = "btnAtribuir2";
            this.btnAtribuir2.Size = new System.Drawing.Size(96, 46);
            this.btnAtribuir2.TabIndex = 8;
            this.btnAtribuir2.Tag = "-1";
            this.btnAtribuir2.Text = "R$2,00";
            this.btnAtribuir2.ToolTip = "Atribuir R$2,00 ao Valor Pagamento";
            this.btnAtribuir2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtribuir2.Click += new System.EventHandler(this.btnAtribuir2_Click);
            // 
            // btnAtribuir1
            // 
            this.btnAtribuir1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtribuir1.Appearance.Options.UseFont = true;
            this.btnAtribuir1.Image = global::Zalneren.Forms.Properties.Resources.food_addt;
            this.btnAtribuir1.Location = new System.Drawing.Point(129, 97);
            this.btnAtribuir1.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtribuir1.Name = "btnAtribuir1";
            this.btnAtribuir1.Size = new System.Drawing.Size(96, 46);
            this.btnAtribuir1.TabIndex = 7;
            this.btnAtribuir1.Tag = "-1";
            this.btnAtribuir1.Text = "R$1,00";
            this.btnAtribuir1.ToolTip = "Atribuir R$1,00 ao Valor Pagamento";
            this.btnAtribuir1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtribuir1.Click += new System.EventHandler(this.btnAtribuir1_Click);
            // 
            // lblTotalRestante
            // 
            this.lblTotalRestante.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalRestante.Location = new System.Drawing.Point(289, 22);
            this.lblTotalRestante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTotalRestante.Name = "lblTotalRestante";
            this.lblTotalRestante.Size = new System.Drawing.Size(96, 18);
            this.lblTotalRestante.TabIndex = 2;
            this.lblTotalRestante.Text = "Total Restante";
            // 
            // edtTotalRestante
            // 
            this.edtTotalRestante.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalRestante.Location = new System.Drawing.Point(289, 44);
            this.edtTotalRestante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtTotalRestante.Name = "edtTotalRestante";
            this.edtTotalRestante.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotalRestante.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtTotalRestante.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotalRestante.Properties.Appearance.Options.UseFont = true;
            this.edtTotalRestante.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtTotalRestante.Properties.AppearanceDropDown.Options.UseFont = true;
            this.edtTotalRestante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.edtTotalRestante.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalRestante.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalRestante.Properties.EditFormat.FormatString = "N02";
            this.edtTotalRestante.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalRestante.Properties.Mask.EditMask = "N02";
            this.edtTotalRestante.Properties.ReadOnly = true;
            this.edtTotalRestante.Size = new System.Drawing.Size(147, 30);
            this.edtTotalRestante.StyleController = this.styleController;
            this.edtTotalRestante.TabIndex = 3;
            this.edtTotalRestante.TabStop = false;
            // 
            // btnAtribuirRestante
            // 
            this.btnAtribuirRestante.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtribuirRestante.Appearance.Options.UseFont = true;
            this.btnAtribuirRestante.Image = global::Zalneren.Forms.Properties.Resources.food_addt;
            this.btnAtribuirRestante.Location = new System.Drawing.Point(446, 97);
            this.btnAtribuirRestante.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtribuirRestante.Name = "btnAtribuirRestante";
            this.btnAtribuirRestante.Size = new System.Drawing.Size(147, 113);
            this.btnAtribuirRestante.TabIndex = 14;
            this.btnAtribuirRestante.Tag = "-1";
            this.btnAtribuirRestante.Text = "Atribuir Restante";
            this.btnAtribuirRestante.ToolTip = "Atribuir o Total Restante ao Valor Pagamento";
            this.btnAtribuirRestante.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtribuirRestante.Click += new System.EventHandler(this.btnAtribuirRestante_Click);
            // 
            // edtCondicaoPagto
            // 
            this.edtCondicaoPagto.Location = new System.Drawing.Point(24, 44);
            this.edtCondicaoPagto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtCondicaoPagto.Name = "edtCondicaoPagto";
            this.edtCondicaoPagto.Properties.ReadOnly = true;
            this.edtCondicaoPagto.Size = new System.Drawing.Size(257, 30);
            this.edtCondicaoPagto.StyleController = this.styleController;
            this.edtCondicaoPagto.TabIndex = 1;
            this.edtCondicaoPagto.TabStop = false;
            // 
            // lblCondicaoPagto
            // 
            this.lblCondicaoPagto.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCondicaoPagto.Location = new System.Drawing.Point(24, 22);
            this.lblCondicaoPagto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCondicaoPagto.Name = "lblCondicaoPagto";
            this.lblCondicaoPagto.Size = new System.Drawing.Size(158, 18);
            this.lblCondicaoPagto.TabIndex = 0;
            this.lblCondicaoPagto.Text = "Condição de Pagamento";
            // 
            // edtValorDigitado
            // 
            this.edtValorDigitado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorDigitado.Location = new System.Drawing.Point(446, 44);
            this.edtValorDigitado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtValorDigitado.Name = "edtValorDigitado";
            this.edtValorDigitado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorDigitado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorDigitado.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorDigitado.Properties.Appearance.Options.UseFont = true;
            this.edtValorDigitado.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorDigitado.Properties.AppearanceDropDown.Options.UseFont = true;
            this.edtValorDigitado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.edtValorDigitado.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorDigitado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDigitado.Properties.EditFormat.FormatString = "N02";
            this.edtValorDigitado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDigitado.Properties.Mask.EditMask = "N02";
            this.edtValorDigitado.Properties.ShowCloseButton = true;
            this.edtValorDigitado.Size = new System.Drawing.Size(147, 30);
            this.edtValorDigitado.StyleController = this.styleController;
            this.edtValorDigitado.TabIndex = 5;
            this.edtValorDigitado.Popup += new System.EventHandler(this.edtValorDigitado_Popup);
            this.edtValorDigitado.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.edtValorDigitado_CloseUp);
            // 
            // lblValorDigitado
            // 
            this.lblValorDigitado.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorDigitado.Location = new System.Drawing.Point(446, 22);
            this.lblValorDigitado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblValorDigitado.Name = "lblValorDigitado";
            this.lblValorDigitado.Size = new System.Drawing.Size(111, 18);
            this.lblValorDigitado.TabIndex = 4;
            this.lblValorDigitado.Text = "Valor Pagamento";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251))))); 
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnSalvar);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 238);
            this.panelControlBarra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.panelControlBarra.Size = new System.Drawing.Size(619, 55);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvar.Location = new System.Drawing.Point(403, 6);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(105, 43);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "-1";
            this.btnSalvar.Text = "F3 - Salvar";
            this.btnSalvar.ToolTip = "Confirmar manutenções";
            this.btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.Location = new System.Drawing.Point(508, 6);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(105, 43);
            this.btnSair.TabIndex = 1;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // FormFoodsInformarValorPagamentoTouch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(619, 293);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.pnlTeclado);
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FormFoodsInformarValorPagamentoTouch";
            this.Text = "Valor Pagamento";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsInformarValorPagamentoTouch_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTeclado)).EndInit();
            this.pnlTeclado.ResumeLayout(false);
            this.pnlTeclado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalRestante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCondicaoPagto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDigitado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
