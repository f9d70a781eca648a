namespace Zalneren.Forms.Forms.Util
{
    partial class FormFiltroRotFinSubstituirDoctos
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
            if (disposing && components != null)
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
            this.lblTiposDoctos = new DevExpress.XtraEditors.LabelControl();
            this.edtTiposDoctos = new DevExpress.XtraEditors.ButtonEdit();
            this.gpbFiltro = new DevExpress.XtraEditors.GroupControl();
            this.lkpCargaFim = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCargaIni = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCarga = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblConta = new DevExpress.XtraEditors.LabelControl();
            this.rdgConta = new DevExpress.XtraEditors.RadioGroup();
            this.lblPessoas = new DevExpress.XtraEditors.LabelControl();
            this.edtFiliais = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFiliais = new DevExpress.XtraEditors.LabelControl();
            this.grpPeriodoVencto = new DevExpress.XtraEditors.GroupControl();
            this.lblDtVenctoFim = new DevExpress.XtraEditors.LabelControl();
            this.lblDtVenctoIni = new DevExpress.XtraEditors.LabelControl();
            this.edtDtVenctoIni = new DevExpress.XtraEditors.DateEdit();
            this.edtDtVenctoFim = new DevExpress.XtraEditors.DateEdit();
            this.grpPeriodoEmissao = new DevExpress.XtraEditors.GroupControl();
            this.lblDtEmissaoFim = new DevExpress.XtraEditors.LabelControl();
            this.lblDtEmissaoIni = new DevExpress.XtraEditors.LabelControl();
            this.edtDtEmissaoIni = new DevExpress.XtraEditors.DateEdit();
            this.edtDtEmissaoFim = new DevExpress.XtraEditors.DateEdit();
            this.grpNumeroDocto = new DevExpress.XtraEditors.GroupControl();
            this.edtNrDoctoFim = new DevExpress.XtraEditors.TextEdit();
            this.edtNrDoctoIni = new DevExpress.XtraEditors.TextEdit();
            this.lblNrDoctoIni = new DevExpress.XtraEditors.LabelControl();
            this.lblNrDoctoFim = new DevExpress.XtraEditors.LabelControl();
            this.grpNumeroNota = new DevExpress.XtraEditors.GroupControl();
            this.edtNrNotaFim = new DevExpress.XtraEditors.TextEdit();
            this.edtNrNotaIni = new DevExpress.XtraEditors.TextEdit();
            this.lblNrNotaIni = new DevExpress.XtraEditors.LabelControl();
            this.lblNrNotaFim = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiposDoctos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).BeginInit();
            this.gpbFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCargaFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCargaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiliais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoVencto)).BeginInit();
            this.grpPeriodoVencto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoEmissao)).BeginInit();
            this.grpPeriodoEmissao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEmissaoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEmissaoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEmissaoFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEmissaoFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNumeroDocto)).BeginInit();
            this.grpNumeroDocto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrDoctoFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrDoctoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNumeroNota)).BeginInit();
            this.grpNumeroNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrNotaFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrNotaIni.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 287);
            this.panelControlBarra.Size = new System.Drawing.Size(585, 36);
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(420, 5);
            // 
            // btnRemoverFiltro
            // 
            this.btnRemoverFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(500, 5);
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
            // lblTiposDoctos
            // 
            this.lblTiposDoctos.Location = new System.Drawing.Point(10, 65);
            this.lblTiposDoctos.Name = "lblTiposDoctos";
            this.lblTiposDoctos.Size = new System.Drawing.Size(68, 13);
            this.lblTiposDoctos.TabIndex = 4;
            this.lblTiposDoctos.Text = "Tipos Doctos: ";
            // 
            // edtTiposDoctos
            // 
            this.edtTiposDoctos.Location = new System.Drawing.Point(81, 61);
            this.edtTiposDoctos.Name = "edtTiposDoctos";
            this.edtTiposDoctos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtTiposDoctos.Size = new System.Drawing.Size(470, 20);
            this.edtTiposDoctos.StyleController = this.styleController;
            this.edtTiposDoctos.TabIndex = 5;
            this.edtTiposDoctos.ToolTip = "Lista de Tipos de Documentos";
            this.edtTiposDoctos.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtTiposDoctos_ButtonClick);
            this.edtTiposDoctos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtTiposDoctos_KeyPress);
            // 
            // gpbFiltro
            // 
            this.gpbFiltro.Controls.Add(this.lkpCargaFim);
            this.gpbFiltro.Controls.Add(this.lkpCargaIni);
            this.gpbFiltro.Controls.Add(this.lblCarga);
            this.gpbFiltro.Controls.Add(this.lkpPessoa);
            this.gpbFiltro.Controls.Add(this.lblConta);
            this.gpbFiltro.Controls.Add(this.rdgConta);
            this.gpbFiltro.Controls.Add(this.lblPessoas);
            this.gpbFiltro.Controls.Add(this.edtTiposDoctos);
            this.gpbFiltro.Controls.Add(this.lblTiposDoctos);
            this.gpbFiltro.Controls.Add(this.edtFiliais);
            this.gpbFiltro.Controls.Add(this.lblFiliais);
            this.gpbFiltro.Location = new System.Drawing.Point(11, 9);
            this.gpbFiltro.Name = "gpbFiltro";
            this.gpbFiltro.ShowCaption = false;
            this.gpbFiltro.Size = new System.Drawing.Size(562, 138);
            this.gpbFiltro.TabIndex = 0;
            // 
            // lkpCargaFim
            // 
            this.lkpCargaFim.Location = new System.Drawing.Point(176, 111);
            this.lkpCargaFim.Name = "lkpCargaFim";
            this.lkpCargaFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCargaFim.Size = new System.Drawing.Size(89, 20);
            this.lkpCargaFim.StyleController = this.styleController;
            this.lkpCargaFim.TabIndex = 24;
            this.lkpCargaFim.ToolTip = "Carga Final";
            this.lkpCargaFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.lkpCargaFim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCargaFim_ButtonClick);
            this.lkpCargaFim.Leave += new System.EventHandler(this.lkpCargaFim_Leave);
            // 
            // lkpCargaIni
            // 
            this.lkpCargaIni.Location = new System.Drawing.Point(81, 111);
            this.lkpCargaIni.Name = "lkpCargaIni";
            this.lkpCargaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCargaIni.Size = new System.Drawing.Size(89, 20);
            this.lkpCargaIni.StyleController = this.styleController;
            this.lkpCargaIni.TabIndex = 23;
            this.lkpCargaIni.ToolTip = "Carga Inicial";
            this.lkpCargaIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.lkpCargaIni.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCargaIni_ButtonClick);
            this.lkpCargaIni.Leave += new System.EventHandler(this.lkpCargaIni_Leave);
            // 
            // lblCarga
            // 
            this.lblCarga.Location = new System.Drawing.Point(10, 115);
            this.lblCarga.Name = "lblCarga";
            this.lblCarga.Size = new System.Drawing.Size(36, 13);
            this.lblCarga.TabIndex = 22;
            this.lblCarga.Text = "Carga :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(81, 86);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(470, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 8;
            this.lkpPessoa.ToolTip = "Pessoa";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Validated += new System.EventHandler(this.lkpPessoa_Validated);
            // 
            // lblConta
            // 
            this.lblConta.Location = new System.Drawing.Point(10, 13);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(39, 13);
            this.lblConta.TabIndex = 0;
            this.lblConta.Text = "Conta : ";
            // 
            // rdgConta
            // 
            this.rdgConta.EditValue = "Receber";
            this.rdgConta.Location = new System.Drawing.Point(81, 7);
            this.rdgConta.Name = "rdgConta";
            this.rdgConta.Properties.Columns = 2;
            this.rdgConta.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Receber", "Receber"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Pagar", "Pagar")});
            this.rdgConta.Size = new System.Drawing.Size(151, 23);
            this.rdgConta.TabIndex = 1;
            // 
            // lblPessoas
            // 
            this.lblPessoas.Location = new System.Drawing.Point(10, 90);
            this.lblPessoas.Name = "lblPessoas";
            this.lblPessoas.Size = new System.Drawing.Size(41, 13);
            this.lblPessoas.TabIndex = 7;
            this.lblPessoas.Text = "Pessoa :";
            // 
            // edtFiliais
            // 
            this.edtFiliais.EditValue = "";
            this.edtFiliais.Location = new System.Drawing.Point(81, 35);
            this.edtFiliais.Name = "edtFiliais";
            this.edtFiliais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtFiliais.Size = new System.Drawing.Size(470, 20);
            this.edtFiliais.StyleController = this.styleController;
            this.edtFiliais.TabIndex = 3;
            this.edtFiliais.ToolTip = "Lista de Filiais";
            this.edtFiliais.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFiliais_ButtonClick);
            this.edtFiliais.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtFiliais_KeyPress);
            // 
            // lblFiliais
            // 
            this.lblFiliais.Location = new System.Drawing.Point(10, 39);
            this.lblFiliais.Name = "lblFiliais";
            this.lblFiliais.Size = new System.Drawing.Size(32, 13);
            this.lblFiliais.TabIndex = 2;
            this.lblFiliais.Text = "Filiais :";
            // 
            // grpPeriodoVencto
            // 
            this.grpPeriodoVencto.Controls.Add(this.lblDtVenctoFim);
            this.grpPeriodoVencto.Controls.Add(this.lblDtVenctoIni);
            this.grpPeriodoVencto.Controls.Add(this.edtDtVenctoIni);
            this.grpPeriodoVencto.Controls.Add(this.edtDtVenctoFim);
            this.grpPeriodoVencto.Location = new System.Drawing.Point(294, 156);
            this.grpPeriodoVencto.Name = "grpPeriodoVencto";
            this.grpPeriodoVencto.Size = new System.Drawing.Size(279, 55);
            this.grpPeriodoVencto.TabIndex = 2;
            this.grpPeriodoVencto.Text = "Período de Vencimento";
            // 
            // lblDtVenctoFim
            // 
            this.lblDtVenctoFim.Location = new System.Drawing.Point(147, 32);
            this.lblDtVenctoFim.Name = "lblDtVenctoFim";
            this.lblDtVenctoFim.Size = new System.Drawing.Size(32, 13);
            this.lblDtVenctoFim.TabIndex = 2;
            this.lblDtVenctoFim.Text = "Final : ";
            // 
            // lblDtVenctoIni
            // 
            this.lblDtVenctoIni.Location = new System.Drawing.Point(11, 32);
            this.lblDtVenctoIni.Name = "lblDtVenctoIni";
            this.lblDtVenctoIni.Size = new System.Drawing.Size(37, 13);
            this.lblDtVenctoIni.TabIndex = 0;
            this.lblDtVenctoIni.Text = "Inicial : ";
            // 
            // edtDtVenctoIni
            // 
            this.edtDtVenctoIni.CausesValidation = false;
            this.edtDtVenctoIni.EditValue = null;
            this.edtDtVenctoIni.Location = new System.Drawing.Point(49, 28);
            this.edtDtVenctoIni.Name = "edtDtVenctoIni";
            this.edtDtVenctoIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtVenctoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edtDtVenctoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtVenctoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtVenctoIni.Size = new System.Drawing.Size(85, 20);
            this.edtDtVenctoIni.StyleController = this.styleController;
            this.edtDtVenctoIni.TabIndex = 1;
            this.edtDtVenctoIni.ToolTip = "Data Cancelamento Inicial";
            // 
            // edtDtVenctoFim
            // 
            this.edtDtVenctoFim.CausesValidation = false;
            this.edtDtVenctoFim.EditValue = null;
            this.edtDtVenctoFim.Location = new System.Drawing.Point(183, 28);
            this.edtDtVenctoFim.Name = "edtDtVenctoFim";
            this.edtDtVenctoFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtVenctoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edtDtVenctoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtVenctoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtVenctoFim.Size = new System.Drawing.Size(85, 20);
            this.edtDtVenctoFim.StyleController = this.styleController;
            this.edtDtVenctoFim.TabIndex = 3;
            this.edtDtVenctoFim.ToolTip = "Data Cancelamento Final";
            // 
            // grpPeriodoEmissao
            // 
            this.grpPeriodoEmissao.Controls.Add(this.lblDtEmissaoFim);
            this.grpPeriodoEmissao.Controls.Add(this.lblDtEmissaoIni);
            this.grpPeriodoEmissao.Controls.Add(this.edtDtEmissaoIni);
            this.grpPeriodoEmissao.Controls.Add(this.edtDtEmissaoFim);
            this.grpPeriodoEmissao.Location = new System.Drawing.Point(11, 156);
            this.grpPeriodoEmissao.Name = "grpPeriodoEmissao";
            this.grpPeriodoEmissao.Size = new System.Drawing.Size(273, 55);
            this.grpPeriodoEmissao.TabIndex = 1;
            this.grpPeriodoEmissao.Text = "Período de Emissão";
            // 
            // lblDtEmissaoFim
            // 
            this.lblDtEmissaoFim.Location = new System.Drawing.Point(143, 32);
            this.lblDtEmissaoFim.Name = "lblDtEmissaoFim";
            this.lblDtEmissaoFim.Size = new System.Drawing.Size(32, 13);
            this.lblDtEmissaoFim.TabIndex = 2;
            this.lblDtEmissaoFim.Text = "Final : ";
            // 
            // lblDtEmissaoIni
            // 
            this.lblDtEmissaoIni.Location = new System.Drawing.Point(10, 32);
            this.lblDtEmissaoIni.Name = "lblDtEmissaoIni";
            this.lblDtEmissaoIni.Size = new System.Drawing.Size(37, 13);
            this.lblDtEmissaoIni.TabIndex = 0;
            this.lblDtEmissaoIni.Text = "Inicial : ";
            // 
            // edtDtEmissaoIni
            // 
            this.edtDtEmissaoIni.CausesValidation = false;
            this.edtDtEmissaoIni.EditValue = null;
            this.edtDtEmissaoIni.Location = new System.Drawing.Point(51, 28);
            this.edtDtEmissaoIni.Name = "edtDtEmissaoIni";
            this.edtDtEmissaoIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtEmissaoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edtDtEmissaoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtEmissaoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtEmissaoIni.Size = new System.Drawing.Size(80, 20);
            this.edtDtEmissaoIni.StyleController = this.styleController;
            this.edtDtEmissaoIni.TabIndex = 1;
            this.edtDtEmissaoIni.ToolTip = "Data Inicial";
            // 
            // edtDtEmissaoFim
            // 
            this.edtDtEmissaoFim.CausesValidation = false;
            this.edtDtEmissaoFim.EditValue = null;
            this.edtDtEmissaoFim.Location = new System.Drawing.Point(180, 28);
            this.edtDtEmissaoFim.Name = "edtDtEmissaoFim";
            this.edtDtEmissaoFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtEmissaoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edtDtEmissaoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtEmissaoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtEmissaoFim.Size = new System.Drawing.Size(80, 20);
            this.edtDtEmissaoFim.StyleController = this.styleController;
            this.edtDtEmissaoFim.TabIndex = 3;
            this.edtDtEmissaoFim.ToolTip = "Data Final";
            // 
            // grpNumeroDocto
            // 
            this.grpNumeroDocto.Controls.Add(this.edtNrDoctoFim);
            this.grpNumeroDocto.Controls.Add(this.edtNrDoctoIni);
            this.grpNumeroDocto.Controls.Add(this.lblNrDoctoIni);
            this.grpNumeroDocto.Controls.Add(this.lblNrDoctoFim);
            this.grpNumeroDocto.Location = new System.Drawing.Point(11, 219);
            this.grpNumeroDocto.Name = "grpNumeroDocto";
            this.grpNumeroDocto.Size = new System.Drawing.Size(273, 55);
            this.grpNumeroDocto.TabIndex = 3;
            this.grpNumeroDocto.Text = "Número do Documento";
            // 
            // edtNrDoctoFim
            // 
            this.edtNrDoctoFim.EditValue = "";
            this.edtNrDoctoFim.Location = new System.Drawing.Point(180, 28);
            this.edtNrDoctoFim.Name = "edtNrDoctoFim";
            this.edtNrDoctoFim.Properties.MaxLength = 10;
            this.edtNrDoctoFim.Size = new System.Drawing.Size(80, 20);
            this.edtNrDoctoFim.StyleController = this.styleController;
            this.edtNrDoctoFim.TabIndex = 3;
            this.edtNrDoctoFim.ToolTip = "Número Final";
            // 
            // edtNrDoctoIni
            // 
            this.edtNrDoctoIni.EditValue = "";
            this.edtNrDoctoIni.Location = new System.Drawing.Point(51, 28);
            this.edtNrDoctoIni.Name = "edtNrDoctoIni";
            this.edtNrDoctoIni.Properties.MaxLength = 10;
            this.edtNrDoctoIni.Size = new System.Drawing.Size(80, 20);
            this.edtNrDoctoIni.StyleController = this.styleController;
            this.edtNrDoctoIni.TabIndex = 1;
            this.edtNrDoctoIni.ToolTip = "Número Inicial";
            // 
            // lblNrDoctoIni
            // 
            this.lblNrDoctoIni.Location = new System.Drawing.Point(10, 32);
            this.lblNrDoctoIni.Name = "lblNrDoctoIni";
            this.lblNrDoctoIni.Size = new System.Drawing.Size(34, 13);
            this.lblNrDoctoIni.TabIndex = 0;
            this.lblNrDoctoIni.Text = "Inicial :";
            // 
            // lblNrDoctoFim
            // 
            this.lblNrDoctoFim.Location = new System.Drawing.Point(143, 32);
            this.lblNrDoctoFim.Name = "lblNrDoctoFim";
            this.lblNrDoctoFim.Size = new System.Drawing.Size(32, 13);
            this.lblNrDoctoFim.TabIndex = 2;
            this.lblNrDoctoFim.Text = "Final : ";
            // 
            // grpNumeroNota
            // 
            this.grpNumeroNota.Controls.Add(this.edtNrNotaFim);
            this.grpNumeroNota.Controls.Add(this.edtNrNotaIni);
            this.grpNumeroNota.Controls.Add(this.lblNrNotaIni);
            this.grpNumeroNota.Controls.Add(this.lblNrNotaFim);
            this.grpNumeroNota.Location = new System.Drawing.Point(294, 219);
            this.grpNumeroNota.Name = "grpNumeroNota";
            this.grpNumeroNota.Size = new System.Drawing.Size(279, 55);
            this.grpNumeroNota.TabIndex = 4;
            this.grpNumeroNota.Text = "Número da Nota";
            // 
            // edtNrNotaFim
            // 
            this.edtNrNotaFim.EditValue = "";
            this.edtNrNotaFim.Location = new System.Drawing.Point(183, 28);
            this.edtNrNotaFim.Name = "edtNrNotaFim";
            this.edtNrNotaFim.Properties.MaxLength = 9;
            this.edtNrNotaFim.Size = new System.Drawing.Size(85, 20);
            this.edtNrNotaFim.StyleController = this.styleController;
            this.edtNrNotaFim.TabIndex = 3;
            this.edtNrNotaFim.ToolTip = "Número Final";
            this.edtNrNotaFim.Leave += new System.EventHandler(this.edtNrNotaFim_Leave);
            // 
            // edtNrNotaIni
            // 
            this.edtNrNotaIni.EditValue = "";
            this.edtNrNotaIni.Location = new System.Drawing.Point(49, 28);
            this.edtNrNotaIni.Name = "edtNrNotaIni";
            this.edtNrNotaIni.Properties.MaxLength = 9;
            this.edtNrNotaIni.Size = new System.Drawing.Size(85, 20);
            this.edtNrNotaIni.StyleController = this.styleController;
            this.edtNrNotaIni.TabIndex = 1;
            this.edtNrNotaIni.ToolTip = "Número Inicial";
            this.edtNrNotaIni.Leave += new System.EventHandler(this.edtNrNotaIni_Leave);
            // 
            // lblNrNotaIni
            // 
            this.lblNrNotaIni.Location = new System.Drawing.Point(11, 32);
            this.lblNrNotaIni.Name = "lblNrNotaIni";
            this.lblNrNotaIni.Size = new System.Drawing.Size(34, 13);
            this.lblNrNotaIni.TabIndex = 0;
            this.lblNrNotaIni.Text = "Inicial :";
            // 
            // lblNrNotaFim
            // 
            this.lblNrNotaFim.Location = new System.Drawing.Point(147, 32);
            this.lblNrNotaFim.Name = "lblNrNotaFim";
            this.lblNrNotaFim.Size = new System.Drawing.Size(32, 13);
            this.lblNrNotaFim.TabIndex = 2;
            this.lblNrNotaFim.Text = "Final : ";
            // 
            // FormFiltroRotFinSubstituirDoctos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(585, 323);
            this.Controls.Add(this.grpNumeroNota);
            this.Controls.Add(this.grpNumeroDocto);
            this.Controls.Add(this.grpPeriodoVencto);
            this.Controls.Add(this.grpPeriodoEmissao);
            this.Controls.Add(this.gpbFiltro);
            this.Name = "FormFiltroRotFinSubstituirDoctos";
            this.nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.gpbFiltro, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.grpPeriodoEmissao, 0);
            this.Controls.SetChildIndex(this.grpPeriodoVencto, 0);
            this.Controls.SetChildIndex(this.grpNumeroDocto, 0);
            this.Controls.SetChildIndex(this.grpNumeroNota, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiposDoctos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).EndInit();
            this.gpbFiltro.ResumeLayout(false);
            this.gpbFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCargaFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCargaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiliais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoVencto)).EndInit();
            this.grpPeriodoVencto.ResumeLayout(false);
            this.grpPeriodoVencto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoEmissao)).EndInit();
            this.grpPeriodoEmissao.ResumeLayout(false);
            this.grpPeriodoEmissao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEmissaoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEmissaoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEmissaoFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEmissaoFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNumeroDocto)).EndInit();
            this.grpNumeroDocto.ResumeLayout(false);
            this.grpNumeroDocto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrDoctoFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrDoctoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNumeroNota)).EndInit();
            this.grpNumeroNota.ResumeLayout(false);
            this.grpNumeroNota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrNotaFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrNotaIni.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
