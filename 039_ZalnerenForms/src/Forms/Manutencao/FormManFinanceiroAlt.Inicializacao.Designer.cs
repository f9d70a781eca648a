namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFinanceiroAlt
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManFinanceiroAlt));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tabDocumento = new DevExpress.XtraTab.XtraTabPage();
            this.pnlDocumento = new DevExpress.XtraEditors.PanelControl();
            this.tabDocCheque = new DevExpress.XtraTab.XtraTabControl();
            this.tabDoc = new DevExpress.XtraTab.XtraTabPage();
            this.pnlDocto = new DevExpress.XtraEditors.PanelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPortador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lblAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lkpAcrescimo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabCheque = new DevExpress.XtraTab.XtraTabPage();
            this.pnlCheque = new DevExpress.XtraEditors.PanelControl();
            this.edtChSituacaoData = new DevExpress.XtraEditors.DateEdit();
            this.lblSituacao = new DevExpress.XtraEditors.LabelControl();
            this.rdgSituacao = new DevExpress.XtraEditors.RadioGroup();
            this.edtChFone = new DevExpress.XtraEditors.TextEdit();
            this.lblChFone = new DevExpress.XtraEditors.LabelControl();
            this.edtChEmitDocumento = new DevExpress.XtraEditors.TextEdit();
            this.lblChEmitDocumento = new DevExpress.XtraEditors.LabelControl();
            this.edtChEmit = new DevExpress.XtraEditors.TextEdit();
            this.lblChEmit = new DevExpress.XtraEditors.LabelControl();
            this.lblChSituacaoData = new DevExpress.XtraEditors.LabelControl();
            this.edtChequeNr = new DevExpress.XtraEditors.TextEdit();
            this.lblChequeNr = new DevExpress.XtraEditors.LabelControl();
            this.edtChConta = new DevExpress.XtraEditors.TextEdit();
            this.lblChConta = new DevExpress.XtraEditors.LabelControl();
            this.edtChAgencia = new DevExpress.XtraEditors.TextEdit();
            this.lblChAgencia = new DevExpress.XtraEditors.LabelControl();
            this.edtChBanco = new DevExpress.XtraEditors.TextEdit();
            this.lblChBanco = new DevExpress.XtraEditors.LabelControl();
            this.TabSacadorAvalista = new DevExpress.XtraTab.XtraTabPage();
            this.btnBuscarSacadorAvalista = new DevExpress.XtraEditors.SimpleButton();
            this.lblSacadorAvalista = new DevExpress.XtraEditors.LabelControl();
            this.edtCnpjCpfSacorAvalista = new DevExpress.XtraEditors.TextEdit();
            this.lblCnpjCpfSacorAvalista = new DevExpress.XtraEditors.LabelControl();
            this.edtNomeSacorAvalista = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeSacorAvalista = new DevExpress.XtraEditors.LabelControl();
            this.pnlValores = new DevExpress.XtraEditors.PanelControl();
            this.lkpGrupoGerencial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupoGerencial = new DevExpress.XtraEditors.LabelControl();
            this.edtDiasMulta = new DevExpress.XtraEditors.SpinEdit();
            this.edtPorcMulta = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorDesc = new DevExpress.XtraEditors.SpinEdit();
            this.lblAlteracao = new DevExpress.XtraEditors.LabelControl();
            this.lblA_Hora = new DevExpress.XtraEditors.LabelControl();
            this.lblInclusao = new DevExpress.XtraEditors.LabelControl();
            this.lblVlrINSS_1 = new DevExpress.XtraEditors.LabelControl();
            this.lblValorIRRF_1 = new DevExpress.XtraEditors.LabelControl();
            this.lblVlrINSS_2 = new DevExpress.XtraEditors.LabelControl();
            this.lblValorIRRF_2 = new DevExpress.XtraEditors.LabelControl();
            this.lblI_Hora = new DevExpress.XtraEditors.LabelControl();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.lblA_Data = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblUsuHora = new DevExpress.XtraEditors.LabelControl();
            this.lblI_Data = new DevExpress.XtraEditors.LabelControl();
            this.lblValorInss = new DevExpress.XtraEditors.LabelControl();
            this.lblA_Usu = new DevExpress.XtraEditors.LabelControl();
            this.edtHisComplemento = new DevExpress.XtraEditors.MemoEdit();
            this.edtPorcMora = new DevExpress.XtraEditors.SpinEdit();
            this.lblI_Usu = new DevExpress.XtraEditors.LabelControl();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblUsuData = new DevExpress.XtraEditors.LabelControl();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.edtValorInss = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorMora = new DevExpress.XtraEditors.SpinEdit();
            this.lblaomes = new DevExpress.XtraEditors.LabelControl();
            this.lblValorIssqn = new DevExpress.XtraEditors.LabelControl();
            this.edtValorIssqn = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edtNotaTotal = new DevExpress.XtraEditors.SpinEdit();
            this.edtNtaHandle = new DevExpress.XtraEditors.TextEdit();
            this.lblNtaHandle = new DevExpress.XtraEditors.LabelControl();
            this.edtNotaSerie = new DevExpress.XtraEditors.TextEdit();
            this.lblNotaSerie = new DevExpress.XtraEditors.LabelControl();
            this.lblNotaTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtNotaNumero = new DevExpress.XtraEditors.TextEdit();
            this.lbNotaNumero = new DevExpress.XtraEditors.LabelControl();
            this.lbldias = new DevExpress.XtraEditors.LabelControl();
            this.lblUsu = new DevExpress.XtraEditors.LabelControl();
            this.lblValorDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblApos = new DevExpress.XtraEditors.LabelControl();
            this.lblMulta = new DevExpress.XtraEditors.LabelControl();
            this.lblValorMora = new DevExpress.XtraEditors.LabelControl();
            this.pnlCabecalho = new DevExpress.XtraEditors.PanelControl();
            this.lblControle = new DevExpress.XtraEditors.LabelControl();
            this.edtHandle = new DevExpress.XtraEditors.TextEdit();
            this.edtDigito = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
            this.edtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblDataLanc = new DevExpress.XtraEditors.LabelControl();
            this.edtDataLanc = new DevExpress.XtraEditors.DateEdit();
            this.lblConta = new DevExpress.XtraEditors.LabelControl();
            this.rdgConta = new DevExpress.XtraEditors.RadioGroup();
            this.lblParcela = new DevExpress.XtraEditors.LabelControl();
            this.edtDocparc = new DevExpress.XtraEditors.TextEdit();
            this.edtQuantParc = new DevExpress.XtraEditors.TextEdit();
            this.lblTipoDoc = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoDoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPesConta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPesConta = new DevExpress.XtraEditors.LabelControl();
            this.lblDataEmissao = new DevExpress.XtraEditors.LabelControl();
            this.edtDataEmissao = new DevExpress.XtraEditors.DateEdit();
            this.lblDataVencimento = new DevExpress.XtraEditors.LabelControl();
            this.edtDtVencprev = new DevExpress.XtraEditors.DateEdit();
            this.edtDataVencimento = new DevExpress.XtraEditors.DateEdit();
            this.lblDtVencprev = new DevExpress.XtraEditors.LabelControl();
            this.tabEnquadramento = new DevExpress.XtraTab.XtraTabPage();
            this.pnlEnquandramento = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpEnquadramento = new DevExpress.XtraEditors.GroupControl();
            this.grdTempMovtos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridMovtos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridMovtosSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridMovtosRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsTempMovtos = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwTempMovtos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlManutMovtos = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirMovimentos = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarMovimentos = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirMovimentos = new DevExpress.XtraEditors.SimpleButton();
            this.grpRateios = new DevExpress.XtraEditors.GroupControl();
            this.grdTempRateios = new DevExpress.XtraGrid.GridControl();
            this.cmsGridRateios = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridRateiosSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridRateiosRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwTempRateios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpTesouraria = new DevExpress.XtraEditors.GroupControl();
            this.lblMovES = new DevExpress.XtraEditors.LabelControl();
            this.lblMovValor = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblMovDoc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblMovData = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblMovBanco = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblMovControle = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tabObservacao = new DevExpress.XtraTab.XtraTabPage();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.bsRecPag = new System.Windows.Forms.BindingSource(this.components);
            this.bsRPCheque = new System.Windows.Forms.BindingSource(this.components);
            this.bsTempRateios = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tabDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumento)).BeginInit();
            this.pnlDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDocCheque)).BeginInit();
            this.tabDocCheque.SuspendLayout();
            this.tabDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocto)).BeginInit();
            this.pnlDocto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).BeginInit();
            this.tabCheque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCheque)).BeginInit();
            this.pnlCheque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtChSituacaoData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChSituacaoData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSituacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChFone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChEmitDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChEmit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChequeNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChAgencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChBanco.Properties)).BeginInit();
            this.TabSacadorAvalista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpfSacorAvalista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeSacorAvalista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlValores)).BeginInit();
            this.pnlValores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupoGerencial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcMora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorInss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorMora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorIssqn.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNotaTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNotaSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNotaNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecalho)).BeginInit();
            this.pnlCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDigito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocparc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantParc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVencprev.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVencprev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties)).BeginInit();
            this.tabEnquadramento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEnquandramento)).BeginInit();
            this.pnlEnquandramento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEnquadramento)).BeginInit();
            this.grpEnquadramento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTempMovtos)).BeginInit();
            this.cmsGridMovtos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempMovtos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempMovtos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).BeginInit();
            this.pnlManutMovtos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRateios)).BeginInit();
            this.grpRateios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTempRateios)).BeginInit();
            this.cmsGridRateios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTesouraria)).BeginInit();
            this.grpTesouraria.SuspendLayout();
            this.tabObservacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecPag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRPCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempRateios)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(625, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(705, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 507);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(790, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 509);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(790, 28);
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
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.tabPrincipal);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 28);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(790, 479);
            this.pnlPrincipal.TabIndex = 10002;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.tabPrincipal.Location = new System.Drawing.Point(2, 2);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tabDocumento;
            this.tabPrincipal.Size = new System.Drawing.Size(786, 475);
            this.tabPrincipal.TabIndex = 0;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDocumento,
            this.tabEnquadramento,
            this.tabObservacao});
            this.tabPrincipal.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabPrincipal_SelectedPageChanged);
            // 
            // tabDocumento
            // 
            this.tabDocumento.Controls.Add(this.pnlDocumento);
            this.tabDocumento.Name = "tabDocumento";
            this.tabDocumento.Size = new System.Drawing.Size(784, 450);
            this.tabDocumento.Text = "Documento";
            // 
            // pnlDocumento
            // 
            this.pnlDocumento.Controls.Add(this.tabDocCheque);
            this.pnlDocumento.Controls.Add(this.pnlValores);
            this.pnlDocumento.Controls.Add(this.pnlCabecalho);
            this.pnlDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDocumento.Location = new System.Drawing.Point(0, 0);
            this.pnlDocumento.Name = "pnlDocumento";
            this.pnlDocumento.Size = new System.Drawing.Size(784, 450);
            this.pnlDocumento.TabIndex = 0;
            // 
            // tabDocCheque
            // 
            this.tabDocCheque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDocCheque.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.tabDocCheque.Location = new System.Drawing.Point(2, 114);
            this.tabDocCheque.Name = "tabDocCheque";
            this.tabDocCheque.SelectedTabPage = this.tabDoc;
            this.tabDocCheque.Size = new System.Drawing.Size(780, 121);
            this.tabDocCheque.TabIndex = 1;
            this.tabDocCheque.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDoc,
            this.tabCheque,
            this.TabSacadorAvalista});
            // 
            // tabDoc
            // 
            this.tabDoc.Controls.Add(this.pnlDocto);
            this.tabDoc.Name = "tabDoc";
            this.tabDoc.Size = new System.Drawing.Size(778, 96);
            this.tabDoc.Text = "Documento";
            // 
            // pnlDocto
            // 
            this.pnlDocto.Controls.Add(this.lkpBanco);
            this.pnlDocto.Controls.Add(this.lkpPortador);
            this.pnlDocto.Controls.Add(this.lblBanco);
            this.pnlDocto.Controls.Add(this.lblPortador);
            this.pnlDocto.Controls.Add(this.lblAcrescimo);
            this.pnlDocto.Controls.Add(this.lkpAcrescimo);
            this.pnlDocto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDocto.Location = new System.Drawing.Point(0, 0);
            this.pnlDocto.Name = "pnlDocto";
            this.pnlDocto.Size = new System.Drawing.Size(778, 96);
            this.pnlDocto.TabIndex = 0;
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(79, 9);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBanco.Size = new System.Drawing.Size(330, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 1;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lkpPortador
            // 
            this.lkpPortador.Location = new System.Drawing.Point(79, 34);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPortador.Size = new System.Drawing.Size(330, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 3;
            this.lkpPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPortador_ButtonClick);
            this.lkpPortador.Leave += new System.EventHandler(this.lkpPortador_Leave);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(8, 13);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 0;
            this.lblBanco.Text = "Banco :";
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(8, 38);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(49, 13);
            this.lblPortador.TabIndex = 2;
            this.lblPortador.Text = "Portador :";
            // 
            // lblAcrescimo
            // 
            this.lblAcrescimo.Location = new System.Drawing.Point(8, 63);
            this.lblAcrescimo.Name = "lblAcrescimo";
            this.lblAcrescimo.Size = new System.Drawing.Size(55, 13);
            this.lblAcrescimo.TabIndex = 4;
            this.lblAcrescimo.Text = "Acréscimo :";
            // 
            // lkpAcrescimo
            // 
            this.lkpAcrescimo.Location = new System.Drawing.Point(79, 59);
            this.lkpAcrescimo.Name = "lkpAcrescimo";
            this.lkpAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpAcrescimo.Size = new System.Drawing.Size(330, 20);
            this.lkpAcrescimo.StyleController = this.styleController;
            this.lkpAcrescimo.TabIndex = 5;
            this.lkpAcrescimo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAcrescimo_ButtonClick);
            this.lkpAcrescimo.Leave += new System.EventHandler(this.lkpAcrescimo_Leave);
            // 
            // tabCheque
            // 
            this.tabCheque.Controls.Add(this.pnlCheque);
            this.tabCheque.Name = "tabCheque";
            this.tabCheque.PageVisible = false;
            this.tabCheque.Size = new System.Drawing.Size(778, 96);
            this.tabCheque.Text = "Cheque";
            // 
            // pnlCheque
            // 
            this.pnlCheque.Controls.Add(this.edtChSituacaoData);
            this.pnlCheque.Controls.Add(this.lblSituacao);
            this.pnlCheque.Controls.Add(this.rdgSituacao);
            this.pnlCheque.Controls.Add(this.edtChFone);
            this.pnlCheque.Controls.Add(this.lblChFone);
            this.pnlCheque.Controls.Add(this.edtChEmitDocumento);
            this.pnlCheque.Controls.Add(this.lblChEmitDocumento);
            this.pnlCheque.Controls.Add(this.edtChEmit);
            this.pnlCheque.Controls.Add(this.lblChEmit);
            this.pnlCheque.Controls.Add(this.lblChSituacaoData);
            this.pnlCheque.Controls.Add(this.edtChequeNr);
            this.pnlCheque.Controls.Add(this.lblChequeNr);
            this.pnlCheque.Controls.Add(this.edtChConta);
            this.pnlCheque.Controls.Add(this.lblChConta);
            this.pnlCheque.Controls.Add(this.edtChAgencia);
            this.pnlCheque.Controls.Add(this.lblChAgencia);
            this.pnlCheque.Controls.Add(this.edtChBanco);
            this.pnlCheque.Controls.Add(this.lblChBanco);
            this.pnlCheque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCheque.Location = new System.Drawing.Point(0, 0);
            this.pnlCheque.Name = "pnlCheque";
            this.pnlCheque.Size = new System.Drawing.Size(778, 96);
            this.pnlCheque.TabIndex = 0;
            // 
            // edtChSituacaoData
            // 
            this.edtChSituacaoData.CausesValidation = false;
            this.edtChSituacaoData.EditValue = null;
            this.edtChSituacaoData.Location = new System.Drawing.Point(681, 9);
            this.edtChSituacaoData.Name = "edtChSituacaoData";
            this.edtChSituacaoData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtChSituacaoData.Properties.Appearance.Options.UseBackColor = true;
            this.edtChSituacaoData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtChSituacaoData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtChSituacaoData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtChSituacaoData.Size = new System.Drawing.Size(84, 20);
            this.edtChSituacaoData.StyleController = this.styleController;
            this.edtChSituacaoData.TabIndex = 9;
            this.edtChSituacaoData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtChSituacaoData_ParseEditValue);
            // 
            // lblSituacao
            // 
            this.lblSituacao.Location = new System.Drawing.Point(311, 63);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(51, 13);
            this.lblSituacao.TabIndex = 16;
            this.lblSituacao.Text = "Situação : ";
            // 
            // rdgSituacao
            // 
            this.rdgSituacao.Location = new System.Drawing.Point(374, 58);
            this.rdgSituacao.Name = "rdgSituacao";
            this.rdgSituacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Compensado", "Compensado"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("A Compensar", "À Compensar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Devolvido", "Devolvido"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Caixa", "Caixa")});
            this.rdgSituacao.Size = new System.Drawing.Size(391, 22);
            this.rdgSituacao.StyleController = this.styleController;
            this.rdgSituacao.TabIndex = 17;
            // 
            // edtChFone
            // 
            this.edtChFone.Location = new System.Drawing.Point(79, 59);
            this.edtChFone.Name = "edtChFone";
            this.edtChFone.Properties.MaxLength = 20;
            this.edtChFone.Size = new System.Drawing.Size(223, 20);
            this.edtChFone.StyleController = this.styleController;
            this.edtChFone.TabIndex = 15;
            // 
            // lblChFone
            // 
            this.lblChFone.Location = new System.Drawing.Point(8, 63);
            this.lblChFone.Name = "lblChFone";
            this.lblChFone.Size = new System.Drawing.Size(34, 13);
            this.lblChFone.TabIndex = 14;
            this.lblChFone.Text = "Fone : ";
            // 
            // edtChEmitDocumento
            // 
            this.edtChEmitDocumento.Location = new System.Drawing.Point(573, 34);
            this.edtChEmitDocumento.Name = "edtChEmitDocumento";
            this.edtChEmitDocumento.Properties.MaxLength = 20;
            this.edtChEmitDocumento.Size = new System.Drawing.Size(192, 20);
            this.edtChEmitDocumento.StyleController = this.styleController;
            this.edtChEmitDocumento.TabIndex = 13;
            // 
            // lblChEmitDocumento
            // 
            this.lblChEmitDocumento.Location = new System.Drawing.Point(466, 38);
            this.lblChEmitDocumento.Name = "lblChEmitDocumento";
            this.lblChEmitDocumento.Size = new System.Drawing.Size(100, 13);
            this.lblChEmitDocumento.TabIndex = 12;
            this.lblChEmitDocumento.Text = "Emitente CPF/CNPJ :";
            // 
            // edtChEmit
            // 
            this.edtChEmit.Location = new System.Drawing.Point(79, 34);
            this.edtChEmit.Name = "edtChEmit";
            this.edtChEmit.Properties.MaxLength = 50;
            this.edtChEmit.Size = new System.Drawing.Size(357, 20);
            this.edtChEmit.StyleController = this.styleController;
            this.edtChEmit.TabIndex = 11;
            // 
            // lblChEmit
            // 
            this.lblChEmit.Location = new System.Drawing.Point(8, 38);
            this.lblChEmit.Name = "lblChEmit";
            this.lblChEmit.Size = new System.Drawing.Size(52, 13);
            this.lblChEmit.TabIndex = 10;
            this.lblChEmit.Text = "Emitente : ";
            // 
            // lblChSituacaoData
            // 
            this.lblChSituacaoData.Location = new System.Drawing.Point(598, 13);
            this.lblChSituacaoData.Name = "lblChSituacaoData";
            this.lblChSituacaoData.Size = new System.Drawing.Size(77, 13);
            this.lblChSituacaoData.TabIndex = 8;
            this.lblChSituacaoData.Text = "Situação Data : ";
            // 
            // edtChequeNr
            // 
            this.edtChequeNr.Location = new System.Drawing.Point(494, 9);
            this.edtChequeNr.Name = "edtChequeNr";
            this.edtChequeNr.Properties.MaxLength = 6;
            this.edtChequeNr.Size = new System.Drawing.Size(83, 20);
            this.edtChequeNr.StyleController = this.styleController;
            this.edtChequeNr.TabIndex = 7;
            // 
            // lblChequeNr
            // 
            this.lblChequeNr.Location = new System.Drawing.Point(442, 13);
            this.lblChequeNr.Name = "lblChequeNr";
            this.lblChequeNr.Size = new System.Drawing.Size(47, 13);
            this.lblChequeNr.TabIndex = 6;
            this.lblChequeNr.Text = "Cheque : ";
            // 
            // edtChConta
            // 
            this.edtChConta.Location = new System.Drawing.Point(353, 9);
            this.edtChConta.Name = "edtChConta";
            this.edtChConta.Properties.MaxLength = 10;
            this.edtChConta.Size = new System.Drawing.Size(83, 20);
            this.edtChConta.StyleController = this.styleController;
            this.edtChConta.TabIndex = 5;
            // 
            // lblChConta
            // 
            this.lblChConta.Location = new System.Drawing.Point(311, 13);
            this.lblChConta.Name = "lblChConta";
            this.lblChConta.Size = new System.Drawing.Size(39, 13);
            this.lblChConta.TabIndex = 4;
            this.lblChConta.Text = "Conta : ";
            // 
            // edtChAgencia
            // 
            this.edtChAgencia.Location = new System.Drawing.Point(219, 9);
            this.edtChAgencia.Name = "edtChAgencia";
            this.edtChAgencia.Properties.MaxLength = 10;
            this.edtChAgencia.Size = new System.Drawing.Size(83, 20);
            this.edtChAgencia.StyleController = this.styleController;
            this.edtChAgencia.TabIndex = 3;
            // 
            // lblChAgencia
            // 
            this.lblChAgencia.Location = new System.Drawing.Point(168, 13);
            this.lblChAgencia.Name = "lblChAgencia";
            this.lblChAgencia.Size = new System.Drawing.Size(45, 13);
            this.lblChAgencia.TabIndex = 2;
            this.lblChAgencia.Text = "Agência :";
            // 
            // edtChBanco
            // 
            this.edtChBanco.Location = new System.Drawing.Point(79, 9);
            this.edtChBanco.Name = "edtChBanco";
            this.edtChBanco.Size = new System.Drawing.Size(83, 20);
            this.edtChBanco.StyleController = this.styleController;
            this.edtChBanco.TabIndex = 1;
            // 
            // lblChBanco
            // 
            this.lblChBanco.Location = new System.Drawing.Point(8, 13);
            this.lblChBanco.Name = "lblChBanco";
            this.lblChBanco.Size = new System.Drawing.Size(36, 13);
            this.lblChBanco.TabIndex = 0;
            this.lblChBanco.Text = "Banco :";
            // 
            // TabSacadorAvalista
            // 
            this.TabSacadorAvalista.Controls.Add(this.btnBuscarSacadorAvalista);
            this.TabSacadorAvalista.Controls.Add(this.lblSacadorAvalista);
            this.TabSacadorAvalista.Controls.Add(this.edtCnpjCpfSacorAvalista);
            this.TabSacadorAvalista.Controls.Add(this.lblCnpjCpfSacorAvalista);
            this.TabSacadorAvalista.Controls.Add(this.edtNomeSacorAvalista);
            this.TabSacadorAvalista.Controls.Add(this.lblNomeSacorAvalista);
            this.TabSacadorAvalista.Name = "TabSacadorAvalista";
            this.TabSacadorAvalista.PageVisible = false;
            this.TabSacadorAvalista.Size = new System.Drawing.Size(778, 96);
            this.TabSacadorAvalista.Text = "Sacador/Avalista";
            // 
            // btnBuscarSacadorAvalista
            // 
            this.btnBuscarSacadorAvalista.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_select;
            this.btnBuscarSacadorAvalista.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnBuscarSacadorAvalista.Location = new System.Drawing.Point(194, 35);
            this.btnBuscarSacadorAvalista.Name = "btnBuscarSacadorAvalista";
            this.btnBuscarSacadorAvalista.Size = new System.Drawing.Size(67, 20);
            this.btnBuscarSacadorAvalista.TabIndex = 5;
            this.btnBuscarSacadorAvalista.Text = "&Buscar";
            this.btnBuscarSacadorAvalista.Click += new System.EventHandler(this.btnBuscarSacadorAvalista_Click);
            // 
            // lblSacadorAvalista
            // 
            this.lblSacadorAvalista.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSacadorAvalista.Appearance.Options.UseFont = true;
            this.lblSacadorAvalista.Location = new System.Drawing.Point(4, 14);
            this.lblSacadorAvalista.Name = "lblSacadorAvalista";
            this.lblSacadorAvalista.Size = new System.Drawing.Size(159, 13);
            this.lblSacadorAvalista.TabIndex = 0;
            this.lblSacadorAvalista.Text = "Dados do Sacador/Avalista :";
            // 
            // edtCnpjCpfSacorAvalista
            // 
            this.edtCnpjCpfSacorAvalista.Location = new System.Drawing.Point(80, 36);
            this.edtCnpjCpfSacorAvalista.Name = "edtCnpjCpfSacorAvalista";
            this.edtCnpjCpfSacorAvalista.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCnpjCpfSacorAvalista.Properties.Appearance.Options.UseBackColor = true;
            this.edtCnpjCpfSacorAvalista.Properties.MaxLength = 18;
            this.edtCnpjCpfSacorAvalista.Size = new System.Drawing.Size(108, 20);
            this.edtCnpjCpfSacorAvalista.StyleController = this.styleController;
            this.edtCnpjCpfSacorAvalista.TabIndex = 2;
            this.edtCnpjCpfSacorAvalista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtCnpjCpfSacorAvalista_KeyDown);
            this.edtCnpjCpfSacorAvalista.Leave += new System.EventHandler(this.edtCnpjCpfSacorAvalista_Leave);
            // 
            // lblCnpjCpfSacorAvalista
            // 
            this.lblCnpjCpfSacorAvalista.Location = new System.Drawing.Point(7, 39);
            this.lblCnpjCpfSacorAvalista.Name = "lblCnpjCpfSacorAvalista";
            this.lblCnpjCpfSacorAvalista.Size = new System.Drawing.Size(55, 13);
            this.lblCnpjCpfSacorAvalista.TabIndex = 1;
            this.lblCnpjCpfSacorAvalista.Text = "CPF/CNPJ :";
            // 
            // edtNomeSacorAvalista
            // 
            this.edtNomeSacorAvalista.Location = new System.Drawing.Point(79, 62);
            this.edtNomeSacorAvalista.Name = "edtNomeSacorAvalista";
            this.edtNomeSacorAvalista.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtNomeSacorAvalista.Properties.Appearance.Options.UseBackColor = true;
            this.edtNomeSacorAvalista.Properties.MaxLength = 60;
            this.edtNomeSacorAvalista.Size = new System.Drawing.Size(357, 20);
            this.edtNomeSacorAvalista.StyleController = this.styleController;
            this.edtNomeSacorAvalista.TabIndex = 4;
            // 
            // lblNomeSacorAvalista
            // 
            this.lblNomeSacorAvalista.Location = new System.Drawing.Point(7, 65);
            this.lblNomeSacorAvalista.Name = "lblNomeSacorAvalista";
            this.lblNomeSacorAvalista.Size = new System.Drawing.Size(34, 13);
            this.lblNomeSacorAvalista.TabIndex = 3;
            this.lblNomeSacorAvalista.Text = "Nome :";
            // 
            // pnlValores
            // 
            this.pnlValores.Controls.Add(this.lkpGrupoGerencial);
            this.pnlValores.Controls.Add(this.lblGrupoGerencial);
            this.pnlValores.Controls.Add(this.edtDiasMulta);
            this.pnlValores.Controls.Add(this.edtPorcMulta);
            this.pnlValores.Controls.Add(this.edtValorDesc);
            this.pnlValores.Controls.Add(this.lblAlteracao);
            this.pnlValores.Controls.Add(this.lblA_Hora);
            this.pnlValores.Controls.Add(this.lblInclusao);
            this.pnlValores.Controls.Add(this.lblVlrINSS_1);
            this.pnlValores.Controls.Add(this.lblValorIRRF_1);
            this.pnlValores.Controls.Add(this.lblVlrINSS_2);
            this.pnlValores.Controls.Add(this.lblValorIRRF_2);
            this.pnlValores.Controls.Add(this.lblI_Hora);
            this.pnlValores.Controls.Add(this.lblValor);
            this.pnlValores.Controls.Add(this.lblA_Data);
            this.pnlValores.Controls.Add(this.edtValor);
            this.pnlValores.Controls.Add(this.lblUsuHora);
            this.pnlValores.Controls.Add(this.lblI_Data);
            this.pnlValores.Controls.Add(this.lblValorInss);
            this.pnlValores.Controls.Add(this.lblA_Usu);
            this.pnlValores.Controls.Add(this.edtHisComplemento);
            this.pnlValores.Controls.Add(this.edtPorcMora);
            this.pnlValores.Controls.Add(this.lblI_Usu);
            this.pnlValores.Controls.Add(this.lkpHistorico);
            this.pnlValores.Controls.Add(this.lblUsuData);
            this.pnlValores.Controls.Add(this.lblHistorico);
            this.pnlValores.Controls.Add(this.edtValorInss);
            this.pnlValores.Controls.Add(this.edtValorMora);
            this.pnlValores.Controls.Add(this.lblaomes);
            this.pnlValores.Controls.Add(this.lblValorIssqn);
            this.pnlValores.Controls.Add(this.edtValorIssqn);
            this.pnlValores.Controls.Add(this.groupBox1);
            this.pnlValores.Controls.Add(this.lbldias);
            this.pnlValores.Controls.Add(this.lblUsu);
            this.pnlValores.Controls.Add(this.lblValorDesc);
            this.pnlValores.Controls.Add(this.lblApos);
            this.pnlValores.Controls.Add(this.lblMulta);
            this.pnlValores.Controls.Add(this.lblValorMora);
            this.pnlValores.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlValores.Location = new System.Drawing.Point(2, 235);
            this.pnlValores.Name = "pnlValores";
            this.pnlValores.Size = new System.Drawing.Size(780, 213);
            this.pnlValores.TabIndex = 2;
            // 
            // lkpGrupoGerencial
            // 
            this.lkpGrupoGerencial.Location = new System.Drawing.Point(541, 152);
            this.lkpGrupoGerencial.Name = "lkpGrupoGerencial";
            editorButtonImageOptions5.EnableTransparency = false;
            this.lkpGrupoGerencial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupoGerencial.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lkpGrupoGerencial.Size = new System.Drawing.Size(225, 20);
            this.lkpGrupoGerencial.StyleController = this.styleController;
            this.lkpGrupoGerencial.TabIndex = 37;
            this.lkpGrupoGerencial.ToolTip = "Grupo Gerencial";
            this.lkpGrupoGerencial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpGrupoGerencial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupoGerencial_ButtonClick);
            this.lkpGrupoGerencial.Leave += new System.EventHandler(this.lkpGrupoGerencial_Leave);
            // 
            // lblGrupoGerencial
            // 
            this.lblGrupoGerencial.Location = new System.Drawing.Point(450, 156);
            this.lblGrupoGerencial.Name = "lblGrupoGerencial";
            this.lblGrupoGerencial.Size = new System.Drawing.Size(86, 13);
            this.lblGrupoGerencial.TabIndex = 36;
            this.lblGrupoGerencial.Text = "Grupo Gerencial : ";
            // 
            // edtDiasMulta
            // 
            this.edtDiasMulta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDiasMulta.Location = new System.Drawing.Point(237, 65);
            this.edtDiasMulta.Name = "edtDiasMulta";
            this.edtDiasMulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDiasMulta.Properties.DisplayFormat.FormatString = "N00";
            this.edtDiasMulta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiasMulta.Properties.EditFormat.FormatString = "N00";
            this.edtDiasMulta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiasMulta.Properties.Mask.EditMask = "N00";
            this.edtDiasMulta.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtDiasMulta.Size = new System.Drawing.Size(57, 20);
            this.edtDiasMulta.StyleController = this.styleController;
            this.edtDiasMulta.TabIndex = 13;
            // 
            // edtPorcMulta
            // 
            this.edtPorcMulta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPorcMulta.Location = new System.Drawing.Point(80, 65);
            this.edtPorcMulta.Name = "edtPorcMulta";
            this.edtPorcMulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPorcMulta.Properties.DisplayFormat.FormatString = "N04";
            this.edtPorcMulta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPorcMulta.Properties.EditFormat.FormatString = "N04";
            this.edtPorcMulta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPorcMulta.Properties.Mask.EditMask = "N04";
            this.edtPorcMulta.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPorcMulta.Size = new System.Drawing.Size(109, 20);
            this.edtPorcMulta.StyleController = this.styleController;
            this.edtPorcMulta.TabIndex = 11;
            // 
            // edtValorDesc
            // 
            this.edtValorDesc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorDesc.Location = new System.Drawing.Point(80, 40);
            this.edtValorDesc.Name = "edtValorDesc";
            this.edtValorDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorDesc.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorDesc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesc.Properties.EditFormat.FormatString = "N02";
            this.edtValorDesc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesc.Properties.Mask.EditMask = "N02";
            this.edtValorDesc.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorDesc.Size = new System.Drawing.Size(109, 20);
            this.edtValorDesc.StyleController = this.styleController;
            this.edtValorDesc.TabIndex = 7;
            // 
            // lblAlteracao
            // 
            this.lblAlteracao.Location = new System.Drawing.Point(7, 190);
            this.lblAlteracao.Name = "lblAlteracao";
            this.lblAlteracao.Size = new System.Drawing.Size(53, 13);
            this.lblAlteracao.TabIndex = 22;
            this.lblAlteracao.Text = "Alteração :";
            // 
            // lblA_Hora
            // 
            this.lblA_Hora.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblA_Hora.Appearance.Options.UseForeColor = true;
            this.lblA_Hora.Location = new System.Drawing.Point(247, 190);
            this.lblA_Hora.Name = "lblA_Hora";
            this.lblA_Hora.Size = new System.Drawing.Size(4, 13);
            this.lblA_Hora.TabIndex = 31;
            this.lblA_Hora.Text = ".";
            // 
            // lblInclusao
            // 
            this.lblInclusao.Location = new System.Drawing.Point(7, 171);
            this.lblInclusao.Name = "lblInclusao";
            this.lblInclusao.Size = new System.Drawing.Size(47, 13);
            this.lblInclusao.TabIndex = 21;
            this.lblInclusao.Text = "Inclusão :";
            // 
            // lblVlrINSS_1
            // 
            this.lblVlrINSS_1.Location = new System.Drawing.Point(329, 171);
            this.lblVlrINSS_1.Name = "lblVlrINSS_1";
            this.lblVlrINSS_1.Size = new System.Drawing.Size(57, 13);
            this.lblVlrINSS_1.TabIndex = 32;
            this.lblVlrINSS_1.Text = "Valor INSS :";
            // 
            // lblValorIRRF_1
            // 
            this.lblValorIRRF_1.Location = new System.Drawing.Point(329, 190);
            this.lblValorIRRF_1.Name = "lblValorIRRF_1";
            this.lblValorIRRF_1.Size = new System.Drawing.Size(58, 13);
            this.lblValorIRRF_1.TabIndex = 33;
            this.lblValorIRRF_1.Text = "Valor IRRF :";
            // 
            // lblVlrINSS_2
            // 
            this.lblVlrINSS_2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblVlrINSS_2.Appearance.Options.UseForeColor = true;
            this.lblVlrINSS_2.Location = new System.Drawing.Point(404, 171);
            this.lblVlrINSS_2.Name = "lblVlrINSS_2";
            this.lblVlrINSS_2.Size = new System.Drawing.Size(4, 13);
            this.lblVlrINSS_2.TabIndex = 34;
            this.lblVlrINSS_2.Text = ".";
            // 
            // lblValorIRRF_2
            // 
            this.lblValorIRRF_2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblValorIRRF_2.Appearance.Options.UseForeColor = true;
            this.lblValorIRRF_2.Location = new System.Drawing.Point(404, 190);
            this.lblValorIRRF_2.Name = "lblValorIRRF_2";
            this.lblValorIRRF_2.Size = new System.Drawing.Size(4, 13);
            this.lblValorIRRF_2.TabIndex = 35;
            this.lblValorIRRF_2.Text = ".";
            // 
            // lblI_Hora
            // 
            this.lblI_Hora.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblI_Hora.Appearance.Options.UseForeColor = true;
            this.lblI_Hora.Location = new System.Drawing.Point(247, 171);
            this.lblI_Hora.Name = "lblI_Hora";
            this.lblI_Hora.Size = new System.Drawing.Size(4, 13);
            this.lblI_Hora.TabIndex = 30;
            this.lblI_Hora.Text = ".";
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(8, 19);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(28, 13);
            this.lblValor.TabIndex = 0;
            this.lblValor.Text = "Valor:";
            // 
            // lblA_Data
            // 
            this.lblA_Data.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblA_Data.Appearance.Options.UseForeColor = true;
            this.lblA_Data.Location = new System.Drawing.Point(169, 190);
            this.lblA_Data.Name = "lblA_Data";
            this.lblA_Data.Size = new System.Drawing.Size(4, 13);
            this.lblA_Data.TabIndex = 28;
            this.lblA_Data.Text = ".";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(80, 15);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.edtValor.Size = new System.Drawing.Size(109, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 1;
            this.edtValor.Leave += new System.EventHandler(this.edtValor_Leave);
            // 
            // lblUsuHora
            // 
            this.lblUsuHora.Location = new System.Drawing.Point(247, 156);
            this.lblUsuHora.Name = "lblUsuHora";
            this.lblUsuHora.Size = new System.Drawing.Size(23, 13);
            this.lblUsuHora.TabIndex = 29;
            this.lblUsuHora.Text = "Hora";
            // 
            // lblI_Data
            // 
            this.lblI_Data.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblI_Data.Appearance.Options.UseForeColor = true;
            this.lblI_Data.Location = new System.Drawing.Point(169, 171);
            this.lblI_Data.Name = "lblI_Data";
            this.lblI_Data.Size = new System.Drawing.Size(4, 13);
            this.lblI_Data.TabIndex = 27;
            this.lblI_Data.Text = ".";
            // 
            // lblValorInss
            // 
            this.lblValorInss.Location = new System.Drawing.Point(201, 19);
            this.lblValorInss.Name = "lblValorInss";
            this.lblValorInss.Size = new System.Drawing.Size(30, 13);
            this.lblValorInss.TabIndex = 2;
            this.lblValorInss.Text = "INSS :";
            // 
            // lblA_Usu
            // 
            this.lblA_Usu.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblA_Usu.Appearance.Options.UseForeColor = true;
            this.lblA_Usu.Location = new System.Drawing.Point(75, 190);
            this.lblA_Usu.Name = "lblA_Usu";
            this.lblA_Usu.Size = new System.Drawing.Size(4, 13);
            this.lblA_Usu.TabIndex = 25;
            this.lblA_Usu.Text = ".";
            // 
            // edtHisComplemento
            // 
            this.edtHisComplemento.Location = new System.Drawing.Point(80, 119);
            this.edtHisComplemento.Name = "edtHisComplemento";
            this.edtHisComplemento.Size = new System.Drawing.Size(686, 28);
            this.edtHisComplemento.StyleController = this.styleController;
            this.edtHisComplemento.TabIndex = 20;
            // 
            // edtPorcMora
            // 
            this.edtPorcMora.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPorcMora.Location = new System.Drawing.Point(353, 65);
            this.edtPorcMora.Name = "edtPorcMora";
            this.edtPorcMora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPorcMora.Properties.DisplayFormat.FormatString = "N02";
            this.edtPorcMora.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPorcMora.Properties.EditFormat.FormatString = "N02";
            this.edtPorcMora.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPorcMora.Properties.Mask.EditMask = "N02";
            this.edtPorcMora.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPorcMora.Size = new System.Drawing.Size(57, 20);
            this.edtPorcMora.StyleController = this.styleController;
            this.edtPorcMora.TabIndex = 15;
            // 
            // lblI_Usu
            // 
            this.lblI_Usu.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblI_Usu.Appearance.Options.UseForeColor = true;
            this.lblI_Usu.Location = new System.Drawing.Point(75, 171);
            this.lblI_Usu.Name = "lblI_Usu";
            this.lblI_Usu.Size = new System.Drawing.Size(4, 13);
            this.lblI_Usu.TabIndex = 24;
            this.lblI_Usu.Text = ".";
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(80, 95);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpHistorico.Size = new System.Drawing.Size(686, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 19;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // lblUsuData
            // 
            this.lblUsuData.Location = new System.Drawing.Point(165, 156);
            this.lblUsuData.Name = "lblUsuData";
            this.lblUsuData.Size = new System.Drawing.Size(26, 13);
            this.lblUsuData.TabIndex = 26;
            this.lblUsuData.Text = "Data ";
            // 
            // lblHistorico
            // 
            this.lblHistorico.Location = new System.Drawing.Point(8, 99);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(48, 13);
            this.lblHistorico.TabIndex = 18;
            this.lblHistorico.Text = "Histórico :";
            // 
            // edtValorInss
            // 
            this.edtValorInss.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorInss.Location = new System.Drawing.Point(237, 15);
            this.edtValorInss.Name = "edtValorInss";
            this.edtValorInss.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorInss.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorInss.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorInss.Properties.EditFormat.FormatString = "N02";
            this.edtValorInss.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorInss.Properties.Mask.EditMask = "N02";
            this.edtValorInss.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorInss.Size = new System.Drawing.Size(57, 20);
            this.edtValorInss.StyleController = this.styleController;
            this.edtValorInss.TabIndex = 3;
            // 
            // edtValorMora
            // 
            this.edtValorMora.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorMora.Location = new System.Drawing.Point(353, 40);
            this.edtValorMora.Name = "edtValorMora";
            this.edtValorMora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorMora.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorMora.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorMora.Properties.EditFormat.FormatString = "N02";
            this.edtValorMora.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorMora.Properties.Mask.EditMask = "N02";
            this.edtValorMora.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorMora.Size = new System.Drawing.Size(57, 20);
            this.edtValorMora.StyleController = this.styleController;
            this.edtValorMora.TabIndex = 9;
            // 
            // lblaomes
            // 
            this.lblaomes.Location = new System.Drawing.Point(416, 69);
            this.lblaomes.Name = "lblaomes";
            this.lblaomes.Size = new System.Drawing.Size(48, 13);
            this.lblaomes.TabIndex = 16;
            this.lblaomes.Text = "% ao mês";
            // 
            // lblValorIssqn
            // 
            this.lblValorIssqn.Location = new System.Drawing.Point(308, 19);
            this.lblValorIssqn.Name = "lblValorIssqn";
            this.lblValorIssqn.Size = new System.Drawing.Size(38, 13);
            this.lblValorIssqn.TabIndex = 4;
            this.lblValorIssqn.Text = "ISSQN :";
            // 
            // edtValorIssqn
            // 
            this.edtValorIssqn.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorIssqn.Location = new System.Drawing.Point(353, 15);
            this.edtValorIssqn.Name = "edtValorIssqn";
            this.edtValorIssqn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorIssqn.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorIssqn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorIssqn.Properties.EditFormat.FormatString = "N02";
            this.edtValorIssqn.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorIssqn.Properties.Mask.EditMask = "N02";
            this.edtValorIssqn.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorIssqn.Size = new System.Drawing.Size(57, 20);
            this.edtValorIssqn.StyleController = this.styleController;
            this.edtValorIssqn.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edtNotaTotal);
            this.groupBox1.Controls.Add(this.edtNtaHandle);
            this.groupBox1.Controls.Add(this.lblNtaHandle);
            this.groupBox1.Controls.Add(this.edtNotaSerie);
            this.groupBox1.Controls.Add(this.lblNotaSerie);
            this.groupBox1.Controls.Add(this.lblNotaTotal);
            this.groupBox1.Controls.Add(this.edtNotaNumero);
            this.groupBox1.Controls.Add(this.lbNotaNumero);
            this.groupBox1.Location = new System.Drawing.Point(476, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(297, 83);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nota Fiscal";
            // 
            // edtNotaTotal
            // 
            this.edtNotaTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNotaTotal.Location = new System.Drawing.Point(188, 57);
            this.edtNotaTotal.Name = "edtNotaTotal";
            this.edtNotaTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNotaTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtNotaTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNotaTotal.Properties.EditFormat.FormatString = "N02";
            this.edtNotaTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNotaTotal.Properties.Mask.EditMask = "N02";
            this.edtNotaTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtNotaTotal.Size = new System.Drawing.Size(102, 20);
            this.edtNotaTotal.StyleController = this.styleController;
            this.edtNotaTotal.TabIndex = 7;
            // 
            // edtNtaHandle
            // 
            this.edtNtaHandle.Location = new System.Drawing.Point(65, 57);
            this.edtNtaHandle.Name = "edtNtaHandle";
            this.edtNtaHandle.Properties.ReadOnly = true;
            this.edtNtaHandle.Size = new System.Drawing.Size(76, 20);
            this.edtNtaHandle.StyleController = this.styleController;
            this.edtNtaHandle.TabIndex = 5;
            // 
            // lblNtaHandle
            // 
            this.lblNtaHandle.Location = new System.Drawing.Point(11, 61);
            this.lblNtaHandle.Name = "lblNtaHandle";
            this.lblNtaHandle.Size = new System.Drawing.Size(48, 13);
            this.lblNtaHandle.TabIndex = 4;
            this.lblNtaHandle.Text = "Controle :";
            // 
            // edtNotaSerie
            // 
            this.edtNotaSerie.Location = new System.Drawing.Point(253, 32);
            this.edtNotaSerie.Name = "edtNotaSerie";
            this.edtNotaSerie.Properties.MaxLength = 3;
            this.edtNotaSerie.Size = new System.Drawing.Size(37, 20);
            this.edtNotaSerie.StyleController = this.styleController;
            this.edtNotaSerie.TabIndex = 3;
            // 
            // lblNotaSerie
            // 
            this.lblNotaSerie.Location = new System.Drawing.Point(152, 35);
            this.lblNotaSerie.Name = "lblNotaSerie";
            this.lblNotaSerie.Size = new System.Drawing.Size(31, 13);
            this.lblNotaSerie.TabIndex = 2;
            this.lblNotaSerie.Text = "Série :";
            // 
            // lblNotaTotal
            // 
            this.lblNotaTotal.Location = new System.Drawing.Point(152, 61);
            this.lblNotaTotal.Name = "lblNotaTotal";
            this.lblNotaTotal.Size = new System.Drawing.Size(31, 13);
            this.lblNotaTotal.TabIndex = 6;
            this.lblNotaTotal.Text = "Total :";
            // 
            // edtNotaNumero
            // 
            this.edtNotaNumero.EditValue = "";
            this.edtNotaNumero.Location = new System.Drawing.Point(65, 32);
            this.edtNotaNumero.Name = "edtNotaNumero";
            this.edtNotaNumero.Properties.MaxLength = 9;
            this.edtNotaNumero.Size = new System.Drawing.Size(76, 20);
            this.edtNotaNumero.StyleController = this.styleController;
            this.edtNotaNumero.TabIndex = 1;
            this.edtNotaNumero.Leave += new System.EventHandler(this.edtNotaNumero_Leave);
            // 
            // lbNotaNumero
            // 
            this.lbNotaNumero.Location = new System.Drawing.Point(12, 36);
            this.lbNotaNumero.Name = "lbNotaNumero";
            this.lbNotaNumero.Size = new System.Drawing.Size(44, 13);
            this.lbNotaNumero.TabIndex = 0;
            this.lbNotaNumero.Text = "Número :";
            // 
            // lbldias
            // 
            this.lbldias.Location = new System.Drawing.Point(312, 69);
            this.lbldias.Name = "lbldias";
            this.lbldias.Size = new System.Drawing.Size(31, 13);
            this.lbldias.TabIndex = 14;
            this.lbldias.Text = "dia(s).";
            // 
            // lblUsu
            // 
            this.lblUsu.Location = new System.Drawing.Point(75, 156);
            this.lblUsu.Name = "lblUsu";
            this.lblUsu.Size = new System.Drawing.Size(39, 13);
            this.lblUsu.TabIndex = 23;
            this.lblUsu.Text = "Usuário ";
            // 
            // lblValorDesc
            // 
            this.lblValorDesc.Location = new System.Drawing.Point(8, 44);
            this.lblValorDesc.Name = "lblValorDesc";
            this.lblValorDesc.Size = new System.Drawing.Size(52, 13);
            this.lblValorDesc.TabIndex = 6;
            this.lblValorDesc.Text = "Desconto :";
            // 
            // lblApos
            // 
            this.lblApos.Location = new System.Drawing.Point(201, 69);
            this.lblApos.Name = "lblApos";
            this.lblApos.Size = new System.Drawing.Size(31, 13);
            this.lblApos.TabIndex = 12;
            this.lblApos.Text = "Após :";
            // 
            // lblMulta
            // 
            this.lblMulta.Location = new System.Drawing.Point(8, 69);
            this.lblMulta.Name = "lblMulta";
            this.lblMulta.Size = new System.Drawing.Size(47, 13);
            this.lblMulta.TabIndex = 10;
            this.lblMulta.Text = "% Multa :";
            // 
            // lblValorMora
            // 
            this.lblValorMora.Location = new System.Drawing.Point(285, 44);
            this.lblValorMora.Name = "lblValorMora";
            this.lblValorMora.Size = new System.Drawing.Size(61, 13);
            this.lblValorMora.TabIndex = 8;
            this.lblValorMora.Text = "Mora Diária :";
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Controls.Add(this.lblControle);
            this.pnlCabecalho.Controls.Add(this.edtHandle);
            this.pnlCabecalho.Controls.Add(this.edtDigito);
            this.pnlCabecalho.Controls.Add(this.lblDocumento);
            this.pnlCabecalho.Controls.Add(this.edtDocumento);
            this.pnlCabecalho.Controls.Add(this.lkpFilial);
            this.pnlCabecalho.Controls.Add(this.lblFilial);
            this.pnlCabecalho.Controls.Add(this.lblPessoa);
            this.pnlCabecalho.Controls.Add(this.lkpPessoa);
            this.pnlCabecalho.Controls.Add(this.lblData);
            this.pnlCabecalho.Controls.Add(this.edtData);
            this.pnlCabecalho.Controls.Add(this.lblDataLanc);
            this.pnlCabecalho.Controls.Add(this.edtDataLanc);
            this.pnlCabecalho.Controls.Add(this.lblConta);
            this.pnlCabecalho.Controls.Add(this.rdgConta);
            this.pnlCabecalho.Controls.Add(this.lblParcela);
            this.pnlCabecalho.Controls.Add(this.edtDocparc);
            this.pnlCabecalho.Controls.Add(this.edtQuantParc);
            this.pnlCabecalho.Controls.Add(this.lblTipoDoc);
            this.pnlCabecalho.Controls.Add(this.lkpTipoDoc);
            this.pnlCabecalho.Controls.Add(this.lkpPesConta);
            this.pnlCabecalho.Controls.Add(this.lblPesConta);
            this.pnlCabecalho.Controls.Add(this.lblDataEmissao);
            this.pnlCabecalho.Controls.Add(this.edtDataEmissao);
            this.pnlCabecalho.Controls.Add(this.lblDataVencimento);
            this.pnlCabecalho.Controls.Add(this.edtDtVencprev);
            this.pnlCabecalho.Controls.Add(this.edtDataVencimento);
            this.pnlCabecalho.Controls.Add(this.lblDtVencprev);
            this.pnlCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCabecalho.Location = new System.Drawing.Point(2, 2);
            this.pnlCabecalho.Name = "pnlCabecalho";
            this.pnlCabecalho.Size = new System.Drawing.Size(780, 112);
            this.pnlCabecalho.TabIndex = 0;
            // 
            // lblControle
            // 
            this.lblControle.Location = new System.Drawing.Point(8, 12);
            this.lblControle.Name = "lblControle";
            this.lblControle.Size = new System.Drawing.Size(48, 13);
            this.lblControle.TabIndex = 0;
            this.lblControle.Text = "Controle :";
            // 
            // edtHandle
            // 
            this.edtHandle.Location = new System.Drawing.Point(80, 8);
            this.edtHandle.Name = "edtHandle";
            this.edtHandle.Properties.ReadOnly = true;
            this.edtHandle.Size = new System.Drawing.Size(68, 20);
            this.edtHandle.StyleController = this.styleController;
            this.edtHandle.TabIndex = 1;
            this.edtHandle.TabStop = false;
            // 
            // edtDigito
            // 
            this.edtDigito.Location = new System.Drawing.Point(152, 8);
            this.edtDigito.Name = "edtDigito";
            this.edtDigito.Properties.ReadOnly = true;
            this.edtDigito.Size = new System.Drawing.Size(27, 20);
            this.edtDigito.StyleController = this.styleController;
            this.edtDigito.TabIndex = 2;
            this.edtDigito.TabStop = false;
            // 
            // lblDocumento
            // 
            this.lblDocumento.Location = new System.Drawing.Point(192, 12);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(85, 13);
            this.lblDocumento.TabIndex = 3;
            this.lblDocumento.Text = "Ref. Documento :";
            // 
            // edtDocumento
            // 
            this.edtDocumento.EditValue = "";
            this.edtDocumento.Location = new System.Drawing.Point(282, 8);
            this.edtDocumento.Name = "edtDocumento";
            this.edtDocumento.Properties.MaxLength = 20;
            this.edtDocumento.Size = new System.Drawing.Size(128, 20);
            this.edtDocumento.StyleController = this.styleController;
            this.edtDocumento.TabIndex = 4;
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(80, 33);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(330, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 10;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(8, 37);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 9;
            this.lblFilial.Text = "Filial :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(8, 62);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 13;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(80, 58);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPessoa.Size = new System.Drawing.Size(330, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 14;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(8, 87);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(69, 13);
            this.lblData.TabIndex = 17;
            this.lblData.Text = "Competência :";
            // 
            // edtData
            // 
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(80, 83);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(83, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 18;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lblDataLanc
            // 
            this.lblDataLanc.Location = new System.Drawing.Point(171, 87);
            this.lblDataLanc.Name = "lblDataLanc";
            this.lblDataLanc.Size = new System.Drawing.Size(65, 13);
            this.lblDataLanc.TabIndex = 19;
            this.lblDataLanc.Text = "Lançamento :";
            // 
            // edtDataLanc
            // 
            this.edtDataLanc.EditValue = null;
            this.edtDataLanc.Location = new System.Drawing.Point(239, 83);
            this.edtDataLanc.Name = "edtDataLanc";
            this.edtDataLanc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataLanc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataLanc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataLanc.Size = new System.Drawing.Size(83, 20);
            this.edtDataLanc.StyleController = this.styleController;
            this.edtDataLanc.TabIndex = 20;
            this.edtDataLanc.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataLanc_ParseEditValue);
            // 
            // lblConta
            // 
            this.lblConta.Location = new System.Drawing.Point(417, 12);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(36, 13);
            this.lblConta.TabIndex = 5;
            this.lblConta.Text = "Conta :";
            // 
            // rdgConta
            // 
            this.rdgConta.Location = new System.Drawing.Point(468, 5);
            this.rdgConta.Name = "rdgConta";
            this.rdgConta.Properties.Columns = 2;
            this.rdgConta.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Receber", "Receber"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Pagar", "Pagar")});
            this.rdgConta.Size = new System.Drawing.Size(163, 24);
            this.rdgConta.StyleController = this.styleController;
            this.rdgConta.TabIndex = 6;
            // 
            // lblParcela
            // 
            this.lblParcela.Location = new System.Drawing.Point(638, 12);
            this.lblParcela.Name = "lblParcela";
            this.lblParcela.Size = new System.Drawing.Size(42, 13);
            this.lblParcela.TabIndex = 7;
            this.lblParcela.Text = "Parcela :";
            // 
            // edtDocparc
            // 
            this.edtDocparc.Location = new System.Drawing.Point(686, 8);
            this.edtDocparc.Name = "edtDocparc";
            this.edtDocparc.Properties.MaxLength = 3;
            this.edtDocparc.Properties.ReadOnly = true;
            this.edtDocparc.Size = new System.Drawing.Size(40, 20);
            this.edtDocparc.StyleController = this.styleController;
            this.edtDocparc.TabIndex = 8;
            this.edtDocparc.TabStop = false;
            // 
            // edtQuantParc
            // 
            this.edtQuantParc.Location = new System.Drawing.Point(729, 8);
            this.edtQuantParc.Name = "edtQuantParc";
            this.edtQuantParc.Properties.ReadOnly = true;
            this.edtQuantParc.Size = new System.Drawing.Size(40, 20);
            this.edtQuantParc.StyleController = this.styleController;
            this.edtQuantParc.TabIndex = 9;
            this.edtQuantParc.TabStop = false;
            // 
            // lblTipoDoc
            // 
            this.lblTipoDoc.Location = new System.Drawing.Point(417, 37);
            this.lblTipoDoc.Name = "lblTipoDoc";
            this.lblTipoDoc.Size = new System.Drawing.Size(48, 13);
            this.lblTipoDoc.TabIndex = 11;
            this.lblTipoDoc.Text = "Tipo Doc :";
            // 
            // lkpTipoDoc
            // 
            this.lkpTipoDoc.Location = new System.Drawing.Point(468, 33);
            this.lkpTipoDoc.Name = "lkpTipoDoc";
            this.lkpTipoDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoDoc.Size = new System.Drawing.Size(301, 20);
            this.lkpTipoDoc.StyleController = this.styleController;
            this.lkpTipoDoc.TabIndex = 12;
            this.lkpTipoDoc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDoc_ButtonClick);
            this.lkpTipoDoc.Leave += new System.EventHandler(this.lkpTipoDoc_Leave);
            // 
            // lkpPesConta
            // 
            this.lkpPesConta.Location = new System.Drawing.Point(468, 58);
            this.lkpPesConta.Name = "lkpPesConta";
            this.lkpPesConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPesConta.Size = new System.Drawing.Size(301, 20);
            this.lkpPesConta.StyleController = this.styleController;
            this.lkpPesConta.TabIndex = 16;
            this.lkpPesConta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPesConta_ButtonClick);
            this.lkpPesConta.Leave += new System.EventHandler(this.lkpPesConta_Leave);
            // 
            // lblPesConta
            // 
            this.lblPesConta.Location = new System.Drawing.Point(417, 62);
            this.lblPesConta.Name = "lblPesConta";
            this.lblPesConta.Size = new System.Drawing.Size(36, 13);
            this.lblPesConta.TabIndex = 15;
            this.lblPesConta.Text = "Conta :";
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.Location = new System.Drawing.Point(335, 87);
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Size = new System.Drawing.Size(42, 13);
            this.lblDataEmissao.TabIndex = 21;
            this.lblDataEmissao.Text = "Emissão:";
            // 
            // edtDataEmissao
            // 
            this.edtDataEmissao.EditValue = null;
            this.edtDataEmissao.Location = new System.Drawing.Point(382, 83);
            this.edtDataEmissao.Name = "edtDataEmissao";
            this.edtDataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataEmissao.Size = new System.Drawing.Size(83, 20);
            this.edtDataEmissao.StyleController = this.styleController;
            this.edtDataEmissao.TabIndex = 22;
            this.edtDataEmissao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataEmissao_ParseEditValue);
            // 
            // lblDataVencimento
            // 
            this.lblDataVencimento.Location = new System.Drawing.Point(477, 87);
            this.lblDataVencimento.Name = "lblDataVencimento";
            this.lblDataVencimento.Size = new System.Drawing.Size(59, 13);
            this.lblDataVencimento.TabIndex = 23;
            this.lblDataVencimento.Text = "Vencimento:";
            // 
            // edtDtVencprev
            // 
            this.edtDtVencprev.EditValue = null;
            this.edtDtVencprev.Location = new System.Drawing.Point(686, 83);
            this.edtDtVencprev.Name = "edtDtVencprev";
            this.edtDtVencprev.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtVencprev.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtVencprev.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtVencprev.Size = new System.Drawing.Size(83, 20);
            this.edtDtVencprev.StyleController = this.styleController;
            this.edtDtVencprev.TabIndex = 26;
            this.edtDtVencprev.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtVencprev_ParseEditValue);
            // 
            // edtDataVencimento
            // 
            this.edtDataVencimento.EditValue = null;
            this.edtDataVencimento.Location = new System.Drawing.Point(541, 83);
            this.edtDataVencimento.Name = "edtDataVencimento";
            this.edtDataVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataVencimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataVencimento.Size = new System.Drawing.Size(83, 20);
            this.edtDataVencimento.StyleController = this.styleController;
            this.edtDataVencimento.TabIndex = 24;
            this.edtDataVencimento.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtVenc_ParseEditValue);
            // 
            // lblDtVencprev
            // 
            this.lblDtVencprev.Location = new System.Drawing.Point(637, 87);
            this.lblDtVencprev.Name = "lblDtVencprev";
            this.lblDtVencprev.Size = new System.Drawing.Size(45, 13);
            this.lblDtVencprev.TabIndex = 25;
            this.lblDtVencprev.Text = "Previsão:";
            // 
            // tabEnquadramento
            // 
            this.tabEnquadramento.Controls.Add(this.pnlEnquandramento);
            this.tabEnquadramento.Name = "tabEnquadramento";
            this.tabEnquadramento.Size = new System.Drawing.Size(784, 450);
            this.tabEnquadramento.Text = "Enquadramento";
            // 
            // pnlEnquandramento
            // 
            this.pnlEnquandramento.Controls.Add(this.splitContainerControl1);
            this.pnlEnquandramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEnquandramento.Location = new System.Drawing.Point(0, 0);
            this.pnlEnquandramento.Name = "pnlEnquandramento";
            this.pnlEnquandramento.Size = new System.Drawing.Size(784, 450);
            this.pnlEnquandramento.TabIndex = 1;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grpEnquadramento);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grpRateios);
            this.splitContainerControl1.Panel2.Controls.Add(this.grpTesouraria);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(780, 446);
            this.splitContainerControl1.SplitterPosition = 238;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grpEnquadramento
            // 
            this.grpEnquadramento.Controls.Add(this.grdTempMovtos);
            this.grpEnquadramento.Controls.Add(this.pnlManutMovtos);
            this.grpEnquadramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEnquadramento.Location = new System.Drawing.Point(0, 0);
            this.grpEnquadramento.Name = "grpEnquadramento";
            this.grpEnquadramento.Size = new System.Drawing.Size(780, 238);
            this.grpEnquadramento.TabIndex = 2;
            this.grpEnquadramento.Text = "Enquadramento Financeiro/Contábil";
            // 
            // grdTempMovtos
            // 
            this.grdTempMovtos.ContextMenuStrip = this.cmsGridMovtos;
            this.grdTempMovtos.DataSource = this.bsTempMovtos;
            this.grdTempMovtos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTempMovtos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdTempMovtos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdTempMovtos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdTempMovtos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdTempMovtos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdTempMovtos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdTempMovtos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdTempMovtos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdTempMovtos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdTempMovtos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdTempMovtos.Location = new System.Drawing.Point(2, 23);
            this.grdTempMovtos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdTempMovtos.MainView = this.grdvwTempMovtos;
            this.grdTempMovtos.Name = "grdTempMovtos";
            this.grdTempMovtos.Size = new System.Drawing.Size(747, 213);
            this.grdTempMovtos.TabIndex = 2;
            this.grdTempMovtos.UseEmbeddedNavigator = true;
            this.grdTempMovtos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwTempMovtos,
            this.gridView1});
            // 
            // cmsGridMovtos
            // 
            this.cmsGridMovtos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridMovtosSalvarLayout,
            this.mniGridMovtosRestaurarLayout});
            this.cmsGridMovtos.Name = "cmsItensNota";
            this.cmsGridMovtos.Size = new System.Drawing.Size(206, 48);
            this.cmsGridMovtos.Text = "Duplicar Item";
            // 
            // mniGridMovtosSalvarLayout
            // 
            this.mniGridMovtosSalvarLayout.Name = "mniGridMovtosSalvarLayout";
            this.mniGridMovtosSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridMovtosSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridMovtosSalvarLayout.Click += new System.EventHandler(this.mniGridMovtosSalvarLayout_Click);
            // 
            // mniGridMovtosRestaurarLayout
            // 
            this.mniGridMovtosRestaurarLayout.Name = "mniGridMovtosRestaurarLayout";
            this.mniGridMovtosRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridMovtosRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridMovtosRestaurarLayout.Click += new System.EventHandler(this.mniGridMovtosRestaurarLayout_Click);
            // 
            // bsTempMovtos
            // 
            this.bsTempMovtos.PositionChanged += new System.EventHandler(this.bsTempMovtos_PositionChanged);
            // 
            // grdvwTempMovtos
            // 
            this.grdvwTempMovtos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwTempMovtos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwTempMovtos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwTempMovtos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwTempMovtos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwTempMovtos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwTempMovtos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwTempMovtos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.grdvwTempMovtos.GridControl = this.grdTempMovtos;
            this.grdvwTempMovtos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwTempMovtos.Name = "grdvwTempMovtos";
            this.grdvwTempMovtos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwTempMovtos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwTempMovtos.OptionsBehavior.Editable = false;
            this.grdvwTempMovtos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwTempMovtos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwTempMovtos.OptionsView.ColumnAutoWidth = false;
            this.grdvwTempMovtos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwTempMovtos.OptionsView.ShowFooter = true;
            this.grdvwTempMovtos.OptionsView.ShowGroupedColumns = true;
            this.grdvwTempMovtos.OptionsView.ShowGroupPanel = false;
            this.grdvwTempMovtos.DoubleClick += new System.EventHandler(this.grdvwMovimentos_DoubleClick);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Operação";
            this.gridColumn4.FieldName = "Operacao._CodigoFormatado";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 56;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Data";
            this.gridColumn5.FieldName = "Data";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Origem";
            this.gridColumn6.FieldName = "Origem";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Tipo";
            this.gridColumn7.FieldName = "Tipo";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Valor";
            this.gridColumn8.DisplayFormat.FormatString = "N02";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "Valor";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_ValorDocumentoSeq1", "")});
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            this.gridColumn8.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Cta. Fin.";
            this.gridColumn9.FieldName = "LgPctaHandleFin.NReduzido";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            this.gridColumn9.Width = 55;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Conta Contábil";
            this.gridColumn10.FieldName = "LgPctaHandle.Reduzido_Descricao";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            this.gridColumn10.Width = 200;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Observação";
            this.gridColumn11.FieldName = "HisComplemento";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 7;
            this.gridColumn11.Width = 200;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdTempMovtos;
            this.gridView1.Name = "gridView1";
            // 
            // pnlManutMovtos
            // 
            this.pnlManutMovtos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutMovtos.Controls.Add(this.btnExcluirMovimentos);
            this.pnlManutMovtos.Controls.Add(this.btnAlterarMovimentos);
            this.pnlManutMovtos.Controls.Add(this.btnIncluirMovimentos);
            this.pnlManutMovtos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutMovtos.Location = new System.Drawing.Point(749, 23);
            this.pnlManutMovtos.Name = "pnlManutMovtos";
            this.pnlManutMovtos.Size = new System.Drawing.Size(29, 213);
            this.pnlManutMovtos.TabIndex = 10037;
            // 
            // btnExcluirMovimentos
            // 
            this.btnExcluirMovimentos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirMovimentos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirMovimentos.Location = new System.Drawing.Point(2, 50);
            this.btnExcluirMovimentos.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirMovimentos.Name = "btnExcluirMovimentos";
            this.btnExcluirMovimentos.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirMovimentos.TabIndex = 5;
            this.btnExcluirMovimentos.Tag = "-1";
            this.btnExcluirMovimentos.ToolTip = "Excluir Enquadramento";
            this.btnExcluirMovimentos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirMovimentos.Click += new System.EventHandler(this.btnExcluirMovimentos_Click);
            // 
            // btnAlterarMovimentos
            // 
            this.btnAlterarMovimentos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarMovimentos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarMovimentos.Location = new System.Drawing.Point(2, 25);
            this.btnAlterarMovimentos.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarMovimentos.Name = "btnAlterarMovimentos";
            this.btnAlterarMovimentos.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarMovimentos.TabIndex = 4;
            this.btnAlterarMovimentos.Tag = "-1";
            this.btnAlterarMovimentos.ToolTip = "Alterar Enquadramento";
            this.btnAlterarMovimentos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarMovimentos.Click += new System.EventHandler(this.btnAlterarMovimentos_Click);
            // 
            // btnIncluirMovimentos
            // 
            this.btnIncluirMovimentos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirMovimentos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirMovimentos.Location = new System.Drawing.Point(2, 0);
            this.btnIncluirMovimentos.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirMovimentos.Name = "btnIncluirMovimentos";
            this.btnIncluirMovimentos.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirMovimentos.TabIndex = 1;
            this.btnIncluirMovimentos.Tag = "-1";
            this.btnIncluirMovimentos.ToolTip = "Incluir Enquadramento";
            this.btnIncluirMovimentos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirMovimentos.Click += new System.EventHandler(this.btnIncluirMovimentos_Click);
            // 
            // grpRateios
            // 
            this.grpRateios.Controls.Add(this.grdTempRateios);
            this.grpRateios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRateios.Location = new System.Drawing.Point(0, 55);
            this.grpRateios.Name = "grpRateios";
            this.grpRateios.Size = new System.Drawing.Size(780, 143);
            this.grpRateios.TabIndex = 2;
            this.grpRateios.Text = "Rateios";
            // 
            // grdTempRateios
            // 
            this.grdTempRateios.ContextMenuStrip = this.cmsGridRateios;
            this.grdTempRateios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTempRateios.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdTempRateios.Location = new System.Drawing.Point(2, 23);
            this.grdTempRateios.LookAndFeel.UseWindowsXPTheme = true;
            this.grdTempRateios.MainView = this.grdvwTempRateios;
            this.grdTempRateios.Name = "grdTempRateios";
            this.grdTempRateios.Size = new System.Drawing.Size(776, 118);
            this.grdTempRateios.TabIndex = 2;
            this.grdTempRateios.UseEmbeddedNavigator = true;
            this.grdTempRateios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwTempRateios,
            this.gridView3});
            // 
            // cmsGridRateios
            // 
            this.cmsGridRateios.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridRateiosSalvarLayout,
            this.mniGridRateiosRestaurarLayout});
            this.cmsGridRateios.Name = "contextMenuStrip1";
            this.cmsGridRateios.Size = new System.Drawing.Size(206, 48);
            // 
            // mniGridRateiosSalvarLayout
            // 
            this.mniGridRateiosSalvarLayout.Name = "mniGridRateiosSalvarLayout";
            this.mniGridRateiosSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridRateiosSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridRateiosSalvarLayout.Click += new System.EventHandler(this.mniGridRateiosSalvarLayout_Click);
            // 
            // mniGridRateiosRestaurarLayout
            // 
            this.mniGridRateiosRestaurarLayout.Name = "mniGridRateiosRestaurarLayout";
            this.mniGridRateiosRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridRateiosRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridRateiosRestaurarLayout.Click += new System.EventHandler(this.mniGridRateiosRestaurarLayout_Click);
            // 
            // grdvwTempRateios
            // 
            this.grdvwTempRateios.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwTempRateios.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwTempRateios.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwTempRateios.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwTempRateios.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwTempRateios.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwTempRateios.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwTempRateios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.grdvwTempRateios.GridControl = this.grdTempRateios;
            this.grdvwTempRateios.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwTempRateios.Name = "grdvwTempRateios";
            this.grdvwTempRateios.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwTempRateios.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwTempRateios.OptionsBehavior.Editable = false;
            this.grdvwTempRateios.OptionsMenu.EnableFooterMenu = false;
            this.grdvwTempRateios.OptionsPrint.ExpandAllDetails = true;
            this.grdvwTempRateios.OptionsView.ColumnAutoWidth = false;
            this.grdvwTempRateios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwTempRateios.OptionsView.ShowFooter = true;
            this.grdvwTempRateios.OptionsView.ShowGroupedColumns = true;
            this.grdvwTempRateios.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = " ";
            this.gridColumn1.FieldName = "LgCcHandle.NCdCCusto";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 57;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Centro de Custo";
            this.gridColumn2.FieldName = "LgCcHandle.CDsCCusto";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 399;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Valor";
            this.gridColumn3.FieldName = "Valor";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grdTempRateios;
            this.gridView3.Name = "gridView3";
            // 
            // grpTesouraria
            // 
            this.grpTesouraria.Controls.Add(this.lblMovES);
            this.grpTesouraria.Controls.Add(this.lblMovValor);
            this.grpTesouraria.Controls.Add(this.labelControl10);
            this.grpTesouraria.Controls.Add(this.lblMovDoc);
            this.grpTesouraria.Controls.Add(this.labelControl9);
            this.grpTesouraria.Controls.Add(this.lblMovData);
            this.grpTesouraria.Controls.Add(this.labelControl6);
            this.grpTesouraria.Controls.Add(this.lblMovBanco);
            this.grpTesouraria.Controls.Add(this.labelControl3);
            this.grpTesouraria.Controls.Add(this.lblMovControle);
            this.grpTesouraria.Controls.Add(this.labelControl2);
            this.grpTesouraria.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTesouraria.Location = new System.Drawing.Point(0, 0);
            this.grpTesouraria.Name = "grpTesouraria";
            this.grpTesouraria.Size = new System.Drawing.Size(780, 55);
            this.grpTesouraria.TabIndex = 0;
            this.grpTesouraria.Text = "Tesouraria";
            this.grpTesouraria.Visible = false;
            // 
            // lblMovES
            // 
            this.lblMovES.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMovES.Appearance.Options.UseForeColor = true;
            this.lblMovES.Location = new System.Drawing.Point(672, 25);
            this.lblMovES.Name = "lblMovES";
            this.lblMovES.Size = new System.Drawing.Size(4, 13);
            this.lblMovES.TabIndex = 10;
            this.lblMovES.Text = ".";
            // 
            // lblMovValor
            // 
            this.lblMovValor.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMovValor.Appearance.Options.UseForeColor = true;
            this.lblMovValor.Location = new System.Drawing.Point(581, 25);
            this.lblMovValor.Name = "lblMovValor";
            this.lblMovValor.Size = new System.Drawing.Size(4, 13);
            this.lblMovValor.TabIndex = 9;
            this.lblMovValor.Text = ".";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(541, 25);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(38, 13);
            this.labelControl10.TabIndex = 8;
            this.labelControl10.Text = "Valor : ";
            // 
            // lblMovDoc
            // 
            this.lblMovDoc.Location = new System.Drawing.Point(448, 25);
            this.lblMovDoc.Name = "lblMovDoc";
            this.lblMovDoc.Size = new System.Drawing.Size(4, 13);
            this.lblMovDoc.TabIndex = 7;
            this.lblMovDoc.Text = ".";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(374, 25);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(74, 13);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "Documento : ";
            // 
            // lblMovData
            // 
            this.lblMovData.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMovData.Appearance.Options.UseForeColor = true;
            this.lblMovData.Location = new System.Drawing.Point(289, 25);
            this.lblMovData.Name = "lblMovData";
            this.lblMovData.Size = new System.Drawing.Size(4, 13);
            this.lblMovData.TabIndex = 5;
            this.lblMovData.Text = ".";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(252, 25);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Data : ";
            // 
            // lblMovBanco
            // 
            this.lblMovBanco.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMovBanco.Appearance.Options.UseForeColor = true;
            this.lblMovBanco.Location = new System.Drawing.Point(150, 25);
            this.lblMovBanco.Name = "lblMovBanco";
            this.lblMovBanco.Size = new System.Drawing.Size(4, 13);
            this.lblMovBanco.TabIndex = 3;
            this.lblMovBanco.Text = ".";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(105, 25);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Banco : ";
            // 
            // lblMovControle
            // 
            this.lblMovControle.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMovControle.Appearance.Options.UseForeColor = true;
            this.lblMovControle.Location = new System.Drawing.Point(64, 25);
            this.lblMovControle.Name = "lblMovControle";
            this.lblMovControle.Size = new System.Drawing.Size(4, 13);
            this.lblMovControle.TabIndex = 1;
            this.lblMovControle.Text = ".";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(7, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Controle :";
            // 
            // tabObservacao
            // 
            this.tabObservacao.Controls.Add(this.edtObservacao);
            this.tabObservacao.Name = "tabObservacao";
            this.tabObservacao.Size = new System.Drawing.Size(784, 450);
            this.tabObservacao.Text = "Observação";
            // 
            // edtObservacao
            // 
            this.edtObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtObservacao.Location = new System.Drawing.Point(0, 0);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Size = new System.Drawing.Size(784, 450);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 0;
            // 
            // FormManFinanceiroAlt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 545);
            this.Controls.Add(this.pnlPrincipal);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManFinanceiroAlt";
            nameForm = "FormMan";
            this.Text = "Documento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormManFinanceiroAlt_FormClosing);
            this.Shown += new System.EventHandler(this.FormManFinanceiroAlt_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.pnlPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tabDocumento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumento)).EndInit();
            this.pnlDocumento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDocCheque)).EndInit();
            this.tabDocCheque.ResumeLayout(false);
            this.tabDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocto)).EndInit();
            this.pnlDocto.ResumeLayout(false);
            this.pnlDocto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).EndInit();
            this.tabCheque.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCheque)).EndInit();
            this.pnlCheque.ResumeLayout(false);
            this.pnlCheque.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtChSituacaoData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChSituacaoData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSituacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChFone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChEmitDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChEmit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChequeNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChAgencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChBanco.Properties)).EndInit();
            this.TabSacadorAvalista.ResumeLayout(false);
            this.TabSacadorAvalista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpfSacorAvalista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeSacorAvalista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlValores)).EndInit();
            this.pnlValores.ResumeLayout(false);
            this.pnlValores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupoGerencial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasMulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcMulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcMora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorInss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorMora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorIssqn.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNotaTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNotaSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNotaNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecalho)).EndInit();
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlCabecalho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDigito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocparc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantParc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVencprev.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVencprev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties)).EndInit();
            this.tabEnquadramento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlEnquandramento)).EndInit();
            this.pnlEnquandramento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpEnquadramento)).EndInit();
            this.grpEnquadramento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTempMovtos)).EndInit();
            this.cmsGridMovtos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsTempMovtos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempMovtos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).EndInit();
            this.pnlManutMovtos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRateios)).EndInit();
            this.grpRateios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTempRateios)).EndInit();
            this.cmsGridRateios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTesouraria)).EndInit();
            this.grpTesouraria.ResumeLayout(false);
            this.grpTesouraria.PerformLayout();
            this.tabObservacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecPag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRPCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempRateios)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
