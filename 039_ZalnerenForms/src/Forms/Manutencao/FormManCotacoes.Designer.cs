namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManCotacoes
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtcontrole = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtCod = new DevExpress.XtraEditors.TextEdit();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.rdgTipo = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCliente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pgcCotacoes = new DevExpress.XtraTab.XtraTabControl();
            this.tabAplicacao = new DevExpress.XtraTab.XtraTabPage();
            this.edtObs = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.edtAplicacao = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.tabCotacao = new DevExpress.XtraTab.XtraTabPage();
            this.lkpComprador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.grpCotacao06 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lkpFornecedor06 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpCotacao05 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lkpFornecedor05 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpCotacao04 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lkpFornecedor04 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpCotacao03 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lkpFornecedor03 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpCotacao02 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lkpFornecedor02 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpCotacao01 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lkpFornecedor01 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsCotacao = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcontrole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcCotacoes)).BeginInit();
            this.pgcCotacoes.SuspendLayout();
            this.tabAplicacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAplicacao.Properties)).BeginInit();
            this.tabCotacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpComprador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCotacao06)).BeginInit();
            this.grpCotacao06.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCotacao05)).BeginInit();
            this.grpCotacao05.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCotacao04)).BeginInit();
            this.grpCotacao04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCotacao03)).BeginInit();
            this.grpCotacao03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCotacao02)).BeginInit();
            this.grpCotacao02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCotacao01)).BeginInit();
            this.grpCotacao01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCotacao)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(551, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(631, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 530);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(716, 2);
            this.panelControlLinhaBottom.TabIndex = 1;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 532);
            this.panelControlBarra.Size = new System.Drawing.Size(716, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(716, 28);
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
            this.labelControl1.Location = new System.Drawing.Point(3, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Controle : ";
            // 
            // edtcontrole
            // 
            this.edtcontrole.Location = new System.Drawing.Point(91, 15);
            this.edtcontrole.Name = "edtcontrole";
            this.edtcontrole.Properties.ReadOnly = true;
            this.edtcontrole.Size = new System.Drawing.Size(70, 20);
            this.edtcontrole.StyleController = this.styleController;
            this.edtcontrole.TabIndex = 1;
            this.edtcontrole.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(173, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Código : ";
            // 
            // edtCod
            // 
            this.edtCod.Location = new System.Drawing.Point(222, 15);
            this.edtCod.Name = "edtCod";
            this.edtCod.Size = new System.Drawing.Size(70, 20);
            this.edtCod.StyleController = this.styleController;
            this.edtCod.TabIndex = 3;
            // 
            // edtData
            // 
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(337, 15);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Size = new System.Drawing.Size(82, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 5;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(298, 18);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(33, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Data : ";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(3, 41);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(27, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Tipo :";
            // 
            // rdgTipo
            // 
            this.rdgTipo.Location = new System.Drawing.Point(91, 41);
            this.rdgTipo.Name = "rdgTipo";
            this.rdgTipo.Properties.Columns = 3;
            this.rdgTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Orçamento", "Orçamento"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Compra", "Compra"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Lista", "Lista")});
            this.rdgTipo.Size = new System.Drawing.Size(235, 26);
            this.rdgTipo.TabIndex = 9;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(3, 77);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(82, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "Requisitado por :";
            // 
            // lkpCliente
            // 
            this.lkpCliente.Location = new System.Drawing.Point(91, 73);
            this.lkpCliente.Name = "lkpCliente";
            this.lkpCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpCliente.Size = new System.Drawing.Size(271, 20);
            this.lkpCliente.StyleController = this.styleController;
            this.lkpCliente.TabIndex = 13;
            this.lkpCliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCliente_ButtonClick);
            this.lkpCliente.Validated += new System.EventHandler(this.lkpCliente_Validated);
            // 
            // pgcCotacoes
            // 
            this.pgcCotacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgcCotacoes.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.pgcCotacoes.Location = new System.Drawing.Point(0, 28);
            this.pgcCotacoes.Name = "pgcCotacoes";
            this.pgcCotacoes.SelectedTabPage = this.tabAplicacao;
            this.pgcCotacoes.Size = new System.Drawing.Size(716, 502);
            this.pgcCotacoes.TabIndex = 0;
            this.pgcCotacoes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCotacao,
            this.tabAplicacao});
            // 
            // tabAplicacao
            // 
            this.tabAplicacao.Controls.Add(this.edtObs);
            this.tabAplicacao.Controls.Add(this.labelControl15);
            this.tabAplicacao.Controls.Add(this.edtAplicacao);
            this.tabAplicacao.Controls.Add(this.labelControl14);
            this.tabAplicacao.Name = "tabAplicacao";
            this.tabAplicacao.Size = new System.Drawing.Size(710, 475);
            this.tabAplicacao.Text = "Aplicação";
            // 
            // edtObs
            // 
            this.edtObs.Location = new System.Drawing.Point(3, 272);
            this.edtObs.Name = "edtObs";
            this.edtObs.Size = new System.Drawing.Size(700, 153);
            this.edtObs.TabIndex = 10006;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(3, 253);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(68, 13);
            this.labelControl15.TabIndex = 10005;
            this.labelControl15.Text = "Observação : ";
            // 
            // edtAplicacao
            // 
            this.edtAplicacao.Location = new System.Drawing.Point(3, 37);
            this.edtAplicacao.Name = "edtAplicacao";
            this.edtAplicacao.Size = new System.Drawing.Size(700, 210);
            this.edtAplicacao.StyleController = this.styleController;
            this.edtAplicacao.TabIndex = 10004;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(3, 18);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(55, 13);
            this.labelControl14.TabIndex = 10003;
            this.labelControl14.Text = "Aplicação : ";
            // 
            // tabCotacao
            // 
            this.tabCotacao.Controls.Add(this.lkpComprador);
            this.tabCotacao.Controls.Add(this.labelControl5);
            this.tabCotacao.Controls.Add(this.labelControl4);
            this.tabCotacao.Controls.Add(this.cbbStatus);
            this.tabCotacao.Controls.Add(this.lkpFilial);
            this.tabCotacao.Controls.Add(this.labelControl16);
            this.tabCotacao.Controls.Add(this.grpCotacao06);
            this.tabCotacao.Controls.Add(this.grpCotacao05);
            this.tabCotacao.Controls.Add(this.grpCotacao04);
            this.tabCotacao.Controls.Add(this.grpCotacao03);
            this.tabCotacao.Controls.Add(this.grpCotacao02);
            this.tabCotacao.Controls.Add(this.grpCotacao01);
            this.tabCotacao.Controls.Add(this.labelControl1);
            this.tabCotacao.Controls.Add(this.labelControl7);
            this.tabCotacao.Controls.Add(this.lkpCliente);
            this.tabCotacao.Controls.Add(this.edtcontrole);
            this.tabCotacao.Controls.Add(this.labelControl2);
            this.tabCotacao.Controls.Add(this.labelControl6);
            this.tabCotacao.Controls.Add(this.rdgTipo);
            this.tabCotacao.Controls.Add(this.edtCod);
            this.tabCotacao.Controls.Add(this.labelControl3);
            this.tabCotacao.Controls.Add(this.edtData);
            this.tabCotacao.Name = "tabCotacao";
            this.tabCotacao.Size = new System.Drawing.Size(710, 475);
            this.tabCotacao.Text = "Cotação";
            // 
            // lkpComprador
            // 
            this.lkpComprador.Location = new System.Drawing.Point(447, 73);
            this.lkpComprador.Name = "lkpComprador";
            this.lkpComprador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpComprador.Size = new System.Drawing.Size(256, 20);
            this.lkpComprador.StyleController = this.styleController;
            this.lkpComprador.TabIndex = 15;
            this.lkpComprador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpComprador_ButtonClick);
            this.lkpComprador.Leave += new System.EventHandler(this.lkpComprador_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(378, 77);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(63, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Comprador : ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(425, 18);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Status : ";
            // 
            // cbbStatus
            // 
            this.cbbStatus.Location = new System.Drawing.Point(472, 15);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStatus.Properties.Items.AddRange(new object[] {
            "Aberta",
            "Cancelada ",
            "Finalizada"});
            this.cbbStatus.Properties.ReadOnly = true;
            this.cbbStatus.Size = new System.Drawing.Size(231, 20);
            this.cbbStatus.StyleController = this.styleController;
            this.cbbStatus.TabIndex = 7;
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(368, 45);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(335, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 11;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(332, 48);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(30, 13);
            this.labelControl16.TabIndex = 10;
            this.labelControl16.Text = "Filial : ";
            // 
            // grpCotacao06
            // 
            this.grpCotacao06.Controls.Add(this.labelControl13);
            this.grpCotacao06.Controls.Add(this.lkpFornecedor06);
            this.grpCotacao06.Location = new System.Drawing.Point(3, 394);
            this.grpCotacao06.Name = "grpCotacao06";
            this.grpCotacao06.Size = new System.Drawing.Size(700, 53);
            this.grpCotacao06.TabIndex = 21;
            this.grpCotacao06.Text = "Cotação[06]";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(8, 28);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(65, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Fornecedor : ";
            // 
            // lkpFornecedor06
            // 
            this.lkpFornecedor06.Location = new System.Drawing.Point(79, 25);
            this.lkpFornecedor06.Name = "lkpFornecedor06";
            this.lkpFornecedor06.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, "", null, null, true)});
            this.lkpFornecedor06.Size = new System.Drawing.Size(616, 20);
            this.lkpFornecedor06.StyleController = this.styleController;
            this.lkpFornecedor06.TabIndex = 1;
            this.lkpFornecedor06.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFornecedor06_ButtonClick);
            this.lkpFornecedor06.Validated += new System.EventHandler(this.lkpFornecedor06_Validated);
            // 
            // grpCotacao05
            // 
            this.grpCotacao05.Controls.Add(this.labelControl12);
            this.grpCotacao05.Controls.Add(this.lkpFornecedor05);
            this.grpCotacao05.Location = new System.Drawing.Point(3, 335);
            this.grpCotacao05.Name = "grpCotacao05";
            this.grpCotacao05.Size = new System.Drawing.Size(700, 53);
            this.grpCotacao05.TabIndex = 20;
            this.grpCotacao05.Text = "Cotação[05]";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(8, 28);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(65, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Fornecedor : ";
            // 
            // lkpFornecedor05
            // 
            this.lkpFornecedor05.Location = new System.Drawing.Point(79, 25);
            this.lkpFornecedor05.Name = "lkpFornecedor05";
            this.lkpFornecedor05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject7, "", null, null, true)});
            this.lkpFornecedor05.Size = new System.Drawing.Size(616, 20);
            this.lkpFornecedor05.StyleController = this.styleController;
            this.lkpFornecedor05.TabIndex = 1;
            this.lkpFornecedor05.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFornecedor05_ButtonClick);
            this.lkpFornecedor05.Validated += new System.EventHandler(this.lkpFornecedor05_Validated);
            // 
            // grpCotacao04
            // 
            this.grpCotacao04.Controls.Add(this.labelControl11);
            this.grpCotacao04.Controls.Add(this.lkpFornecedor04);
            this.grpCotacao04.Location = new System.Drawing.Point(3, 276);
            this.grpCotacao04.Name = "grpCotacao04";
            this.grpCotacao04.Size = new System.Drawing.Size(700, 53);
            this.grpCotacao04.TabIndex = 19;
            this.grpCotacao04.Text = "Cotação[04]";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 28);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(65, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Fornecedor : ";
            // 
            // lkpFornecedor04
            // 
            this.lkpFornecedor04.Location = new System.Drawing.Point(79, 25);
            this.lkpFornecedor04.Name = "lkpFornecedor04";
            this.lkpFornecedor04.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject8, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, "", null, null, true)});
            this.lkpFornecedor04.Size = new System.Drawing.Size(616, 20);
            this.lkpFornecedor04.StyleController = this.styleController;
            this.lkpFornecedor04.TabIndex = 1;
            this.lkpFornecedor04.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFornecedor04_ButtonClick);
            this.lkpFornecedor04.Validated += new System.EventHandler(this.lkpFornecedor04_Validated);
            // 
            // grpCotacao03
            // 
            this.grpCotacao03.Controls.Add(this.labelControl10);
            this.grpCotacao03.Controls.Add(this.lkpFornecedor03);
            this.grpCotacao03.Location = new System.Drawing.Point(3, 217);
            this.grpCotacao03.Name = "grpCotacao03";
            this.grpCotacao03.Size = new System.Drawing.Size(700, 53);
            this.grpCotacao03.TabIndex = 18;
            this.grpCotacao03.Text = "Cotação[03]";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 28);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(65, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Fornecedor : ";
            // 
            // lkpFornecedor03
            // 
            this.lkpFornecedor03.Location = new System.Drawing.Point(79, 25);
            this.lkpFornecedor03.Name = "lkpFornecedor03";
            this.lkpFornecedor03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject10, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject11, "", null, null, true)});
            this.lkpFornecedor03.Size = new System.Drawing.Size(616, 20);
            this.lkpFornecedor03.StyleController = this.styleController;
            this.lkpFornecedor03.TabIndex = 1;
            this.lkpFornecedor03.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFornecedor03_ButtonClick);
            this.lkpFornecedor03.Validated += new System.EventHandler(this.lkpFornecedor03_Validated);
            // 
            // grpCotacao02
            // 
            this.grpCotacao02.Controls.Add(this.labelControl9);
            this.grpCotacao02.Controls.Add(this.lkpFornecedor02);
            this.grpCotacao02.Location = new System.Drawing.Point(3, 158);
            this.grpCotacao02.Name = "grpCotacao02";
            this.grpCotacao02.Size = new System.Drawing.Size(700, 53);
            this.grpCotacao02.TabIndex = 17;
            this.grpCotacao02.Text = "Cotação[02]";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 28);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(65, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Fornecedor : ";
            // 
            // lkpFornecedor02
            // 
            this.lkpFornecedor02.Location = new System.Drawing.Point(79, 25);
            this.lkpFornecedor02.Name = "lkpFornecedor02";
            this.lkpFornecedor02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject12, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject13, "", null, null, true)});
            this.lkpFornecedor02.Size = new System.Drawing.Size(616, 20);
            this.lkpFornecedor02.StyleController = this.styleController;
            this.lkpFornecedor02.TabIndex = 1;
            this.lkpFornecedor02.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFornecedor02_ButtonClick);
            this.lkpFornecedor02.Validated += new System.EventHandler(this.lkpFornecedor02_Validated);
            // 
            // grpCotacao01
            // 
            this.grpCotacao01.Controls.Add(this.labelControl8);
            this.grpCotacao01.Controls.Add(this.lkpFornecedor01);
            this.grpCotacao01.Location = new System.Drawing.Point(3, 99);
            this.grpCotacao01.Name = "grpCotacao01";
            this.grpCotacao01.Size = new System.Drawing.Size(700, 53);
            this.grpCotacao01.TabIndex = 16;
            this.grpCotacao01.Text = "Cotação[01]";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(65, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Fornecedor : ";
            // 
            // lkpFornecedor01
            // 
            this.lkpFornecedor01.Location = new System.Drawing.Point(79, 25);
            this.lkpFornecedor01.Name = "lkpFornecedor01";
            this.lkpFornecedor01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject14, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject15, "", null, null, true)});
            this.lkpFornecedor01.Size = new System.Drawing.Size(616, 20);
            this.lkpFornecedor01.StyleController = this.styleController;
            this.lkpFornecedor01.TabIndex = 1;
            this.lkpFornecedor01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFornecedor01_ButtonClick);
            this.lkpFornecedor01.Validated += new System.EventHandler(this.lkpFornecedor01_Validated);
            // 
            // FormManCotacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(716, 568);
            this.Controls.Add(this.pgcCotacoes);
            this.Name = "FormManCotacoes";
            this.Text = "Cotação";
            this.Shown += new System.EventHandler(this.FormManCotacoes_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.pgcCotacoes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcontrole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcCotacoes)).EndInit();
            this.pgcCotacoes.ResumeLayout(false);
            this.tabAplicacao.ResumeLayout(false);
            this.tabAplicacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAplicacao.Properties)).EndInit();
            this.tabCotacao.ResumeLayout(false);
            this.tabCotacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpComprador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCotacao06)).EndInit();
            this.grpCotacao06.ResumeLayout(false);
            this.grpCotacao06.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCotacao05)).EndInit();
            this.grpCotacao05.ResumeLayout(false);
            this.grpCotacao05.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCotacao04)).EndInit();
            this.grpCotacao04.ResumeLayout(false);
            this.grpCotacao04.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCotacao03)).EndInit();
            this.grpCotacao03.ResumeLayout(false);
            this.grpCotacao03.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCotacao02)).EndInit();
            this.grpCotacao02.ResumeLayout(false);
            this.grpCotacao02.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCotacao01)).EndInit();
            this.grpCotacao01.ResumeLayout(false);
            this.grpCotacao01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCotacao)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtcontrole;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtCod;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.RadioGroup rdgTipo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public DevExpress.XtraEditors.ComboBoxEdit lkpCliente;
        private DevExpress.XtraTab.XtraTabControl pgcCotacoes;
        private DevExpress.XtraTab.XtraTabPage tabCotacao;
        private DevExpress.XtraTab.XtraTabPage tabAplicacao;
        private DevExpress.XtraEditors.GroupControl grpCotacao01;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFornecedor01;
        private DevExpress.XtraEditors.GroupControl grpCotacao06;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFornecedor06;
        private DevExpress.XtraEditors.GroupControl grpCotacao05;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFornecedor05;
        private DevExpress.XtraEditors.GroupControl grpCotacao04;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFornecedor04;
        private DevExpress.XtraEditors.GroupControl grpCotacao03;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFornecedor03;
        private DevExpress.XtraEditors.GroupControl grpCotacao02;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFornecedor02;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.MemoEdit edtObs;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.MemoEdit edtAplicacao;
        private System.Windows.Forms.BindingSource bsCotacao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cbbStatus;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.ComboBoxEdit lkpComprador;
    }
}
