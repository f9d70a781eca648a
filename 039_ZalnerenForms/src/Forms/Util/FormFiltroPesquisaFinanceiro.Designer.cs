namespace Zalneren.Forms.Forms.Util
{
    partial class FormFiltroPesquisaFinanceiro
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblTiposDocumento = new DevExpress.XtraEditors.LabelControl();
            this.edtTiposDocumento = new DevExpress.XtraEditors.ButtonEdit();
            this.grpFiltro = new DevExpress.XtraEditors.GroupControl();
            this.lkpCargaFinal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCargaInicial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCarga = new DevExpress.XtraEditors.LabelControl();
            this.lkpCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCentroCusto = new DevExpress.XtraEditors.LabelControl();
            this.lkpCategoria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCategoria = new DevExpress.XtraEditors.LabelControl();
            this.edtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
            this.edtOsHandle = new DevExpress.XtraEditors.TextEdit();
            this.lblOsHandle = new DevExpress.XtraEditors.LabelControl();
            this.edtNossoNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNossoNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblPortadores = new DevExpress.XtraEditors.LabelControl();
            this.edtHandle = new DevExpress.XtraEditors.TextEdit();
            this.lblHandle = new DevExpress.XtraEditors.LabelControl();
            this.edtPortadores = new DevExpress.XtraEditors.ButtonEdit();
            this.edtFiliais = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFiliais = new DevExpress.XtraEditors.LabelControl();
            this.gpbValor = new DevExpress.XtraEditors.GroupControl();
            this.edtValorFim = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorIni = new DevExpress.XtraEditors.LabelControl();
            this.edtValorIni = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorFim = new DevExpress.XtraEditors.LabelControl();
            this.grpPeriodoVencimento = new DevExpress.XtraEditors.GroupControl();
            this.lblDtVenctoFim = new DevExpress.XtraEditors.LabelControl();
            this.lblDtVenctoIni = new DevExpress.XtraEditors.LabelControl();
            this.edtDtVenctoIni = new DevExpress.XtraEditors.DateEdit();
            this.edtDtVenctoFim = new DevExpress.XtraEditors.DateEdit();
            this.grpPeriodoLancamento = new DevExpress.XtraEditors.GroupControl();
            this.lblDtLanctoFim = new DevExpress.XtraEditors.LabelControl();
            this.lblDtLanctoIni = new DevExpress.XtraEditors.LabelControl();
            this.edtDtLanctoIni = new DevExpress.XtraEditors.DateEdit();
            this.edtDtLanctoFim = new DevExpress.XtraEditors.DateEdit();
            this.lblConta = new DevExpress.XtraEditors.LabelControl();
            this.grpConta = new DevExpress.XtraEditors.GroupControl();
            this.chkPagar = new DevExpress.XtraEditors.CheckEdit();
            this.chkReceber = new DevExpress.XtraEditors.CheckEdit();
            this.gpbNtaHandle = new DevExpress.XtraEditors.GroupControl();
            this.edtNtaHandleFim = new DevExpress.XtraEditors.TextEdit();
            this.edtNtaHandleIni = new DevExpress.XtraEditors.TextEdit();
            this.lblNtaHandleIni = new DevExpress.XtraEditors.LabelControl();
            this.lblNtaHandleFim = new DevExpress.XtraEditors.LabelControl();
            this.gpbNtaNumero = new DevExpress.XtraEditors.GroupControl();
            this.edtNtaNumeroFim = new DevExpress.XtraEditors.TextEdit();
            this.edtNtaNumeroIni = new DevExpress.XtraEditors.TextEdit();
            this.lblNtaNumeroIni = new DevExpress.XtraEditors.LabelControl();
            this.lblNtaNumeroFim = new DevExpress.XtraEditors.LabelControl();
            this.grpDoctos = new DevExpress.XtraEditors.GroupControl();
            this.rdgDocumentos = new DevExpress.XtraEditors.RadioGroup();
            this.gpbSaldo = new DevExpress.XtraEditors.GroupControl();
            this.edtValorSaldo = new DevExpress.XtraEditors.SpinEdit();
            this.rdgSaldo = new DevExpress.XtraEditors.RadioGroup();
            this.lblValorSaldo = new DevExpress.XtraEditors.LabelControl();
            this.chkAplicarFiltro = new DevExpress.XtraEditors.CheckEdit();
            this.grpPessoa = new DevExpress.XtraEditors.GroupControl();
            this.lkpPessoaFim = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPessoaIni = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPessoaIni = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoaFim = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lkpContaCtbFim = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpContaCtbIni = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblContaCtbIni = new DevExpress.XtraEditors.LabelControl();
            this.lblContaCtbFim = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.lkpContaFinFim = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpContaFinIni = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblContaFinIni = new DevExpress.XtraEditors.LabelControl();
            this.lblContaFinFim = new DevExpress.XtraEditors.LabelControl();
            this.grpVendedor = new DevExpress.XtraEditors.GroupControl();
            this.lblVendedorIni = new DevExpress.XtraEditors.LabelControl();
            this.lkpVendedorIni = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVendedorFin = new DevExpress.XtraEditors.LabelControl();
            this.lkpVendedorFim = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiposDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).BeginInit();
            this.grpFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCargaFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCargaInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOsHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNossoNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPortadores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiliais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbValor)).BeginInit();
            this.gpbValor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoVencimento)).BeginInit();
            this.grpPeriodoVencimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoLancamento)).BeginInit();
            this.grpPeriodoLancamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConta)).BeginInit();
            this.grpConta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPagar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReceber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNtaHandle)).BeginInit();
            this.gpbNtaHandle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaHandleFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaHandleIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNtaNumero)).BeginInit();
            this.gpbNtaNumero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaNumeroFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaNumeroIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDoctos)).BeginInit();
            this.grpDoctos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgDocumentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbSaldo)).BeginInit();
            this.gpbSaldo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicarFiltro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPessoa)).BeginInit();
            this.grpPessoa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoaFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaCtbFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaCtbIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaFinFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaFinIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVendedor)).BeginInit();
            this.grpVendedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedorIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedorFim.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 517);
            this.panelControlBarra.Size = new System.Drawing.Size(615, 36);
            this.panelControlBarra.TabIndex = 50;
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(450, 5);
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
            this.btnFechar.Location = new System.Drawing.Point(530, 5);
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
            // lblTiposDocumento
            // 
            this.lblTiposDocumento.Location = new System.Drawing.Point(5, 10);
            this.lblTiposDocumento.Name = "lblTiposDocumento";
            this.lblTiposDocumento.Size = new System.Drawing.Size(63, 13);
            this.lblTiposDocumento.TabIndex = 0;
            this.lblTiposDocumento.Text = "Tipos Docto: ";
            // 
            // edtTiposDocumento
            // 
            this.edtTiposDocumento.Location = new System.Drawing.Point(69, 6);
            this.edtTiposDocumento.Name = "edtTiposDocumento";
            this.edtTiposDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.edtTiposDocumento.Size = new System.Drawing.Size(243, 20);
            this.edtTiposDocumento.StyleController = this.styleController;
            this.edtTiposDocumento.TabIndex = 1;
            this.edtTiposDocumento.ToolTip = "Lista de Tipos de Documentos";
            this.edtTiposDocumento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtTiposDocumento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtTiposDocumento_ButtonClick);
            this.edtTiposDocumento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtTiposDocumento_KeyPress);
            // 
            // grpFiltro
            // 
            this.grpFiltro.Controls.Add(this.lkpCargaFinal);
            this.grpFiltro.Controls.Add(this.lkpCargaInicial);
            this.grpFiltro.Controls.Add(this.lblCarga);
            this.grpFiltro.Controls.Add(this.lkpCentroCusto);
            this.grpFiltro.Controls.Add(this.lblCentroCusto);
            this.grpFiltro.Controls.Add(this.lkpCategoria);
            this.grpFiltro.Controls.Add(this.lblCategoria);
            this.grpFiltro.Controls.Add(this.edtDocumento);
            this.grpFiltro.Controls.Add(this.lblDocumento);
            this.grpFiltro.Controls.Add(this.edtOsHandle);
            this.grpFiltro.Controls.Add(this.lblOsHandle);
            this.grpFiltro.Controls.Add(this.edtNossoNumero);
            this.grpFiltro.Controls.Add(this.lblNossoNumero);
            this.grpFiltro.Controls.Add(this.lblPortadores);
            this.grpFiltro.Controls.Add(this.edtHandle);
            this.grpFiltro.Controls.Add(this.lblHandle);
            this.grpFiltro.Controls.Add(this.edtPortadores);
            this.grpFiltro.Controls.Add(this.edtTiposDocumento);
            this.grpFiltro.Controls.Add(this.lblTiposDocumento);
            this.grpFiltro.Controls.Add(this.edtFiliais);
            this.grpFiltro.Controls.Add(this.lblFiliais);
            this.grpFiltro.Location = new System.Drawing.Point(9, 32);
            this.grpFiltro.Name = "grpFiltro";
            this.grpFiltro.ShowCaption = false;
            this.grpFiltro.Size = new System.Drawing.Size(598, 104);
            this.grpFiltro.TabIndex = 1;
            // 
            // lkpCargaFinal
            // 
            this.lkpCargaFinal.Location = new System.Drawing.Point(500, 6);
            this.lkpCargaFinal.Name = "lkpCargaFinal";
            this.lkpCargaFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpCargaFinal.Size = new System.Drawing.Size(86, 20);
            this.lkpCargaFinal.StyleController = this.styleController;
            this.lkpCargaFinal.TabIndex = 4;
            this.lkpCargaFinal.ToolTip = "Carga Final";
            this.lkpCargaFinal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCargaFinal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCargaFinal_ButtonClick);
            this.lkpCargaFinal.Leave += new System.EventHandler(this.lkpCargaFinal_Leave);
            // 
            // lkpCargaInicial
            // 
            this.lkpCargaInicial.Location = new System.Drawing.Point(384, 6);
            this.lkpCargaInicial.Name = "lkpCargaInicial";
            this.lkpCargaInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpCargaInicial.Size = new System.Drawing.Size(110, 20);
            this.lkpCargaInicial.StyleController = this.styleController;
            this.lkpCargaInicial.TabIndex = 3;
            this.lkpCargaInicial.ToolTip = "Carga Inicial";
            this.lkpCargaInicial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCargaInicial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCargaInicial_ButtonClick);
            this.lkpCargaInicial.Leave += new System.EventHandler(this.lkpCargaInicial_Leave);
            // 
            // lblCarga
            // 
            this.lblCarga.Location = new System.Drawing.Point(318, 10);
            this.lblCarga.Name = "lblCarga";
            this.lblCarga.Size = new System.Drawing.Size(36, 13);
            this.lblCarga.TabIndex = 2;
            this.lblCarga.Text = "Carga :";
            // 
            // lkpCentroCusto
            // 
            this.lkpCentroCusto.Location = new System.Drawing.Point(69, 54);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpCentroCusto.Size = new System.Drawing.Size(243, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 10;
            this.lkpCentroCusto.ToolTip = "Centro de Custo";
            this.lkpCentroCusto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Leave += new System.EventHandler(this.lkpCentroCusto_Leave);
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.Location = new System.Drawing.Point(5, 58);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(59, 13);
            this.lblCentroCusto.TabIndex = 9;
            this.lblCentroCusto.Text = "Cto. Custo :";
            // 
            // lkpCategoria
            // 
            this.lkpCategoria.Location = new System.Drawing.Point(384, 54);
            this.lkpCategoria.Name = "lkpCategoria";
            this.lkpCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.lkpCategoria.Size = new System.Drawing.Size(202, 20);
            this.lkpCategoria.StyleController = this.styleController;
            this.lkpCategoria.TabIndex = 12;
            this.lkpCategoria.ToolTip = "Categoria de Pessoa";
            this.lkpCategoria.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCategoria.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCategoria_ButtonClick);
            this.lkpCategoria.Leave += new System.EventHandler(this.lkpCategoria_Leave);
            // 
            // lblCategoria
            // 
            this.lblCategoria.Location = new System.Drawing.Point(318, 58);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(54, 13);
            this.lblCategoria.TabIndex = 11;
            this.lblCategoria.Text = "Categoria :";
            // 
            // edtDocumento
            // 
            this.edtDocumento.EditValue = "";
            this.edtDocumento.Location = new System.Drawing.Point(384, 78);
            this.edtDocumento.Name = "edtDocumento";
            this.edtDocumento.Properties.MaxLength = 20;
            this.edtDocumento.Size = new System.Drawing.Size(66, 20);
            this.edtDocumento.StyleController = this.styleController;
            this.edtDocumento.TabIndex = 18;
            // 
            // lblDocumento
            // 
            this.lblDocumento.Location = new System.Drawing.Point(317, 81);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(61, 13);
            this.lblDocumento.TabIndex = 17;
            this.lblDocumento.Text = "Documento :";
            // 
            // edtOsHandle
            // 
            this.edtOsHandle.EditValue = "";
            this.edtOsHandle.Location = new System.Drawing.Point(525, 78);
            this.edtOsHandle.Name = "edtOsHandle";
            this.edtOsHandle.Properties.MaxLength = 6;
            this.edtOsHandle.Size = new System.Drawing.Size(61, 20);
            this.edtOsHandle.StyleController = this.styleController;
            this.edtOsHandle.TabIndex = 20;
            this.edtOsHandle.ToolTip = "Controle da Ordem de Serviços";
            this.edtOsHandle.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblOsHandle
            // 
            this.lblOsHandle.Location = new System.Drawing.Point(456, 82);
            this.lblOsHandle.Name = "lblOsHandle";
            this.lblOsHandle.Size = new System.Drawing.Size(65, 13);
            this.lblOsHandle.TabIndex = 19;
            this.lblOsHandle.Text = "OS Controle :";
            // 
            // edtNossoNumero
            // 
            this.edtNossoNumero.EditValue = "";
            this.edtNossoNumero.Location = new System.Drawing.Point(251, 78);
            this.edtNossoNumero.Name = "edtNossoNumero";
            this.edtNossoNumero.Properties.MaxLength = 6;
            this.edtNossoNumero.Size = new System.Drawing.Size(61, 20);
            this.edtNossoNumero.StyleController = this.styleController;
            this.edtNossoNumero.TabIndex = 16;
            // 
            // lblNossoNumero
            // 
            this.lblNossoNumero.Location = new System.Drawing.Point(172, 82);
            this.lblNossoNumero.Name = "lblNossoNumero";
            this.lblNossoNumero.Size = new System.Drawing.Size(76, 13);
            this.lblNossoNumero.TabIndex = 15;
            this.lblNossoNumero.Text = "Nosso Número :";
            // 
            // lblPortadores
            // 
            this.lblPortadores.Location = new System.Drawing.Point(318, 34);
            this.lblPortadores.Name = "lblPortadores";
            this.lblPortadores.Size = new System.Drawing.Size(63, 13);
            this.lblPortadores.TabIndex = 7;
            this.lblPortadores.Text = "Portadores : ";
            // 
            // edtHandle
            // 
            this.edtHandle.EditValue = "";
            this.edtHandle.Location = new System.Drawing.Point(69, 78);
            this.edtHandle.Name = "edtHandle";
            this.edtHandle.Size = new System.Drawing.Size(71, 20);
            this.edtHandle.StyleController = this.styleController;
            this.edtHandle.TabIndex = 14;
            // 
            // lblHandle
            // 
            this.lblHandle.Location = new System.Drawing.Point(5, 82);
            this.lblHandle.Name = "lblHandle";
            this.lblHandle.Size = new System.Drawing.Size(48, 13);
            this.lblHandle.TabIndex = 13;
            this.lblHandle.Text = "Controle :";
            // 
            // edtPortadores
            // 
            this.edtPortadores.Location = new System.Drawing.Point(384, 30);
            this.edtPortadores.Name = "edtPortadores";
            this.edtPortadores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
            this.edtPortadores.Size = new System.Drawing.Size(202, 20);
            this.edtPortadores.StyleController = this.styleController;
            this.edtPortadores.TabIndex = 8;
            this.edtPortadores.ToolTip = "Lista de Portadores";
            this.edtPortadores.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtPortadores.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPortadores_ButtonClick);
            this.edtPortadores.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtPortadores_KeyPress);
            // 
            // edtFiliais
            // 
            this.edtFiliais.EditValue = "";
            this.edtFiliais.Location = new System.Drawing.Point(69, 30);
            this.edtFiliais.Name = "edtFiliais";
            this.edtFiliais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true)});
            this.edtFiliais.Size = new System.Drawing.Size(243, 20);
            this.edtFiliais.StyleController = this.styleController;
            this.edtFiliais.TabIndex = 6;
            this.edtFiliais.ToolTip = "Lista de Filiais";
            this.edtFiliais.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtFiliais.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFiliais_ButtonClick);
            this.edtFiliais.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtFiliais_KeyPress);
            // 
            // lblFiliais
            // 
            this.lblFiliais.Location = new System.Drawing.Point(5, 34);
            this.lblFiliais.Name = "lblFiliais";
            this.lblFiliais.Size = new System.Drawing.Size(32, 13);
            this.lblFiliais.TabIndex = 5;
            this.lblFiliais.Text = "Filiais :";
            // 
            // gpbValor
            // 
            this.gpbValor.Controls.Add(this.edtValorFim);
            this.gpbValor.Controls.Add(this.lblValorIni);
            this.gpbValor.Controls.Add(this.edtValorIni);
            this.gpbValor.Controls.Add(this.lblValorFim);
            this.gpbValor.Location = new System.Drawing.Point(9, 425);
            this.gpbValor.Name = "gpbValor";
            this.gpbValor.Size = new System.Drawing.Size(296, 50);
            this.gpbValor.TabIndex = 10;
            this.gpbValor.Text = "Valor";
            // 
            // edtValorFim
            // 
            this.edtValorFim.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorFim.Location = new System.Drawing.Point(201, 25);
            this.edtValorFim.Name = "edtValorFim";
            this.edtValorFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.edtValorFim.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorFim.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFim.Properties.EditFormat.FormatString = "N02";
            this.edtValorFim.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFim.Properties.Mask.EditMask = "N02";
            this.edtValorFim.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorFim.Size = new System.Drawing.Size(85, 20);
            this.edtValorFim.StyleController = this.styleController;
            this.edtValorFim.TabIndex = 3;
            this.edtValorFim.ToolTip = "Valor Final";
            this.edtValorFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblValorIni
            // 
            this.lblValorIni.Location = new System.Drawing.Point(5, 29);
            this.lblValorIni.Name = "lblValorIni";
            this.lblValorIni.Size = new System.Drawing.Size(34, 13);
            this.lblValorIni.TabIndex = 0;
            this.lblValorIni.Text = "Inicial :";
            // 
            // edtValorIni
            // 
            this.edtValorIni.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorIni.Location = new System.Drawing.Point(46, 25);
            this.edtValorIni.Name = "edtValorIni";
            this.edtValorIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.edtValorIni.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorIni.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorIni.Properties.EditFormat.FormatString = "N02";
            this.edtValorIni.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorIni.Properties.Mask.EditMask = "N02";
            this.edtValorIni.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorIni.Size = new System.Drawing.Size(85, 20);
            this.edtValorIni.StyleController = this.styleController;
            this.edtValorIni.TabIndex = 1;
            this.edtValorIni.ToolTip = "Valor Inicial";
            this.edtValorIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblValorFim
            // 
            this.lblValorFim.Location = new System.Drawing.Point(165, 29);
            this.lblValorFim.Name = "lblValorFim";
            this.lblValorFim.Size = new System.Drawing.Size(32, 13);
            this.lblValorFim.TabIndex = 2;
            this.lblValorFim.Text = "Final : ";
            // 
            // grpPeriodoVencimento
            // 
            this.grpPeriodoVencimento.Controls.Add(this.lblDtVenctoFim);
            this.grpPeriodoVencimento.Controls.Add(this.lblDtVenctoIni);
            this.grpPeriodoVencimento.Controls.Add(this.edtDtVenctoIni);
            this.grpPeriodoVencimento.Controls.Add(this.edtDtVenctoFim);
            this.grpPeriodoVencimento.Location = new System.Drawing.Point(311, 369);
            this.grpPeriodoVencimento.Name = "grpPeriodoVencimento";
            this.grpPeriodoVencimento.Size = new System.Drawing.Size(296, 50);
            this.grpPeriodoVencimento.TabIndex = 9;
            this.grpPeriodoVencimento.Text = "Período Vencimento";
            // 
            // lblDtVenctoFim
            // 
            this.lblDtVenctoFim.Location = new System.Drawing.Point(164, 29);
            this.lblDtVenctoFim.Name = "lblDtVenctoFim";
            this.lblDtVenctoFim.Size = new System.Drawing.Size(32, 13);
            this.lblDtVenctoFim.TabIndex = 2;
            this.lblDtVenctoFim.Text = "Final : ";
            // 
            // lblDtVenctoIni
            // 
            this.lblDtVenctoIni.Location = new System.Drawing.Point(8, 29);
            this.lblDtVenctoIni.Name = "lblDtVenctoIni";
            this.lblDtVenctoIni.Size = new System.Drawing.Size(37, 13);
            this.lblDtVenctoIni.TabIndex = 0;
            this.lblDtVenctoIni.Text = "Inicial : ";
            // 
            // edtDtVenctoIni
            // 
            this.edtDtVenctoIni.CausesValidation = false;
            this.edtDtVenctoIni.EditValue = null;
            this.edtDtVenctoIni.Location = new System.Drawing.Point(46, 25);
            this.edtDtVenctoIni.Name = "edtDtVenctoIni";
            this.edtDtVenctoIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtVenctoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtVenctoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtVenctoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtVenctoIni.Size = new System.Drawing.Size(84, 20);
            this.edtDtVenctoIni.StyleController = this.styleController;
            this.edtDtVenctoIni.TabIndex = 1;
            this.edtDtVenctoIni.ToolTip = "Data Vencimento Inicial";
            this.edtDtVenctoIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtDtVenctoFim
            // 
            this.edtDtVenctoFim.CausesValidation = false;
            this.edtDtVenctoFim.EditValue = null;
            this.edtDtVenctoFim.Location = new System.Drawing.Point(200, 25);
            this.edtDtVenctoFim.Name = "edtDtVenctoFim";
            this.edtDtVenctoFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtVenctoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtVenctoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtVenctoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtVenctoFim.Size = new System.Drawing.Size(84, 20);
            this.edtDtVenctoFim.StyleController = this.styleController;
            this.edtDtVenctoFim.TabIndex = 3;
            this.edtDtVenctoFim.ToolTip = "Data Vencimento Final";
            this.edtDtVenctoFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpPeriodoLancamento
            // 
            this.grpPeriodoLancamento.Controls.Add(this.lblDtLanctoFim);
            this.grpPeriodoLancamento.Controls.Add(this.lblDtLanctoIni);
            this.grpPeriodoLancamento.Controls.Add(this.edtDtLanctoIni);
            this.grpPeriodoLancamento.Controls.Add(this.edtDtLanctoFim);
            this.grpPeriodoLancamento.Location = new System.Drawing.Point(9, 369);
            this.grpPeriodoLancamento.Name = "grpPeriodoLancamento";
            this.grpPeriodoLancamento.Size = new System.Drawing.Size(296, 50);
            this.grpPeriodoLancamento.TabIndex = 8;
            this.grpPeriodoLancamento.Text = "Período Lançamento";
            // 
            // lblDtLanctoFim
            // 
            this.lblDtLanctoFim.Location = new System.Drawing.Point(166, 29);
            this.lblDtLanctoFim.Name = "lblDtLanctoFim";
            this.lblDtLanctoFim.Size = new System.Drawing.Size(32, 13);
            this.lblDtLanctoFim.TabIndex = 2;
            this.lblDtLanctoFim.Text = "Final : ";
            // 
            // lblDtLanctoIni
            // 
            this.lblDtLanctoIni.Location = new System.Drawing.Point(5, 29);
            this.lblDtLanctoIni.Name = "lblDtLanctoIni";
            this.lblDtLanctoIni.Size = new System.Drawing.Size(37, 13);
            this.lblDtLanctoIni.TabIndex = 0;
            this.lblDtLanctoIni.Text = "Inicial : ";
            // 
            // edtDtLanctoIni
            // 
            this.edtDtLanctoIni.CausesValidation = false;
            this.edtDtLanctoIni.EditValue = null;
            this.edtDtLanctoIni.Location = new System.Drawing.Point(46, 25);
            this.edtDtLanctoIni.Name = "edtDtLanctoIni";
            this.edtDtLanctoIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtLanctoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtLanctoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtLanctoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtLanctoIni.Size = new System.Drawing.Size(85, 20);
            this.edtDtLanctoIni.StyleController = this.styleController;
            this.edtDtLanctoIni.TabIndex = 1;
            this.edtDtLanctoIni.ToolTip = "Data Inicial";
            this.edtDtLanctoIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtDtLanctoFim
            // 
            this.edtDtLanctoFim.CausesValidation = false;
            this.edtDtLanctoFim.EditValue = null;
            this.edtDtLanctoFim.Location = new System.Drawing.Point(201, 25);
            this.edtDtLanctoFim.Name = "edtDtLanctoFim";
            this.edtDtLanctoFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtLanctoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtLanctoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtLanctoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtLanctoFim.Size = new System.Drawing.Size(85, 20);
            this.edtDtLanctoFim.StyleController = this.styleController;
            this.edtDtLanctoFim.TabIndex = 3;
            this.edtDtLanctoFim.ToolTip = "Data Final";
            this.edtDtLanctoFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblConta
            // 
            this.lblConta.Location = new System.Drawing.Point(187, 5);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(43, 13);
            this.lblConta.TabIndex = 0;
            this.lblConta.Text = "Contas à";
            // 
            // grpConta
            // 
            this.grpConta.Controls.Add(this.chkPagar);
            this.grpConta.Controls.Add(this.chkReceber);
            this.grpConta.Controls.Add(this.lblConta);
            this.grpConta.Location = new System.Drawing.Point(9, 4);
            this.grpConta.Name = "grpConta";
            this.grpConta.ShowCaption = false;
            this.grpConta.Size = new System.Drawing.Size(598, 23);
            this.grpConta.TabIndex = 0;
            // 
            // chkPagar
            // 
            this.chkPagar.Location = new System.Drawing.Point(308, 2);
            this.chkPagar.Name = "chkPagar";
            this.chkPagar.Properties.Caption = "Pagar";
            this.chkPagar.Size = new System.Drawing.Size(51, 19);
            this.chkPagar.TabIndex = 2;
            // 
            // chkReceber
            // 
            this.chkReceber.Location = new System.Drawing.Point(236, 2);
            this.chkReceber.Name = "chkReceber";
            this.chkReceber.Properties.Caption = "Receber";
            this.chkReceber.Size = new System.Drawing.Size(60, 19);
            this.chkReceber.TabIndex = 1;
            // 
            // gpbNtaHandle
            // 
            this.gpbNtaHandle.Controls.Add(this.edtNtaHandleFim);
            this.gpbNtaHandle.Controls.Add(this.edtNtaHandleIni);
            this.gpbNtaHandle.Controls.Add(this.lblNtaHandleIni);
            this.gpbNtaHandle.Controls.Add(this.lblNtaHandleFim);
            this.gpbNtaHandle.Location = new System.Drawing.Point(9, 313);
            this.gpbNtaHandle.Name = "gpbNtaHandle";
            this.gpbNtaHandle.Size = new System.Drawing.Size(296, 50);
            this.gpbNtaHandle.TabIndex = 6;
            this.gpbNtaHandle.Text = "Controle da Nota";
            // 
            // edtNtaHandleFim
            // 
            this.edtNtaHandleFim.EditValue = "";
            this.edtNtaHandleFim.Location = new System.Drawing.Point(201, 25);
            this.edtNtaHandleFim.Name = "edtNtaHandleFim";
            this.edtNtaHandleFim.Size = new System.Drawing.Size(85, 20);
            this.edtNtaHandleFim.StyleController = this.styleController;
            this.edtNtaHandleFim.TabIndex = 3;
            this.edtNtaHandleFim.ToolTip = "Controle Final";
            this.edtNtaHandleFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtNtaHandleIni
            // 
            this.edtNtaHandleIni.EditValue = "";
            this.edtNtaHandleIni.Location = new System.Drawing.Point(46, 25);
            this.edtNtaHandleIni.Name = "edtNtaHandleIni";
            this.edtNtaHandleIni.Size = new System.Drawing.Size(85, 20);
            this.edtNtaHandleIni.StyleController = this.styleController;
            this.edtNtaHandleIni.TabIndex = 1;
            this.edtNtaHandleIni.ToolTip = "Controle Inicial";
            this.edtNtaHandleIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNtaHandleIni
            // 
            this.lblNtaHandleIni.Location = new System.Drawing.Point(5, 29);
            this.lblNtaHandleIni.Name = "lblNtaHandleIni";
            this.lblNtaHandleIni.Size = new System.Drawing.Size(34, 13);
            this.lblNtaHandleIni.TabIndex = 0;
            this.lblNtaHandleIni.Text = "Inicial :";
            // 
            // lblNtaHandleFim
            // 
            this.lblNtaHandleFim.Location = new System.Drawing.Point(165, 29);
            this.lblNtaHandleFim.Name = "lblNtaHandleFim";
            this.lblNtaHandleFim.Size = new System.Drawing.Size(32, 13);
            this.lblNtaHandleFim.TabIndex = 2;
            this.lblNtaHandleFim.Text = "Final : ";
            // 
            // gpbNtaNumero
            // 
            this.gpbNtaNumero.Controls.Add(this.edtNtaNumeroFim);
            this.gpbNtaNumero.Controls.Add(this.edtNtaNumeroIni);
            this.gpbNtaNumero.Controls.Add(this.lblNtaNumeroIni);
            this.gpbNtaNumero.Controls.Add(this.lblNtaNumeroFim);
            this.gpbNtaNumero.Location = new System.Drawing.Point(311, 313);
            this.gpbNtaNumero.Name = "gpbNtaNumero";
            this.gpbNtaNumero.Size = new System.Drawing.Size(296, 50);
            this.gpbNtaNumero.TabIndex = 7;
            this.gpbNtaNumero.Text = "Numero da Nota";
            // 
            // edtNtaNumeroFim
            // 
            this.edtNtaNumeroFim.EditValue = "";
            this.edtNtaNumeroFim.Location = new System.Drawing.Point(200, 25);
            this.edtNtaNumeroFim.Name = "edtNtaNumeroFim";
            this.edtNtaNumeroFim.Properties.MaxLength = 9;
            this.edtNtaNumeroFim.Size = new System.Drawing.Size(84, 20);
            this.edtNtaNumeroFim.StyleController = this.styleController;
            this.edtNtaNumeroFim.TabIndex = 3;
            this.edtNtaNumeroFim.ToolTip = "Número Final";
            this.edtNtaNumeroFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtNtaNumeroFim.Leave += new System.EventHandler(this.edtNtaNumeroFim_Leave);
            // 
            // edtNtaNumeroIni
            // 
            this.edtNtaNumeroIni.EditValue = "";
            this.edtNtaNumeroIni.Location = new System.Drawing.Point(46, 25);
            this.edtNtaNumeroIni.Name = "edtNtaNumeroIni";
            this.edtNtaNumeroIni.Properties.MaxLength = 9;
            this.edtNtaNumeroIni.Size = new System.Drawing.Size(84, 20);
            this.edtNtaNumeroIni.StyleController = this.styleController;
            this.edtNtaNumeroIni.TabIndex = 1;
            this.edtNtaNumeroIni.ToolTip = "Número Inicial";
            this.edtNtaNumeroIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtNtaNumeroIni.Leave += new System.EventHandler(this.edtNtaNumeroIni_Leave);
            // 
            // lblNtaNumeroIni
            // 
            this.lblNtaNumeroIni.Location = new System.Drawing.Point(8, 29);
            this.lblNtaNumeroIni.Name = "lblNtaNumeroIni";
            this.lblNtaNumeroIni.Size = new System.Drawing.Size(34, 13);
            this.lblNtaNumeroIni.TabIndex = 0;
            this.lblNtaNumeroIni.Text = "Inicial :";
            // 
            // lblNtaNumeroFim
            // 
            this.lblNtaNumeroFim.Location = new System.Drawing.Point(164, 29);
            this.lblNtaNumeroFim.Name = "lblNtaNumeroFim";
            this.lblNtaNumeroFim.Size = new System.Drawing.Size(32, 13);
            this.lblNtaNumeroFim.TabIndex = 2;
            this.lblNtaNumeroFim.Text = "Final : ";
            // 
            // grpDoctos
            // 
            this.grpDoctos.Controls.Add(this.rdgDocumentos);
            this.grpDoctos.Location = new System.Drawing.Point(311, 425);
            this.grpDoctos.Name = "grpDoctos";
            this.grpDoctos.Size = new System.Drawing.Size(296, 50);
            this.grpDoctos.TabIndex = 11;
            this.grpDoctos.Text = "Documentos";
            // 
            // rdgDocumentos
            // 
            this.rdgDocumentos.Location = new System.Drawing.Point(8, 23);
            this.rdgDocumentos.Name = "rdgDocumentos";
            this.rdgDocumentos.Properties.Columns = 3;
            this.rdgDocumentos.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Abertos", "Abertos"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Baixados", "Baixados"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Todos", "Todos")});
            this.rdgDocumentos.Size = new System.Drawing.Size(284, 23);
            this.rdgDocumentos.TabIndex = 0;
            // 
            // gpbSaldo
            // 
            this.gpbSaldo.Controls.Add(this.edtValorSaldo);
            this.gpbSaldo.Controls.Add(this.rdgSaldo);
            this.gpbSaldo.Controls.Add(this.lblValorSaldo);
            this.gpbSaldo.Location = new System.Drawing.Point(9, 481);
            this.gpbSaldo.Name = "gpbSaldo";
            this.gpbSaldo.ShowCaption = false;
            this.gpbSaldo.Size = new System.Drawing.Size(428, 32);
            this.gpbSaldo.TabIndex = 12;
            // 
            // edtValorSaldo
            // 
            this.edtValorSaldo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorSaldo.Location = new System.Drawing.Point(46, 6);
            this.edtValorSaldo.Name = "edtValorSaldo";
            this.edtValorSaldo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.edtValorSaldo.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorSaldo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorSaldo.Properties.EditFormat.FormatString = "N02";
            this.edtValorSaldo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorSaldo.Properties.Mask.EditMask = "N02";
            this.edtValorSaldo.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorSaldo.Size = new System.Drawing.Size(85, 20);
            this.edtValorSaldo.StyleController = this.styleController;
            this.edtValorSaldo.TabIndex = 1;
            this.edtValorSaldo.ToolTip = "Saldo";
            this.edtValorSaldo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // rdgSaldo
            // 
            this.rdgSaldo.Location = new System.Drawing.Point(158, 4);
            this.rdgSaldo.Name = "rdgSaldo";
            this.rdgSaldo.Properties.Columns = 3;
            this.rdgSaldo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Menor", "Menor"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Igual", "Igual"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Maior", "Maior")});
            this.rdgSaldo.Size = new System.Drawing.Size(259, 24);
            this.rdgSaldo.TabIndex = 2;
            // 
            // lblValorSaldo
            // 
            this.lblValorSaldo.Location = new System.Drawing.Point(5, 10);
            this.lblValorSaldo.Name = "lblValorSaldo";
            this.lblValorSaldo.Size = new System.Drawing.Size(30, 13);
            this.lblValorSaldo.TabIndex = 0;
            this.lblValorSaldo.Text = "Saldo:";
            // 
            // chkAplicarFiltro
            // 
            this.chkAplicarFiltro.EditValue = true;
            this.chkAplicarFiltro.Location = new System.Drawing.Point(465, 488);
            this.chkAplicarFiltro.Name = "chkAplicarFiltro";
            this.chkAplicarFiltro.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkAplicarFiltro.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAplicarFiltro.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAplicarFiltro.Properties.Appearance.Options.UseBackColor = true;
            this.chkAplicarFiltro.Properties.Appearance.Options.UseFont = true;
            this.chkAplicarFiltro.Properties.Appearance.Options.UseForeColor = true;
            this.chkAplicarFiltro.Properties.Caption = "Aplicar Filtro";
            this.chkAplicarFiltro.Size = new System.Drawing.Size(94, 19);
            this.chkAplicarFiltro.TabIndex = 13;
            this.chkAplicarFiltro.ToolTip = "Indica se é para aplicar o filtro ou não";
            this.chkAplicarFiltro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkAplicarFiltro.CheckStateChanged += new System.EventHandler(this.chkAplicarFiltro_CheckStateChanged);
            // 
            // grpPessoa
            // 
            this.grpPessoa.Controls.Add(this.lkpPessoaFim);
            this.grpPessoa.Controls.Add(this.lkpPessoaIni);
            this.grpPessoa.Controls.Add(this.lblPessoaIni);
            this.grpPessoa.Controls.Add(this.lblPessoaFim);
            this.grpPessoa.Location = new System.Drawing.Point(9, 142);
            this.grpPessoa.Name = "grpPessoa";
            this.grpPessoa.Size = new System.Drawing.Size(296, 79);
            this.grpPessoa.TabIndex = 2;
            this.grpPessoa.Text = "Pessoa";
            // 
            // lkpPessoaFim
            // 
            this.lkpPessoaFim.Location = new System.Drawing.Point(46, 51);
            this.lkpPessoaFim.Name = "lkpPessoaFim";
            this.lkpPessoaFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, "", null, null, true)});
            this.lkpPessoaFim.Size = new System.Drawing.Size(238, 20);
            this.lkpPessoaFim.StyleController = this.styleController;
            this.lkpPessoaFim.TabIndex = 3;
            this.lkpPessoaFim.ToolTip = "Pessoa Final";
            this.lkpPessoaFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpPessoaFim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoaFim_ButtonClick);
            this.lkpPessoaFim.Leave += new System.EventHandler(this.lkpPessoaFim_Leave);
            // 
            // lkpPessoaIni
            // 
            this.lkpPessoaIni.Location = new System.Drawing.Point(46, 25);
            this.lkpPessoaIni.Name = "lkpPessoaIni";
            this.lkpPessoaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject12, "", null, null, true)});
            this.lkpPessoaIni.Size = new System.Drawing.Size(238, 20);
            this.lkpPessoaIni.StyleController = this.styleController;
            this.lkpPessoaIni.TabIndex = 1;
            this.lkpPessoaIni.ToolTip = "Pessoa Inicial";
            this.lkpPessoaIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpPessoaIni.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoaIni_ButtonClick);
            this.lkpPessoaIni.Leave += new System.EventHandler(this.lkpPessoaIni_Leave);
            // 
            // lblPessoaIni
            // 
            this.lblPessoaIni.Location = new System.Drawing.Point(5, 29);
            this.lblPessoaIni.Name = "lblPessoaIni";
            this.lblPessoaIni.Size = new System.Drawing.Size(34, 13);
            this.lblPessoaIni.TabIndex = 0;
            this.lblPessoaIni.Text = "Inicial :";
            // 
            // lblPessoaFim
            // 
            this.lblPessoaFim.Location = new System.Drawing.Point(5, 54);
            this.lblPessoaFim.Name = "lblPessoaFim";
            this.lblPessoaFim.Size = new System.Drawing.Size(32, 13);
            this.lblPessoaFim.TabIndex = 2;
            this.lblPessoaFim.Text = "Final : ";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lkpContaCtbFim);
            this.groupControl2.Controls.Add(this.lkpContaCtbIni);
            this.groupControl2.Controls.Add(this.lblContaCtbIni);
            this.groupControl2.Controls.Add(this.lblContaCtbFim);
            this.groupControl2.Location = new System.Drawing.Point(9, 227);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(296, 80);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "Conta Contábil";
            // 
            // lkpContaCtbFim
            // 
            this.lkpContaCtbFim.Location = new System.Drawing.Point(46, 51);
            this.lkpContaCtbFim.Name = "lkpContaCtbFim";
            this.lkpContaCtbFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, "", null, null, true)});
            this.lkpContaCtbFim.Size = new System.Drawing.Size(238, 20);
            this.lkpContaCtbFim.StyleController = this.styleController;
            this.lkpContaCtbFim.TabIndex = 3;
            this.lkpContaCtbFim.ToolTip = "Conta Contábil Final";
            this.lkpContaCtbFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpContaCtbFim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpContaCtbFim_ButtonClick);
            this.lkpContaCtbFim.Leave += new System.EventHandler(this.lkpContaCtbFim_Leave);
            // 
            // lkpContaCtbIni
            // 
            this.lkpContaCtbIni.Location = new System.Drawing.Point(46, 25);
            this.lkpContaCtbIni.Name = "lkpContaCtbIni";
            this.lkpContaCtbIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject14, "", null, null, true)});
            this.lkpContaCtbIni.Size = new System.Drawing.Size(238, 20);
            this.lkpContaCtbIni.StyleController = this.styleController;
            this.lkpContaCtbIni.TabIndex = 1;
            this.lkpContaCtbIni.ToolTip = "Conta Contábil Inicial";
            this.lkpContaCtbIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpContaCtbIni.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpContaCtbIni_ButtonClick);
            this.lkpContaCtbIni.Leave += new System.EventHandler(this.lkpContaCtbIni_Leave);
            // 
            // lblContaCtbIni
            // 
            this.lblContaCtbIni.Location = new System.Drawing.Point(5, 29);
            this.lblContaCtbIni.Name = "lblContaCtbIni";
            this.lblContaCtbIni.Size = new System.Drawing.Size(34, 13);
            this.lblContaCtbIni.TabIndex = 0;
            this.lblContaCtbIni.Text = "Inicial :";
            // 
            // lblContaCtbFim
            // 
            this.lblContaCtbFim.Location = new System.Drawing.Point(5, 54);
            this.lblContaCtbFim.Name = "lblContaCtbFim";
            this.lblContaCtbFim.Size = new System.Drawing.Size(32, 13);
            this.lblContaCtbFim.TabIndex = 2;
            this.lblContaCtbFim.Text = "Final : ";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.lkpContaFinFim);
            this.groupControl3.Controls.Add(this.lkpContaFinIni);
            this.groupControl3.Controls.Add(this.lblContaFinIni);
            this.groupControl3.Controls.Add(this.lblContaFinFim);
            this.groupControl3.Location = new System.Drawing.Point(311, 228);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(296, 79);
            this.groupControl3.TabIndex = 5;
            this.groupControl3.Text = "Conta Financeira";
            // 
            // lkpContaFinFim
            // 
            this.lkpContaFinFim.Location = new System.Drawing.Point(46, 51);
            this.lkpContaFinFim.Name = "lkpContaFinFim";
            this.lkpContaFinFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject15, "", null, null, true)});
            this.lkpContaFinFim.Size = new System.Drawing.Size(238, 20);
            this.lkpContaFinFim.StyleController = this.styleController;
            this.lkpContaFinFim.TabIndex = 3;
            this.lkpContaFinFim.ToolTip = "Conta Financeira Final";
            this.lkpContaFinFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpContaFinFim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpContaFinFim_ButtonClick);
            this.lkpContaFinFim.Leave += new System.EventHandler(this.lkpContaFinFim_Leave);
            // 
            // lkpContaFinIni
            // 
            this.lkpContaFinIni.Location = new System.Drawing.Point(46, 25);
            this.lkpContaFinIni.Name = "lkpContaFinIni";
            this.lkpContaFinIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject16, "", null, null, true)});
            this.lkpContaFinIni.Size = new System.Drawing.Size(238, 20);
            this.lkpContaFinIni.StyleController = this.styleController;
            this.lkpContaFinIni.TabIndex = 1;
            this.lkpContaFinIni.ToolTip = "Conta Financeira Inicial";
            this.lkpContaFinIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpContaFinIni.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpContaFinIni_ButtonClick);
            this.lkpContaFinIni.Leave += new System.EventHandler(this.lkpContaFinIni_Leave);
            // 
            // lblContaFinIni
            // 
            this.lblContaFinIni.Location = new System.Drawing.Point(5, 29);
            this.lblContaFinIni.Name = "lblContaFinIni";
            this.lblContaFinIni.Size = new System.Drawing.Size(34, 13);
            this.lblContaFinIni.TabIndex = 0;
            this.lblContaFinIni.Text = "Inicial :";
            // 
            // lblContaFinFim
            // 
            this.lblContaFinFim.Location = new System.Drawing.Point(5, 54);
            this.lblContaFinFim.Name = "lblContaFinFim";
            this.lblContaFinFim.Size = new System.Drawing.Size(32, 13);
            this.lblContaFinFim.TabIndex = 2;
            this.lblContaFinFim.Text = "Final : ";
            // 
            // grpVendedor
            // 
            this.grpVendedor.Controls.Add(this.lblVendedorFin);
            this.grpVendedor.Controls.Add(this.lkpVendedorFim);
            this.grpVendedor.Controls.Add(this.lblVendedorIni);
            this.grpVendedor.Controls.Add(this.lkpVendedorIni);
            this.grpVendedor.Location = new System.Drawing.Point(311, 143);
            this.grpVendedor.Name = "grpVendedor";
            this.grpVendedor.Size = new System.Drawing.Size(296, 79);
            this.grpVendedor.TabIndex = 3;
            this.grpVendedor.Text = "Vendedor";
            // 
            // lblVendedorIni
            // 
            this.lblVendedorIni.Location = new System.Drawing.Point(5, 28);
            this.lblVendedorIni.Name = "lblVendedorIni";
            this.lblVendedorIni.Size = new System.Drawing.Size(34, 13);
            this.lblVendedorIni.TabIndex = 0;
            this.lblVendedorIni.Text = "Inicial :";
            // 
            // lkpVendedorIni
            // 
            this.lkpVendedorIni.Location = new System.Drawing.Point(46, 25);
            this.lkpVendedorIni.Name = "lkpVendedorIni";
            this.lkpVendedorIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpVendedorIni.Properties.Appearance.Options.UseBackColor = true;
            this.lkpVendedorIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, "", null, null, true)});
            this.lkpVendedorIni.Size = new System.Drawing.Size(238, 20);
            this.lkpVendedorIni.StyleController = this.styleController;
            this.lkpVendedorIni.TabIndex = 1;
            this.lkpVendedorIni.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedorIni_ButtonClick);
            this.lkpVendedorIni.Leave += new System.EventHandler(this.lkpVendedorIni_Leave);
            // 
            // lblVendedorFin
            // 
            this.lblVendedorFin.Location = new System.Drawing.Point(5, 53);
            this.lblVendedorFin.Name = "lblVendedorFin";
            this.lblVendedorFin.Size = new System.Drawing.Size(34, 13);
            this.lblVendedorFin.TabIndex = 2;
            this.lblVendedorFin.Text = "Final : ";
            // 
            // lkpVendedorFim
            // 
            this.lkpVendedorFim.Location = new System.Drawing.Point(46, 50);
            this.lkpVendedorFim.Name = "lkpVendedorFim";
            this.lkpVendedorFim.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpVendedorFim.Properties.Appearance.Options.UseBackColor = true;
            this.lkpVendedorFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject18, "", null, null, true)});
            this.lkpVendedorFim.Size = new System.Drawing.Size(238, 20);
            this.lkpVendedorFim.StyleController = this.styleController;
            this.lkpVendedorFim.TabIndex = 3;
            this.lkpVendedorFim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedorFim_ButtonClick);
            this.lkpVendedorFim.Leave += new System.EventHandler(this.lkpVendedorFim_Leave);
            // 
            // FormFiltroPesquisaFinanceiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(615, 553);
            this.Controls.Add(this.grpVendedor);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.grpPessoa);
            this.Controls.Add(this.chkAplicarFiltro);
            this.Controls.Add(this.gpbSaldo);
            this.Controls.Add(this.grpDoctos);
            this.Controls.Add(this.gpbNtaNumero);
            this.Controls.Add(this.gpbNtaHandle);
            this.Controls.Add(this.grpConta);
            this.Controls.Add(this.gpbValor);
            this.Controls.Add(this.grpPeriodoVencimento);
            this.Controls.Add(this.grpPeriodoLancamento);
            this.Controls.Add(this.grpFiltro);
            this.Name = "FormFiltroPesquisaFinanceiro";
            this.nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            this.Shown += new System.EventHandler(this.FormFiltroPesquisaFinanceiro_Shown);
            this.Controls.SetChildIndex(this.grpFiltro, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.grpPeriodoLancamento, 0);
            this.Controls.SetChildIndex(this.grpPeriodoVencimento, 0);
            this.Controls.SetChildIndex(this.gpbValor, 0);
            this.Controls.SetChildIndex(this.grpConta, 0);
            this.Controls.SetChildIndex(this.gpbNtaHandle, 0);
            this.Controls.SetChildIndex(this.gpbNtaNumero, 0);
            this.Controls.SetChildIndex(this.grpDoctos, 0);
            this.Controls.SetChildIndex(this.gpbSaldo, 0);
            this.Controls.SetChildIndex(this.chkAplicarFiltro, 0);
            this.Controls.SetChildIndex(this.grpPessoa, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.groupControl3, 0);
            this.Controls.SetChildIndex(this.grpVendedor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTiposDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).EndInit();
            this.grpFiltro.ResumeLayout(false);
            this.grpFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCargaFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCargaInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOsHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNossoNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPortadores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiliais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbValor)).EndInit();
            this.gpbValor.ResumeLayout(false);
            this.gpbValor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoVencimento)).EndInit();
            this.grpPeriodoVencimento.ResumeLayout(false);
            this.grpPeriodoVencimento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoLancamento)).EndInit();
            this.grpPeriodoLancamento.ResumeLayout(false);
            this.grpPeriodoLancamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLanctoFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConta)).EndInit();
            this.grpConta.ResumeLayout(false);
            this.grpConta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPagar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReceber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNtaHandle)).EndInit();
            this.gpbNtaHandle.ResumeLayout(false);
            this.gpbNtaHandle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaHandleFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaHandleIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNtaNumero)).EndInit();
            this.gpbNtaNumero.ResumeLayout(false);
            this.gpbNtaNumero.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaNumeroFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaNumeroIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDoctos)).EndInit();
            this.grpDoctos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgDocumentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbSaldo)).EndInit();
            this.gpbSaldo.ResumeLayout(false);
            this.gpbSaldo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicarFiltro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPessoa)).EndInit();
            this.grpPessoa.ResumeLayout(false);
            this.grpPessoa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoaFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaCtbFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaCtbIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaFinFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaFinIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVendedor)).EndInit();
            this.grpVendedor.ResumeLayout(false);
            this.grpVendedor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedorIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedorFim.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTiposDocumento;
        private DevExpress.XtraEditors.ButtonEdit edtTiposDocumento;
        private DevExpress.XtraEditors.GroupControl grpFiltro;
        private DevExpress.XtraEditors.ButtonEdit edtFiliais;
        private DevExpress.XtraEditors.LabelControl lblFiliais;
        private DevExpress.XtraEditors.TextEdit edtHandle;
        private DevExpress.XtraEditors.LabelControl lblHandle;
        private DevExpress.XtraEditors.GroupControl gpbValor;
        private DevExpress.XtraEditors.SpinEdit edtValorFim;
        private DevExpress.XtraEditors.LabelControl lblValorIni;
        private DevExpress.XtraEditors.SpinEdit edtValorIni;
        private DevExpress.XtraEditors.LabelControl lblValorFim;
        private DevExpress.XtraEditors.GroupControl grpPeriodoVencimento;
        private DevExpress.XtraEditors.LabelControl lblDtVenctoFim;
        private DevExpress.XtraEditors.LabelControl lblDtVenctoIni;
        public DevExpress.XtraEditors.DateEdit edtDtVenctoIni;
        public DevExpress.XtraEditors.DateEdit edtDtVenctoFim;
        private DevExpress.XtraEditors.GroupControl grpPeriodoLancamento;
        private DevExpress.XtraEditors.LabelControl lblDtLanctoFim;
        private DevExpress.XtraEditors.LabelControl lblDtLanctoIni;
        public DevExpress.XtraEditors.DateEdit edtDtLanctoIni;
        public DevExpress.XtraEditors.DateEdit edtDtLanctoFim;
        private DevExpress.XtraEditors.LabelControl lblConta;
        private DevExpress.XtraEditors.GroupControl grpConta;
        private DevExpress.XtraEditors.LabelControl lblPortadores;
        private DevExpress.XtraEditors.ButtonEdit edtPortadores;
        private DevExpress.XtraEditors.GroupControl gpbNtaHandle;
        private DevExpress.XtraEditors.TextEdit edtNtaHandleFim;
        private DevExpress.XtraEditors.TextEdit edtNtaHandleIni;
        private DevExpress.XtraEditors.LabelControl lblNtaHandleIni;
        private DevExpress.XtraEditors.LabelControl lblNtaHandleFim;
        private DevExpress.XtraEditors.GroupControl gpbNtaNumero;
        private DevExpress.XtraEditors.TextEdit edtNtaNumeroFim;
        private DevExpress.XtraEditors.TextEdit edtNtaNumeroIni;
        private DevExpress.XtraEditors.LabelControl lblNtaNumeroIni;
        private DevExpress.XtraEditors.LabelControl lblNtaNumeroFim;
        private DevExpress.XtraEditors.GroupControl grpDoctos;
        private DevExpress.XtraEditors.RadioGroup rdgDocumentos;
        private DevExpress.XtraEditors.GroupControl gpbSaldo;
        private DevExpress.XtraEditors.RadioGroup rdgSaldo;
        private DevExpress.XtraEditors.LabelControl lblValorSaldo;
        private DevExpress.XtraEditors.TextEdit edtDocumento;
        private DevExpress.XtraEditors.LabelControl lblDocumento;
        private DevExpress.XtraEditors.TextEdit edtOsHandle;
        private DevExpress.XtraEditors.LabelControl lblOsHandle;
        private DevExpress.XtraEditors.TextEdit edtNossoNumero;
        private DevExpress.XtraEditors.LabelControl lblNossoNumero;
        private DevExpress.XtraEditors.CheckEdit chkPagar;
        private DevExpress.XtraEditors.CheckEdit chkReceber;
        private DevExpress.XtraEditors.CheckEdit chkAplicarFiltro;
        private DevExpress.XtraEditors.SpinEdit edtValorSaldo;
        private DevExpress.XtraEditors.GroupControl grpPessoa;
        public DevExpress.XtraEditors.ComboBoxEdit lkpPessoaFim;
        public DevExpress.XtraEditors.ComboBoxEdit lkpPessoaIni;
        private DevExpress.XtraEditors.LabelControl lblPessoaIni;
        private DevExpress.XtraEditors.LabelControl lblPessoaFim;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        public DevExpress.XtraEditors.ComboBoxEdit lkpContaCtbFim;
        public DevExpress.XtraEditors.ComboBoxEdit lkpContaCtbIni;
        private DevExpress.XtraEditors.LabelControl lblContaCtbIni;
        private DevExpress.XtraEditors.LabelControl lblContaCtbFim;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        public DevExpress.XtraEditors.ComboBoxEdit lkpContaFinFim;
        public DevExpress.XtraEditors.ComboBoxEdit lkpContaFinIni;
        private DevExpress.XtraEditors.LabelControl lblContaFinIni;
        private DevExpress.XtraEditors.LabelControl lblContaFinFim;
        public DevExpress.XtraEditors.ComboBoxEdit lkpCentroCusto;
        private DevExpress.XtraEditors.LabelControl lblCentroCusto;
        public DevExpress.XtraEditors.ComboBoxEdit lkpCategoria;
        private DevExpress.XtraEditors.LabelControl lblCategoria;
        private DevExpress.XtraEditors.LabelControl lblCarga;
        public DevExpress.XtraEditors.ComboBoxEdit lkpCargaFinal;
        public DevExpress.XtraEditors.ComboBoxEdit lkpCargaInicial;
        private DevExpress.XtraEditors.GroupControl grpVendedor;
        private DevExpress.XtraEditors.LabelControl lblVendedorFin;
        private DevExpress.XtraEditors.ComboBoxEdit lkpVendedorFim;
        private DevExpress.XtraEditors.LabelControl lblVendedorIni;
        private DevExpress.XtraEditors.ComboBoxEdit lkpVendedorIni;
    }
}
