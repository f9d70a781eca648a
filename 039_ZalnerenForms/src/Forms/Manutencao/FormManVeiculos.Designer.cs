namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManVeiculos
    {
        private DevExpress.XtraEditors.SpinEdit edtAnoFabricacao;
        private DevExpress.XtraEditors.LookUpEdit lkpCombustivel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private System.Windows.Forms.BindingSource bsVeiculos;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtPlaca;
        private DevExpress.XtraEditors.TextEdit edtChassi;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lkpCor;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit lkpMarca;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private System.Windows.Forms.BindingSource bsCliente;
        private DevExpress.XtraEditors.LabelControl lblMotorista;
        private System.Windows.Forms.BindingSource bsMotorista;
        private DevExpress.XtraEditors.LabelControl lblTara;
        protected DevExpress.XtraEditors.SpinEdit edtValorTara;
        private DevExpress.XtraEditors.TextEdit edtNumeroFrota;
        protected DevExpress.XtraEditors.ComboBoxEdit lkpCliente;
        protected DevExpress.XtraEditors.ComboBoxEdit lkpMotorista;
        private DevExpress.XtraEditors.LabelControl lblRntc;
        private DevExpress.XtraEditors.TextEdit edtRntc;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit edtRenavam;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit edtCodInterno;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        protected DevExpress.XtraEditors.SpinEdit edtCapacidadeKg;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        protected DevExpress.XtraEditors.SpinEdit edtCapacidadeM3;
        private DevExpress.XtraEditors.LookUpEdit lkpTpVei;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LookUpEdit lkpTpRod;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LookUpEdit lkpTpCar;
        private DevExpress.XtraEditors.LookUpEdit lkpSigla;
        private DevExpress.XtraEditors.CheckEdit chkAtivo;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.edtAnoFabricacao = new DevExpress.XtraEditors.SpinEdit();
            this.lkpCombustivel = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.bsVeiculos = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtPlaca = new DevExpress.XtraEditors.TextEdit();
            this.edtChassi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCor = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lkpMarca = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.bsCliente = new System.Windows.Forms.BindingSource(this.components);
            this.lblMotorista = new DevExpress.XtraEditors.LabelControl();
            this.bsMotorista = new System.Windows.Forms.BindingSource(this.components);
            this.lblTara = new DevExpress.XtraEditors.LabelControl();
            this.edtValorTara = new DevExpress.XtraEditors.SpinEdit();
            this.edtNumeroFrota = new DevExpress.XtraEditors.TextEdit();
            this.lkpCliente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpMotorista = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRntc = new DevExpress.XtraEditors.LabelControl();
            this.edtRntc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.edtRenavam = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.edtCodInterno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.edtCapacidadeKg = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.edtCapacidadeM3 = new DevExpress.XtraEditors.SpinEdit();
            this.lkpTpVei = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTpRod = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTpCar = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpSigla = new DevExpress.XtraEditors.LookUpEdit();
            this.chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAnoFabricacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCombustivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlaca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChassi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMotorista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorTara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroFrota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotorista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRntc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRenavam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodInterno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCapacidadeKg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCapacidadeM3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpVei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpRod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpCar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSigla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(385, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(465, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 307);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(550, 2);
            this.panelControlLinhaBottom.TabIndex = 41;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 309);
            this.panelControlBarra.Size = new System.Drawing.Size(550, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(550, 28);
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
            // edtAnoFabricacao
            // 
            this.edtAnoFabricacao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtAnoFabricacao.Location = new System.Drawing.Point(102, 90);
            this.edtAnoFabricacao.Name = "edtAnoFabricacao";
            this.edtAnoFabricacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None))});
            this.edtAnoFabricacao.Properties.IsFloatValue = false;
            this.edtAnoFabricacao.Properties.Mask.EditMask = "N00";
            this.edtAnoFabricacao.Properties.MaxLength = 4;
            this.edtAnoFabricacao.Properties.MaxValue = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.edtAnoFabricacao.Size = new System.Drawing.Size(75, 20);
            this.edtAnoFabricacao.StyleController = this.styleController;
            this.edtAnoFabricacao.TabIndex = 10;
            // 
            // lkpCombustivel
            // 
            this.lkpCombustivel.Location = new System.Drawing.Point(401, 116);
            this.lkpCombustivel.Name = "lkpCombustivel";
            this.lkpCombustivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5)),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete))});
            this.lkpCombustivel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpCombustivel.Properties.DisplayMember = "Descricao";
            this.lkpCombustivel.Properties.NullText = "";
            this.lkpCombustivel.Properties.ShowHeader = false;
            this.lkpCombustivel.Properties.ValueMember = "Handle";
            this.lkpCombustivel.Size = new System.Drawing.Size(133, 20);
            this.lkpCombustivel.StyleController = this.styleController;
            this.lkpCombustivel.TabIndex = 16;
            this.lkpCombustivel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCombustivel_ButtonClick);
            this.lkpCombustivel.Validated += new System.EventHandler(this.edtCombustivel_Validated);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(330, 119);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(65, 13);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "Combustível :";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Placa : ";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Descrição :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(102, 64);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 40;
            this.edtDescricao.Size = new System.Drawing.Size(432, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(81, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Ano Fabricação :";
            // 
            // edtPlaca
            // 
            this.edtPlaca.Location = new System.Drawing.Point(102, 38);
            this.edtPlaca.Name = "edtPlaca";
            this.edtPlaca.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtPlaca.Properties.MaxLength = 8;
            this.edtPlaca.Size = new System.Drawing.Size(75, 20);
            this.edtPlaca.StyleController = this.styleController;
            this.edtPlaca.TabIndex = 1;
            this.edtPlaca.Leave += new System.EventHandler(this.edtPlaca_Leave);
            // 
            // edtChassi
            // 
            this.edtChassi.Location = new System.Drawing.Point(227, 90);
            this.edtChassi.Name = "edtChassi";
            this.edtChassi.Properties.MaxLength = 30;
            this.edtChassi.Size = new System.Drawing.Size(307, 20);
            this.edtChassi.StyleController = this.styleController;
            this.edtChassi.TabIndex = 12;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(183, 93);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(38, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Chassi :";
            // 
            // lkpCor
            // 
            this.lkpCor.Location = new System.Drawing.Point(102, 116);
            this.lkpCor.Name = "lkpCor";
            this.lkpCor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5)),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete))});
            this.lkpCor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpCor.Properties.DisplayMember = "Descricao";
            this.lkpCor.Properties.NullText = "";
            this.lkpCor.Properties.ShowHeader = false;
            this.lkpCor.Properties.ValueMember = "Handle";
            this.lkpCor.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCor_Properties_ButtonClick);
            this.lkpCor.Size = new System.Drawing.Size(222, 20);
            this.lkpCor.StyleController = this.styleController;
            this.lkpCor.TabIndex = 14;
            this.lkpCor.Validated += new System.EventHandler(this.lkpCor_Validated);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(17, 119);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Cor :";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(344, 145);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(51, 13);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "Nr. Frota :";
            // 
            // lkpMarca
            // 
            this.lkpMarca.Location = new System.Drawing.Point(102, 142);
            this.lkpMarca.Name = "lkpMarca";
            this.lkpMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5)),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete))});
            this.lkpMarca.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpMarca.Properties.DisplayMember = "Descricao";
            this.lkpMarca.Properties.NullText = "";
            this.lkpMarca.Properties.ShowHeader = false;
            this.lkpMarca.Properties.ValueMember = "Handle";
            this.lkpMarca.Size = new System.Drawing.Size(222, 20);
            this.lkpMarca.StyleController = this.styleController;
            this.lkpMarca.TabIndex = 18;
            this.lkpMarca.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMarca_ButtonClick);
            this.lkpMarca.Validated += new System.EventHandler(this.lkpMarca_Validated);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(17, 145);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 13);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "Marca :";
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(17, 171);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(40, 13);
            this.lblCliente.TabIndex = 21;
            this.lblCliente.Text = "Cliente :";
            // 
            // lblMotorista
            // 
            this.lblMotorista.Location = new System.Drawing.Point(17, 197);
            this.lblMotorista.Name = "lblMotorista";
            this.lblMotorista.Size = new System.Drawing.Size(52, 13);
            this.lblMotorista.TabIndex = 23;
            this.lblMotorista.Text = "Motorista :";
            // 
            // lblTara
            // 
            this.lblTara.Location = new System.Drawing.Point(17, 223);
            this.lblTara.Name = "lblTara";
            this.lblTara.Size = new System.Drawing.Size(29, 13);
            this.lblTara.TabIndex = 25;
            this.lblTara.Text = "Tara :";
            // 
            // edtValorTara
            // 
            this.edtValorTara.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtValorTara.Location = new System.Drawing.Point(102, 220);
            this.edtValorTara.Name = "edtValorTara";
            this.edtValorTara.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None))});
            this.edtValorTara.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorTara.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorTara.Properties.EditFormat.FormatString = "N02";
            this.edtValorTara.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorTara.Properties.Mask.EditMask = "N02";
            this.edtValorTara.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtValorTara.Size = new System.Drawing.Size(85, 20);
            this.edtValorTara.StyleController = this.styleController;
            this.edtValorTara.TabIndex = 26;
            // 
            // edtNumeroFrota
            // 
            this.edtNumeroFrota.Location = new System.Drawing.Point(401, 142);
            this.edtNumeroFrota.Name = "edtNumeroFrota";
            this.edtNumeroFrota.Properties.MaxLength = 15;
            this.edtNumeroFrota.Size = new System.Drawing.Size(133, 20);
            this.edtNumeroFrota.StyleController = this.styleController;
            this.edtNumeroFrota.TabIndex = 20;
            // 
            // lkpCliente
            // 
            this.lkpCliente.Location = new System.Drawing.Point(102, 168);
            this.lkpCliente.Name = "lkpCliente";
            this.lkpCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5))});
            this.lkpCliente.Size = new System.Drawing.Size(432, 20);
            this.lkpCliente.StyleController = this.styleController;
            this.lkpCliente.TabIndex = 22;
            this.lkpCliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCliente_ButtonClick);
            this.lkpCliente.Validated += new System.EventHandler(this.lkpCliente_Validated);
            // 
            // lkpMotorista
            // 
            this.lkpMotorista.Location = new System.Drawing.Point(102, 194);
            this.lkpMotorista.Name = "lkpMotorista";
            this.lkpMotorista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5))});
            this.lkpMotorista.Size = new System.Drawing.Size(432, 20);
            this.lkpMotorista.StyleController = this.styleController;
            this.lkpMotorista.TabIndex = 24;
            this.lkpMotorista.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMotorista_ButtonClick);
            this.lkpMotorista.Validated += new System.EventHandler(this.lkpMotorista_Validated);
            // 
            // lblRntc
            // 
            this.lblRntc.Location = new System.Drawing.Point(193, 223);
            this.lblRntc.Name = "lblRntc";
            this.lblRntc.Size = new System.Drawing.Size(37, 13);
            this.lblRntc.TabIndex = 27;
            this.lblRntc.Text = "RNTC : ";
            // 
            // edtRntc
            // 
            this.edtRntc.Location = new System.Drawing.Point(275, 220);
            this.edtRntc.Name = "edtRntc";
            this.edtRntc.Properties.MaxLength = 20;
            this.edtRntc.Size = new System.Drawing.Size(168, 20);
            this.edtRntc.StyleController = this.styleController;
            this.edtRntc.TabIndex = 28;
            this.edtRntc.ToolTip = "Registro Nacional de  Transportador de Carga";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(183, 41);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(17, 13);
            this.labelControl13.TabIndex = 2;
            this.labelControl13.Text = "UF:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(277, 41);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(55, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Renavam : ";
            // 
            // edtRenavam
            // 
            this.edtRenavam.EditValue = "";
            this.edtRenavam.Location = new System.Drawing.Point(338, 38);
            this.edtRenavam.Name = "edtRenavam";
            this.edtRenavam.Properties.MaxLength = 11;
            this.edtRenavam.Size = new System.Drawing.Size(105, 20);
            this.edtRenavam.StyleController = this.styleController;
            this.edtRenavam.TabIndex = 5;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(17, 249);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(79, 13);
            this.labelControl10.TabIndex = 29;
            this.labelControl10.Text = "Código Interno :";
            // 
            // edtCodInterno
            // 
            this.edtCodInterno.EditValue = "";
            this.edtCodInterno.Location = new System.Drawing.Point(102, 246);
            this.edtCodInterno.Name = "edtCodInterno";
            this.edtCodInterno.Properties.MaxLength = 10;
            this.edtCodInterno.Size = new System.Drawing.Size(85, 20);
            this.edtCodInterno.StyleController = this.styleController;
            this.edtCodInterno.TabIndex = 30;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(193, 249);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(78, 13);
            this.labelControl11.TabIndex = 31;
            this.labelControl11.Text = "Capacidade Kg :";
            // 
            // edtCapacidadeKg
            // 
            this.edtCapacidadeKg.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtCapacidadeKg.Location = new System.Drawing.Point(275, 246);
            this.edtCapacidadeKg.Name = "edtCapacidadeKg";
            this.edtCapacidadeKg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None))});
            this.edtCapacidadeKg.Properties.DisplayFormat.FormatString = "n0";
            this.edtCapacidadeKg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCapacidadeKg.Properties.EditFormat.FormatString = "n0";
            this.edtCapacidadeKg.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCapacidadeKg.Properties.IsFloatValue = false;
            this.edtCapacidadeKg.Properties.Mask.EditMask = "n0";
            this.edtCapacidadeKg.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtCapacidadeKg.Size = new System.Drawing.Size(85, 20);
            this.edtCapacidadeKg.StyleController = this.styleController;
            this.edtCapacidadeKg.TabIndex = 32;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(364, 249);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(79, 13);
            this.labelControl12.TabIndex = 33;
            this.labelControl12.Text = "Capacidade M³ :";
            // 
            // edtCapacidadeM3
            // 
            this.edtCapacidadeM3.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtCapacidadeM3.Location = new System.Drawing.Point(449, 246);
            this.edtCapacidadeM3.Name = "edtCapacidadeM3";
            this.edtCapacidadeM3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None))});
            this.edtCapacidadeM3.Properties.DisplayFormat.FormatString = "n0";
            this.edtCapacidadeM3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCapacidadeM3.Properties.EditFormat.FormatString = "n0";
            this.edtCapacidadeM3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCapacidadeM3.Properties.IsFloatValue = false;
            this.edtCapacidadeM3.Properties.Mask.EditMask = "n0";
            this.edtCapacidadeM3.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtCapacidadeM3.Size = new System.Drawing.Size(85, 20);
            this.edtCapacidadeM3.StyleController = this.styleController;
            this.edtCapacidadeM3.TabIndex = 34;
            // 
            // lkpTpVei
            // 
            this.lkpTpVei.Location = new System.Drawing.Point(102, 272);
            this.lkpTpVei.Name = "lkpTpVei";
            this.lkpTpVei.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTpVei.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.lkpTpVei.Properties.DisplayMember = "Descricao";
            this.lkpTpVei.Properties.NullText = "";
            this.lkpTpVei.Properties.ShowHeader = false;
            this.lkpTpVei.Properties.ValueMember = "Codigo";
            this.lkpTpVei.Size = new System.Drawing.Size(85, 20);
            this.lkpTpVei.TabIndex = 36;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(17, 275);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(66, 13);
            this.labelControl14.TabIndex = 35;
            this.labelControl14.Text = "Tipo Veículo : ";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(193, 275);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(70, 13);
            this.labelControl15.TabIndex = 37;
            this.labelControl15.Text = "Tipo Rodado : ";
            // 
            // lkpTpRod
            // 
            this.lkpTpRod.Location = new System.Drawing.Point(275, 272);
            this.lkpTpRod.Name = "lkpTpRod";
            this.lkpTpRod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTpRod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.lkpTpRod.Properties.DisplayMember = "Descricao";
            this.lkpTpRod.Properties.NullText = "";
            this.lkpTpRod.Properties.ShowHeader = false;
            this.lkpTpRod.Properties.ValueMember = "Codigo";
            this.lkpTpRod.Size = new System.Drawing.Size(85, 20);
            this.lkpTpRod.TabIndex = 38;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(364, 275);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(83, 13);
            this.labelControl16.TabIndex = 39;
            this.labelControl16.Text = "Tipo Carroceria : ";
            // 
            // lkpTpCar
            // 
            this.lkpTpCar.Location = new System.Drawing.Point(449, 272);
            this.lkpTpCar.Name = "lkpTpCar";
            this.lkpTpCar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTpCar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.lkpTpCar.Properties.DisplayMember = "Descricao";
            this.lkpTpCar.Properties.NullText = "";
            this.lkpTpCar.Properties.ShowHeader = false;
            this.lkpTpCar.Properties.ValueMember = "Codigo";
            this.lkpTpCar.Size = new System.Drawing.Size(85, 20);
            this.lkpTpCar.TabIndex = 40;
            // 
            // lkpSigla
            // 
            this.lkpSigla.Location = new System.Drawing.Point(206, 38);
            this.lkpSigla.Name = "lkpSigla";
            this.lkpSigla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5))});
            this.lkpSigla.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla", "Sigla")});
            this.lkpSigla.Properties.DisplayMember = "Sigla";
            this.lkpSigla.Properties.NullText = "";
            this.lkpSigla.Properties.ValueMember = "Handle";
            this.lkpSigla.Size = new System.Drawing.Size(65, 20);
            this.lkpSigla.StyleController = this.styleController;
            this.lkpSigla.TabIndex = 3;
            this.lkpSigla.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpSigla_ButtonClick);
            this.lkpSigla.Validated += new System.EventHandler(this.lkpSigla_Validated);
            // 
            // chkAtivo
            // 
            this.chkAtivo.Location = new System.Drawing.Point(456, 38);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Properties.Caption = "Ativo ?";
            this.chkAtivo.Size = new System.Drawing.Size(55, 19);
            this.chkAtivo.StyleController = this.styleController;
            this.chkAtivo.TabIndex = 6;
            // 
            // FormManVeiculos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(550, 345);
            this.Controls.Add(this.chkAtivo);
            this.Controls.Add(this.lkpSigla);
            this.Controls.Add(this.lkpTpCar);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.lkpTpRod);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.lkpTpVei);
            this.Controls.Add(this.edtCapacidadeM3);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.edtCapacidadeKg);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.edtCodInterno);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.edtRenavam);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.edtRntc);
            this.Controls.Add(this.lblRntc);
            this.Controls.Add(this.lkpMotorista);
            this.Controls.Add(this.lkpCliente);
            this.Controls.Add(this.edtValorTara);
            this.Controls.Add(this.lblTara);
            this.Controls.Add(this.edtNumeroFrota);
            this.Controls.Add(this.lblMotorista);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.lkpMarca);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.lkpCor);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.edtChassi);
            this.Controls.Add(this.edtPlaca);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.edtAnoFabricacao);
            this.Controls.Add(this.lkpCombustivel);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtDescricao);
            this.Name = "FormManVeiculos";
            this.Text = "Veículo";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.lkpCombustivel, 0);
            this.Controls.SetChildIndex(this.edtAnoFabricacao, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.edtPlaca, 0);
            this.Controls.SetChildIndex(this.edtChassi, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.lkpCor, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.lkpMarca, 0);
            this.Controls.SetChildIndex(this.lblCliente, 0);
            this.Controls.SetChildIndex(this.lblMotorista, 0);
            this.Controls.SetChildIndex(this.edtNumeroFrota, 0);
            this.Controls.SetChildIndex(this.lblTara, 0);
            this.Controls.SetChildIndex(this.edtValorTara, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.lkpCliente, 0);
            this.Controls.SetChildIndex(this.lkpMotorista, 0);
            this.Controls.SetChildIndex(this.lblRntc, 0);
            this.Controls.SetChildIndex(this.edtRntc, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.edtRenavam, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.edtCodInterno, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.edtCapacidadeKg, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.edtCapacidadeM3, 0);
            this.Controls.SetChildIndex(this.lkpTpVei, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.labelControl15, 0);
            this.Controls.SetChildIndex(this.lkpTpRod, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.lkpTpCar, 0);
            this.Controls.SetChildIndex(this.lkpSigla, 0);
            this.Controls.SetChildIndex(this.chkAtivo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAnoFabricacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCombustivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlaca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChassi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMotorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorTara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroFrota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotorista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRntc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRenavam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodInterno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCapacidadeKg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCapacidadeM3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpVei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpRod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpCar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSigla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
