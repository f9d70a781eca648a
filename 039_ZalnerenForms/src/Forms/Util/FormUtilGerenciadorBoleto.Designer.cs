namespace Zalneren.Forms.Forms.Util
{
    partial class FormUtilGerenciadorBoleto
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsCedente = new System.Windows.Forms.BindingSource(this.components);
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnCancelarBoleto = new DevExpress.XtraEditors.SimpleButton();
            this.btnGerarPdf = new DevExpress.XtraEditors.SimpleButton();
            this.sbEnviarCobrancaWhatsapp = new DevExpress.XtraEditors.SimpleButton();
            this.btnReenviarBoletos = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviarBoletoEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrepararLoteRemessa = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoteRemessa = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviarDocNet = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirBoleto = new DevExpress.XtraEditors.SimpleButton();
            this.bsBoleto = new System.Windows.Forms.BindingSource(this.components);
            this.pnlFiltro = new System.Windows.Forms.Panel();
            this.edtPortador = new DevExpress.XtraEditors.ButtonEdit();
            this.lkpTipoDocto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtEmissaoIni = new DevExpress.XtraEditors.DateEdit();
            this.lblEmissaoDe = new DevExpress.XtraEditors.LabelControl();
            this.lblEmissaoAte = new DevExpress.XtraEditors.LabelControl();
            this.edtEmissaoFim = new DevExpress.XtraEditors.DateEdit();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbImpressao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblComposicaoBarra = new DevExpress.XtraEditors.LabelControl();
            this.edtCliente = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtPeriodoIni = new DevExpress.XtraEditors.DateEdit();
            this.lblMovimentacaoDe = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblMovimentacaoAte = new DevExpress.XtraEditors.LabelControl();
            this.btnFiltrar = new DevExpress.XtraEditors.SimpleButton();
            this.edtPeriodoFim = new DevExpress.XtraEditors.DateEdit();
            this.pnlBoletos = new System.Windows.Forms.Panel();
            this.xtabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabDocumentos = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlBoletos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridBoletos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItensSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mostrarFiltroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exportarParaExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarParaTextoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarParaPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarParaHTMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.imprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewBoletos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelecionado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDocNossoNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabAcoes = new DevExpress.XtraTab.XtraTabPage();
            this.chkMulta = new DevExpress.XtraEditors.CheckEdit();
            this.lkpCodigoRemessa = new DevExpress.XtraEditors.LookUpEdit();
            this.chkJuros = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblAtualizarValores = new DevExpress.XtraEditors.LabelControl();
            this.edtNovaPrevisao = new DevExpress.XtraEditors.DateEdit();
            this.lkpCodigoProtesto = new DevExpress.XtraEditors.LookUpEdit();
            this.chkAlterarPrevisao = new DevExpress.XtraEditors.CheckEdit();
            this.lblCodigoProtesto = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtDiasProtesto = new DevExpress.XtraEditors.SpinEdit();
            this.lkpCodigoBaixa = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCodigoBaixaDevolucao = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtDiasBaixaDevolucao = new DevExpress.XtraEditors.SpinEdit();
            this.tabConfig = new DevExpress.XtraTab.XtraTabPage();
            this.lkpBotTarefa = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBotTarefa = new DevExpress.XtraEditors.LabelControl();
            this.edtCopiaEmail = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.edtCorpoEmail = new DevExpress.XtraEditors.MemoEdit();
            this.edtAssuntoEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblCorpoEmail = new System.Windows.Forms.Label();
            this.lblAssuntoEmail = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCedente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBoleto)).BeginInit();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbImpressao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties)).BeginInit();
            this.pnlBoletos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtabControl)).BeginInit();
            this.xtabControl.SuspendLayout();
            this.tabDocumentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBoletos)).BeginInit();
            this.cmsGridBoletos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBoletos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).BeginInit();
            this.tabAcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodigoRemessa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJuros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNovaPrevisao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNovaPrevisao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodigoProtesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlterarPrevisao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasProtesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodigoBaixa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasBaixaDevolucao.Properties)).BeginInit();
            this.tabConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBotTarefa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCopiaEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorpoEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAssuntoEmail.Properties)).BeginInit();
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
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnCancelarBoleto);
            this.panelControlBarra.Controls.Add(this.btnGerarPdf);
            this.panelControlBarra.Controls.Add(this.sbEnviarCobrancaWhatsapp);
            this.panelControlBarra.Controls.Add(this.btnReenviarBoletos);
            this.panelControlBarra.Controls.Add(this.btnEnviarBoletoEmail);
            this.panelControlBarra.Controls.Add(this.btnPrepararLoteRemessa);
            this.panelControlBarra.Controls.Add(this.btnLoteRemessa);
            this.panelControlBarra.Controls.Add(this.btnEnviarDocNet);
            this.panelControlBarra.Controls.Add(this.btnNenhum);
            this.panelControlBarra.Controls.Add(this.btnTodos);
            this.panelControlBarra.Controls.Add(this.btnImprimirBoleto);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 498);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(1147, 46);
            this.panelControlBarra.TabIndex = 0;
            this.panelControlBarra.TabStop = true;
            // 
            // btnCancelarBoleto
            // 
            this.btnCancelarBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnCancelarBoleto.Location = new System.Drawing.Point(261, 5);
            this.btnCancelarBoleto.Name = "btnCancelarBoleto";
            this.btnCancelarBoleto.Size = new System.Drawing.Size(101, 33);
            this.btnCancelarBoleto.TabIndex = 11;
            this.btnCancelarBoleto.Text = "&Cancelar Boleto";
            this.btnCancelarBoleto.ToolTip = "Gera um pdf do(s) boleto(s) selecionado(s).";
            this.btnCancelarBoleto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCancelarBoleto.Click += new System.EventHandler(btnCancelarBoleto_Click);
            // 
            // btnGerarPdf
            // 
            this.btnGerarPdf.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.order;
            this.btnGerarPdf.Location = new System.Drawing.Point(180, 5);
            this.btnGerarPdf.Name = "btnGerarPdf";
            this.btnGerarPdf.Size = new System.Drawing.Size(79, 33);
            this.btnGerarPdf.TabIndex = 2;
            this.btnGerarPdf.Text = "&Gerar Pdf";
            this.btnGerarPdf.ToolTip = "Gera um pdf do(s) boleto(s) selecionado(s).";
            this.btnGerarPdf.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnGerarPdf.Click += new System.EventHandler(btnGerarPdf_Click);
            // 
            // sbEnviarCobrancaWhatsapp
            // 
            this.sbEnviarCobrancaWhatsapp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbEnviarCobrancaWhatsapp.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.sbEnviarCobrancaWhatsapp.Location = new System.Drawing.Point(892, 5);
            this.sbEnviarCobrancaWhatsapp.Name = "sbEnviarCobrancaWhatsapp";
            this.sbEnviarCobrancaWhatsapp.Size = new System.Drawing.Size(110, 33);
            this.sbEnviarCobrancaWhatsapp.TabIndex = 9;
            this.sbEnviarCobrancaWhatsapp.Text = "Enviar Whatsapp";
            this.sbEnviarCobrancaWhatsapp.ToolTip = "Enviar cobrança selecionada pelo whatsapp";
            this.sbEnviarCobrancaWhatsapp.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.sbEnviarCobrancaWhatsapp.Click += new System.EventHandler(this.sbEnviarCobrancaWhatsapp_Click);
            // 
            // btnReenviarBoletos
            // 
            this.btnReenviarBoletos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lote;
            this.btnReenviarBoletos.Location = new System.Drawing.Point(635, 5);
            this.btnReenviarBoletos.Name = "btnReenviarBoletos";
            this.btnReenviarBoletos.Size = new System.Drawing.Size(134, 33);
            this.btnReenviarBoletos.TabIndex = 7;
            this.btnReenviarBoletos.Text = "&Reenviar Boletos";
            this.btnReenviarBoletos.ToolTip = "Preparar um lote de remessa para o(s) boleto(s) selecionado(s).";
            this.btnReenviarBoletos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnReenviarBoletos.Click += new System.EventHandler(btnReenviarBoletos_Click);
            // 
            // btnEnviarBoletoEmail
            // 
            this.btnEnviarBoletoEmail.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Email;
            this.btnEnviarBoletoEmail.Location = new System.Drawing.Point(1004, 5);
            this.btnEnviarBoletoEmail.Name = "btnEnviarBoletoEmail";
            this.btnEnviarBoletoEmail.Size = new System.Drawing.Size(110, 33);
            this.btnEnviarBoletoEmail.TabIndex = 4;
            this.btnEnviarBoletoEmail.Text = "&Email";
            this.btnEnviarBoletoEmail.ToolTip = "Enviar por email o(s) boleto(s) selecionado(s).";
            this.btnEnviarBoletoEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnEnviarBoletoEmail.Click += new System.EventHandler(btnEnviarBoletoEmail_Click);
            // 
            // btnPrepararLoteRemessa
            // 
            this.btnPrepararLoteRemessa.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lote;
            this.btnPrepararLoteRemessa.Location = new System.Drawing.Point(378, 5);
            this.btnPrepararLoteRemessa.Name = "btnPrepararLoteRemessa";
            this.btnPrepararLoteRemessa.Size = new System.Drawing.Size(147, 33);
            this.btnPrepararLoteRemessa.TabIndex = 5;
            this.btnPrepararLoteRemessa.Text = "&Preparar Lote Remessa";
            this.btnPrepararLoteRemessa.ToolTip = "Preparar um lote de remessa para o(s) boleto(s) selecionado(s).";
            this.btnPrepararLoteRemessa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnPrepararLoteRemessa.Click += new System.EventHandler(btnPrepararLoteRemessa_Click);
            // 
            // btnLoteRemessa
            // 
            this.btnLoteRemessa.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lote;
            this.btnLoteRemessa.Location = new System.Drawing.Point(528, 5);
            this.btnLoteRemessa.Name = "btnLoteRemessa";
            this.btnLoteRemessa.Size = new System.Drawing.Size(104, 33);
            this.btnLoteRemessa.TabIndex = 6;
            this.btnLoteRemessa.Text = "&Lote Remessa";
            this.btnLoteRemessa.ToolTip = "Abrir a tela de Lote(s) de Remessa.";
            this.btnLoteRemessa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnLoteRemessa.Click += new System.EventHandler(btnLoteRemessa_Click);
            // 
            // btnEnviarDocNet
            // 
            this.btnEnviarDocNet.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.btnEnviarDocNet.Location = new System.Drawing.Point(781, 5);
            this.btnEnviarDocNet.Name = "btnEnviarDocNet";
            this.btnEnviarDocNet.Size = new System.Drawing.Size(109, 33);
            this.btnEnviarDocNet.TabIndex = 8;
            this.btnEnviarDocNet.Text = "Enviar Doc. NET";
            this.btnEnviarDocNet.ToolTip = "Enviar os registro para API Zalneren";
            this.btnEnviarDocNet.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnEnviarDocNet.Click += new System.EventHandler(btnEnviarDocNet_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(40, 5);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(35, 33);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnNenhum.Click += new System.EventHandler(btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(5, 5);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(33, 33);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnTodos.Click += new System.EventHandler(btnTodos_Click);
            // 
            // btnImprimirBoleto
            // 
            this.btnImprimirBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnImprimirBoleto.Location = new System.Drawing.Point(85, 5);
            this.btnImprimirBoleto.Name = "btnImprimirBoleto";
            this.btnImprimirBoleto.Size = new System.Drawing.Size(93, 33);
            this.btnImprimirBoleto.TabIndex = 3;
            this.btnImprimirBoleto.Text = "&Gerar Boleto";
            this.btnImprimirBoleto.ToolTip = "Gera um pdf do(s) boleto(s) selecionado(s).";
            this.btnImprimirBoleto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnImprimirBoleto.Click += new System.EventHandler(this.btnImprimirBoleto_Click);
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.edtPortador);
            this.pnlFiltro.Controls.Add(this.lkpTipoDocto);
            this.pnlFiltro.Controls.Add(this.labelControl2);
            this.pnlFiltro.Controls.Add(this.edtEmissaoIni);
            this.pnlFiltro.Controls.Add(this.lblEmissaoDe);
            this.pnlFiltro.Controls.Add(this.lblEmissaoAte);
            this.pnlFiltro.Controls.Add(this.edtEmissaoFim);
            this.pnlFiltro.Controls.Add(this.lkpBanco);
            this.pnlFiltro.Controls.Add(this.cbbImpressao);
            this.pnlFiltro.Controls.Add(this.lblComposicaoBarra);
            this.pnlFiltro.Controls.Add(this.edtCliente);
            this.pnlFiltro.Controls.Add(this.lblPortador);
            this.pnlFiltro.Controls.Add(this.lblPessoa);
            this.pnlFiltro.Controls.Add(this.edtPeriodoIni);
            this.pnlFiltro.Controls.Add(this.lblMovimentacaoDe);
            this.pnlFiltro.Controls.Add(this.labelControl12);
            this.pnlFiltro.Controls.Add(this.lblMovimentacaoAte);
            this.pnlFiltro.Controls.Add(this.btnFiltrar);
            this.pnlFiltro.Controls.Add(this.edtPeriodoFim);
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(1147, 86);
            this.pnlFiltro.TabIndex = 0;
            // 
            // edtPortador
            // 
            this.edtPortador.Location = new System.Drawing.Point(369, 33);
            this.edtPortador.Name = "edtPortador";
            this.edtPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPortador.Size = new System.Drawing.Size(183, 20);
            this.edtPortador.StyleController = this.styleController;
            this.edtPortador.TabIndex = 9;
            this.edtPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPortador_ButtonClick);
            // 
            // lkpTipoDocto
            // 
            this.lkpTipoDocto.Location = new System.Drawing.Point(369, 58);
            this.lkpTipoDocto.Name = "lkpTipoDocto";
            this.lkpTipoDocto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoDocto.Size = new System.Drawing.Size(182, 20);
            this.lkpTipoDocto.StyleController = this.styleController;
            this.lkpTipoDocto.TabIndex = 17;
            this.lkpTipoDocto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDocto_ButtonClick);
            this.lkpTipoDocto.Validated += new System.EventHandler(this.lkpTipoDocto_Validated);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(305, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "Tipo Docto :";
            // 
            // edtEmissaoIni
            // 
            this.edtEmissaoIni.CausesValidation = false;
            this.edtEmissaoIni.EditValue = null;
            this.edtEmissaoIni.Location = new System.Drawing.Point(653, 33);
            this.edtEmissaoIni.Name = "edtEmissaoIni";
            this.edtEmissaoIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtEmissaoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEmissaoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmissaoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtEmissaoIni.Size = new System.Drawing.Size(95, 20);
            this.edtEmissaoIni.StyleController = this.styleController;
            this.edtEmissaoIni.TabIndex = 11;
            // 
            // lblEmissaoDe
            // 
            this.lblEmissaoDe.Location = new System.Drawing.Point(570, 37);
            this.lblEmissaoDe.Name = "lblEmissaoDe";
            this.lblEmissaoDe.Size = new System.Drawing.Size(60, 13);
            this.lblEmissaoDe.TabIndex = 10;
            this.lblEmissaoDe.Text = "Emissão de :";
            // 
            // lblEmissaoAte
            // 
            this.lblEmissaoAte.Location = new System.Drawing.Point(756, 37);
            this.lblEmissaoAte.Name = "lblEmissaoAte";
            this.lblEmissaoAte.Size = new System.Drawing.Size(23, 13);
            this.lblEmissaoAte.TabIndex = 12;
            this.lblEmissaoAte.Text = "até :";
            // 
            // edtEmissaoFim
            // 
            this.edtEmissaoFim.CausesValidation = false;
            this.edtEmissaoFim.EditValue = null;
            this.edtEmissaoFim.Location = new System.Drawing.Point(783, 33);
            this.edtEmissaoFim.Name = "edtEmissaoFim";
            this.edtEmissaoFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtEmissaoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEmissaoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmissaoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtEmissaoFim.Size = new System.Drawing.Size(95, 20);
            this.edtEmissaoFim.StyleController = this.styleController;
            this.edtEmissaoFim.TabIndex = 13;
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(64, 8);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBanco.Size = new System.Drawing.Size(487, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 1;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // cbbImpressao
            // 
            this.cbbImpressao.EditValue = "";
            this.cbbImpressao.Location = new System.Drawing.Point(64, 58);
            this.cbbImpressao.Name = "cbbImpressao";
            this.cbbImpressao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbImpressao.Properties.Items.AddRange(new object[] {
            "TODOS",
            "SEM REMESSA",
            "COM REMESSA",
            "SEM EMISSÃO E-MAIL",
            "COM EMISSÃO E-MAIL"});
            this.cbbImpressao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbImpressao.Size = new System.Drawing.Size(234, 20);
            this.cbbImpressao.StyleController = this.styleController;
            this.cbbImpressao.TabIndex = 15;
            // 
            // lblComposicaoBarra
            // 
            this.lblComposicaoBarra.Location = new System.Drawing.Point(12, 62);
            this.lblComposicaoBarra.Name = "lblComposicaoBarra";
            this.lblComposicaoBarra.Size = new System.Drawing.Size(44, 13);
            this.lblComposicaoBarra.TabIndex = 14;
            this.lblComposicaoBarra.Text = "Mostrar :";
            // 
            // edtCliente
            // 
            this.edtCliente.Location = new System.Drawing.Point(64, 33);
            this.edtCliente.Name = "edtCliente";
            this.edtCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCliente.Size = new System.Drawing.Size(234, 20);
            this.edtCliente.StyleController = this.styleController;
            this.edtCliente.TabIndex = 7;
            this.edtCliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPessoa_ButtonClick);
            this.edtCliente.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtCliente_KeyPress);
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(314, 36);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(49, 13);
            this.lblPortador.TabIndex = 8;
            this.lblPortador.Text = "Portador :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(12, 37);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(46, 13);
            this.lblPessoa.TabIndex = 6;
            this.lblPessoa.Text = "Pessoas :";
            // 
            // edtPeriodoIni
            // 
            this.edtPeriodoIni.CausesValidation = false;
            this.edtPeriodoIni.EditValue = null;
            this.edtPeriodoIni.Location = new System.Drawing.Point(653, 8);
            this.edtPeriodoIni.Name = "edtPeriodoIni";
            this.edtPeriodoIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtPeriodoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPeriodoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtPeriodoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtPeriodoIni.Size = new System.Drawing.Size(95, 20);
            this.edtPeriodoIni.StyleController = this.styleController;
            this.edtPeriodoIni.TabIndex = 3;
            // 
            // lblMovimentacaoDe
            // 
            this.lblMovimentacaoDe.Location = new System.Drawing.Point(570, 12);
            this.lblMovimentacaoDe.Name = "lblMovimentacaoDe";
            this.lblMovimentacaoDe.Size = new System.Drawing.Size(77, 13);
            this.lblMovimentacaoDe.TabIndex = 2;
            this.lblMovimentacaoDe.Text = "Vencimento de :";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 12);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Banco :";
            // 
            // lblMovimentacaoAte
            // 
            this.lblMovimentacaoAte.Location = new System.Drawing.Point(756, 12);
            this.lblMovimentacaoAte.Name = "lblMovimentacaoAte";
            this.lblMovimentacaoAte.Size = new System.Drawing.Size(23, 13);
            this.lblMovimentacaoAte.TabIndex = 4;
            this.lblMovimentacaoAte.Text = "até :";
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltrar.Location = new System.Drawing.Point(884, 9);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(75, 46);
            this.btnFiltrar.TabIndex = 18;
            this.btnFiltrar.Text = "&Filtrar";
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // edtPeriodoFim
            // 
            this.edtPeriodoFim.CausesValidation = false;
            this.edtPeriodoFim.EditValue = null;
            this.edtPeriodoFim.Location = new System.Drawing.Point(783, 8);
            this.edtPeriodoFim.Name = "edtPeriodoFim";
            this.edtPeriodoFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtPeriodoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPeriodoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtPeriodoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtPeriodoFim.Size = new System.Drawing.Size(95, 20);
            this.edtPeriodoFim.StyleController = this.styleController;
            this.edtPeriodoFim.TabIndex = 5;
            // 
            // pnlBoletos
            // 
            this.pnlBoletos.Controls.Add(this.xtabControl);
            this.pnlBoletos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBoletos.Location = new System.Drawing.Point(0, 86);
            this.pnlBoletos.Name = "pnlBoletos";
            this.pnlBoletos.Size = new System.Drawing.Size(1147, 412);
            this.pnlBoletos.TabIndex = 2;
            // 
            // xtabControl
            // 
            this.xtabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtabControl.Location = new System.Drawing.Point(0, 0);
            this.xtabControl.Name = "xtabControl";
            this.xtabControl.SelectedTabPage = this.tabDocumentos;
            this.xtabControl.Size = new System.Drawing.Size(1147, 412);
            this.xtabControl.TabIndex = 10005;
            this.xtabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDocumentos,
            this.tabAcoes,
            this.tabConfig});
            // 
            // tabDocumentos
            // 
            this.tabDocumentos.Controls.Add(this.gridControlBoletos);
            this.tabDocumentos.Name = "tabDocumentos";
            this.tabDocumentos.Size = new System.Drawing.Size(1145, 387);
            this.tabDocumentos.Text = "Documentos";
            // 
            // gridControlBoletos
            // 
            this.gridControlBoletos.ContextMenuStrip = this.cmsGridBoletos;
            this.gridControlBoletos.DataSource = this.bsBoleto;
            this.gridControlBoletos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlBoletos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlBoletos.Location = new System.Drawing.Point(0, 0);
            this.gridControlBoletos.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlBoletos.MainView = this.gridViewBoletos;
            this.gridControlBoletos.Name = "gridControlBoletos";
            this.gridControlBoletos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelecionado});
            this.gridControlBoletos.Size = new System.Drawing.Size(1145, 387);
            this.gridControlBoletos.TabIndex = 8;
            this.gridControlBoletos.TabStop = false;
            this.gridControlBoletos.UseEmbeddedNavigator = true;
            this.gridControlBoletos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBoletos});
            // 
            // cmsGridBoletos
            // 
            this.cmsGridBoletos.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsGridBoletos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItensSalvarLayout,
            this.mniGridItensRestaurarLayout,
            this.mostrarFiltroToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exportarParaExcelToolStripMenuItem,
            this.exportarParaTextoToolStripMenuItem,
            this.exportarParaPDFToolStripMenuItem,
            this.exportarParaHTMLToolStripMenuItem,
            this.toolStripMenuItem2,
            this.imprimirToolStripMenuItem});
            this.cmsGridBoletos.Name = "cmsGridItens1";
            this.cmsGridBoletos.Size = new System.Drawing.Size(206, 192);
            // 
            // mniGridItensSalvarLayout
            // 
            this.mniGridItensSalvarLayout.Name = "mniGridItensSalvarLayout";
            this.mniGridItensSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridItensSalvarLayout.Click += new System.EventHandler(this.mniGridBoletosSalvarLayout_Click);
            // 
            // mniGridItensRestaurarLayout
            // 
            this.mniGridItensRestaurarLayout.Name = "mniGridItensRestaurarLayout";
            this.mniGridItensRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridItensRestaurarLayout.Click += new System.EventHandler(this.mniGridBoletosRestaurarLayout_Click);
            // 
            // mostrarFiltroToolStripMenuItem
            // 
            this.mostrarFiltroToolStripMenuItem.Name = "mostrarFiltroToolStripMenuItem";
            this.mostrarFiltroToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.mostrarFiltroToolStripMenuItem.Text = "Mostrar Filtro";
            this.mostrarFiltroToolStripMenuItem.Click += new System.EventHandler(this.mostrarFiltroToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 6);
            // 
            // exportarParaExcelToolStripMenuItem
            // 
            this.exportarParaExcelToolStripMenuItem.Name = "exportarParaExcelToolStripMenuItem";
            this.exportarParaExcelToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.exportarParaExcelToolStripMenuItem.Text = "Exportar para Excel";
            this.exportarParaExcelToolStripMenuItem.Click += new System.EventHandler(this.exportarParaExcelToolStripMenuItem_Click);
            // 
            // exportarParaTextoToolStripMenuItem
            // 
            this.exportarParaTextoToolStripMenuItem.Name = "exportarParaTextoToolStripMenuItem";
            this.exportarParaTextoToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.exportarParaTextoToolStripMenuItem.Text = "Exportar para Texto";
            this.exportarParaTextoToolStripMenuItem.Click += new System.EventHandler(this.exportarParaTextoToolStripMenuItem_Click);
            // 
            // exportarParaPDFToolStripMenuItem
            // 
            this.exportarParaPDFToolStripMenuItem.Name = "exportarParaPDFToolStripMenuItem";
            this.exportarParaPDFToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.exportarParaPDFToolStripMenuItem.Text = "Exportar para PDF";
            this.exportarParaPDFToolStripMenuItem.Click += new System.EventHandler(this.exportarParaPDFToolStripMenuItem_Click);
            // 
            // exportarParaHTMLToolStripMenuItem
            // 
            this.exportarParaHTMLToolStripMenuItem.Name = "exportarParaHTMLToolStripMenuItem";
            this.exportarParaHTMLToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.exportarParaHTMLToolStripMenuItem.Text = "Exportar para HTML";
            this.exportarParaHTMLToolStripMenuItem.Click += new System.EventHandler(this.exportarParaHTMLToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(202, 6);
            // 
            // imprimirToolStripMenuItem
            // 
            this.imprimirToolStripMenuItem.Name = "imprimirToolStripMenuItem";
            this.imprimirToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.imprimirToolStripMenuItem.Text = "Imprimir";
            this.imprimirToolStripMenuItem.Click += new System.EventHandler(this.imprimirToolStripMenuItem_Click);
            // 
            // gridViewBoletos
            // 
            this.gridViewBoletos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewBoletos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewBoletos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewBoletos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewBoletos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewBoletos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewBoletos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewBoletos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumnDocNossoNumero,
            this.gridColumn3,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn12,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn14,
            this.gridColumn18});
            this.gridViewBoletos.GridControl = this.gridControlBoletos;
            this.gridViewBoletos.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewBoletos.Name = "gridViewBoletos";
            this.gridViewBoletos.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewBoletos.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewBoletos.OptionsPrint.ExpandAllDetails = true;
            this.gridViewBoletos.OptionsView.ColumnAutoWidth = false;
            this.gridViewBoletos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewBoletos.OptionsView.ShowFooter = true;
            this.gridViewBoletos.OptionsView.ShowGroupPanel = false;
            this.gridViewBoletos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn9, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewBoletos.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewBoletos_CustomSummaryCalculate);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = " ";
            this.gridColumn13.ColumnEdit = this.chkSelecionado;
            this.gridColumn13.FieldName = "Selecionado";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ShowCaption = false;
            this.gridColumn13.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn13.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn13.Width = 34;
            // 
            // chkSelecionado
            // 
            this.chkSelecionado.AutoHeight = false;
            this.chkSelecionado.Name = "chkSelecionado";
            this.chkSelecionado.ValueChecked = "SIM";
            this.chkSelecionado.ValueUnchecked = "NÃO";
            this.chkSelecionado.EditValueChanged += new System.EventHandler(this.chkSelecionado_EditValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Filial";
            this.gridColumn1.FieldName = "DocFilial";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 50;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn2.Caption = "Controle";
            this.gridColumn2.FieldName = "Handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 90;
            // 
            // gridColumnDocNossoNumero
            // 
            this.gridColumnDocNossoNumero.Caption = "Nosso Número";
            this.gridColumnDocNossoNumero.FieldName = "DocNossoNumero";
            this.gridColumnDocNossoNumero.Name = "gridColumnDocNossoNumero";
            this.gridColumnDocNossoNumero.OptionsColumn.AllowEdit = false;
            this.gridColumnDocNossoNumero.Visible = true;
            this.gridColumnDocNossoNumero.VisibleIndex = 3;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Parc.";
            this.gridColumn3.FieldName = "DocParcela";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 55;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "Vencimento";
            this.gridColumn9.FieldName = "DocVencimento";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            this.gridColumn9.Width = 80;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "Previsão";
            this.gridColumn10.FieldName = "DocPrevisao";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            this.gridColumn10.Width = 80;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn11.Caption = "Saldo";
            this.gridColumn11.DisplayFormat.FormatString = "N02";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn11.FieldName = "DocValor";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "DocValor", "{0:n02}")});
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 7;
            this.gridColumn11.Width = 85;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "T. Doc";
            this.gridColumn4.FieldName = "DocTipoDocumento";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 8;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Descrição T. Doc";
            this.gridColumn5.FieldName = "DocTipoDocumentoNome";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;
            this.gridColumn5.Width = 180;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Documento";
            this.gridColumn6.FieldName = "DocDocumento";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 10;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Pessoa";
            this.gridColumn7.FieldName = "SacadoNome";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 11;
            this.gridColumn7.Width = 220;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "E-mail Pessoa";
            this.gridColumn8.FieldName = "SacadoEmail";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 12;
            this.gridColumn8.Width = 220;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Banco";
            this.gridColumn12.FieldName = "NomeBanco";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 13;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Qtd. Doc. Vencidos";
            this.gridColumn15.FieldName = "QuantidadeDocumentosVencidos";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 14;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Doc. mais Antigo";
            this.gridColumn16.FieldName = "VencimentoMaisAntigo";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 15;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Portador";
            this.gridColumn17.FieldName = "Portador";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 16;
            this.gridColumn17.Width = 220;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "HandleRecPag";
            this.gridColumn14.FieldName = "Handle";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "PessoaHandle";
            this.gridColumn18.FieldName = "PessoaHandle";
            this.gridColumn18.Name = "gridColumn18";
            // 
            // tabAcoes
            // 
            this.tabAcoes.Controls.Add(this.chkMulta);
            this.tabAcoes.Controls.Add(this.lkpCodigoRemessa);
            this.tabAcoes.Controls.Add(this.chkJuros);
            this.tabAcoes.Controls.Add(this.labelControl1);
            this.tabAcoes.Controls.Add(this.lblAtualizarValores);
            this.tabAcoes.Controls.Add(this.edtNovaPrevisao);
            this.tabAcoes.Controls.Add(this.lkpCodigoProtesto);
            this.tabAcoes.Controls.Add(this.chkAlterarPrevisao);
            this.tabAcoes.Controls.Add(this.lblCodigoProtesto);
            this.tabAcoes.Controls.Add(this.labelControl4);
            this.tabAcoes.Controls.Add(this.edtDiasProtesto);
            this.tabAcoes.Controls.Add(this.lkpCodigoBaixa);
            this.tabAcoes.Controls.Add(this.lblCodigoBaixaDevolucao);
            this.tabAcoes.Controls.Add(this.labelControl5);
            this.tabAcoes.Controls.Add(this.edtDiasBaixaDevolucao);
            this.tabAcoes.Name = "tabAcoes";
            this.tabAcoes.Size = new System.Drawing.Size(1145, 387);
            this.tabAcoes.Text = "Ações";
            // 
            // chkMulta
            // 
            this.chkMulta.Location = new System.Drawing.Point(233, 97);
            this.chkMulta.Name = "chkMulta";
            this.chkMulta.Properties.Caption = "Multa";
            this.chkMulta.Size = new System.Drawing.Size(53, 20);
            this.chkMulta.StyleController = this.styleController;
            this.chkMulta.TabIndex = 14;
            // 
            // lkpCodigoRemessa
            // 
            this.lkpCodigoRemessa.Location = new System.Drawing.Point(591, 12);
            this.lkpCodigoRemessa.Name = "lkpCodigoRemessa";
            this.lkpCodigoRemessa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCodigoRemessa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpCodigoRemessa.Properties.DisplayMember = "Descricao";
            this.lkpCodigoRemessa.Properties.NullText = "";
            this.lkpCodigoRemessa.Properties.ShowHeader = false;
            this.lkpCodigoRemessa.Properties.ValueMember = "Codigo";
            this.lkpCodigoRemessa.Size = new System.Drawing.Size(225, 20);
            this.lkpCodigoRemessa.StyleController = this.styleController;
            this.lkpCodigoRemessa.TabIndex = 9;
            this.lkpCodigoRemessa.ToolTip = "Código de Remessa";
            this.lkpCodigoRemessa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // chkJuros
            // 
            this.chkJuros.Location = new System.Drawing.Point(182, 97);
            this.chkJuros.Name = "chkJuros";
            this.chkJuros.Properties.Caption = "Juros";
            this.chkJuros.Size = new System.Drawing.Size(45, 20);
            this.chkJuros.StyleController = this.styleController;
            this.chkJuros.TabIndex = 13;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(535, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Remessa :";
            // 
            // lblAtualizarValores
            // 
            this.lblAtualizarValores.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAtualizarValores.Appearance.Options.UseBackColor = true;
            this.lblAtualizarValores.Location = new System.Drawing.Point(89, 100);
            this.lblAtualizarValores.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblAtualizarValores.Name = "lblAtualizarValores";
            this.lblAtualizarValores.Size = new System.Drawing.Size(90, 13);
            this.lblAtualizarValores.TabIndex = 12;
            this.lblAtualizarValores.Text = "Atualizar Valores : ";
            // 
            // edtNovaPrevisao
            // 
            this.edtNovaPrevisao.CausesValidation = false;
            this.edtNovaPrevisao.EditValue = null;
            this.edtNovaPrevisao.Location = new System.Drawing.Point(233, 71);
            this.edtNovaPrevisao.Name = "edtNovaPrevisao";
            this.edtNovaPrevisao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtNovaPrevisao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtNovaPrevisao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtNovaPrevisao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtNovaPrevisao.Size = new System.Drawing.Size(95, 20);
            this.edtNovaPrevisao.StyleController = this.styleController;
            this.edtNovaPrevisao.TabIndex = 11;
            // 
            // lkpCodigoProtesto
            // 
            this.lkpCodigoProtesto.Location = new System.Drawing.Point(89, 12);
            this.lkpCodigoProtesto.Name = "lkpCodigoProtesto";
            this.lkpCodigoProtesto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCodigoProtesto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpCodigoProtesto.Properties.DisplayMember = "Descricao";
            this.lkpCodigoProtesto.Properties.NullText = "";
            this.lkpCodigoProtesto.Properties.ShowHeader = false;
            this.lkpCodigoProtesto.Properties.ValueMember = "Codigo";
            this.lkpCodigoProtesto.Size = new System.Drawing.Size(157, 20);
            this.lkpCodigoProtesto.StyleController = this.styleController;
            this.lkpCodigoProtesto.TabIndex = 1;
            this.lkpCodigoProtesto.ToolTip = "Espécie do Documento";
            this.lkpCodigoProtesto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // chkAlterarPrevisao
            // 
            this.chkAlterarPrevisao.Location = new System.Drawing.Point(89, 72);
            this.chkAlterarPrevisao.Name = "chkAlterarPrevisao";
            this.chkAlterarPrevisao.Properties.Caption = "  Alterar previsão para  : ";
            this.chkAlterarPrevisao.Size = new System.Drawing.Size(137, 20);
            this.chkAlterarPrevisao.StyleController = this.styleController;
            this.chkAlterarPrevisao.TabIndex = 10;
            this.chkAlterarPrevisao.CheckedChanged += new System.EventHandler(this.chkAlterarPrevisao_CheckedChanged);
            // 
            // lblCodigoProtesto
            // 
            this.lblCodigoProtesto.Location = new System.Drawing.Point(11, 15);
            this.lblCodigoProtesto.Name = "lblCodigoProtesto";
            this.lblCodigoProtesto.Size = new System.Drawing.Size(77, 13);
            this.lblCodigoProtesto.TabIndex = 0;
            this.lblCodigoProtesto.Text = "Cod. Protesto : ";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Location = new System.Drawing.Point(11, 41);
            this.labelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(74, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Dias Protesto : ";
            // 
            // edtDiasProtesto
            // 
            this.edtDiasProtesto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDiasProtesto.Location = new System.Drawing.Point(89, 38);
            this.edtDiasProtesto.Name = "edtDiasProtesto";
            this.edtDiasProtesto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDiasProtesto.Properties.DisplayFormat.FormatString = "N0";
            this.edtDiasProtesto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiasProtesto.Properties.EditFormat.FormatString = "N0";
            this.edtDiasProtesto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiasProtesto.Properties.Mask.EditMask = "N0";
            this.edtDiasProtesto.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtDiasProtesto.Size = new System.Drawing.Size(58, 20);
            this.edtDiasProtesto.StyleController = this.styleController;
            this.edtDiasProtesto.TabIndex = 3;
            // 
            // lkpCodigoBaixa
            // 
            this.lkpCodigoBaixa.Location = new System.Drawing.Point(334, 12);
            this.lkpCodigoBaixa.Name = "lkpCodigoBaixa";
            this.lkpCodigoBaixa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCodigoBaixa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpCodigoBaixa.Properties.DisplayMember = "Descricao";
            this.lkpCodigoBaixa.Properties.NullText = "";
            this.lkpCodigoBaixa.Properties.ShowHeader = false;
            this.lkpCodigoBaixa.Properties.ValueMember = "Codigo";
            this.lkpCodigoBaixa.Size = new System.Drawing.Size(182, 20);
            this.lkpCodigoBaixa.StyleController = this.styleController;
            this.lkpCodigoBaixa.TabIndex = 5;
            this.lkpCodigoBaixa.ToolTip = "Espécie do Documento";
            this.lkpCodigoBaixa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblCodigoBaixaDevolucao
            // 
            this.lblCodigoBaixaDevolucao.Location = new System.Drawing.Point(266, 15);
            this.lblCodigoBaixaDevolucao.Name = "lblCodigoBaixaDevolucao";
            this.lblCodigoBaixaDevolucao.Size = new System.Drawing.Size(62, 13);
            this.lblCodigoBaixaDevolucao.TabIndex = 4;
            this.lblCodigoBaixaDevolucao.Text = "Cod. Baixa : ";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Location = new System.Drawing.Point(269, 41);
            this.labelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(59, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Dias Baixa : ";
            // 
            // edtDiasBaixaDevolucao
            // 
            this.edtDiasBaixaDevolucao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDiasBaixaDevolucao.Location = new System.Drawing.Point(334, 38);
            this.edtDiasBaixaDevolucao.Name = "edtDiasBaixaDevolucao";
            this.edtDiasBaixaDevolucao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDiasBaixaDevolucao.Properties.DisplayFormat.FormatString = "N0";
            this.edtDiasBaixaDevolucao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiasBaixaDevolucao.Properties.EditFormat.FormatString = "N0";
            this.edtDiasBaixaDevolucao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiasBaixaDevolucao.Properties.Mask.EditMask = "N0";
            this.edtDiasBaixaDevolucao.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtDiasBaixaDevolucao.Size = new System.Drawing.Size(58, 20);
            this.edtDiasBaixaDevolucao.StyleController = this.styleController;
            this.edtDiasBaixaDevolucao.TabIndex = 7;
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.lkpBotTarefa);
            this.tabConfig.Controls.Add(this.lblBotTarefa);
            this.tabConfig.Controls.Add(this.edtCopiaEmail);
            this.tabConfig.Controls.Add(this.label1);
            this.tabConfig.Controls.Add(this.edtCorpoEmail);
            this.tabConfig.Controls.Add(this.edtAssuntoEmail);
            this.tabConfig.Controls.Add(this.lblCorpoEmail);
            this.tabConfig.Controls.Add(this.lblAssuntoEmail);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Size = new System.Drawing.Size(1145, 387);
            this.tabConfig.Text = "Configuração";
            // 
            // lkpBotTarefa
            // 
            this.lkpBotTarefa.Location = new System.Drawing.Point(131, 350);
            this.lkpBotTarefa.Name = "lkpBotTarefa";
            this.lkpBotTarefa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpBotTarefa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpBotTarefa.Properties.DisplayMember = "Descricao";
            this.lkpBotTarefa.Properties.NullText = "";
            this.lkpBotTarefa.Properties.ShowHeader = false;
            this.lkpBotTarefa.Properties.ValueMember = "Codigo";
            this.lkpBotTarefa.Size = new System.Drawing.Size(157, 20);
            this.lkpBotTarefa.StyleController = this.styleController;
            this.lkpBotTarefa.TabIndex = 7;
            this.lkpBotTarefa.ToolTip = "Bot Tarefa";
            this.lkpBotTarefa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lkpBotTarefa.Leave += new System.EventHandler(this.lkpBotTarefa_Leave);
            // 
            // lblBotTarefa
            // 
            this.lblBotTarefa.Location = new System.Drawing.Point(14, 353);
            this.lblBotTarefa.Name = "lblBotTarefa";
            this.lblBotTarefa.Size = new System.Drawing.Size(111, 13);
            this.lblBotTarefa.TabIndex = 6;
            this.lblBotTarefa.Text = "Mensagem WhatsApp: ";
            // 
            // edtCopiaEmail
            // 
            this.edtCopiaEmail.Location = new System.Drawing.Point(686, 9);
            this.edtCopiaEmail.Name = "edtCopiaEmail";
            this.edtCopiaEmail.Properties.MaxLength = 180;
            this.edtCopiaEmail.Size = new System.Drawing.Size(295, 20);
            this.edtCopiaEmail.StyleController = this.styleController;
            this.edtCopiaEmail.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(604, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Cópia Email : ";
            // 
            // edtCorpoEmail
            // 
            this.edtCorpoEmail.Location = new System.Drawing.Point(131, 35);
            this.edtCorpoEmail.Name = "edtCorpoEmail";
            this.edtCorpoEmail.Properties.MaxLength = 8000;
            this.edtCorpoEmail.Size = new System.Drawing.Size(850, 309);
            this.edtCorpoEmail.StyleController = this.styleController;
            this.edtCorpoEmail.TabIndex = 5;
            // 
            // edtAssuntoEmail
            // 
            this.edtAssuntoEmail.Location = new System.Drawing.Point(131, 9);
            this.edtAssuntoEmail.Name = "edtAssuntoEmail";
            this.edtAssuntoEmail.Size = new System.Drawing.Size(450, 20);
            this.edtAssuntoEmail.StyleController = this.styleController;
            this.edtAssuntoEmail.TabIndex = 1;
            this.edtAssuntoEmail.Leave += new System.EventHandler(this.edtAssuntoEmail_Leave);
            // 
            // lblCorpoEmail
            // 
            this.lblCorpoEmail.AutoSize = true;
            this.lblCorpoEmail.Location = new System.Drawing.Point(11, 36);
            this.lblCorpoEmail.Name = "lblCorpoEmail";
            this.lblCorpoEmail.Size = new System.Drawing.Size(73, 13);
            this.lblCorpoEmail.TabIndex = 4;
            this.lblCorpoEmail.Text = "Corpo Email : ";
            // 
            // lblAssuntoEmail
            // 
            this.lblAssuntoEmail.AutoSize = true;
            this.lblAssuntoEmail.Location = new System.Drawing.Point(11, 12);
            this.lblAssuntoEmail.Name = "lblAssuntoEmail";
            this.lblAssuntoEmail.Size = new System.Drawing.Size(83, 13);
            this.lblAssuntoEmail.TabIndex = 0;
            this.lblAssuntoEmail.Text = "Assunto Email : ";
            // 
            // FormUtilGerenciadorBoleto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1147, 544);
            this.Controls.Add(this.pnlBoletos);
            this.Controls.Add(this.pnlFiltro);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormUtilGerenciadorBoleto";
            this.Text = "Gerenciador de Boletos";
            this.Load += new System.EventHandler(this.FormUtilImpBoletoEmpresa_Load);
            this.Shown += new System.EventHandler(this.FormUtilGerenciadorBoleto_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCedente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsBoleto)).EndInit();
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbImpressao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties)).EndInit();
            this.pnlBoletos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtabControl)).EndInit();
            this.xtabControl.ResumeLayout(false);
            this.tabDocumentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBoletos)).EndInit();
            this.cmsGridBoletos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBoletos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).EndInit();
            this.tabAcoes.ResumeLayout(false);
            this.tabAcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodigoRemessa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJuros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNovaPrevisao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNovaPrevisao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodigoProtesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlterarPrevisao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasProtesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodigoBaixa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasBaixaDevolucao.Properties)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBotTarefa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCopiaEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorpoEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAssuntoEmail.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
