namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFastCliente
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManFastCliente));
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
            this.bsFastCliente = new System.Windows.Forms.BindingSource(this.components);
            this.lblPais = new DevExpress.XtraEditors.LabelControl();
            this.tabEscolha = new DevExpress.XtraTab.XtraTabControl();
            this.TabImplantacao = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ckPresencialImplantacao = new DevExpress.XtraEditors.CheckEdit();
            this.lblDeclaracao = new System.Windows.Forms.Label();
            this.edtPendenciasImplantacao = new DevExpress.XtraEditors.MemoEdit();
            this.lblPendencias = new System.Windows.Forms.Label();
            this.edtModulosTexto = new DevExpress.XtraEditors.MemoEdit();
            this.lblModulos = new System.Windows.Forms.Label();
            this.lkpModulosImplantacao = new DevExpress.XtraEditors.ButtonEdit();
            this.lblHoraTermino = new System.Windows.Forms.Label();
            this.lblHora = new System.Windows.Forms.Label();
            this.edtDataTerminoImplantacao = new DevExpress.XtraEditors.DateEdit();
            this.edtDataInicioImplantacao = new DevExpress.XtraEditors.DateEdit();
            this.lblTermino = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.lblPreImplantacao = new System.Windows.Forms.Label();
            this.edtHoraInicioImplantacao = new DevExpress.XtraEditors.TimeSpanEdit();
            this.edtHoraTerminoImplantacao = new DevExpress.XtraEditors.TimeSpanEdit();
            this.panelImplantacao = new DevExpress.XtraEditors.PanelControl();
            this.edtCnpjImplantacao = new DevExpress.XtraEditors.TextEdit();
            this.lblCNPJImplantacao = new System.Windows.Forms.Label();
            this.edtImplantadorImplantacao = new DevExpress.XtraEditors.TextEdit();
            this.edtClienteImplantacao = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.edtNumeroImplantacao = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new System.Windows.Forms.Label();
            this.lblImplantacao = new System.Windows.Forms.Label();
            this.TabNovo = new DevExpress.XtraTab.XtraTabPage();
            this.btnAtivaCaracteristica = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtivaImplantacao = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtivaTreinamento = new DevExpress.XtraEditors.SimpleButton();
            this.TabTreinamento = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ckPresencialTreinamento = new DevExpress.XtraEditors.CheckEdit();
            this.lblDeclaracaoTreinamento = new System.Windows.Forms.Label();
            this.edtPendenciasTreinamento = new DevExpress.XtraEditors.MemoEdit();
            this.lblPendenciasTreinamento = new System.Windows.Forms.Label();
            this.edtModulosTextoTreinamento = new DevExpress.XtraEditors.MemoEdit();
            this.lblTarefas = new System.Windows.Forms.Label();
            this.lkpModulosTreinamento = new DevExpress.XtraEditors.ButtonEdit();
            this.lblHoraTerminoTreinamento = new System.Windows.Forms.Label();
            this.lblHoraInicioTreinamento = new System.Windows.Forms.Label();
            this.edtDataTerminoTreinamento = new DevExpress.XtraEditors.DateEdit();
            this.edtDataInicioTreinamento = new DevExpress.XtraEditors.DateEdit();
            this.lblDataTerminoTreinamento = new System.Windows.Forms.Label();
            this.lblDataInicioTreinamento = new System.Windows.Forms.Label();
            this.lblTreinamentoFoods = new System.Windows.Forms.Label();
            this.edtHoraInicioTreinamento = new DevExpress.XtraEditors.TimeSpanEdit();
            this.edtHoraTerminoTreinamento = new DevExpress.XtraEditors.TimeSpanEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.edtCnpjTreinamento = new DevExpress.XtraEditors.TextEdit();
            this.lblCnpjTreinamento = new System.Windows.Forms.Label();
            this.edtImplantadorTreinamento = new DevExpress.XtraEditors.TextEdit();
            this.edtClienteTreinamento = new DevExpress.XtraEditors.TextEdit();
            this.lblImplantadorTreinamento = new System.Windows.Forms.Label();
            this.lblClienteTreinamento = new System.Windows.Forms.Label();
            this.edtNumeroTreinamento = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroTreinamento = new System.Windows.Forms.Label();
            this.lblOrdemTreinamento = new System.Windows.Forms.Label();
            this.TabDetalhes = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.edtRegistroCaracteristica = new DevExpress.XtraEditors.MemoEdit();
            this.lblRegistro = new System.Windows.Forms.Label();
            this.lblHoraDetalhe = new System.Windows.Forms.Label();
            this.edtDataDetalhe = new DevExpress.XtraEditors.DateEdit();
            this.lblDataDetalhe = new System.Windows.Forms.Label();
            this.lblRegistrar = new System.Windows.Forms.Label();
            this.edtHoraDetalhe = new DevExpress.XtraEditors.TimeSpanEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.edtImplantadorDetalhe = new DevExpress.XtraEditors.TextEdit();
            this.edtClienteDetalhe = new DevExpress.XtraEditors.TextEdit();
            this.lblImplantador = new System.Windows.Forms.Label();
            this.lblClienteDetalhe = new System.Windows.Forms.Label();
            this.lblCaracteristica = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFastCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEscolha)).BeginInit();
            this.tabEscolha.SuspendLayout();
            this.TabImplantacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckPresencialImplantacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPendenciasImplantacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModulosTexto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModulosImplantacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataTerminoImplantacao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataTerminoImplantacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicioImplantacao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicioImplantacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraInicioImplantacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraTerminoImplantacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelImplantacao)).BeginInit();
            this.panelImplantacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjImplantacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImplantadorImplantacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteImplantacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroImplantacao.Properties)).BeginInit();
            this.TabNovo.SuspendLayout();
            this.TabTreinamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckPresencialTreinamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPendenciasTreinamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModulosTextoTreinamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModulosTreinamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataTerminoTreinamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataTerminoTreinamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicioTreinamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicioTreinamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraInicioTreinamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraTerminoTreinamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjTreinamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImplantadorTreinamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteTreinamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroTreinamento.Properties)).BeginInit();
            this.TabDetalhes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRegistroCaracteristica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataDetalhe.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataDetalhe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraDetalhe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtImplantadorDetalhe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteDetalhe.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(583, 5);
            this.btnConfirmar.Size = new System.Drawing.Size(80, 25);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(663, 5);
            this.btnFechar.Size = new System.Drawing.Size(80, 25);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 608);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(748, 2);
            this.panelControlLinhaBottom.TabIndex = 1;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 610);
            this.panelControlBarra.Size = new System.Drawing.Size(748, 35);
            this.panelControlBarra.TabIndex = 2;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlTitulo.Location = new System.Drawing.Point(731, 0);
            this.pnlTitulo.Size = new System.Drawing.Size(10, 10);
            this.pnlTitulo.Visible = false;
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
            // lblPais
            // 
            this.lblPais.Location = new System.Drawing.Point(0, 0);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(75, 14);
            this.lblPais.TabIndex = 0;
            // 
            // tabEscolha
            // 
            this.tabEscolha.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabEscolha.Appearance.Options.UseBackColor = true;
            this.tabEscolha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEscolha.Location = new System.Drawing.Point(0, 0);
            this.tabEscolha.Name = "tabEscolha";
            this.tabEscolha.SelectedTabPage = this.TabImplantacao;
            this.tabEscolha.Size = new System.Drawing.Size(748, 645);
            this.tabEscolha.TabIndex = 0;
            this.tabEscolha.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabNovo,
            this.TabImplantacao,
            this.TabTreinamento,
            this.TabDetalhes});
            // 
            // TabImplantacao
            // 
            this.TabImplantacao.Controls.Add(this.panelControl2);
            this.TabImplantacao.Controls.Add(this.panelImplantacao);
            this.TabImplantacao.Name = "TabImplantacao";
            this.TabImplantacao.PageVisible = false;
            this.TabImplantacao.Size = new System.Drawing.Size(746, 620);
            this.TabImplantacao.Text = "Implantacao";
            // 
            // panelControl2
            // 
            this.panelControl2.ContentImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.panelControl2.Controls.Add(this.ckPresencialImplantacao);
            this.panelControl2.Controls.Add(this.lblDeclaracao);
            this.panelControl2.Controls.Add(this.edtPendenciasImplantacao);
            this.panelControl2.Controls.Add(this.lblPendencias);
            this.panelControl2.Controls.Add(this.edtModulosTexto);
            this.panelControl2.Controls.Add(this.lblModulos);
            this.panelControl2.Controls.Add(this.lkpModulosImplantacao);
            this.panelControl2.Controls.Add(this.lblHoraTermino);
            this.panelControl2.Controls.Add(this.lblHora);
            this.panelControl2.Controls.Add(this.edtDataTerminoImplantacao);
            this.panelControl2.Controls.Add(this.edtDataInicioImplantacao);
            this.panelControl2.Controls.Add(this.lblTermino);
            this.panelControl2.Controls.Add(this.lblData);
            this.panelControl2.Controls.Add(this.lblPreImplantacao);
            this.panelControl2.Controls.Add(this.edtHoraInicioImplantacao);
            this.panelControl2.Controls.Add(this.edtHoraTerminoImplantacao);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 147);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(746, 473);
            this.panelControl2.TabIndex = 1;
            // 
            // ckPresencialImplantacao
            // 
            this.ckPresencialImplantacao.Location = new System.Drawing.Point(644, 69);
            this.ckPresencialImplantacao.Name = "ckPresencialImplantacao";
            this.ckPresencialImplantacao.Properties.Caption = "Presencial";
            this.ckPresencialImplantacao.Size = new System.Drawing.Size(73, 20);
            this.ckPresencialImplantacao.TabIndex = 9;
            // 
            // lblDeclaracao
            // 
            this.lblDeclaracao.AutoSize = true;
            this.lblDeclaracao.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeclaracao.Location = new System.Drawing.Point(14, 387);
            this.lblDeclaracao.Name = "lblDeclaracao";
            this.lblDeclaracao.Size = new System.Drawing.Size(719, 17);
            this.lblDeclaracao.TabIndex = 15;
            this.lblDeclaracao.Text = "Declaro que todos os procedimentos acima marcados foram realizados e finalizados na data de hoje ___/___/___";
            // 
            // edtPendenciasImplantacao
            // 
            this.edtPendenciasImplantacao.AllowDrop = true;
            this.edtPendenciasImplantacao.Location = new System.Drawing.Point(127, 249);
            this.edtPendenciasImplantacao.Name = "edtPendenciasImplantacao";
            this.edtPendenciasImplantacao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtPendenciasImplantacao.Properties.MaxLength = 8000;
            this.edtPendenciasImplantacao.Size = new System.Drawing.Size(590, 121);
            this.edtPendenciasImplantacao.TabIndex = 14;
            this.edtPendenciasImplantacao.Tag = ".";
            // 
            // lblPendencias
            // 
            this.lblPendencias.AutoSize = true;
            this.lblPendencias.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPendencias.Location = new System.Drawing.Point(14, 248);
            this.lblPendencias.Name = "lblPendencias";
            this.lblPendencias.Size = new System.Drawing.Size(91, 17);
            this.lblPendencias.TabIndex = 13;
            this.lblPendencias.Text = "PENDÊNCIAS:";
            // 
            // edtModulosTexto
            // 
            this.edtModulosTexto.AllowDrop = true;
            this.edtModulosTexto.Enabled = false;
            this.edtModulosTexto.Location = new System.Drawing.Point(127, 122);
            this.edtModulosTexto.Name = "edtModulosTexto";
            this.edtModulosTexto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtModulosTexto.Properties.MaxLength = 8000;
            this.edtModulosTexto.Size = new System.Drawing.Size(590, 121);
            this.edtModulosTexto.TabIndex = 12;
            this.edtModulosTexto.Tag = ".";
            // 
            // lblModulos
            // 
            this.lblModulos.AutoSize = true;
            this.lblModulos.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModulos.Location = new System.Drawing.Point(12, 98);
            this.lblModulos.Name = "lblModulos";
            this.lblModulos.Size = new System.Drawing.Size(73, 17);
            this.lblModulos.TabIndex = 10;
            this.lblModulos.Text = "MÓDULOS:";
            // 
            // lkpModulosImplantacao
            // 
            this.lkpModulosImplantacao.Location = new System.Drawing.Point(127, 98);
            this.lkpModulosImplantacao.Name = "lkpModulosImplantacao";
            this.lkpModulosImplantacao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.lkpModulosImplantacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpModulosImplantacao.Properties.MaxLength = 150;
            this.lkpModulosImplantacao.Size = new System.Drawing.Size(590, 20);
            this.lkpModulosImplantacao.StyleController = this.styleController;
            this.lkpModulosImplantacao.TabIndex = 11;
            this.lkpModulosImplantacao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpModulosImplantacao_ButtonClick);
            // 
            // lblHoraTermino
            // 
            this.lblHoraTermino.AutoSize = true;
            this.lblHoraTermino.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraTermino.Location = new System.Drawing.Point(364, 74);
            this.lblHoraTermino.Name = "lblHoraTermino";
            this.lblHoraTermino.Size = new System.Drawing.Size(47, 17);
            this.lblHoraTermino.TabIndex = 7;
            this.lblHoraTermino.Text = "HORA:";
            // 
            // lblHora
            // 
            this.lblHora.AutoSize = true;
            this.lblHora.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHora.Location = new System.Drawing.Point(364, 44);
            this.lblHora.Name = "lblHora";
            this.lblHora.Size = new System.Drawing.Size(47, 17);
            this.lblHora.TabIndex = 3;
            this.lblHora.Text = "HORA:";
            // 
            // edtDataTerminoImplantacao
            // 
            this.edtDataTerminoImplantacao.EditValue = null;
            this.edtDataTerminoImplantacao.Location = new System.Drawing.Point(127, 72);
            this.edtDataTerminoImplantacao.Name = "edtDataTerminoImplantacao";
            this.edtDataTerminoImplantacao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtDataTerminoImplantacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataTerminoImplantacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataTerminoImplantacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataTerminoImplantacao.Size = new System.Drawing.Size(216, 20);
            this.edtDataTerminoImplantacao.StyleController = this.styleController;
            this.edtDataTerminoImplantacao.TabIndex = 6;
            // 
            // edtDataInicioImplantacao
            // 
            this.edtDataInicioImplantacao.EditValue = null;
            this.edtDataInicioImplantacao.Location = new System.Drawing.Point(127, 42);
            this.edtDataInicioImplantacao.Name = "edtDataInicioImplantacao";
            this.edtDataInicioImplantacao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtDataInicioImplantacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicioImplantacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicioImplantacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicioImplantacao.Size = new System.Drawing.Size(216, 20);
            this.edtDataInicioImplantacao.StyleController = this.styleController;
            this.edtDataInicioImplantacao.TabIndex = 2;
            // 
            // lblTermino
            // 
            this.lblTermino.AutoSize = true;
            this.lblTermino.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTermino.Location = new System.Drawing.Point(12, 72);
            this.lblTermino.Name = "lblTermino";
            this.lblTermino.Size = new System.Drawing.Size(102, 17);
            this.lblTermino.TabIndex = 5;
            this.lblTermino.Text = "DATA TERMINO:";
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblData.Location = new System.Drawing.Point(12, 44);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(84, 17);
            this.lblData.TabIndex = 1;
            this.lblData.Text = "DATA INICIO:";
            // 
            // lblPreImplantacao
            // 
            this.lblPreImplantacao.AutoSize = true;
            this.lblPreImplantacao.Font = new System.Drawing.Font("Franklin Gothic Heavy", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreImplantacao.Location = new System.Drawing.Point(269, 3);
            this.lblPreImplantacao.Name = "lblPreImplantacao";
            this.lblPreImplantacao.Size = new System.Drawing.Size(200, 30);
            this.lblPreImplantacao.TabIndex = 0;
            this.lblPreImplantacao.Text = "Pré-Implantação";
            // 
            // edtHoraInicioImplantacao
            // 
            this.edtHoraInicioImplantacao.EditValue = null;
            this.edtHoraInicioImplantacao.Location = new System.Drawing.Point(417, 44);
            this.edtHoraInicioImplantacao.Name = "edtHoraInicioImplantacao";
            this.edtHoraInicioImplantacao.Properties.AllowEditDays = false;
            this.edtHoraInicioImplantacao.Properties.AllowEditSeconds = false;
            this.edtHoraInicioImplantacao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtHoraInicioImplantacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtHoraInicioImplantacao.Properties.DisplayFormat.FormatString = "d";
            this.edtHoraInicioImplantacao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtHoraInicioImplantacao.Properties.EditFormat.FormatString = "d";
            this.edtHoraInicioImplantacao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtHoraInicioImplantacao.Properties.Mask.EditMask = "t";
            this.edtHoraInicioImplantacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtHoraInicioImplantacao.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.SpinButtons;
            this.edtHoraInicioImplantacao.Size = new System.Drawing.Size(74, 20);
            this.edtHoraInicioImplantacao.TabIndex = 4;
            // 
            // edtHoraTerminoImplantacao
            // 
            this.edtHoraTerminoImplantacao.EditValue = null;
            this.edtHoraTerminoImplantacao.Location = new System.Drawing.Point(417, 74);
            this.edtHoraTerminoImplantacao.Name = "edtHoraTerminoImplantacao";
            this.edtHoraTerminoImplantacao.Properties.AllowEditDays = false;
            this.edtHoraTerminoImplantacao.Properties.AllowEditSeconds = false;
            this.edtHoraTerminoImplantacao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtHoraTerminoImplantacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtHoraTerminoImplantacao.Properties.DisplayFormat.FormatString = "d";
            this.edtHoraTerminoImplantacao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtHoraTerminoImplantacao.Properties.EditFormat.FormatString = "d";
            this.edtHoraTerminoImplantacao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtHoraTerminoImplantacao.Properties.Mask.EditMask = "t";
            this.edtHoraTerminoImplantacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtHoraTerminoImplantacao.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.SpinButtons;
            this.edtHoraTerminoImplantacao.Size = new System.Drawing.Size(74, 20);
            this.edtHoraTerminoImplantacao.TabIndex = 8;
            // 
            // panelImplantacao
            // 
            this.panelImplantacao.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelImplantacao.Appearance.Options.UseBackColor = true;
            this.panelImplantacao.ContentImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.panelImplantacao.Controls.Add(this.edtCnpjImplantacao);
            this.panelImplantacao.Controls.Add(this.lblCNPJImplantacao);
            this.panelImplantacao.Controls.Add(this.edtImplantadorImplantacao);
            this.panelImplantacao.Controls.Add(this.edtClienteImplantacao);
            this.panelImplantacao.Controls.Add(this.label4);
            this.panelImplantacao.Controls.Add(this.lblCliente);
            this.panelImplantacao.Controls.Add(this.edtNumeroImplantacao);
            this.panelImplantacao.Controls.Add(this.lblNumero);
            this.panelImplantacao.Controls.Add(this.lblImplantacao);
            this.panelImplantacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelImplantacao.Location = new System.Drawing.Point(0, 0);
            this.panelImplantacao.Name = "panelImplantacao";
            this.panelImplantacao.Size = new System.Drawing.Size(746, 147);
            this.panelImplantacao.TabIndex = 0;
            // 
            // edtCnpjImplantacao
            // 
            this.edtCnpjImplantacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.edtCnpjImplantacao.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.edtCnpjImplantacao.Location = new System.Drawing.Point(475, 42);
            this.edtCnpjImplantacao.Margin = new System.Windows.Forms.Padding(0);
            this.edtCnpjImplantacao.Name = "edtCnpjImplantacao";
            this.edtCnpjImplantacao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.edtCnpjImplantacao.Properties.Appearance.Options.UseFont = true;
            this.edtCnpjImplantacao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtCnpjImplantacao.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.edtCnpjImplantacao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edtCnpjImplantacao.ShowToolTips = false;
            this.edtCnpjImplantacao.Size = new System.Drawing.Size(242, 28);
            this.edtCnpjImplantacao.TabIndex = 4;
            this.edtCnpjImplantacao.ToolTipTitle = "Pesquisa relacionada a itens";
            // 
            // lblCNPJImplantacao
            // 
            this.lblCNPJImplantacao.AutoSize = true;
            this.lblCNPJImplantacao.Font = new System.Drawing.Font("Franklin Gothic Heavy", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCNPJImplantacao.Location = new System.Drawing.Point(352, 40);
            this.lblCNPJImplantacao.Name = "lblCNPJImplantacao";
            this.lblCNPJImplantacao.Size = new System.Drawing.Size(117, 26);
            this.lblCNPJImplantacao.TabIndex = 3;
            this.lblCNPJImplantacao.Text = "CNPJ/CPF:";
            // 
            // edtImplantadorImplantacao
            // 
            this.edtImplantadorImplantacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.edtImplantadorImplantacao.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.edtImplantadorImplantacao.Location = new System.Drawing.Point(175, 114);
            this.edtImplantadorImplantacao.Margin = new System.Windows.Forms.Padding(0);
            this.edtImplantadorImplantacao.Name = "edtImplantadorImplantacao";
            this.edtImplantadorImplantacao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.edtImplantadorImplantacao.Properties.Appearance.Options.UseFont = true;
            this.edtImplantadorImplantacao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtImplantadorImplantacao.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.edtImplantadorImplantacao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edtImplantadorImplantacao.ShowToolTips = false;
            this.edtImplantadorImplantacao.Size = new System.Drawing.Size(542, 28);
            this.edtImplantadorImplantacao.TabIndex = 8;
            this.edtImplantadorImplantacao.ToolTipTitle = "Pesquisa relacionada a itens";
            // 
            // edtClienteImplantacao
            // 
            this.edtClienteImplantacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.edtClienteImplantacao.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.edtClienteImplantacao.Location = new System.Drawing.Point(175, 77);
            this.edtClienteImplantacao.Margin = new System.Windows.Forms.Padding(0);
            this.edtClienteImplantacao.Name = "edtClienteImplantacao";
            this.edtClienteImplantacao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.edtClienteImplantacao.Properties.Appearance.Options.UseFont = true;
            this.edtClienteImplantacao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtClienteImplantacao.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.edtClienteImplantacao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edtClienteImplantacao.ShowToolTips = false;
            this.edtClienteImplantacao.Size = new System.Drawing.Size(542, 28);
            this.edtClienteImplantacao.TabIndex = 6;
            this.edtClienteImplantacao.ToolTipTitle = "Pesquisa relacionada a itens";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Franklin Gothic Heavy", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 26);
            this.label4.TabIndex = 7;
            this.label4.Text = "IMPLANTADOR:";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Franklin Gothic Heavy", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(12, 77);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(97, 26);
            this.lblCliente.TabIndex = 5;
            this.lblCliente.Text = "CLIENTE:";
            // 
            // edtNumeroImplantacao
            // 
            this.edtNumeroImplantacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.edtNumeroImplantacao.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.edtNumeroImplantacao.Location = new System.Drawing.Point(175, 42);
            this.edtNumeroImplantacao.Margin = new System.Windows.Forms.Padding(0);
            this.edtNumeroImplantacao.Name = "edtNumeroImplantacao";
            this.edtNumeroImplantacao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.edtNumeroImplantacao.Properties.Appearance.Options.UseFont = true;
            this.edtNumeroImplantacao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtNumeroImplantacao.Properties.EditValueChangedDelay = 1;
            this.edtNumeroImplantacao.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.edtNumeroImplantacao.Properties.MaxLength = 15;
            this.edtNumeroImplantacao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edtNumeroImplantacao.ShowToolTips = false;
            this.edtNumeroImplantacao.Size = new System.Drawing.Size(168, 28);
            this.edtNumeroImplantacao.TabIndex = 2;
            this.edtNumeroImplantacao.ToolTipTitle = "Pesquisa relacionada a itens";
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Franklin Gothic Heavy", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(12, 40);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 26);
            this.lblNumero.TabIndex = 1;
            this.lblNumero.Text = "N°:";
            // 
            // lblImplantacao
            // 
            this.lblImplantacao.AutoSize = true;
            this.lblImplantacao.Font = new System.Drawing.Font("Franklin Gothic Heavy", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImplantacao.Location = new System.Drawing.Point(149, 2);
            this.lblImplantacao.Name = "lblImplantacao";
            this.lblImplantacao.Size = new System.Drawing.Size(494, 37);
            this.lblImplantacao.TabIndex = 0;
            this.lblImplantacao.Text = "ORDEM DE SERVIÇO IMPLANTAÇÃO";
            // 
            // TabNovo
            // 
            this.TabNovo.Controls.Add(this.btnAtivaCaracteristica);
            this.TabNovo.Controls.Add(this.btnAtivaImplantacao);
            this.TabNovo.Controls.Add(this.btnAtivaTreinamento);
            this.TabNovo.Name = "TabNovo";
            this.TabNovo.Size = new System.Drawing.Size(746, 620);
            this.TabNovo.Text = "Novo";
            // 
            // btnAtivaCaracteristica
            // 
            this.btnAtivaCaracteristica.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            this.btnAtivaCaracteristica.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtivaCaracteristica.Appearance.Options.UseBackColor = true;
            this.btnAtivaCaracteristica.Appearance.Options.UseFont = true;
            this.btnAtivaCaracteristica.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_excecoes;
            this.btnAtivaCaracteristica.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAtivaCaracteristica.Location = new System.Drawing.Point(246, 383);
            this.btnAtivaCaracteristica.Name = "btnAtivaCaracteristica";
            this.btnAtivaCaracteristica.Size = new System.Drawing.Size(261, 46);
            this.btnAtivaCaracteristica.TabIndex = 6;
            this.btnAtivaCaracteristica.Text = "Característica";
            this.btnAtivaCaracteristica.Click += new System.EventHandler(this.btnAtivaCaracteristica_Click);
            // 
            // btnAtivaImplantacao
            // 
            this.btnAtivaImplantacao.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAtivaImplantacao.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtivaImplantacao.Appearance.Options.UseBackColor = true;
            this.btnAtivaImplantacao.Appearance.Options.UseFont = true;
            this.btnAtivaImplantacao.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.btnAtivaImplantacao.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAtivaImplantacao.Location = new System.Drawing.Point(246, 110);
            this.btnAtivaImplantacao.Name = "btnAtivaImplantacao";
            this.btnAtivaImplantacao.Size = new System.Drawing.Size(261, 46);
            this.btnAtivaImplantacao.TabIndex = 5;
            this.btnAtivaImplantacao.Text = "Implantação";
            this.btnAtivaImplantacao.Click += new System.EventHandler(this.btnAtivaImplantacao_Click);
            // 
            // btnAtivaTreinamento
            // 
            this.btnAtivaTreinamento.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAtivaTreinamento.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtivaTreinamento.Appearance.Options.UseBackColor = true;
            this.btnAtivaTreinamento.Appearance.Options.UseFont = true;
            this.btnAtivaTreinamento.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_agrupar;
            this.btnAtivaTreinamento.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAtivaTreinamento.Location = new System.Drawing.Point(246, 248);
            this.btnAtivaTreinamento.Name = "btnAtivaTreinamento";
            this.btnAtivaTreinamento.Size = new System.Drawing.Size(261, 46);
            this.btnAtivaTreinamento.TabIndex = 4;
            this.btnAtivaTreinamento.Text = "Treinamento";
            this.btnAtivaTreinamento.Click += new System.EventHandler(this.btnAtivaTreinamento_Click);
            // 
            // TabTreinamento
            // 
            this.TabTreinamento.Controls.Add(this.panelControl1);
            this.TabTreinamento.Controls.Add(this.panelControl3);
            this.TabTreinamento.Name = "TabTreinamento";
            this.TabTreinamento.PageVisible = false;
            this.TabTreinamento.Size = new System.Drawing.Size(746, 620);
            this.TabTreinamento.Text = "Treinamento";
            // 
            // panelControl1
            // 
            this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.panelControl1.Controls.Add(this.ckPresencialTreinamento);
            this.panelControl1.Controls.Add(this.lblDeclaracaoTreinamento);
            this.panelControl1.Controls.Add(this.edtPendenciasTreinamento);
            this.panelControl1.Controls.Add(this.lblPendenciasTreinamento);
            this.panelControl1.Controls.Add(this.edtModulosTextoTreinamento);
            this.panelControl1.Controls.Add(this.lblTarefas);
            this.panelControl1.Controls.Add(this.lkpModulosTreinamento);
            this.panelControl1.Controls.Add(this.lblHoraTerminoTreinamento);
            this.panelControl1.Controls.Add(this.lblHoraInicioTreinamento);
            this.panelControl1.Controls.Add(this.edtDataTerminoTreinamento);
            this.panelControl1.Controls.Add(this.edtDataInicioTreinamento);
            this.panelControl1.Controls.Add(this.lblDataTerminoTreinamento);
            this.panelControl1.Controls.Add(this.lblDataInicioTreinamento);
            this.panelControl1.Controls.Add(this.lblTreinamentoFoods);
            this.panelControl1.Controls.Add(this.edtHoraInicioTreinamento);
            this.panelControl1.Controls.Add(this.edtHoraTerminoTreinamento);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 147);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(746, 473);
            this.panelControl1.TabIndex = 1;
            // 
            // ckPresencialTreinamento
            // 
            this.ckPresencialTreinamento.Location = new System.Drawing.Point(644, 73);
            this.ckPresencialTreinamento.Name = "ckPresencialTreinamento";
            this.ckPresencialTreinamento.Properties.Caption = "Presencial";
            this.ckPresencialTreinamento.Size = new System.Drawing.Size(73, 20);
            this.ckPresencialTreinamento.TabIndex = 9;
            // 
            // lblDeclaracaoTreinamento
            // 
            this.lblDeclaracaoTreinamento.AutoSize = true;
            this.lblDeclaracaoTreinamento.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeclaracaoTreinamento.Location = new System.Drawing.Point(14, 387);
            this.lblDeclaracaoTreinamento.Name = "lblDeclaracaoTreinamento";
            this.lblDeclaracaoTreinamento.Size = new System.Drawing.Size(719, 17);
            this.lblDeclaracaoTreinamento.TabIndex = 15;
            this.lblDeclaracaoTreinamento.Text = "Declaro que todos os procedimentos acima marcados foram realizados e finalizados na data de hoje ___/___/___";
            // 
            // edtPendenciasTreinamento
            // 
            this.edtPendenciasTreinamento.AllowDrop = true;
            this.edtPendenciasTreinamento.Location = new System.Drawing.Point(127, 249);
            this.edtPendenciasTreinamento.Name = "edtPendenciasTreinamento";
            this.edtPendenciasTreinamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtPendenciasTreinamento.Properties.MaxLength = 8000;
            this.edtPendenciasTreinamento.Size = new System.Drawing.Size(590, 121);
            this.edtPendenciasTreinamento.TabIndex = 14;
            this.edtPendenciasTreinamento.Tag = ".";
            // 
            // lblPendenciasTreinamento
            // 
            this.lblPendenciasTreinamento.AutoSize = true;
            this.lblPendenciasTreinamento.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPendenciasTreinamento.Location = new System.Drawing.Point(14, 248);
            this.lblPendenciasTreinamento.Name = "lblPendenciasTreinamento";
            this.lblPendenciasTreinamento.Size = new System.Drawing.Size(91, 17);
            this.lblPendenciasTreinamento.TabIndex = 13;
            this.lblPendenciasTreinamento.Text = "PENDÊNCIAS:";
            // 
            // edtModulosTextoTreinamento
            // 
            this.edtModulosTextoTreinamento.AllowDrop = true;
            this.edtModulosTextoTreinamento.Enabled = false;
            this.edtModulosTextoTreinamento.Location = new System.Drawing.Point(127, 122);
            this.edtModulosTextoTreinamento.Name = "edtModulosTextoTreinamento";
            this.edtModulosTextoTreinamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtModulosTextoTreinamento.Properties.MaxLength = 8000;
            this.edtModulosTextoTreinamento.Size = new System.Drawing.Size(590, 121);
            this.edtModulosTextoTreinamento.TabIndex = 12;
            this.edtModulosTextoTreinamento.Tag = ".";
            // 
            // lblTarefas
            // 
            this.lblTarefas.AutoSize = true;
            this.lblTarefas.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTarefas.Location = new System.Drawing.Point(12, 98);
            this.lblTarefas.Name = "lblTarefas";
            this.lblTarefas.Size = new System.Drawing.Size(58, 17);
            this.lblTarefas.TabIndex = 10;
            this.lblTarefas.Text = "TAREFA:";
            // 
            // lkpModulosTreinamento
            // 
            this.lkpModulosTreinamento.Location = new System.Drawing.Point(127, 98);
            this.lkpModulosTreinamento.Name = "lkpModulosTreinamento";
            this.lkpModulosTreinamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.lkpModulosTreinamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpModulosTreinamento.Properties.MaxLength = 150;
            this.lkpModulosTreinamento.Size = new System.Drawing.Size(590, 20);
            this.lkpModulosTreinamento.StyleController = this.styleController;
            this.lkpModulosTreinamento.TabIndex = 11;
            this.lkpModulosTreinamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpModulosTreinamento_ButtonClick);
            // 
            // lblHoraTerminoTreinamento
            // 
            this.lblHoraTerminoTreinamento.AutoSize = true;
            this.lblHoraTerminoTreinamento.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraTerminoTreinamento.Location = new System.Drawing.Point(364, 74);
            this.lblHoraTerminoTreinamento.Name = "lblHoraTerminoTreinamento";
            this.lblHoraTerminoTreinamento.Size = new System.Drawing.Size(47, 17);
            this.lblHoraTerminoTreinamento.TabIndex = 7;
            this.lblHoraTerminoTreinamento.Text = "HORA:";
            // 
            // lblHoraInicioTreinamento
            // 
            this.lblHoraInicioTreinamento.AutoSize = true;
            this.lblHoraInicioTreinamento.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraInicioTreinamento.Location = new System.Drawing.Point(364, 44);
            this.lblHoraInicioTreinamento.Name = "lblHoraInicioTreinamento";
            this.lblHoraInicioTreinamento.Size = new System.Drawing.Size(47, 17);
            this.lblHoraInicioTreinamento.TabIndex = 3;
            this.lblHoraInicioTreinamento.Text = "HORA:";
            // 
            // edtDataTerminoTreinamento
            // 
            this.edtDataTerminoTreinamento.EditValue = null;
            this.edtDataTerminoTreinamento.Location = new System.Drawing.Point(127, 72);
            this.edtDataTerminoTreinamento.Name = "edtDataTerminoTreinamento";
            this.edtDataTerminoTreinamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtDataTerminoTreinamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataTerminoTreinamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataTerminoTreinamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataTerminoTreinamento.Size = new System.Drawing.Size(216, 20);
            this.edtDataTerminoTreinamento.StyleController = this.styleController;
            this.edtDataTerminoTreinamento.TabIndex = 6;
            // 
            // edtDataInicioTreinamento
            // 
            this.edtDataInicioTreinamento.EditValue = null;
            this.edtDataInicioTreinamento.Location = new System.Drawing.Point(127, 42);
            this.edtDataInicioTreinamento.Name = "edtDataInicioTreinamento";
            this.edtDataInicioTreinamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtDataInicioTreinamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicioTreinamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicioTreinamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicioTreinamento.Size = new System.Drawing.Size(216, 20);
            this.edtDataInicioTreinamento.StyleController = this.styleController;
            this.edtDataInicioTreinamento.TabIndex = 2;
            // 
            // lblDataTerminoTreinamento
            // 
            this.lblDataTerminoTreinamento.AutoSize = true;
            this.lblDataTerminoTreinamento.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTerminoTreinamento.Location = new System.Drawing.Point(12, 72);
            this.lblDataTerminoTreinamento.Name = "lblDataTerminoTreinamento";
            this.lblDataTerminoTreinamento.Size = new System.Drawing.Size(102, 17);
            this.lblDataTerminoTreinamento.TabIndex = 5;
            this.lblDataTerminoTreinamento.Text = "DATA TERMINO:";
            // 
            // lblDataInicioTreinamento
            // 
            this.lblDataInicioTreinamento.AutoSize = true;
            this.lblDataInicioTreinamento.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataInicioTreinamento.Location = new System.Drawing.Point(12, 44);
            this.lblDataInicioTreinamento.Name = "lblDataInicioTreinamento";
            this.lblDataInicioTreinamento.Size = new System.Drawing.Size(84, 17);
            this.lblDataInicioTreinamento.TabIndex = 1;
            this.lblDataInicioTreinamento.Text = "DATA INICIO:";
            // 
            // lblTreinamentoFoods
            // 
            this.lblTreinamentoFoods.AutoSize = true;
            this.lblTreinamentoFoods.Font = new System.Drawing.Font("Franklin Gothic Heavy", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTreinamentoFoods.Location = new System.Drawing.Point(296, 3);
            this.lblTreinamentoFoods.Name = "lblTreinamentoFoods";
            this.lblTreinamentoFoods.Size = new System.Drawing.Size(154, 30);
            this.lblTreinamentoFoods.TabIndex = 0;
            this.lblTreinamentoFoods.Text = "Treinamento";
            // 
            // edtHoraInicioTreinamento
            // 
            this.edtHoraInicioTreinamento.EditValue = null;
            this.edtHoraInicioTreinamento.Location = new System.Drawing.Point(417, 44);
            this.edtHoraInicioTreinamento.Name = "edtHoraInicioTreinamento";
            this.edtHoraInicioTreinamento.Properties.AllowEditDays = false;
            this.edtHoraInicioTreinamento.Properties.AllowEditSeconds = false;
            this.edtHoraInicioTreinamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtHoraInicioTreinamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtHoraInicioTreinamento.Properties.DisplayFormat.FormatString = "d";
            this.edtHoraInicioTreinamento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtHoraInicioTreinamento.Properties.EditFormat.FormatString = "d";
            this.edtHoraInicioTreinamento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtHoraInicioTreinamento.Properties.Mask.EditMask = "t";
            this.edtHoraInicioTreinamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtHoraInicioTreinamento.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.SpinButtons;
            this.edtHoraInicioTreinamento.Size = new System.Drawing.Size(74, 20);
            this.edtHoraInicioTreinamento.TabIndex = 4;
            // 
            // edtHoraTerminoTreinamento
            // 
            this.edtHoraTerminoTreinamento.EditValue = null;
            this.edtHoraTerminoTreinamento.Location = new System.Drawing.Point(417, 74);
            this.edtHoraTerminoTreinamento.Name = "edtHoraTerminoTreinamento";
            this.edtHoraTerminoTreinamento.Properties.AllowEditDays = false;
            this.edtHoraTerminoTreinamento.Properties.AllowEditSeconds = false;
            this.edtHoraTerminoTreinamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtHoraTerminoTreinamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtHoraTerminoTreinamento.Properties.DisplayFormat.FormatString = "d";
            this.edtHoraTerminoTreinamento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtHoraTerminoTreinamento.Properties.EditFormat.FormatString = "d";
            this.edtHoraTerminoTreinamento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtHoraTerminoTreinamento.Properties.Mask.EditMask = "t";
            this.edtHoraTerminoTreinamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtHoraTerminoTreinamento.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.SpinButtons;
            this.edtHoraTerminoTreinamento.Size = new System.Drawing.Size(74, 20);
            this.edtHoraTerminoTreinamento.TabIndex = 8;
            // 
            // panelControl3
            // 
            this.panelControl3.ContentImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.panelControl3.Controls.Add(this.edtCnpjTreinamento);
            this.panelControl3.Controls.Add(this.lblCnpjTreinamento);
            this.panelControl3.Controls.Add(this.edtImplantadorTreinamento);
            this.panelControl3.Controls.Add(this.edtClienteTreinamento);
            this.panelControl3.Controls.Add(this.lblImplantadorTreinamento);
            this.panelControl3.Controls.Add(this.lblClienteTreinamento);
            this.panelControl3.Controls.Add(this.edtNumeroTreinamento);
            this.panelControl3.Controls.Add(this.lblNumeroTreinamento);
            this.panelControl3.Controls.Add(this.lblOrdemTreinamento);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(746, 147);
            this.panelControl3.TabIndex = 0;
            // 
            // edtCnpjTreinamento
            // 
            this.edtCnpjTreinamento.Cursor = System.Windows.Forms.Cursors.Default;
            this.edtCnpjTreinamento.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.edtCnpjTreinamento.Location = new System.Drawing.Point(475, 42);
            this.edtCnpjTreinamento.Margin = new System.Windows.Forms.Padding(0);
            this.edtCnpjTreinamento.Name = "edtCnpjTreinamento";
            this.edtCnpjTreinamento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.edtCnpjTreinamento.Properties.Appearance.Options.UseFont = true;
            this.edtCnpjTreinamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtCnpjTreinamento.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.edtCnpjTreinamento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edtCnpjTreinamento.ShowToolTips = false;
            this.edtCnpjTreinamento.Size = new System.Drawing.Size(242, 28);
            this.edtCnpjTreinamento.TabIndex = 4;
            this.edtCnpjTreinamento.ToolTipTitle = "Pesquisa relacionada a itens";
            // 
            // lblCnpjTreinamento
            // 
            this.lblCnpjTreinamento.AutoSize = true;
            this.lblCnpjTreinamento.Font = new System.Drawing.Font("Franklin Gothic Heavy", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCnpjTreinamento.Location = new System.Drawing.Point(352, 40);
            this.lblCnpjTreinamento.Name = "lblCnpjTreinamento";
            this.lblCnpjTreinamento.Size = new System.Drawing.Size(117, 26);
            this.lblCnpjTreinamento.TabIndex = 3;
            this.lblCnpjTreinamento.Text = "CNPJ/CPF:";
            // 
            // edtImplantadorTreinamento
            // 
            this.edtImplantadorTreinamento.Cursor = System.Windows.Forms.Cursors.Default;
            this.edtImplantadorTreinamento.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.edtImplantadorTreinamento.Location = new System.Drawing.Point(198, 114);
            this.edtImplantadorTreinamento.Margin = new System.Windows.Forms.Padding(0);
            this.edtImplantadorTreinamento.Name = "edtImplantadorTreinamento";
            this.edtImplantadorTreinamento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.edtImplantadorTreinamento.Properties.Appearance.Options.UseFont = true;
            this.edtImplantadorTreinamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtImplantadorTreinamento.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.edtImplantadorTreinamento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edtImplantadorTreinamento.ShowToolTips = false;
            this.edtImplantadorTreinamento.Size = new System.Drawing.Size(519, 28);
            this.edtImplantadorTreinamento.TabIndex = 8;
            this.edtImplantadorTreinamento.ToolTipTitle = "Pesquisa relacionada a itens";
            // 
            // edtClienteTreinamento
            // 
            this.edtClienteTreinamento.Cursor = System.Windows.Forms.Cursors.Default;
            this.edtClienteTreinamento.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.edtClienteTreinamento.Location = new System.Drawing.Point(198, 77);
            this.edtClienteTreinamento.Margin = new System.Windows.Forms.Padding(0);
            this.edtClienteTreinamento.Name = "edtClienteTreinamento";
            this.edtClienteTreinamento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.edtClienteTreinamento.Properties.Appearance.Options.UseFont = true;
            this.edtClienteTreinamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtClienteTreinamento.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.edtClienteTreinamento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edtClienteTreinamento.ShowToolTips = false;
            this.edtClienteTreinamento.Size = new System.Drawing.Size(519, 28);
            this.edtClienteTreinamento.TabIndex = 6;
            this.edtClienteTreinamento.ToolTipTitle = "Pesquisa relacionada a itens";
            // 
            // lblImplantadorTreinamento
            // 
            this.lblImplantadorTreinamento.AutoSize = true;
            this.lblImplantadorTreinamento.Font = new System.Drawing.Font("Franklin Gothic Heavy", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImplantadorTreinamento.Location = new System.Drawing.Point(12, 110);
            this.lblImplantadorTreinamento.Name = "lblImplantadorTreinamento";
            this.lblImplantadorTreinamento.Size = new System.Drawing.Size(183, 30);
            this.lblImplantadorTreinamento.TabIndex = 7;
            this.lblImplantadorTreinamento.Text = "IMPLANTADOR:";
            // 
            // lblClienteTreinamento
            // 
            this.lblClienteTreinamento.AutoSize = true;
            this.lblClienteTreinamento.Font = new System.Drawing.Font("Franklin Gothic Heavy", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteTreinamento.Location = new System.Drawing.Point(12, 73);
            this.lblClienteTreinamento.Name = "lblClienteTreinamento";
            this.lblClienteTreinamento.Size = new System.Drawing.Size(111, 30);
            this.lblClienteTreinamento.TabIndex = 5;
            this.lblClienteTreinamento.Text = "CLIENTE:";
            // 
            // edtNumeroTreinamento
            // 
            this.edtNumeroTreinamento.Cursor = System.Windows.Forms.Cursors.Default;
            this.edtNumeroTreinamento.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.edtNumeroTreinamento.Location = new System.Drawing.Point(198, 42);
            this.edtNumeroTreinamento.Margin = new System.Windows.Forms.Padding(0);
            this.edtNumeroTreinamento.Name = "edtNumeroTreinamento";
            this.edtNumeroTreinamento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.edtNumeroTreinamento.Properties.Appearance.Options.UseFont = true;
            this.edtNumeroTreinamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtNumeroTreinamento.Properties.EditValueChangedDelay = 1;
            this.edtNumeroTreinamento.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.edtNumeroTreinamento.Properties.MaxLength = 15;
            this.edtNumeroTreinamento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edtNumeroTreinamento.ShowToolTips = false;
            this.edtNumeroTreinamento.Size = new System.Drawing.Size(151, 28);
            this.edtNumeroTreinamento.TabIndex = 2;
            this.edtNumeroTreinamento.ToolTipTitle = "Pesquisa relacionada a itens";
            // 
            // lblNumeroTreinamento
            // 
            this.lblNumeroTreinamento.AutoSize = true;
            this.lblNumeroTreinamento.Font = new System.Drawing.Font("Franklin Gothic Heavy", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroTreinamento.Location = new System.Drawing.Point(12, 38);
            this.lblNumeroTreinamento.Name = "lblNumeroTreinamento";
            this.lblNumeroTreinamento.Size = new System.Drawing.Size(50, 30);
            this.lblNumeroTreinamento.TabIndex = 1;
            this.lblNumeroTreinamento.Text = "N°:";
            // 
            // lblOrdemTreinamento
            // 
            this.lblOrdemTreinamento.AutoSize = true;
            this.lblOrdemTreinamento.Font = new System.Drawing.Font("Franklin Gothic Heavy", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrdemTreinamento.Location = new System.Drawing.Point(149, 2);
            this.lblOrdemTreinamento.Name = "lblOrdemTreinamento";
            this.lblOrdemTreinamento.Size = new System.Drawing.Size(494, 37);
            this.lblOrdemTreinamento.TabIndex = 0;
            this.lblOrdemTreinamento.Text = "ORDEM DE SERVIÇO IMPLANTAÇÃO";
            // 
            // TabDetalhes
            // 
            this.TabDetalhes.Controls.Add(this.panelControl5);
            this.TabDetalhes.Controls.Add(this.panelControl4);
            this.TabDetalhes.Name = "TabDetalhes";
            this.TabDetalhes.PageVisible = false;
            this.TabDetalhes.Size = new System.Drawing.Size(746, 620);
            this.TabDetalhes.Text = "Detalhes";
            // 
            // panelControl5
            // 
            this.panelControl5.ContentImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.panelControl5.Controls.Add(this.edtRegistroCaracteristica);
            this.panelControl5.Controls.Add(this.lblRegistro);
            this.panelControl5.Controls.Add(this.lblHoraDetalhe);
            this.panelControl5.Controls.Add(this.edtDataDetalhe);
            this.panelControl5.Controls.Add(this.lblDataDetalhe);
            this.panelControl5.Controls.Add(this.lblRegistrar);
            this.panelControl5.Controls.Add(this.edtHoraDetalhe);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(0, 109);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(746, 511);
            this.panelControl5.TabIndex = 1;
            // 
            // edtRegistroCaracteristica
            // 
            this.edtRegistroCaracteristica.AllowDrop = true;
            this.edtRegistroCaracteristica.Location = new System.Drawing.Point(127, 68);
            this.edtRegistroCaracteristica.Name = "edtRegistroCaracteristica";
            this.edtRegistroCaracteristica.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtRegistroCaracteristica.Properties.MaxLength = 8000;
            this.edtRegistroCaracteristica.Size = new System.Drawing.Size(590, 370);
            this.edtRegistroCaracteristica.TabIndex = 6;
            this.edtRegistroCaracteristica.Tag = ".";
            // 
            // lblRegistro
            // 
            this.lblRegistro.AutoSize = true;
            this.lblRegistro.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistro.Location = new System.Drawing.Point(14, 67);
            this.lblRegistro.Name = "lblRegistro";
            this.lblRegistro.Size = new System.Drawing.Size(74, 17);
            this.lblRegistro.TabIndex = 5;
            this.lblRegistro.Text = "REGISTRO:";
            // 
            // lblHoraDetalhe
            // 
            this.lblHoraDetalhe.AutoSize = true;
            this.lblHoraDetalhe.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraDetalhe.Location = new System.Drawing.Point(364, 44);
            this.lblHoraDetalhe.Name = "lblHoraDetalhe";
            this.lblHoraDetalhe.Size = new System.Drawing.Size(47, 17);
            this.lblHoraDetalhe.TabIndex = 3;
            this.lblHoraDetalhe.Text = "HORA:";
            // 
            // edtDataDetalhe
            // 
            this.edtDataDetalhe.EditValue = null;
            this.edtDataDetalhe.Location = new System.Drawing.Point(127, 42);
            this.edtDataDetalhe.Name = "edtDataDetalhe";
            this.edtDataDetalhe.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtDataDetalhe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataDetalhe.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataDetalhe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataDetalhe.Size = new System.Drawing.Size(216, 20);
            this.edtDataDetalhe.StyleController = this.styleController;
            this.edtDataDetalhe.TabIndex = 2;
            // 
            // lblDataDetalhe
            // 
            this.lblDataDetalhe.AutoSize = true;
            this.lblDataDetalhe.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataDetalhe.Location = new System.Drawing.Point(14, 43);
            this.lblDataDetalhe.Name = "lblDataDetalhe";
            this.lblDataDetalhe.Size = new System.Drawing.Size(43, 17);
            this.lblDataDetalhe.TabIndex = 1;
            this.lblDataDetalhe.Text = "DATA:";
            // 
            // lblRegistrar
            // 
            this.lblRegistrar.AutoSize = true;
            this.lblRegistrar.Font = new System.Drawing.Font("Franklin Gothic Heavy", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistrar.Location = new System.Drawing.Point(240, 3);
            this.lblRegistrar.Name = "lblRegistrar";
            this.lblRegistrar.Size = new System.Drawing.Size(276, 30);
            this.lblRegistrar.TabIndex = 0;
            this.lblRegistrar.Text = "Registar Característica";
            // 
            // edtHoraDetalhe
            // 
            this.edtHoraDetalhe.EditValue = null;
            this.edtHoraDetalhe.Location = new System.Drawing.Point(417, 44);
            this.edtHoraDetalhe.Name = "edtHoraDetalhe";
            this.edtHoraDetalhe.Properties.AllowEditDays = false;
            this.edtHoraDetalhe.Properties.AllowEditSeconds = false;
            this.edtHoraDetalhe.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtHoraDetalhe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtHoraDetalhe.Properties.DisplayFormat.FormatString = "d";
            this.edtHoraDetalhe.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtHoraDetalhe.Properties.EditFormat.FormatString = "d";
            this.edtHoraDetalhe.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtHoraDetalhe.Properties.Mask.EditMask = "t";
            this.edtHoraDetalhe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtHoraDetalhe.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.SpinButtons;
            this.edtHoraDetalhe.Size = new System.Drawing.Size(74, 20);
            this.edtHoraDetalhe.TabIndex = 4;
            // 
            // panelControl4
            // 
            this.panelControl4.ContentImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.panelControl4.Controls.Add(this.edtImplantadorDetalhe);
            this.panelControl4.Controls.Add(this.edtClienteDetalhe);
            this.panelControl4.Controls.Add(this.lblImplantador);
            this.panelControl4.Controls.Add(this.lblClienteDetalhe);
            this.panelControl4.Controls.Add(this.lblCaracteristica);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(746, 109);
            this.panelControl4.TabIndex = 0;
            // 
            // edtImplantadorDetalhe
            // 
            this.edtImplantadorDetalhe.Cursor = System.Windows.Forms.Cursors.Default;
            this.edtImplantadorDetalhe.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.edtImplantadorDetalhe.Location = new System.Drawing.Point(198, 76);
            this.edtImplantadorDetalhe.Margin = new System.Windows.Forms.Padding(0);
            this.edtImplantadorDetalhe.Name = "edtImplantadorDetalhe";
            this.edtImplantadorDetalhe.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.edtImplantadorDetalhe.Properties.Appearance.Options.UseFont = true;
            this.edtImplantadorDetalhe.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtImplantadorDetalhe.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.edtImplantadorDetalhe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edtImplantadorDetalhe.ShowToolTips = false;
            this.edtImplantadorDetalhe.Size = new System.Drawing.Size(519, 28);
            this.edtImplantadorDetalhe.TabIndex = 4;
            this.edtImplantadorDetalhe.ToolTipTitle = "Pesquisa relacionada a itens";
            // 
            // edtClienteDetalhe
            // 
            this.edtClienteDetalhe.Cursor = System.Windows.Forms.Cursors.Default;
            this.edtClienteDetalhe.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.edtClienteDetalhe.Location = new System.Drawing.Point(198, 39);
            this.edtClienteDetalhe.Margin = new System.Windows.Forms.Padding(0);
            this.edtClienteDetalhe.Name = "edtClienteDetalhe";
            this.edtClienteDetalhe.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.edtClienteDetalhe.Properties.Appearance.Options.UseFont = true;
            this.edtClienteDetalhe.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtClienteDetalhe.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.edtClienteDetalhe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edtClienteDetalhe.ShowToolTips = false;
            this.edtClienteDetalhe.Size = new System.Drawing.Size(519, 28);
            this.edtClienteDetalhe.TabIndex = 2;
            this.edtClienteDetalhe.ToolTipTitle = "Pesquisa relacionada a itens";
            // 
            // lblImplantador
            // 
            this.lblImplantador.AutoSize = true;
            this.lblImplantador.Font = new System.Drawing.Font("Franklin Gothic Heavy", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImplantador.Location = new System.Drawing.Point(12, 72);
            this.lblImplantador.Name = "lblImplantador";
            this.lblImplantador.Size = new System.Drawing.Size(183, 30);
            this.lblImplantador.TabIndex = 3;
            this.lblImplantador.Text = "IMPLANTADOR:";
            // 
            // lblClienteDetalhe
            // 
            this.lblClienteDetalhe.AutoSize = true;
            this.lblClienteDetalhe.Font = new System.Drawing.Font("Franklin Gothic Heavy", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteDetalhe.Location = new System.Drawing.Point(12, 35);
            this.lblClienteDetalhe.Name = "lblClienteDetalhe";
            this.lblClienteDetalhe.Size = new System.Drawing.Size(111, 30);
            this.lblClienteDetalhe.TabIndex = 1;
            this.lblClienteDetalhe.Text = "CLIENTE:";
            // 
            // lblCaracteristica
            // 
            this.lblCaracteristica.AutoSize = true;
            this.lblCaracteristica.Font = new System.Drawing.Font("Franklin Gothic Heavy", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaracteristica.Location = new System.Drawing.Point(191, 0);
            this.lblCaracteristica.Name = "lblCaracteristica";
            this.lblCaracteristica.Size = new System.Drawing.Size(358, 37);
            this.lblCaracteristica.TabIndex = 0;
            this.lblCaracteristica.Text = "Características do Banco";
            // 
            // FormManFastCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(748, 645);
            this.Controls.Add(this.tabEscolha);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManFastCliente";
            this.Text = "Fast Cliente";
            this.Shown += new System.EventHandler(this.FormManBairros_Shown);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.tabEscolha, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFastCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEscolha)).EndInit();
            this.tabEscolha.ResumeLayout(false);
            this.TabImplantacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckPresencialImplantacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPendenciasImplantacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModulosTexto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModulosImplantacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataTerminoImplantacao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataTerminoImplantacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicioImplantacao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicioImplantacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraInicioImplantacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraTerminoImplantacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelImplantacao)).EndInit();
            this.panelImplantacao.ResumeLayout(false);
            this.panelImplantacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjImplantacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImplantadorImplantacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteImplantacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroImplantacao.Properties)).EndInit();
            this.TabNovo.ResumeLayout(false);
            this.TabTreinamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckPresencialTreinamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPendenciasTreinamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModulosTextoTreinamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModulosTreinamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataTerminoTreinamento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataTerminoTreinamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicioTreinamento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicioTreinamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraInicioTreinamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraTerminoTreinamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjTreinamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImplantadorTreinamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteTreinamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroTreinamento.Properties)).EndInit();
            this.TabDetalhes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRegistroCaracteristica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataDetalhe.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataDetalhe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraDetalhe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtImplantadorDetalhe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteDetalhe.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource bsFastCliente;
        private DevExpress.XtraEditors.LabelControl lblPais;
        private DevExpress.XtraTab.XtraTabControl tabEscolha;
        private DevExpress.XtraTab.XtraTabPage TabImplantacao;
        private DevExpress.XtraTab.XtraTabPage TabTreinamento;
        private DevExpress.XtraTab.XtraTabPage TabDetalhes;
        private DevExpress.XtraEditors.PanelControl panelImplantacao;
        private System.Windows.Forms.Label lblImplantacao;
        private System.Windows.Forms.Label lblNumero;
        public DevExpress.XtraEditors.TextEdit edtImplantadorImplantacao;
        public DevExpress.XtraEditors.TextEdit edtClienteImplantacao;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCliente;
        public DevExpress.XtraEditors.TextEdit edtNumeroImplantacao;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label lblTermino;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblPreImplantacao;
        private DevExpress.XtraEditors.DateEdit edtDataInicioImplantacao;
        private System.Windows.Forms.Label lblHoraTermino;
        private System.Windows.Forms.Label lblHora;
        private DevExpress.XtraEditors.DateEdit edtDataTerminoImplantacao;
        private System.Windows.Forms.Label lblModulos;
        private DevExpress.XtraEditors.ButtonEdit lkpModulosImplantacao;
        private System.Windows.Forms.Label lblDeclaracao;
        private DevExpress.XtraEditors.MemoEdit edtPendenciasImplantacao;
        private System.Windows.Forms.Label lblPendencias;
        private DevExpress.XtraEditors.MemoEdit edtModulosTexto;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label lblDeclaracaoTreinamento;
        private DevExpress.XtraEditors.MemoEdit edtPendenciasTreinamento;
        private System.Windows.Forms.Label lblPendenciasTreinamento;
        private DevExpress.XtraEditors.MemoEdit edtModulosTextoTreinamento;
        private System.Windows.Forms.Label lblTarefas;
        private DevExpress.XtraEditors.ButtonEdit lkpModulosTreinamento;
        private System.Windows.Forms.Label lblHoraTerminoTreinamento;
        private System.Windows.Forms.Label lblHoraInicioTreinamento;
        private DevExpress.XtraEditors.DateEdit edtDataTerminoTreinamento;
        private DevExpress.XtraEditors.DateEdit edtDataInicioTreinamento;
        private System.Windows.Forms.Label lblDataTerminoTreinamento;
        private System.Windows.Forms.Label lblDataInicioTreinamento;
        private System.Windows.Forms.Label lblTreinamentoFoods;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        public DevExpress.XtraEditors.TextEdit edtImplantadorTreinamento;
        public DevExpress.XtraEditors.TextEdit edtClienteTreinamento;
        private System.Windows.Forms.Label lblImplantadorTreinamento;
        private System.Windows.Forms.Label lblClienteTreinamento;
        public DevExpress.XtraEditors.TextEdit edtNumeroTreinamento;
        private System.Windows.Forms.Label lblNumeroTreinamento;
        private System.Windows.Forms.Label lblOrdemTreinamento;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.MemoEdit edtRegistroCaracteristica;
        private System.Windows.Forms.Label lblRegistro;
        private System.Windows.Forms.Label lblHoraDetalhe;
        private DevExpress.XtraEditors.DateEdit edtDataDetalhe;
        private System.Windows.Forms.Label lblDataDetalhe;
        private System.Windows.Forms.Label lblRegistrar;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        public DevExpress.XtraEditors.TextEdit edtImplantadorDetalhe;
        public DevExpress.XtraEditors.TextEdit edtClienteDetalhe;
        private System.Windows.Forms.Label lblImplantador;
        private System.Windows.Forms.Label lblClienteDetalhe;
        private System.Windows.Forms.Label lblCaracteristica;
        private DevExpress.XtraTab.XtraTabPage TabNovo;
        private DevExpress.XtraEditors.SimpleButton btnAtivaCaracteristica;
        private DevExpress.XtraEditors.SimpleButton btnAtivaImplantacao;
        private DevExpress.XtraEditors.SimpleButton btnAtivaTreinamento;
        public DevExpress.XtraEditors.TextEdit edtCnpjImplantacao;
        private System.Windows.Forms.Label lblCNPJImplantacao;
        public DevExpress.XtraEditors.TextEdit edtCnpjTreinamento;
        private System.Windows.Forms.Label lblCnpjTreinamento;
        private DevExpress.XtraEditors.CheckEdit ckPresencialImplantacao;
        private DevExpress.XtraEditors.CheckEdit ckPresencialTreinamento;
        private DevExpress.XtraEditors.TimeSpanEdit edtHoraInicioImplantacao;
        private DevExpress.XtraEditors.TimeSpanEdit edtHoraTerminoImplantacao;
        private DevExpress.XtraEditors.TimeSpanEdit edtHoraInicioTreinamento;
        private DevExpress.XtraEditors.TimeSpanEdit edtHoraTerminoTreinamento;
        private DevExpress.XtraEditors.TimeSpanEdit edtHoraDetalhe;
    }
}
