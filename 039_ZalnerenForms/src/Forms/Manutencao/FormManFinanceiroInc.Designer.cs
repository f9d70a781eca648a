namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFinanceiroInc
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManFinanceiroInc));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions22 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlDocumento = new DevExpress.XtraEditors.PanelControl();
            this.tbcDocumentoCheque = new DevExpress.XtraTab.XtraTabControl();
            this.tabDocumento = new DevExpress.XtraTab.XtraTabPage();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lkpPortador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lkpAcrescimo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
            this.edtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.lblNotaNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtNotaNumero = new DevExpress.XtraEditors.TextEdit();
            this.tabCheque = new DevExpress.XtraTab.XtraTabPage();
            this.grpCheque = new System.Windows.Forms.GroupBox();
            this.lblChBanco = new DevExpress.XtraEditors.LabelControl();
            this.lblChFone = new DevExpress.XtraEditors.LabelControl();
            this.edtChBanco = new DevExpress.XtraEditors.TextEdit();
            this.lblChAgencia = new DevExpress.XtraEditors.LabelControl();
            this.edtChAgencia = new DevExpress.XtraEditors.TextEdit();
            this.lblChConta = new DevExpress.XtraEditors.LabelControl();
            this.edtChConta = new DevExpress.XtraEditors.TextEdit();
            this.lblChNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtChNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblChEmitente = new DevExpress.XtraEditors.LabelControl();
            this.edtChFone = new DevExpress.XtraEditors.TextEdit();
            this.edtChEmitente = new DevExpress.XtraEditors.TextEdit();
            this.edtChEmitDocumento = new DevExpress.XtraEditors.TextEdit();
            this.lblChEmitDocumento = new DevExpress.XtraEditors.LabelControl();
            this.TabSacadorAvalista = new DevExpress.XtraTab.XtraTabPage();
            this.btnBuscarSacadorAvalista = new DevExpress.XtraEditors.SimpleButton();
            this.lblSacadorAvalista = new DevExpress.XtraEditors.LabelControl();
            this.edtCnpjCpfSacorAvalista = new DevExpress.XtraEditors.TextEdit();
            this.lblCnpjCpfSacorAvalista = new DevExpress.XtraEditors.LabelControl();
            this.edtNomeSacorAvalista = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeSacorAvalista = new DevExpress.XtraEditors.LabelControl();
            this.pnlHistorico = new DevExpress.XtraEditors.PanelControl();
            this.edtHisComplemento = new DevExpress.XtraEditors.MemoEdit();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.pnlPessoa = new DevExpress.XtraEditors.PanelControl();
            this.edtSaldoAdiantamentos = new DevExpress.XtraEditors.SpinEdit();
            this.lblSaldoAdiantamentos = new DevExpress.XtraEditors.LabelControl();
            this.edtPesContaDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lkpPesConta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPesConta = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.grpParcelas = new System.Windows.Forms.GroupBox();
            this.lkpCondicao = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grdTempParcelas = new DevExpress.XtraGrid.GridControl();
            this.bsTempParcelas = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwTempParcelas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlManutencaoParc = new DevExpress.XtraEditors.PanelControl();
            this.btnExcParcela = new DevExpress.XtraEditors.SimpleButton();
            this.btnAltParcela = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncParcela = new DevExpress.XtraEditors.SimpleButton();
            this.lblCondicao = new DevExpress.XtraEditors.LabelControl();
            this.edtTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.pnlMovtosRateios = new DevExpress.XtraEditors.PanelControl();
            this.grpEnquadramento = new DevExpress.XtraEditors.GroupControl();
            this.grdTempMovtos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridMovtos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridMovtosSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridMovtosRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsTempMovtos = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwTempMovtos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.bsTempRateios = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwTempRateios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.edtDataEmissao = new DevExpress.XtraEditors.DateEdit();
            this.lblDataEmissao = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoDoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipDoc = new DevExpress.XtraEditors.LabelControl();
            this.rdgConta = new DevExpress.XtraEditors.RadioGroup();
            this.lblConta = new DevExpress.XtraEditors.LabelControl();
            this.edtDataLanc = new DevExpress.XtraEditors.DateEdit();
            this.lblDataLanc = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlCabecalho = new DevExpress.XtraEditors.PanelControl();
            this.cbbTipoCompetencia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoCompetencia = new DevExpress.XtraEditors.LabelControl();
            this.lkpGrupoGerencial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupoGerencial = new DevExpress.XtraEditors.LabelControl();
            this.bsTempFin = new System.Windows.Forms.BindingSource(this.components);
            this.pnlDocumentoParcelas = new DevExpress.XtraEditors.PanelControl();
            this.bsRpCheque = new System.Windows.Forms.BindingSource(this.components);
            this.bsPesCtaDesc = new System.Windows.Forms.BindingSource(this.components);
            this.pnlCentral = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumento)).BeginInit();
            this.pnlDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDocumentoCheque)).BeginInit();
            this.tbcDocumentoCheque.SuspendLayout();
            this.tabDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNotaNumero.Properties)).BeginInit();
            this.tabCheque.SuspendLayout();
            this.grpCheque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtChBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChAgencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChFone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChEmitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChEmitDocumento.Properties)).BeginInit();
            this.TabSacadorAvalista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpfSacorAvalista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeSacorAvalista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHistorico)).BeginInit();
            this.pnlHistorico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPessoa)).BeginInit();
            this.pnlPessoa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoAdiantamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesContaDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            this.grpParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTempParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutencaoParc)).BeginInit();
            this.pnlManutencaoParc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMovtosRateios)).BeginInit();
            this.pnlMovtosRateios.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.bsTempRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecalho)).BeginInit();
            this.pnlCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoCompetencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupoGerencial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumentoParcelas)).BeginInit();
            this.pnlDocumentoParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsRpCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPesCtaDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCentral)).BeginInit();
            this.pnlCentral.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(619, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(699, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 523);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(784, 2);
            this.panelControlLinhaBottom.TabIndex = 2;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 36);
            this.panelControlBarra.TabIndex = 2;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(784, 28);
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
            // pnlDocumento
            // 
            this.pnlDocumento.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDocumento.Controls.Add(this.tbcDocumentoCheque);
            this.pnlDocumento.Controls.Add(this.pnlHistorico);
            this.pnlDocumento.Controls.Add(this.pnlPessoa);
            this.pnlDocumento.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDocumento.Location = new System.Drawing.Point(0, 0);
            this.pnlDocumento.Name = "pnlDocumento";
            this.pnlDocumento.Size = new System.Drawing.Size(453, 257);
            this.pnlDocumento.TabIndex = 0;
            // 
            // tbcDocumentoCheque
            // 
            this.tbcDocumentoCheque.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tbcDocumentoCheque.Appearance.Options.UseBackColor = true;
            this.tbcDocumentoCheque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcDocumentoCheque.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tbcDocumentoCheque.Location = new System.Drawing.Point(0, 57);
            this.tbcDocumentoCheque.Name = "tbcDocumentoCheque";
            this.tbcDocumentoCheque.SelectedTabPage = this.tabDocumento;
            this.tbcDocumentoCheque.Size = new System.Drawing.Size(453, 118);
            this.tbcDocumentoCheque.TabIndex = 1;
            this.tbcDocumentoCheque.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDocumento,
            this.tabCheque,
            this.TabSacadorAvalista});
            this.tbcDocumentoCheque.Enter += new System.EventHandler(this.tbcDocumentoCheque_Enter);
            // 
            // tabDocumento
            // 
            this.tabDocumento.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tabDocumento.Appearance.PageClient.Options.UseBackColor = true;
            this.tabDocumento.Controls.Add(this.lblBanco);
            this.tabDocumento.Controls.Add(this.lkpPortador);
            this.tabDocumento.Controls.Add(this.lblPortador);
            this.tabDocumento.Controls.Add(this.lkpBanco);
            this.tabDocumento.Controls.Add(this.lblAcrescimo);
            this.tabDocumento.Controls.Add(this.lkpAcrescimo);
            this.tabDocumento.Controls.Add(this.lblDocumento);
            this.tabDocumento.Controls.Add(this.edtDocumento);
            this.tabDocumento.Controls.Add(this.lblNotaNumero);
            this.tabDocumento.Controls.Add(this.edtNotaNumero);
            this.tabDocumento.Name = "tabDocumento";
            this.tabDocumento.Size = new System.Drawing.Size(451, 93);
            this.tabDocumento.Text = "Documento";
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(8, 36);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 4;
            this.lblBanco.Text = "Banco :";
            // 
            // lkpPortador
            // 
            this.lkpPortador.Location = new System.Drawing.Point(317, 58);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPortador.Size = new System.Drawing.Size(124, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 9;
            this.lkpPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPortador_ButtonClick);
            this.lkpPortador.Leave += new System.EventHandler(this.lkpPortador_Leave);
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(263, 62);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(49, 13);
            this.lblPortador.TabIndex = 8;
            this.lblPortador.Text = "Portador :";
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(82, 32);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, serializableAppearanceObject12, serializableAppearanceObject13, serializableAppearanceObject14, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBanco.Size = new System.Drawing.Size(359, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 5;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lblAcrescimo
            // 
            this.lblAcrescimo.Location = new System.Drawing.Point(8, 62);
            this.lblAcrescimo.Name = "lblAcrescimo";
            this.lblAcrescimo.Size = new System.Drawing.Size(55, 13);
            this.lblAcrescimo.TabIndex = 6;
            this.lblAcrescimo.Text = "Acréscimo :";
            // 
            // lkpAcrescimo
            // 
            this.lkpAcrescimo.Location = new System.Drawing.Point(82, 58);
            this.lkpAcrescimo.Name = "lkpAcrescimo";
            this.lkpAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject15, serializableAppearanceObject16, serializableAppearanceObject17, serializableAppearanceObject18, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpAcrescimo.Size = new System.Drawing.Size(174, 20);
            this.lkpAcrescimo.StyleController = this.styleController;
            this.lkpAcrescimo.TabIndex = 7;
            this.lkpAcrescimo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAcrescimo_ButtonClick);
            this.lkpAcrescimo.Leave += new System.EventHandler(this.lkpAcrescimo_Leave);
            // 
            // lblDocumento
            // 
            this.lblDocumento.Location = new System.Drawing.Point(8, 10);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(61, 13);
            this.lblDocumento.TabIndex = 0;
            this.lblDocumento.Text = "Documento :";
            // 
            // edtDocumento
            // 
            this.edtDocumento.Location = new System.Drawing.Point(82, 6);
            this.edtDocumento.Name = "edtDocumento";
            this.edtDocumento.Properties.MaxLength = 20;
            this.edtDocumento.Size = new System.Drawing.Size(174, 20);
            this.edtDocumento.StyleController = this.styleController;
            this.edtDocumento.TabIndex = 1;
            // 
            // lblNotaNumero
            // 
            this.lblNotaNumero.Location = new System.Drawing.Point(263, 10);
            this.lblNotaNumero.Name = "lblNotaNumero";
            this.lblNotaNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNotaNumero.TabIndex = 2;
            this.lblNotaNumero.Text = "Nota nº :";
            // 
            // edtNotaNumero
            // 
            this.edtNotaNumero.Location = new System.Drawing.Point(317, 6);
            this.edtNotaNumero.Name = "edtNotaNumero";
            this.edtNotaNumero.Properties.MaxLength = 9;
            this.edtNotaNumero.Size = new System.Drawing.Size(124, 20);
            this.edtNotaNumero.StyleController = this.styleController;
            this.edtNotaNumero.TabIndex = 3;
            this.edtNotaNumero.Leave += new System.EventHandler(this.edtNotaNumero_Leave);
            // 
            // tabCheque
            // 
            this.tabCheque.Controls.Add(this.grpCheque);
            this.tabCheque.Name = "tabCheque";
            this.tabCheque.PageVisible = false;
            this.tabCheque.Size = new System.Drawing.Size(451, 93);
            this.tabCheque.Text = "Cheque";
            // 
            // grpCheque
            // 
            this.grpCheque.BackColor = System.Drawing.Color.Transparent;
            this.grpCheque.Controls.Add(this.lblChBanco);
            this.grpCheque.Controls.Add(this.lblChFone);
            this.grpCheque.Controls.Add(this.edtChBanco);
            this.grpCheque.Controls.Add(this.lblChAgencia);
            this.grpCheque.Controls.Add(this.edtChAgencia);
            this.grpCheque.Controls.Add(this.lblChConta);
            this.grpCheque.Controls.Add(this.edtChConta);
            this.grpCheque.Controls.Add(this.lblChNumero);
            this.grpCheque.Controls.Add(this.edtChNumero);
            this.grpCheque.Controls.Add(this.lblChEmitente);
            this.grpCheque.Controls.Add(this.edtChFone);
            this.grpCheque.Controls.Add(this.edtChEmitente);
            this.grpCheque.Controls.Add(this.edtChEmitDocumento);
            this.grpCheque.Controls.Add(this.lblChEmitDocumento);
            this.grpCheque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCheque.Location = new System.Drawing.Point(0, 0);
            this.grpCheque.Name = "grpCheque";
            this.grpCheque.Size = new System.Drawing.Size(451, 93);
            this.grpCheque.TabIndex = 0;
            this.grpCheque.TabStop = false;
            this.grpCheque.Text = "Dados do Cheque";
            // 
            // lblChBanco
            // 
            this.lblChBanco.Location = new System.Drawing.Point(8, 21);
            this.lblChBanco.Name = "lblChBanco";
            this.lblChBanco.Size = new System.Drawing.Size(36, 13);
            this.lblChBanco.TabIndex = 0;
            this.lblChBanco.Text = "Banco :";
            // 
            // lblChFone
            // 
            this.lblChFone.Location = new System.Drawing.Point(8, 69);
            this.lblChFone.Name = "lblChFone";
            this.lblChFone.Size = new System.Drawing.Size(34, 13);
            this.lblChFone.TabIndex = 10;
            this.lblChFone.Text = "Fone : ";
            // 
            // edtChBanco
            // 
            this.edtChBanco.Location = new System.Drawing.Point(82, 17);
            this.edtChBanco.Name = "edtChBanco";
            this.edtChBanco.Size = new System.Drawing.Size(49, 20);
            this.edtChBanco.StyleController = this.styleController;
            this.edtChBanco.TabIndex = 1;
            this.edtChBanco.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtChBanco_KeyPress);
            // 
            // lblChAgencia
            // 
            this.lblChAgencia.Location = new System.Drawing.Point(147, 21);
            this.lblChAgencia.Name = "lblChAgencia";
            this.lblChAgencia.Size = new System.Drawing.Size(45, 13);
            this.lblChAgencia.TabIndex = 2;
            this.lblChAgencia.Text = "Agência :";
            // 
            // edtChAgencia
            // 
            this.edtChAgencia.Location = new System.Drawing.Point(198, 17);
            this.edtChAgencia.Name = "edtChAgencia";
            this.edtChAgencia.Properties.MaxLength = 10;
            this.edtChAgencia.Size = new System.Drawing.Size(60, 20);
            this.edtChAgencia.StyleController = this.styleController;
            this.edtChAgencia.TabIndex = 3;
            // 
            // lblChConta
            // 
            this.lblChConta.Location = new System.Drawing.Point(275, 21);
            this.lblChConta.Name = "lblChConta";
            this.lblChConta.Size = new System.Drawing.Size(85, 13);
            this.lblChConta.TabIndex = 4;
            this.lblChConta.Text = "Conta Corrente : ";
            // 
            // edtChConta
            // 
            this.edtChConta.Location = new System.Drawing.Point(365, 17);
            this.edtChConta.Name = "edtChConta";
            this.edtChConta.Properties.MaxLength = 10;
            this.edtChConta.Size = new System.Drawing.Size(76, 20);
            this.edtChConta.StyleController = this.styleController;
            this.edtChConta.TabIndex = 5;
            // 
            // lblChNumero
            // 
            this.lblChNumero.Location = new System.Drawing.Point(275, 45);
            this.lblChNumero.Name = "lblChNumero";
            this.lblChNumero.Size = new System.Drawing.Size(77, 13);
            this.lblChNumero.TabIndex = 8;
            this.lblChNumero.Text = "N° do Cheque : ";
            // 
            // edtChNumero
            // 
            this.edtChNumero.Location = new System.Drawing.Point(365, 41);
            this.edtChNumero.Name = "edtChNumero";
            this.edtChNumero.Properties.MaxLength = 6;
            this.edtChNumero.Size = new System.Drawing.Size(76, 20);
            this.edtChNumero.StyleController = this.styleController;
            this.edtChNumero.TabIndex = 9;
            this.edtChNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtChNumero_KeyPress);
            // 
            // lblChEmitente
            // 
            this.lblChEmitente.Location = new System.Drawing.Point(8, 45);
            this.lblChEmitente.Name = "lblChEmitente";
            this.lblChEmitente.Size = new System.Drawing.Size(52, 13);
            this.lblChEmitente.TabIndex = 6;
            this.lblChEmitente.Text = "Emitente : ";
            // 
            // edtChFone
            // 
            this.edtChFone.Location = new System.Drawing.Point(82, 65);
            this.edtChFone.Name = "edtChFone";
            this.edtChFone.Properties.MaxLength = 20;
            this.edtChFone.Size = new System.Drawing.Size(119, 20);
            this.edtChFone.StyleController = this.styleController;
            this.edtChFone.TabIndex = 11;
            // 
            // edtChEmitente
            // 
            this.edtChEmitente.Location = new System.Drawing.Point(82, 41);
            this.edtChEmitente.Name = "edtChEmitente";
            this.edtChEmitente.Properties.MaxLength = 60;
            this.edtChEmitente.Size = new System.Drawing.Size(176, 20);
            this.edtChEmitente.StyleController = this.styleController;
            this.edtChEmitente.TabIndex = 7;
            // 
            // edtChEmitDocumento
            // 
            this.edtChEmitDocumento.Location = new System.Drawing.Point(314, 65);
            this.edtChEmitDocumento.Name = "edtChEmitDocumento";
            this.edtChEmitDocumento.Properties.MaxLength = 20;
            this.edtChEmitDocumento.Size = new System.Drawing.Size(127, 20);
            this.edtChEmitDocumento.StyleController = this.styleController;
            this.edtChEmitDocumento.TabIndex = 13;
            // 
            // lblChEmitDocumento
            // 
            this.lblChEmitDocumento.Location = new System.Drawing.Point(210, 69);
            this.lblChEmitDocumento.Name = "lblChEmitDocumento";
            this.lblChEmitDocumento.Size = new System.Drawing.Size(100, 13);
            this.lblChEmitDocumento.TabIndex = 12;
            this.lblChEmitDocumento.Text = "Emitente CPF/CNPJ :";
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
            this.TabSacadorAvalista.Size = new System.Drawing.Size(451, 93);
            this.TabSacadorAvalista.Text = "Sacador/Avalista";
            // 
            // btnBuscarSacadorAvalista
            // 
            this.btnBuscarSacadorAvalista.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_select;
            this.btnBuscarSacadorAvalista.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnBuscarSacadorAvalista.Location = new System.Drawing.Point(196, 29);
            this.btnBuscarSacadorAvalista.Name = "btnBuscarSacadorAvalista";
            this.btnBuscarSacadorAvalista.Size = new System.Drawing.Size(67, 20);
            this.btnBuscarSacadorAvalista.TabIndex = 6;
            this.btnBuscarSacadorAvalista.Text = "Buscar";
            this.btnBuscarSacadorAvalista.Click += new System.EventHandler(this.btnBuscarSacadorAvalista_Click);
            // 
            // lblSacadorAvalista
            // 
            this.lblSacadorAvalista.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSacadorAvalista.Appearance.Options.UseFont = true;
            this.lblSacadorAvalista.Location = new System.Drawing.Point(6, 7);
            this.lblSacadorAvalista.Name = "lblSacadorAvalista";
            this.lblSacadorAvalista.Size = new System.Drawing.Size(159, 13);
            this.lblSacadorAvalista.TabIndex = 0;
            this.lblSacadorAvalista.Text = "Dados do Sacador/Avalista :";
            // 
            // edtCnpjCpfSacorAvalista
            // 
            this.edtCnpjCpfSacorAvalista.Location = new System.Drawing.Point(82, 29);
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
            this.lblCnpjCpfSacorAvalista.Location = new System.Drawing.Point(9, 32);
            this.lblCnpjCpfSacorAvalista.Name = "lblCnpjCpfSacorAvalista";
            this.lblCnpjCpfSacorAvalista.Size = new System.Drawing.Size(55, 13);
            this.lblCnpjCpfSacorAvalista.TabIndex = 1;
            this.lblCnpjCpfSacorAvalista.Text = "CPF/CNPJ :";
            // 
            // edtNomeSacorAvalista
            // 
            this.edtNomeSacorAvalista.Location = new System.Drawing.Point(82, 55);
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
            this.lblNomeSacorAvalista.Location = new System.Drawing.Point(9, 58);
            this.lblNomeSacorAvalista.Name = "lblNomeSacorAvalista";
            this.lblNomeSacorAvalista.Size = new System.Drawing.Size(34, 13);
            this.lblNomeSacorAvalista.TabIndex = 3;
            this.lblNomeSacorAvalista.Text = "Nome :";
            // 
            // pnlHistorico
            // 
            this.pnlHistorico.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHistorico.Controls.Add(this.edtHisComplemento);
            this.pnlHistorico.Controls.Add(this.lkpHistorico);
            this.pnlHistorico.Controls.Add(this.lblHistorico);
            this.pnlHistorico.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHistorico.Location = new System.Drawing.Point(0, 175);
            this.pnlHistorico.Name = "pnlHistorico";
            this.pnlHistorico.Size = new System.Drawing.Size(453, 82);
            this.pnlHistorico.TabIndex = 2;
            // 
            // edtHisComplemento
            // 
            this.edtHisComplemento.Location = new System.Drawing.Point(83, 31);
            this.edtHisComplemento.Name = "edtHisComplemento";
            this.edtHisComplemento.Size = new System.Drawing.Size(359, 45);
            this.edtHisComplemento.StyleController = this.styleController;
            this.edtHisComplemento.TabIndex = 12;
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(83, 7);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject19, serializableAppearanceObject20, serializableAppearanceObject21, serializableAppearanceObject22, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpHistorico.Size = new System.Drawing.Size(359, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 11;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // lblHistorico
            // 
            this.lblHistorico.Location = new System.Drawing.Point(9, 9);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(48, 13);
            this.lblHistorico.TabIndex = 10;
            this.lblHistorico.Text = "Histórico :";
            // 
            // pnlPessoa
            // 
            this.pnlPessoa.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPessoa.Controls.Add(this.edtSaldoAdiantamentos);
            this.pnlPessoa.Controls.Add(this.lblSaldoAdiantamentos);
            this.pnlPessoa.Controls.Add(this.edtPesContaDescricao);
            this.pnlPessoa.Controls.Add(this.lkpPesConta);
            this.pnlPessoa.Controls.Add(this.lblPesConta);
            this.pnlPessoa.Controls.Add(this.lkpPessoa);
            this.pnlPessoa.Controls.Add(this.lblPessoa);
            this.pnlPessoa.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPessoa.Location = new System.Drawing.Point(0, 0);
            this.pnlPessoa.Name = "pnlPessoa";
            this.pnlPessoa.Size = new System.Drawing.Size(453, 57);
            this.pnlPessoa.TabIndex = 0;
            // 
            // edtSaldoAdiantamentos
            // 
            this.edtSaldoAdiantamentos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSaldoAdiantamentos.Location = new System.Drawing.Point(372, 32);
            this.edtSaldoAdiantamentos.Name = "edtSaldoAdiantamentos";
            this.edtSaldoAdiantamentos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject23, serializableAppearanceObject24, serializableAppearanceObject25, serializableAppearanceObject26, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtSaldoAdiantamentos.Properties.DisplayFormat.FormatString = "N02";
            this.edtSaldoAdiantamentos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoAdiantamentos.Properties.EditFormat.FormatString = "N02";
            this.edtSaldoAdiantamentos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoAdiantamentos.Properties.Mask.EditMask = "N02";
            this.edtSaldoAdiantamentos.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtSaldoAdiantamentos.Properties.ReadOnly = true;
            this.edtSaldoAdiantamentos.Size = new System.Drawing.Size(70, 20);
            this.edtSaldoAdiantamentos.StyleController = this.styleController;
            this.edtSaldoAdiantamentos.TabIndex = 103;
            this.edtSaldoAdiantamentos.TabStop = false;
            // 
            // lblSaldoAdiantamentos
            // 
            this.lblSaldoAdiantamentos.Location = new System.Drawing.Point(287, 34);
            this.lblSaldoAdiantamentos.Name = "lblSaldoAdiantamentos";
            this.lblSaldoAdiantamentos.Size = new System.Drawing.Size(79, 13);
            this.lblSaldoAdiantamentos.TabIndex = 102;
            this.lblSaldoAdiantamentos.Text = "Adiantamentos :";
            // 
            // edtPesContaDescricao
            // 
            this.edtPesContaDescricao.Location = new System.Drawing.Point(167, 31);
            this.edtPesContaDescricao.Name = "edtPesContaDescricao";
            this.edtPesContaDescricao.Properties.MaxLength = 3;
            this.edtPesContaDescricao.Properties.ReadOnly = true;
            this.edtPesContaDescricao.Size = new System.Drawing.Size(114, 20);
            this.edtPesContaDescricao.StyleController = this.styleController;
            this.edtPesContaDescricao.TabIndex = 4;
            this.edtPesContaDescricao.TabStop = false;
            // 
            // lkpPesConta
            // 
            this.lkpPesConta.Location = new System.Drawing.Point(83, 31);
            this.lkpPesConta.Name = "lkpPesConta";
            this.lkpPesConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject27, serializableAppearanceObject28, serializableAppearanceObject29, serializableAppearanceObject30, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPesConta.Size = new System.Drawing.Size(81, 20);
            this.lkpPesConta.StyleController = this.styleController;
            this.lkpPesConta.TabIndex = 3;
            this.lkpPesConta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPesConta_ButtonClick);
            this.lkpPesConta.Leave += new System.EventHandler(this.lkpPesConta_Leave);
            // 
            // lblPesConta
            // 
            this.lblPesConta.Location = new System.Drawing.Point(10, 33);
            this.lblPesConta.Name = "lblPesConta";
            this.lblPesConta.Size = new System.Drawing.Size(36, 13);
            this.lblPesConta.TabIndex = 2;
            this.lblPesConta.Text = "Conta :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(83, 7);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject31, serializableAppearanceObject32, serializableAppearanceObject33, serializableAppearanceObject34, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPessoa.Size = new System.Drawing.Size(359, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 1;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lkpPessoa_EditValueChanging);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(10, 9);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 0;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // grpParcelas
            // 
            this.grpParcelas.Controls.Add(this.lkpCondicao);
            this.grpParcelas.Controls.Add(this.panelControl1);
            this.grpParcelas.Controls.Add(this.lblCondicao);
            this.grpParcelas.Controls.Add(this.edtTotal);
            this.grpParcelas.Controls.Add(this.lblTotal);
            this.grpParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpParcelas.Location = new System.Drawing.Point(453, 0);
            this.grpParcelas.Name = "grpParcelas";
            this.grpParcelas.Size = new System.Drawing.Size(327, 257);
            this.grpParcelas.TabIndex = 1;
            this.grpParcelas.TabStop = false;
            this.grpParcelas.Text = "Parcelas";
            // 
            // lkpCondicao
            // 
            this.lkpCondicao.Location = new System.Drawing.Point(73, 15);
            this.lkpCondicao.Name = "lkpCondicao";
            this.lkpCondicao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCondicao.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject35, serializableAppearanceObject36, serializableAppearanceObject37, serializableAppearanceObject38, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject39, serializableAppearanceObject40, serializableAppearanceObject41, serializableAppearanceObject42, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCondicao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Descricao", "Descrição")});
            this.lkpCondicao.Properties.DisplayMember = "Handle_Descricao";
            this.lkpCondicao.Properties.NullText = "";
            this.lkpCondicao.Properties.ShowHeader = false;
            this.lkpCondicao.Properties.ValueMember = "Handle";
            this.lkpCondicao.Size = new System.Drawing.Size(247, 20);
            this.lkpCondicao.StyleController = this.styleController;
            this.lkpCondicao.TabIndex = 1;
            this.lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicao_ButtonClick);
            this.lkpCondicao.Leave += new System.EventHandler(this.lkpCondicao_Leave);
            this.lkpCondicao.Validated += new System.EventHandler(this.lkpCondicao_Validated);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.grdTempParcelas);
            this.panelControl1.Controls.Add(this.pnlManutencaoParc);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(3, 68);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(321, 186);
            this.panelControl1.TabIndex = 19;
            // 
            // grdTempParcelas
            // 
            this.grdTempParcelas.DataSource = this.bsTempParcelas;
            this.grdTempParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTempParcelas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdTempParcelas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdTempParcelas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdTempParcelas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdTempParcelas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdTempParcelas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdTempParcelas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdTempParcelas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdTempParcelas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdTempParcelas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.grdTempParcelas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdTempParcelas.Location = new System.Drawing.Point(2, 2);
            this.grdTempParcelas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdTempParcelas.MainView = this.grdvwTempParcelas;
            this.grdTempParcelas.Name = "grdTempParcelas";
            this.grdTempParcelas.Size = new System.Drawing.Size(288, 182);
            this.grdTempParcelas.TabIndex = 0;
            this.grdTempParcelas.TabStop = false;
            this.grdTempParcelas.UseEmbeddedNavigator = true;
            this.grdTempParcelas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwTempParcelas,
            this.gridView5});
            // 
            // grdvwTempParcelas
            // 
            this.grdvwTempParcelas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwTempParcelas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwTempParcelas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwTempParcelas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwTempParcelas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwTempParcelas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwTempParcelas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwTempParcelas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn1});
            this.grdvwTempParcelas.GridControl = this.grdTempParcelas;
            this.grdvwTempParcelas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwTempParcelas.Name = "grdvwTempParcelas";
            this.grdvwTempParcelas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwTempParcelas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwTempParcelas.OptionsBehavior.Editable = false;
            this.grdvwTempParcelas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwTempParcelas.OptionsView.ColumnAutoWidth = false;
            this.grdvwTempParcelas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.grdvwTempParcelas.OptionsView.ShowFooter = true;
            this.grdvwTempParcelas.OptionsView.ShowGroupPanel = false;
            this.grdvwTempParcelas.DoubleClick += new System.EventHandler(this.grdvwParcelas_DoubleClick);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "P.";
            this.gridColumn2.FieldName = "Id_Parcela";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 42;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Vencimento";
            this.gridColumn3.DisplayFormat.FormatString = "d";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn3.FieldName = "Vencimento_da_Parcela";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Valor";
            this.gridColumn5.DisplayFormat.FormatString = "N02";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "Valor_da_Parcela";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor_da_Parcela", "{0:n02}")});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 95;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Competência";
            this.gridColumn1.FieldName = "Data";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.grdTempParcelas;
            this.gridView5.Name = "gridView5";
            // 
            // pnlManutencaoParc
            // 
            this.pnlManutencaoParc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutencaoParc.Controls.Add(this.btnExcParcela);
            this.pnlManutencaoParc.Controls.Add(this.btnAltParcela);
            this.pnlManutencaoParc.Controls.Add(this.btnIncParcela);
            this.pnlManutencaoParc.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutencaoParc.Location = new System.Drawing.Point(290, 2);
            this.pnlManutencaoParc.Name = "pnlManutencaoParc";
            this.pnlManutencaoParc.Size = new System.Drawing.Size(29, 182);
            this.pnlManutencaoParc.TabIndex = 10038;
            // 
            // btnExcParcela
            // 
            this.btnExcParcela.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcParcela.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcParcela.Location = new System.Drawing.Point(2, 50);
            this.btnExcParcela.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcParcela.Name = "btnExcParcela";
            this.btnExcParcela.Size = new System.Drawing.Size(24, 25);
            this.btnExcParcela.TabIndex = 2;
            this.btnExcParcela.Tag = "-1";
            this.btnExcParcela.ToolTip = "Excluir Enquadramento (Alt + E)";
            this.btnExcParcela.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcParcela.Click += new System.EventHandler(this.btnExcParcela_Click);
            // 
            // btnAltParcela
            // 
            this.btnAltParcela.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAltParcela.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAltParcela.Location = new System.Drawing.Point(2, 25);
            this.btnAltParcela.Margin = new System.Windows.Forms.Padding(0);
            this.btnAltParcela.Name = "btnAltParcela";
            this.btnAltParcela.Size = new System.Drawing.Size(24, 25);
            this.btnAltParcela.TabIndex = 1;
            this.btnAltParcela.Tag = "-1";
            this.btnAltParcela.ToolTip = "Alterar Enquadramento (Alt + A)";
            this.btnAltParcela.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAltParcela.Click += new System.EventHandler(this.btnAltParc_Click);
            // 
            // btnIncParcela
            // 
            this.btnIncParcela.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncParcela.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncParcela.Location = new System.Drawing.Point(2, 0);
            this.btnIncParcela.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncParcela.Name = "btnIncParcela";
            this.btnIncParcela.Size = new System.Drawing.Size(24, 25);
            this.btnIncParcela.TabIndex = 0;
            this.btnIncParcela.Tag = "-1";
            this.btnIncParcela.ToolTip = "Incluir Enquadramento (Alt + I)";
            this.btnIncParcela.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncParcela.Click += new System.EventHandler(this.btnIncParcela_Click);
            // 
            // lblCondicao
            // 
            this.lblCondicao.Location = new System.Drawing.Point(10, 19);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(51, 13);
            this.lblCondicao.TabIndex = 0;
            this.lblCondicao.Text = "Condição :";
            // 
            // edtTotal
            // 
            this.edtTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotal.Location = new System.Drawing.Point(73, 40);
            this.edtTotal.Name = "edtTotal";
            this.edtTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject43, serializableAppearanceObject44, serializableAppearanceObject45, serializableAppearanceObject46, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotal.Properties.EditFormat.FormatString = "N02";
            this.edtTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotal.Properties.Mask.EditMask = "N02";
            this.edtTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotal.Size = new System.Drawing.Size(113, 20);
            this.edtTotal.StyleController = this.styleController;
            this.edtTotal.TabIndex = 3;
            this.edtTotal.Leave += new System.EventHandler(this.edtTotal_Leave);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(10, 44);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(58, 13);
            this.lblTotal.TabIndex = 2;
            this.lblTotal.Text = "Valor Total :";
            // 
            // pnlMovtosRateios
            // 
            this.pnlMovtosRateios.Controls.Add(this.grpEnquadramento);
            this.pnlMovtosRateios.Controls.Add(this.grpRateios);
            this.pnlMovtosRateios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMovtosRateios.Location = new System.Drawing.Point(2, 342);
            this.pnlMovtosRateios.Name = "pnlMovtosRateios";
            this.pnlMovtosRateios.Size = new System.Drawing.Size(780, 153);
            this.pnlMovtosRateios.TabIndex = 3;
            this.pnlMovtosRateios.TabStop = true;
            // 
            // grpEnquadramento
            // 
            this.grpEnquadramento.Controls.Add(this.grdTempMovtos);
            this.grpEnquadramento.Controls.Add(this.pnlManutMovtos);
            this.grpEnquadramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEnquadramento.Location = new System.Drawing.Point(2, 2);
            this.grpEnquadramento.Name = "grpEnquadramento";
            this.grpEnquadramento.Size = new System.Drawing.Size(443, 149);
            this.grpEnquadramento.TabIndex = 3;
            this.grpEnquadramento.TabStop = true;
            this.grpEnquadramento.Text = "Enquadramento Financeiro / Contábil";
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
            this.grdTempMovtos.Size = new System.Drawing.Size(410, 124);
            this.grdTempMovtos.TabIndex = 0;
            this.grdTempMovtos.TabStop = false;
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
            this.gridColumn6,
            this.gridColumn7,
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
            this.grdvwTempMovtos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.grdvwTempMovtos.OptionsView.ShowFooter = true;
            this.grdvwTempMovtos.OptionsView.ShowGroupedColumns = true;
            this.grdvwTempMovtos.OptionsView.ShowGroupPanel = false;
            this.grdvwTempMovtos.DoubleClick += new System.EventHandler(this.grdvwTempMovtos_DoubleClick);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Cta. Fin.";
            this.gridColumn4.FieldName = "LgPctaHandleFin.NReduzido";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 53;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Conta Contábil";
            this.gridColumn6.FieldName = "LgPctaHandle.Reduzido_Descricao";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 150;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Valor";
            this.gridColumn7.DisplayFormat.FormatString = "N02";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "Valor";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_ValorDocumentoSeq1", "{0:n02}")});
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 80;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Observação";
            this.gridColumn11.FieldName = "HisComplemento";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 109;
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
            this.pnlManutMovtos.Location = new System.Drawing.Point(412, 23);
            this.pnlManutMovtos.Name = "pnlManutMovtos";
            this.pnlManutMovtos.Size = new System.Drawing.Size(29, 124);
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
            this.btnExcluirMovimentos.TabIndex = 2;
            this.btnExcluirMovimentos.Tag = "-1";
            this.btnExcluirMovimentos.ToolTip = "Excluir Enquadramento (Alt + E)";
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
            this.btnAlterarMovimentos.TabIndex = 1;
            this.btnAlterarMovimentos.Tag = "-1";
            this.btnAlterarMovimentos.ToolTip = "Alterar Enquadramento (Alt + A)";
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
            this.btnIncluirMovimentos.TabIndex = 0;
            this.btnIncluirMovimentos.Tag = "-1";
            this.btnIncluirMovimentos.ToolTip = "Incluir Enquadramento (Alt + I)";
            this.btnIncluirMovimentos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirMovimentos.Click += new System.EventHandler(this.btnIncluirMovimentos_Click);
            // 
            // grpRateios
            // 
            this.grpRateios.Controls.Add(this.grdTempRateios);
            this.grpRateios.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpRateios.Location = new System.Drawing.Point(445, 2);
            this.grpRateios.Name = "grpRateios";
            this.grpRateios.Size = new System.Drawing.Size(333, 149);
            this.grpRateios.TabIndex = 4;
            this.grpRateios.TabStop = true;
            this.grpRateios.Text = "Rateios";
            // 
            // grdTempRateios
            // 
            this.grdTempRateios.ContextMenuStrip = this.cmsGridRateios;
            this.grdTempRateios.DataSource = this.bsTempRateios;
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
            this.grdTempRateios.Size = new System.Drawing.Size(329, 124);
            this.grdTempRateios.TabIndex = 2;
            this.grdTempRateios.TabStop = false;
            this.grdTempRateios.UseEmbeddedNavigator = true;
            this.grdTempRateios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwTempRateios,
            this.gridView4});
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
            this.gridColumn8,
            this.gridColumn10,
            this.gridColumn9});
            this.grdvwTempRateios.GridControl = this.grdTempRateios;
            this.grdvwTempRateios.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwTempRateios.Name = "grdvwTempRateios";
            this.grdvwTempRateios.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwTempRateios.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwTempRateios.OptionsBehavior.Editable = false;
            this.grdvwTempRateios.OptionsMenu.EnableFooterMenu = false;
            this.grdvwTempRateios.OptionsPrint.ExpandAllDetails = true;
            this.grdvwTempRateios.OptionsView.ColumnAutoWidth = false;
            this.grdvwTempRateios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.grdvwTempRateios.OptionsView.ShowFooter = true;
            this.grdvwTempRateios.OptionsView.ShowGroupedColumns = true;
            this.grdvwTempRateios.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = " ";
            this.gridColumn8.FieldName = "LgCcHandle.NCdCCusto";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 35;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Centro de Custo";
            this.gridColumn10.FieldName = "LgCcHandle.CDsCCusto";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 186;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Valor";
            this.gridColumn9.FieldName = "Valor";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor", "{0:n02}")});
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdTempRateios;
            this.gridView4.Name = "gridView4";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // edtDataEmissao
            // 
            this.edtDataEmissao.EditValue = null;
            this.edtDataEmissao.Location = new System.Drawing.Point(683, 32);
            this.edtDataEmissao.Name = "edtDataEmissao";
            this.edtDataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtDataEmissao.Size = new System.Drawing.Size(90, 20);
            this.edtDataEmissao.StyleController = this.styleController;
            this.edtDataEmissao.TabIndex = 13;
            this.edtDataEmissao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtEmissao_ParseEditValue);
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.Location = new System.Drawing.Point(570, 36);
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Size = new System.Drawing.Size(86, 13);
            this.lblDataEmissao.TabIndex = 12;
            this.lblDataEmissao.Text = "Data de Emissão :";
            // 
            // lkpTipoDoc
            // 
            this.lkpTipoDoc.Location = new System.Drawing.Point(83, 56);
            this.lkpTipoDoc.Name = "lkpTipoDoc";
            this.lkpTipoDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject47, serializableAppearanceObject48, serializableAppearanceObject49, serializableAppearanceObject50, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoDoc.Size = new System.Drawing.Size(476, 20);
            this.lkpTipoDoc.StyleController = this.styleController;
            this.lkpTipoDoc.TabIndex = 7;
            this.lkpTipoDoc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDoc_ButtonClick);
            this.lkpTipoDoc.Leave += new System.EventHandler(this.lkpTipoDoc_Leave);
            // 
            // lblTipDoc
            // 
            this.lblTipDoc.Location = new System.Drawing.Point(13, 60);
            this.lblTipDoc.Name = "lblTipDoc";
            this.lblTipDoc.Size = new System.Drawing.Size(58, 13);
            this.lblTipDoc.TabIndex = 6;
            this.lblTipDoc.Text = "Tipo Docto :";
            // 
            // rdgConta
            // 
            this.rdgConta.EditValue = "Receber";
            this.rdgConta.Location = new System.Drawing.Point(83, 6);
            this.rdgConta.Name = "rdgConta";
            this.rdgConta.Properties.Columns = 2;
            this.rdgConta.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Receber", "Receber"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Pagar", "Pagar")});
            this.rdgConta.Size = new System.Drawing.Size(190, 23);
            this.rdgConta.StyleController = this.styleController;
            this.rdgConta.TabIndex = 1;
            // 
            // lblConta
            // 
            this.lblConta.Location = new System.Drawing.Point(13, 11);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(61, 13);
            this.lblConta.TabIndex = 0;
            this.lblConta.Text = "Documento :";
            // 
            // edtDataLanc
            // 
            this.edtDataLanc.EditValue = null;
            this.edtDataLanc.Location = new System.Drawing.Point(683, 56);
            this.edtDataLanc.Name = "edtDataLanc";
            this.edtDataLanc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataLanc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataLanc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtDataLanc.Size = new System.Drawing.Size(90, 20);
            this.edtDataLanc.StyleController = this.styleController;
            this.edtDataLanc.TabIndex = 15;
            this.edtDataLanc.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtLancamento_ParseEditValue);
            // 
            // lblDataLanc
            // 
            this.lblDataLanc.Location = new System.Drawing.Point(570, 60);
            this.lblDataLanc.Name = "lblDataLanc";
            this.lblDataLanc.Size = new System.Drawing.Size(106, 13);
            this.lblDataLanc.TabIndex = 14;
            this.lblDataLanc.Text = "Data de Lançamento :";
            // 
            // edtData
            // 
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(683, 8);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtData.Size = new System.Drawing.Size(90, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 11;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtCompetencia_ParseEditValue);
            this.edtData.Leave += new System.EventHandler(this.edtData_Leave);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(570, 12);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(110, 13);
            this.lblData.TabIndex = 10;
            this.lblData.Text = "Data de Competência :";
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(13, 36);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 2;
            this.lblFilial.Text = "Filial :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(83, 32);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject51, serializableAppearanceObject52, serializableAppearanceObject53, serializableAppearanceObject54, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(190, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 3;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Controls.Add(this.cbbTipoCompetencia);
            this.pnlCabecalho.Controls.Add(this.lblTipoCompetencia);
            this.pnlCabecalho.Controls.Add(this.lkpGrupoGerencial);
            this.pnlCabecalho.Controls.Add(this.lblGrupoGerencial);
            this.pnlCabecalho.Controls.Add(this.lkpFilial);
            this.pnlCabecalho.Controls.Add(this.lblData);
            this.pnlCabecalho.Controls.Add(this.lblConta);
            this.pnlCabecalho.Controls.Add(this.lblDataLanc);
            this.pnlCabecalho.Controls.Add(this.lblFilial);
            this.pnlCabecalho.Controls.Add(this.edtData);
            this.pnlCabecalho.Controls.Add(this.rdgConta);
            this.pnlCabecalho.Controls.Add(this.lblDataEmissao);
            this.pnlCabecalho.Controls.Add(this.lkpTipoDoc);
            this.pnlCabecalho.Controls.Add(this.edtDataLanc);
            this.pnlCabecalho.Controls.Add(this.lblTipDoc);
            this.pnlCabecalho.Controls.Add(this.edtDataEmissao);
            this.pnlCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCabecalho.Location = new System.Drawing.Point(2, 2);
            this.pnlCabecalho.Name = "pnlCabecalho";
            this.pnlCabecalho.Size = new System.Drawing.Size(780, 83);
            this.pnlCabecalho.TabIndex = 0;
            // 
            // cbbTipoCompetencia
            // 
            this.cbbTipoCompetencia.EditValue = "";
            this.cbbTipoCompetencia.Location = new System.Drawing.Point(372, 8);
            this.cbbTipoCompetencia.Name = "cbbTipoCompetencia";
            this.cbbTipoCompetencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoCompetencia.Properties.Items.AddRange(new object[] {
            "Data Base",
            "Mês anterior ao Vencimento",
            "Mês Vencimento"});
            this.cbbTipoCompetencia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbTipoCompetencia.Size = new System.Drawing.Size(187, 20);
            this.cbbTipoCompetencia.StyleController = this.styleController;
            this.cbbTipoCompetencia.TabIndex = 19;
            // 
            // lblTipoCompetencia
            // 
            this.lblTipoCompetencia.Location = new System.Drawing.Point(277, 12);
            this.lblTipoCompetencia.Name = "lblTipoCompetencia";
            this.lblTipoCompetencia.Size = new System.Drawing.Size(92, 13);
            this.lblTipoCompetencia.TabIndex = 18;
            this.lblTipoCompetencia.Text = "Tipo Competência :";
            // 
            // lkpGrupoGerencial
            // 
            this.lkpGrupoGerencial.Location = new System.Drawing.Point(372, 32);
            this.lkpGrupoGerencial.Name = "lkpGrupoGerencial";
            editorButtonImageOptions22.EnableTransparency = false;
            this.lkpGrupoGerencial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions21, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject55, serializableAppearanceObject56, serializableAppearanceObject57, serializableAppearanceObject58, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions22, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject59, serializableAppearanceObject60, serializableAppearanceObject61, serializableAppearanceObject62, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupoGerencial.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lkpGrupoGerencial.Size = new System.Drawing.Size(187, 20);
            this.lkpGrupoGerencial.StyleController = this.styleController;
            this.lkpGrupoGerencial.TabIndex = 5;
            this.lkpGrupoGerencial.ToolTip = "Grupo Gerencial";
            this.lkpGrupoGerencial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpGrupoGerencial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupoGerencial_ButtonClick);
            this.lkpGrupoGerencial.Leave += new System.EventHandler(this.lkpGrupoGerencial_Leave);
            // 
            // lblGrupoGerencial
            // 
            this.lblGrupoGerencial.Location = new System.Drawing.Point(285, 36);
            this.lblGrupoGerencial.Name = "lblGrupoGerencial";
            this.lblGrupoGerencial.Size = new System.Drawing.Size(86, 13);
            this.lblGrupoGerencial.TabIndex = 4;
            this.lblGrupoGerencial.Text = "Grupo Gerencial : ";
            // 
            // pnlDocumentoParcelas
            // 
            this.pnlDocumentoParcelas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDocumentoParcelas.Controls.Add(this.grpParcelas);
            this.pnlDocumentoParcelas.Controls.Add(this.pnlDocumento);
            this.pnlDocumentoParcelas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDocumentoParcelas.Location = new System.Drawing.Point(2, 85);
            this.pnlDocumentoParcelas.Name = "pnlDocumentoParcelas";
            this.pnlDocumentoParcelas.Size = new System.Drawing.Size(780, 257);
            this.pnlDocumentoParcelas.TabIndex = 1;
            // 
            // pnlCentral
            // 
            this.pnlCentral.Controls.Add(this.pnlMovtosRateios);
            this.pnlCentral.Controls.Add(this.pnlDocumentoParcelas);
            this.pnlCentral.Controls.Add(this.pnlCabecalho);
            this.pnlCentral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCentral.Location = new System.Drawing.Point(0, 28);
            this.pnlCentral.Name = "pnlCentral";
            this.pnlCentral.Size = new System.Drawing.Size(784, 497);
            this.pnlCentral.TabIndex = 1;
            // 
            // FormManFinanceiroInc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlCentral);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManFinanceiroInc";
            this.nameForm = "FormMan";
            this.Text = "Gerar Documentos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormManFinanceiroInc_FormClosing);
            this.Shown += new System.EventHandler(this.FormManFinanceiroInc_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormManFinanceiroInc_KeyDown);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlCentral, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumento)).EndInit();
            this.pnlDocumento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcDocumentoCheque)).EndInit();
            this.tbcDocumentoCheque.ResumeLayout(false);
            this.tabDocumento.ResumeLayout(false);
            this.tabDocumento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNotaNumero.Properties)).EndInit();
            this.tabCheque.ResumeLayout(false);
            this.grpCheque.ResumeLayout(false);
            this.grpCheque.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtChBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChAgencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChFone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChEmitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChEmitDocumento.Properties)).EndInit();
            this.TabSacadorAvalista.ResumeLayout(false);
            this.TabSacadorAvalista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpfSacorAvalista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeSacorAvalista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHistorico)).EndInit();
            this.pnlHistorico.ResumeLayout(false);
            this.pnlHistorico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPessoa)).EndInit();
            this.pnlPessoa.ResumeLayout(false);
            this.pnlPessoa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoAdiantamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesContaDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            this.grpParcelas.ResumeLayout(false);
            this.grpParcelas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTempParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutencaoParc)).EndInit();
            this.pnlManutencaoParc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMovtosRateios)).EndInit();
            this.pnlMovtosRateios.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.bsTempRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecalho)).EndInit();
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlCabecalho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoCompetencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupoGerencial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumentoParcelas)).EndInit();
            this.pnlDocumentoParcelas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsRpCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPesCtaDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCentral)).EndInit();
            this.pnlCentral.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
