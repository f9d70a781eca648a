namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManNotasTransporteVeiculo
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtVeiculoDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lkpPlacaVeiculo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPlaca = new DevExpress.XtraEditors.LabelControl();
            this.edtCodInterno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtRenavam = new DevExpress.XtraEditors.TextEdit();
            this.lkpSigla = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lblTara = new DevExpress.XtraEditors.LabelControl();
            this.edtTara = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTpRod = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTpCar = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTpVei = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.rdgVeicPertenceEmpresa = new DevExpress.XtraEditors.RadioGroup();
            this.grpPropVeiculo = new DevExpress.XtraEditors.GroupControl();
            this.edtRazaoSocial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoProprietario = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lkpUFProp = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.edtIE = new DevExpress.XtraEditors.TextEdit();
            this.lblIeRg = new DevExpress.XtraEditors.LabelControl();
            this.edtRntrc = new DevExpress.XtraEditors.TextEdit();
            this.lblRntc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtCnpjCpf = new DevExpress.XtraEditors.TextEdit();
            this.bsNotaTransporteVeiculo = new System.Windows.Forms.BindingSource();
            this.bsVeiculo = new System.Windows.Forms.BindingSource();
            this.rdgProVeic = new DevExpress.XtraEditors.RadioGroup();
            this.edtCapacidadeKg = new DevExpress.XtraEditors.SpinEdit();
            this.edtCapacidadeM3 = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPlacaVeiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodInterno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRenavam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSigla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpRod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpCar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpVei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgVeicPertenceEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPropVeiculo)).BeginInit();
            this.grpPropVeiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazaoSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoProprietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUFProp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRntrc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteVeiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgProVeic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCapacidadeKg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCapacidadeM3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(418, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(498, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 287);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(583, 2);
            this.panelControlLinhaBottom.TabIndex = 26;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 289);
            this.panelControlBarra.Size = new System.Drawing.Size(583, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(583, 28);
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
            // edtVeiculoDescricao
            // 
            this.edtVeiculoDescricao.Location = new System.Drawing.Point(201, 36);
            this.edtVeiculoDescricao.Name = "edtVeiculoDescricao";
            this.edtVeiculoDescricao.Properties.ReadOnly = true;
            this.edtVeiculoDescricao.Size = new System.Drawing.Size(366, 20);
            this.edtVeiculoDescricao.StyleController = this.styleController;
            this.edtVeiculoDescricao.TabIndex = 2;
            this.edtVeiculoDescricao.TabStop = false;
            // 
            // lkpPlacaVeiculo
            // 
            this.lkpPlacaVeiculo.Location = new System.Drawing.Point(105, 36);
            this.lkpPlacaVeiculo.Name = "lkpPlacaVeiculo";
            this.lkpPlacaVeiculo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpPlacaVeiculo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lkpPlacaVeiculo.Properties.MaxLength = 8;
            this.lkpPlacaVeiculo.Size = new System.Drawing.Size(90, 20);
            this.lkpPlacaVeiculo.StyleController = this.styleController;
            this.lkpPlacaVeiculo.TabIndex = 1;
            this.lkpPlacaVeiculo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPlacaVeiculo_ButtonClick);
            this.lkpPlacaVeiculo.Leave += new System.EventHandler(this.lkpPlacaVeiculo_Leave);
            // 
            // lblPlaca
            // 
            this.lblPlaca.Location = new System.Drawing.Point(12, 40);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(40, 13);
            this.lblPlaca.TabIndex = 0;
            this.lblPlaca.Text = "Veículo :";
            // 
            // edtCodInterno
            // 
            this.edtCodInterno.EditValue = "";
            this.edtCodInterno.Location = new System.Drawing.Point(105, 60);
            this.edtCodInterno.Name = "edtCodInterno";
            this.edtCodInterno.Properties.MaxLength = 10;
            this.edtCodInterno.Size = new System.Drawing.Size(90, 20);
            this.edtCodInterno.StyleController = this.styleController;
            this.edtCodInterno.TabIndex = 4;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 64);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(79, 13);
            this.labelControl10.TabIndex = 3;
            this.labelControl10.Text = "Código Interno :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(201, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Renavam :";
            // 
            // edtRenavam
            // 
            this.edtRenavam.EditValue = "";
            this.edtRenavam.Location = new System.Drawing.Point(285, 60);
            this.edtRenavam.Name = "edtRenavam";
            this.edtRenavam.Properties.MaxLength = 11;
            this.edtRenavam.Size = new System.Drawing.Size(90, 20);
            this.edtRenavam.StyleController = this.styleController;
            this.edtRenavam.TabIndex = 6;
            // 
            // lkpSigla
            // 
            this.lkpSigla.Location = new System.Drawing.Point(470, 60);
            this.lkpSigla.Name = "lkpSigla";
            this.lkpSigla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpSigla.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla", "Sigla")});
            this.lkpSigla.Properties.DisplayMember = "Sigla";
            this.lkpSigla.Properties.NullText = "";
            this.lkpSigla.Properties.ValueMember = "Handle";
            this.lkpSigla.Size = new System.Drawing.Size(97, 20);
            this.lkpSigla.StyleController = this.styleController;
            this.lkpSigla.TabIndex = 8;
            this.lkpSigla.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpSigla_ButtonClick);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(381, 64);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(20, 13);
            this.labelControl13.TabIndex = 7;
            this.labelControl13.Text = "UF :";
            // 
            // lblTara
            // 
            this.lblTara.Location = new System.Drawing.Point(12, 88);
            this.lblTara.Name = "lblTara";
            this.lblTara.Size = new System.Drawing.Size(52, 13);
            this.lblTara.TabIndex = 9;
            this.lblTara.Text = "Tara (Kg) :";
            // 
            // edtTara
            // 
            this.edtTara.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtTara.Location = new System.Drawing.Point(105, 84);
            this.edtTara.Name = "edtTara";
            this.edtTara.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtTara.Properties.DisplayFormat.FormatString = "n0";
            this.edtTara.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTara.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTara.Properties.IsFloatValue = false;
            this.edtTara.Properties.Mask.EditMask = "n0";
            this.edtTara.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtTara.Size = new System.Drawing.Size(90, 20);
            this.edtTara.StyleController = this.styleController;
            this.edtTara.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(380, 88);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(79, 13);
            this.labelControl12.TabIndex = 13;
            this.labelControl12.Text = "Capacidade M³ :";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(201, 88);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(78, 13);
            this.labelControl11.TabIndex = 11;
            this.labelControl11.Text = "Capacidade Kg :";
            // 
            // lkpTpRod
            // 
            this.lkpTpRod.Location = new System.Drawing.Point(105, 108);
            this.lkpTpRod.Name = "lkpTpRod";
            this.lkpTpRod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTpRod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.lkpTpRod.Properties.DisplayMember = "Descricao";
            this.lkpTpRod.Properties.NullText = "";
            this.lkpTpRod.Properties.ShowHeader = false;
            this.lkpTpRod.Properties.ValueMember = "Codigo";
            this.lkpTpRod.Size = new System.Drawing.Size(90, 20);
            this.lkpTpRod.StyleController = this.styleController;
            this.lkpTpRod.TabIndex = 16;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(12, 112);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(70, 13);
            this.labelControl15.TabIndex = 15;
            this.labelControl15.Text = "Tipo Rodado : ";
            // 
            // lkpTpCar
            // 
            this.lkpTpCar.Location = new System.Drawing.Point(285, 108);
            this.lkpTpCar.Name = "lkpTpCar";
            this.lkpTpCar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTpCar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.lkpTpCar.Properties.DisplayMember = "Descricao";
            this.lkpTpCar.Properties.NullText = "";
            this.lkpTpCar.Properties.ShowHeader = false;
            this.lkpTpCar.Properties.ValueMember = "Codigo";
            this.lkpTpCar.Size = new System.Drawing.Size(90, 20);
            this.lkpTpCar.StyleController = this.styleController;
            this.lkpTpCar.TabIndex = 18;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(201, 112);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(83, 13);
            this.labelControl16.TabIndex = 17;
            this.labelControl16.Text = "Tipo Carroceria : ";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(380, 112);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(66, 13);
            this.labelControl14.TabIndex = 19;
            this.labelControl14.Text = "Tipo Veiculo : ";
            // 
            // lkpTpVei
            // 
            this.lkpTpVei.Location = new System.Drawing.Point(470, 108);
            this.lkpTpVei.Name = "lkpTpVei";
            this.lkpTpVei.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTpVei.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.lkpTpVei.Properties.DisplayMember = "Descricao";
            this.lkpTpVei.Properties.NullText = "";
            this.lkpTpVei.Properties.ShowHeader = false;
            this.lkpTpVei.Properties.ValueMember = "Codigo";
            this.lkpTpVei.Size = new System.Drawing.Size(97, 20);
            this.lkpTpVei.StyleController = this.styleController;
            this.lkpTpVei.TabIndex = 20;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 136);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(87, 13);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Text = "Prop. do Veículo : ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(237, 136);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(225, 13);
            this.labelControl4.TabIndex = 23;
            this.labelControl4.Text = "Veículo pertence à empresa emitente do CT-e :";
            // 
            // rdgVeicPertenceEmpresa
            // 
            this.rdgVeicPertenceEmpresa.Location = new System.Drawing.Point(470, 132);
            this.rdgVeicPertenceEmpresa.Name = "rdgVeicPertenceEmpresa";
            this.rdgVeicPertenceEmpresa.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Sim"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Não")});
            this.rdgVeicPertenceEmpresa.Size = new System.Drawing.Size(97, 23);
            this.rdgVeicPertenceEmpresa.StyleController = this.styleController;
            this.rdgVeicPertenceEmpresa.TabIndex = 24;
            this.rdgVeicPertenceEmpresa.SelectedIndexChanged += new System.EventHandler(this.rdgVeicPertenceEmpresa_SelectedIndexChanged);
            // 
            // grpPropVeiculo
            // 
            this.grpPropVeiculo.Controls.Add(this.edtRazaoSocial);
            this.grpPropVeiculo.Controls.Add(this.labelControl9);
            this.grpPropVeiculo.Controls.Add(this.lkpTipoProprietario);
            this.grpPropVeiculo.Controls.Add(this.labelControl8);
            this.grpPropVeiculo.Controls.Add(this.lkpUFProp);
            this.grpPropVeiculo.Controls.Add(this.labelControl7);
            this.grpPropVeiculo.Controls.Add(this.edtIE);
            this.grpPropVeiculo.Controls.Add(this.lblIeRg);
            this.grpPropVeiculo.Controls.Add(this.edtRntrc);
            this.grpPropVeiculo.Controls.Add(this.lblRntc);
            this.grpPropVeiculo.Controls.Add(this.labelControl6);
            this.grpPropVeiculo.Controls.Add(this.edtCnpjCpf);
            this.grpPropVeiculo.Location = new System.Drawing.Point(12, 161);
            this.grpPropVeiculo.Name = "grpPropVeiculo";
            this.grpPropVeiculo.Size = new System.Drawing.Size(555, 114);
            this.grpPropVeiculo.TabIndex = 25;
            this.grpPropVeiculo.Text = "Proprietário do Veículo";
            // 
            // edtRazaoSocial
            // 
            this.edtRazaoSocial.Location = new System.Drawing.Point(93, 57);
            this.edtRazaoSocial.Name = "edtRazaoSocial";
            this.edtRazaoSocial.Properties.MaxLength = 60;
            this.edtRazaoSocial.Size = new System.Drawing.Size(450, 20);
            this.edtRazaoSocial.StyleController = this.styleController;
            this.edtRazaoSocial.TabIndex = 7;
            this.edtRazaoSocial.ToolTip = "Razão Social / Nome";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(5, 61);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(37, 13);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "Nome : ";
            // 
            // lkpTipoProprietario
            // 
            this.lkpTipoProprietario.Location = new System.Drawing.Point(309, 82);
            this.lkpTipoProprietario.Name = "lkpTipoProprietario";
            this.lkpTipoProprietario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTipoProprietario.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.lkpTipoProprietario.Properties.DisplayMember = "Descricao";
            this.lkpTipoProprietario.Properties.NullText = "";
            this.lkpTipoProprietario.Properties.ShowHeader = false;
            this.lkpTipoProprietario.Properties.ValueMember = "Codigo";
            this.lkpTipoProprietario.Size = new System.Drawing.Size(139, 20);
            this.lkpTipoProprietario.StyleController = this.styleController;
            this.lkpTipoProprietario.TabIndex = 11;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(209, 86);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(89, 13);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "Tipo Proprietário : ";
            // 
            // lkpUFProp
            // 
            this.lkpUFProp.Location = new System.Drawing.Point(485, 32);
            this.lkpUFProp.Name = "lkpUFProp";
            this.lkpUFProp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.lkpUFProp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla", "Sigla")});
            this.lkpUFProp.Properties.DisplayMember = "Sigla";
            this.lkpUFProp.Properties.NullText = "";
            this.lkpUFProp.Properties.ValueMember = "Handle";
            this.lkpUFProp.Size = new System.Drawing.Size(58, 20);
            this.lkpUFProp.StyleController = this.styleController;
            this.lkpUFProp.TabIndex = 5;
            this.lkpUFProp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpUFProp_ButtonClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(459, 36);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(20, 13);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "UF :";
            // 
            // edtIE
            // 
            this.edtIE.EditValue = "";
            this.edtIE.Location = new System.Drawing.Point(309, 32);
            this.edtIE.Name = "edtIE";
            this.edtIE.Properties.MaxLength = 14;
            this.edtIE.Size = new System.Drawing.Size(139, 20);
            this.edtIE.StyleController = this.styleController;
            this.edtIE.TabIndex = 3;
            // 
            // lblIeRg
            // 
            this.lblIeRg.Location = new System.Drawing.Point(209, 36);
            this.lblIeRg.Name = "lblIeRg";
            this.lblIeRg.Size = new System.Drawing.Size(94, 13);
            this.lblIeRg.TabIndex = 2;
            this.lblIeRg.Text = "Inscrição Estadual :";
            // 
            // edtRntrc
            // 
            this.edtRntrc.Location = new System.Drawing.Point(93, 82);
            this.edtRntrc.Name = "edtRntrc";
            this.edtRntrc.Properties.MaxLength = 8;
            this.edtRntrc.Size = new System.Drawing.Size(110, 20);
            this.edtRntrc.StyleController = this.styleController;
            this.edtRntrc.TabIndex = 9;
            this.edtRntrc.ToolTip = "Registro Nacional de  Transportador de Carga";
            // 
            // lblRntc
            // 
            this.lblRntc.Location = new System.Drawing.Point(5, 86);
            this.lblRntc.Name = "lblRntc";
            this.lblRntc.Size = new System.Drawing.Size(44, 13);
            this.lblRntc.TabIndex = 8;
            this.lblRntc.Text = "RNTRC : ";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 36);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(61, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "CPF / CNPJ :";
            // 
            // edtCnpjCpf
            // 
            this.edtCnpjCpf.EditValue = "";
            this.edtCnpjCpf.Location = new System.Drawing.Point(93, 32);
            this.edtCnpjCpf.Name = "edtCnpjCpf";
            this.edtCnpjCpf.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCnpjCpf.Properties.Appearance.Options.UseBackColor = true;
            this.edtCnpjCpf.Properties.MaxLength = 18;
            this.edtCnpjCpf.Size = new System.Drawing.Size(110, 20);
            this.edtCnpjCpf.StyleController = this.styleController;
            this.edtCnpjCpf.TabIndex = 1;
            this.edtCnpjCpf.Leave += new System.EventHandler(this.edtCnpjCpf_Leave);
            // 
            // rdgProVeic
            // 
            this.rdgProVeic.Location = new System.Drawing.Point(105, 132);
            this.rdgProVeic.Name = "rdgProVeic";
            this.rdgProVeic.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Próprio"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "Terceiro")});
            this.rdgProVeic.Size = new System.Drawing.Size(126, 23);
            this.rdgProVeic.StyleController = this.styleController;
            this.rdgProVeic.TabIndex = 22;
            // 
            // edtCapacidadeKg
            // 
            this.edtCapacidadeKg.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtCapacidadeKg.Location = new System.Drawing.Point(285, 84);
            this.edtCapacidadeKg.Name = "edtCapacidadeKg";
            this.edtCapacidadeKg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.edtCapacidadeKg.Properties.DisplayFormat.FormatString = "n0";
            this.edtCapacidadeKg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCapacidadeKg.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCapacidadeKg.Properties.IsFloatValue = false;
            this.edtCapacidadeKg.Properties.Mask.EditMask = "n0";
            this.edtCapacidadeKg.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtCapacidadeKg.Size = new System.Drawing.Size(90, 20);
            this.edtCapacidadeKg.StyleController = this.styleController;
            this.edtCapacidadeKg.TabIndex = 12;
            // 
            // edtCapacidadeM3
            // 
            this.edtCapacidadeM3.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtCapacidadeM3.Location = new System.Drawing.Point(470, 84);
            this.edtCapacidadeM3.Name = "edtCapacidadeM3";
            this.edtCapacidadeM3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.edtCapacidadeM3.Properties.DisplayFormat.FormatString = "n0";
            this.edtCapacidadeM3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCapacidadeM3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCapacidadeM3.Properties.IsFloatValue = false;
            this.edtCapacidadeM3.Properties.Mask.EditMask = "n0";
            this.edtCapacidadeM3.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtCapacidadeM3.Size = new System.Drawing.Size(97, 20);
            this.edtCapacidadeM3.StyleController = this.styleController;
            this.edtCapacidadeM3.TabIndex = 14;
            // 
            // FormManNotasTransporteVeiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(583, 325);
            this.Controls.Add(this.edtCapacidadeM3);
            this.Controls.Add(this.edtCapacidadeKg);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.lkpTpRod);
            this.Controls.Add(this.rdgProVeic);
            this.Controls.Add(this.rdgVeicPertenceEmpresa);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.edtTara);
            this.Controls.Add(this.lkpTpVei);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.lkpTpCar);
            this.Controls.Add(this.grpPropVeiculo);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.edtVeiculoDescricao);
            this.Controls.Add(this.lkpPlacaVeiculo);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.lblTara);
            this.Controls.Add(this.lblPlaca);
            this.Controls.Add(this.edtRenavam);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.lkpSigla);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.edtCodInterno);
            this.Name = "FormManNotasTransporteVeiculo";
            this.Text = "Veículo";
            this.Shown += new System.EventHandler(this.FormManNotasTransporteVeiculo_Shown);
            this.Controls.SetChildIndex(this.edtCodInterno, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.lkpSigla, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtRenavam, 0);
            this.Controls.SetChildIndex(this.lblPlaca, 0);
            this.Controls.SetChildIndex(this.lblTara, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.lkpPlacaVeiculo, 0);
            this.Controls.SetChildIndex(this.edtVeiculoDescricao, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.grpPropVeiculo, 0);
            this.Controls.SetChildIndex(this.lkpTpCar, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.lkpTpVei, 0);
            this.Controls.SetChildIndex(this.edtTara, 0);
            this.Controls.SetChildIndex(this.labelControl15, 0);
            this.Controls.SetChildIndex(this.rdgVeicPertenceEmpresa, 0);
            this.Controls.SetChildIndex(this.rdgProVeic, 0);
            this.Controls.SetChildIndex(this.lkpTpRod, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtCapacidadeKg, 0);
            this.Controls.SetChildIndex(this.edtCapacidadeM3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPlacaVeiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodInterno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRenavam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSigla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpRod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpCar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpVei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgVeicPertenceEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPropVeiculo)).EndInit();
            this.grpPropVeiculo.ResumeLayout(false);
            this.grpPropVeiculo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazaoSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoProprietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUFProp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRntrc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteVeiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgProVeic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCapacidadeKg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCapacidadeM3.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit edtVeiculoDescricao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPlacaVeiculo;
        private DevExpress.XtraEditors.LabelControl lblPlaca;
        private DevExpress.XtraEditors.TextEdit edtCodInterno;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtRenavam;
        private DevExpress.XtraEditors.LookUpEdit lkpSigla;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl lblTara;
        protected DevExpress.XtraEditors.SpinEdit edtTara;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LookUpEdit lkpTpRod;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LookUpEdit lkpTpCar;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LookUpEdit lkpTpVei;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.RadioGroup rdgVeicPertenceEmpresa;
        private DevExpress.XtraEditors.GroupControl grpPropVeiculo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit edtCnpjCpf;
        private DevExpress.XtraEditors.TextEdit edtRntrc;
        private DevExpress.XtraEditors.LabelControl lblRntc;
        private DevExpress.XtraEditors.LookUpEdit lkpTipoProprietario;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit lkpUFProp;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit edtIE;
        private DevExpress.XtraEditors.LabelControl lblIeRg;
        private DevExpress.XtraEditors.TextEdit edtRazaoSocial;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.BindingSource bsNotaTransporteVeiculo;
        private System.Windows.Forms.BindingSource bsVeiculo;
        private DevExpress.XtraEditors.RadioGroup rdgProVeic;
        protected DevExpress.XtraEditors.SpinEdit edtCapacidadeKg;
        protected DevExpress.XtraEditors.SpinEdit edtCapacidadeM3;
    }
}
