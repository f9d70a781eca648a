namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotExtratoPessoa
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotExtratoPessoa));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject78 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject79 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject80 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions22 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject81 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject82 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject83 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject84 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions23 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject85 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject86 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject87 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject88 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions24 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject89 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject90 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject91 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject92 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions25 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject93 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject94 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject95 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject96 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions26 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject97 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject98 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject99 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject100 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions27 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject101 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject102 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject103 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject104 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions28 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject105 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject106 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject107 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject108 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions29 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject109 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject110 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject111 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject112 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.pnlFiltro = new DevExpress.XtraEditors.PanelControl();
            this.lblBaixa = new DevExpress.XtraEditors.LabelControl();
            this.edtDtVenctoIni = new DevExpress.XtraEditors.DateEdit();
            this.cbbBaixa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdgLote = new DevExpress.XtraEditors.RadioGroup();
            this.lblLote = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblDtVenctoFim = new DevExpress.XtraEditors.LabelControl();
            this.lblDtVenctoIni = new DevExpress.XtraEditors.LabelControl();
            this.edtDtVenctoFim = new DevExpress.XtraEditors.DateEdit();
            this.rdgContas = new DevExpress.XtraEditors.RadioGroup();
            this.lblContas = new DevExpress.XtraEditors.LabelControl();
            this.lkpAcrescimo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.btnCarregarDados = new DevExpress.XtraEditors.SimpleButton();
            this.rdgSaldo = new DevExpress.XtraEditors.RadioGroup();
            this.lblSaldo = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtDataBase = new DevExpress.XtraEditors.DateEdit();
            this.lblDataBase = new DevExpress.XtraEditors.LabelControl();
            this.grpTotais = new DevExpress.XtraEditors.GroupControl();
            this.edtValorPagar = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorAPagar = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalSaldo = new DevExpress.XtraEditors.SpinEdit();
            this.edtPagarSaldo = new DevExpress.XtraEditors.SpinEdit();
            this.edtReceberSaldo = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotSaldo = new DevExpress.XtraEditors.LabelControl();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtPagarValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtReceberValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalJuros = new DevExpress.XtraEditors.SpinEdit();
            this.edtPagarJuros = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalMulta = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalMontante = new DevExpress.XtraEditors.SpinEdit();
            this.edtPagarMontante = new DevExpress.XtraEditors.SpinEdit();
            this.edtReceberMontante = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotMontante = new DevExpress.XtraEditors.LabelControl();
            this.lblTotValor = new DevExpress.XtraEditors.LabelControl();
            this.edtPagarMulta = new DevExpress.XtraEditors.SpinEdit();
            this.lblReceber = new DevExpress.XtraEditors.LabelControl();
            this.edtPagarDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblPagar = new DevExpress.XtraEditors.LabelControl();
            this.edtReceberDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotDesconto = new DevExpress.XtraEditors.LabelControl();
            this.edtReceberMulta = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotMulta = new DevExpress.XtraEditors.LabelControl();
            this.edtReceberJuros = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotJuros = new DevExpress.XtraEditors.LabelControl();
            this.grpDocumentos = new DevExpress.XtraEditors.GroupControl();
            this.grdDocumentos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridDocumentos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExpGridDocumentosExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridDocumentosTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridDocumentosPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridDocumentosHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalvarLayoutGridDocumentos = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayoutGridDocumentos = new System.Windows.Forms.ToolStripMenuItem();
            this.bsDoctos = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTDocto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFilHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDtVenc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSaldo = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnValorJuros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemVlrJuros = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnValorMulta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMulta = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnValorDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDesconto = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnValorMontante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemVlrAcrescimo = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnBaixar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCalculadora = new DevExpress.XtraEditors.SimpleButton();
            this.lkpFormaPagamento = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFormaPagamento = new DevExpress.XtraEditors.LabelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFiltro)).BeginInit();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBaixa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgContas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataBase.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotais)).BeginInit();
            this.grpTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorPagar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPagarSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReceberSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPagarValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReceberValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalJuros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPagarJuros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalMontante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPagarMontante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReceberMontante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPagarMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPagarDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReceberDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReceberMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReceberJuros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocumentos)).BeginInit();
            this.grpDocumentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocumentos)).BeginInit();
            this.cmsGridDocumentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDoctos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrJuros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.lkpBanco);
            this.panelControlBarra.Controls.Add(this.lblBanco);
            this.panelControlBarra.Controls.Add(this.lkpFormaPagamento);
            this.panelControlBarra.Controls.Add(this.lblFormaPagamento);
            this.panelControlBarra.Controls.Add(this.btnCalculadora);
            this.panelControlBarra.Controls.Add(this.btnBaixar);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Size = new System.Drawing.Size(909, 36);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnBaixar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnCalculadora, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.lblFormaPagamento, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.lkpFormaPagamento, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.lblBanco, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.lkpBanco, 0);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(874, 5);
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.TabIndex = 0;
            this.btnReport.Visible = false;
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
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.lblBaixa);
            this.pnlFiltro.Controls.Add(this.edtDtVenctoIni);
            this.pnlFiltro.Controls.Add(this.cbbBaixa);
            this.pnlFiltro.Controls.Add(this.rdgLote);
            this.pnlFiltro.Controls.Add(this.lblLote);
            this.pnlFiltro.Controls.Add(this.lkpFilial);
            this.pnlFiltro.Controls.Add(this.lblFilial);
            this.pnlFiltro.Controls.Add(this.lblDtVenctoFim);
            this.pnlFiltro.Controls.Add(this.lblDtVenctoIni);
            this.pnlFiltro.Controls.Add(this.edtDtVenctoFim);
            this.pnlFiltro.Controls.Add(this.rdgContas);
            this.pnlFiltro.Controls.Add(this.lblContas);
            this.pnlFiltro.Controls.Add(this.lkpAcrescimo);
            this.pnlFiltro.Controls.Add(this.lblAcrescimo);
            this.pnlFiltro.Controls.Add(this.btnCarregarDados);
            this.pnlFiltro.Controls.Add(this.rdgSaldo);
            this.pnlFiltro.Controls.Add(this.lblSaldo);
            this.pnlFiltro.Controls.Add(this.lkpPessoa);
            this.pnlFiltro.Controls.Add(this.lblPessoa);
            this.pnlFiltro.Controls.Add(this.edtDataBase);
            this.pnlFiltro.Controls.Add(this.lblDataBase);
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(909, 91);
            this.pnlFiltro.TabIndex = 0;
            // 
            // lblBaixa
            // 
            this.lblBaixa.Location = new System.Drawing.Point(599, 64);
            this.lblBaixa.Name = "lblBaixa";
            this.lblBaixa.Size = new System.Drawing.Size(33, 13);
            this.lblBaixa.TabIndex = 53;
            this.lblBaixa.Text = "Baixa :";
            // 
            // edtDtVenctoIni
            // 
            this.edtDtVenctoIni.CausesValidation = false;
            this.edtDtVenctoIni.EditValue = null;
            this.edtDtVenctoIni.Location = new System.Drawing.Point(334, 60);
            this.edtDtVenctoIni.Name = "edtDtVenctoIni";
            this.edtDtVenctoIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtVenctoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtVenctoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtVenctoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtVenctoIni.Size = new System.Drawing.Size(94, 20);
            this.edtDtVenctoIni.StyleController = this.styleController;
            this.edtDtVenctoIni.TabIndex = 23;
            this.edtDtVenctoIni.ToolTip = "Data Vencimento Final";
            this.edtDtVenctoIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // cbbBaixa
            // 
            this.cbbBaixa.EditValue = "Total";
            this.cbbBaixa.Location = new System.Drawing.Point(661, 60);
            this.cbbBaixa.Name = "cbbBaixa";
            this.cbbBaixa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBaixa.Properties.DropDownRows = 4;
            this.cbbBaixa.Properties.Items.AddRange(new object[] {
            "Total",
            "Parcial"});
            this.cbbBaixa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbBaixa.Size = new System.Drawing.Size(105, 20);
            this.cbbBaixa.StyleController = this.styleController;
            this.cbbBaixa.TabIndex = 54;
            this.cbbBaixa.EditValueChanged += new System.EventHandler(this.cbbBaixa_EditValueChanged);
            // 
            // rdgLote
            // 
            this.rdgLote.EditValue = "Individual";
            this.rdgLote.Location = new System.Drawing.Point(59, 7);
            this.rdgLote.Name = "rdgLote";
            this.rdgLote.Properties.Columns = 2;
            this.rdgLote.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Individual", "Individual"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Agrupado", "Agrupado")});
            this.rdgLote.Size = new System.Drawing.Size(208, 22);
            this.rdgLote.TabIndex = 1;
            this.rdgLote.ToolTip = "Forma como serão gerados os lotes de baixas";
            this.rdgLote.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.rdgLote.Leave += new System.EventHandler(this.rdgLote_Leave);
            // 
            // lblLote
            // 
            this.lblLote.Location = new System.Drawing.Point(12, 12);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(28, 13);
            this.lblLote.TabIndex = 0;
            this.lblLote.Text = "Lote :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(334, 8);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(260, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 3;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(273, 12);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 2;
            this.lblFilial.Text = "Filial :";
            // 
            // lblDtVenctoFim
            // 
            this.lblDtVenctoFim.Location = new System.Drawing.Point(436, 64);
            this.lblDtVenctoFim.Name = "lblDtVenctoFim";
            this.lblDtVenctoFim.Size = new System.Drawing.Size(59, 13);
            this.lblDtVenctoFim.TabIndex = 24;
            this.lblDtVenctoFim.Text = "Vencto Fim :";
            // 
            // lblDtVenctoIni
            // 
            this.lblDtVenctoIni.Location = new System.Drawing.Point(273, 64);
            this.lblDtVenctoIni.Name = "lblDtVenctoIni";
            this.lblDtVenctoIni.Size = new System.Drawing.Size(55, 13);
            this.lblDtVenctoIni.TabIndex = 22;
            this.lblDtVenctoIni.Text = "Vencto Ini :";
            // 
            // edtDtVenctoFim
            // 
            this.edtDtVenctoFim.CausesValidation = false;
            this.edtDtVenctoFim.EditValue = null;
            this.edtDtVenctoFim.Location = new System.Drawing.Point(500, 60);
            this.edtDtVenctoFim.Name = "edtDtVenctoFim";
            this.edtDtVenctoFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtVenctoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtVenctoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtVenctoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtVenctoFim.Size = new System.Drawing.Size(94, 20);
            this.edtDtVenctoFim.StyleController = this.styleController;
            this.edtDtVenctoFim.TabIndex = 25;
            this.edtDtVenctoFim.ToolTip = "Data Vencimento Final";
            this.edtDtVenctoFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // rdgContas
            // 
            this.rdgContas.EditValue = "Todos";
            this.rdgContas.Location = new System.Drawing.Point(59, 33);
            this.rdgContas.Name = "rdgContas";
            this.rdgContas.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Pagar", "Pagar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Receber", "Receber"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Todos", "Todos")});
            this.rdgContas.Size = new System.Drawing.Size(208, 22);
            this.rdgContas.TabIndex = 11;
            // 
            // lblContas
            // 
            this.lblContas.Location = new System.Drawing.Point(12, 38);
            this.lblContas.Name = "lblContas";
            this.lblContas.Size = new System.Drawing.Size(41, 13);
            this.lblContas.TabIndex = 10;
            this.lblContas.Text = "Contas :";
            // 
            // lkpAcrescimo
            // 
            this.lkpAcrescimo.Location = new System.Drawing.Point(661, 34);
            this.lkpAcrescimo.Name = "lkpAcrescimo";
            this.lkpAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpAcrescimo.Size = new System.Drawing.Size(105, 20);
            this.lkpAcrescimo.StyleController = this.styleController;
            this.lkpAcrescimo.TabIndex = 19;
            this.lkpAcrescimo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAcrescimo_ButtonClick);
            this.lkpAcrescimo.Leave += new System.EventHandler(this.lkpAcrescimo_Leave);
            // 
            // lblAcrescimo
            // 
            this.lblAcrescimo.Location = new System.Drawing.Point(600, 38);
            this.lblAcrescimo.Name = "lblAcrescimo";
            this.lblAcrescimo.Size = new System.Drawing.Size(55, 13);
            this.lblAcrescimo.TabIndex = 18;
            this.lblAcrescimo.Text = "Acréscimo :";
            // 
            // btnCarregarDados
            // 
            this.btnCarregarDados.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.refresh;
            this.btnCarregarDados.Location = new System.Drawing.Point(772, 60);
            this.btnCarregarDados.Name = "btnCarregarDados";
            this.btnCarregarDados.Size = new System.Drawing.Size(133, 20);
            this.btnCarregarDados.TabIndex = 30;
            this.btnCarregarDados.Text = "Carregar Documentos";
            this.btnCarregarDados.Click += new System.EventHandler(this.btnCarregarDados_Click);
            // 
            // rdgSaldo
            // 
            this.rdgSaldo.EditValue = "Todos";
            this.rdgSaldo.Location = new System.Drawing.Point(59, 59);
            this.rdgSaldo.Name = "rdgSaldo";
            this.rdgSaldo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Abertos", "Abertos"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Baixados", "Baixados"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Todos", "Todos")});
            this.rdgSaldo.Size = new System.Drawing.Size(208, 22);
            this.rdgSaldo.TabIndex = 21;
            // 
            // lblSaldo
            // 
            this.lblSaldo.Location = new System.Drawing.Point(12, 64);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Size = new System.Drawing.Size(36, 13);
            this.lblSaldo.TabIndex = 20;
            this.lblSaldo.Text = "Saldo : ";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(334, 34);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPessoa.Size = new System.Drawing.Size(260, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 13;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(273, 38);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 12;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // edtDataBase
            // 
            this.edtDataBase.CausesValidation = false;
            this.edtDataBase.EditValue = null;
            this.edtDataBase.Location = new System.Drawing.Point(661, 8);
            this.edtDataBase.Name = "edtDataBase";
            this.edtDataBase.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataBase.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataBase.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataBase.Size = new System.Drawing.Size(105, 20);
            this.edtDataBase.StyleController = this.styleController;
            this.edtDataBase.TabIndex = 6;
            this.edtDataBase.ToolTip = "Data Inicial";
            // 
            // lblDataBase
            // 
            this.lblDataBase.Location = new System.Drawing.Point(600, 12);
            this.lblDataBase.Name = "lblDataBase";
            this.lblDataBase.Size = new System.Drawing.Size(56, 13);
            this.lblDataBase.TabIndex = 5;
            this.lblDataBase.Text = "Data Base :";
            // 
            // grpTotais
            // 
            this.grpTotais.Controls.Add(this.edtValorPagar);
            this.grpTotais.Controls.Add(this.lblValorAPagar);
            this.grpTotais.Controls.Add(this.edtTotalSaldo);
            this.grpTotais.Controls.Add(this.edtPagarSaldo);
            this.grpTotais.Controls.Add(this.edtReceberSaldo);
            this.grpTotais.Controls.Add(this.lblTotSaldo);
            this.grpTotais.Controls.Add(this.btnNenhum);
            this.grpTotais.Controls.Add(this.btnTodos);
            this.grpTotais.Controls.Add(this.lblTotal);
            this.grpTotais.Controls.Add(this.edtTotalValor);
            this.grpTotais.Controls.Add(this.edtPagarValor);
            this.grpTotais.Controls.Add(this.edtReceberValor);
            this.grpTotais.Controls.Add(this.edtTotalJuros);
            this.grpTotais.Controls.Add(this.edtPagarJuros);
            this.grpTotais.Controls.Add(this.edtTotalMulta);
            this.grpTotais.Controls.Add(this.edtTotalMontante);
            this.grpTotais.Controls.Add(this.edtPagarMontante);
            this.grpTotais.Controls.Add(this.edtReceberMontante);
            this.grpTotais.Controls.Add(this.edtTotalDesconto);
            this.grpTotais.Controls.Add(this.lblTotMontante);
            this.grpTotais.Controls.Add(this.lblTotValor);
            this.grpTotais.Controls.Add(this.edtPagarMulta);
            this.grpTotais.Controls.Add(this.lblReceber);
            this.grpTotais.Controls.Add(this.edtPagarDesconto);
            this.grpTotais.Controls.Add(this.lblPagar);
            this.grpTotais.Controls.Add(this.edtReceberDesconto);
            this.grpTotais.Controls.Add(this.lblTotDesconto);
            this.grpTotais.Controls.Add(this.edtReceberMulta);
            this.grpTotais.Controls.Add(this.lblTotMulta);
            this.grpTotais.Controls.Add(this.edtReceberJuros);
            this.grpTotais.Controls.Add(this.lblTotJuros);
            this.grpTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpTotais.Location = new System.Drawing.Point(2, 337);
            this.grpTotais.Name = "grpTotais";
            this.grpTotais.ShowCaption = false;
            this.grpTotais.Size = new System.Drawing.Size(905, 95);
            this.grpTotais.TabIndex = 1;
            this.grpTotais.Text = "groupControl1";
            // 
            // edtValorPagar
            // 
            this.edtValorPagar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorPagar.Location = new System.Drawing.Point(795, 21);
            this.edtValorPagar.Name = "edtValorPagar";
            this.edtValorPagar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorPagar.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorPagar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPagar.Properties.EditFormat.FormatString = "N02";
            this.edtValorPagar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPagar.Properties.Mask.EditMask = "N02";
            this.edtValorPagar.Size = new System.Drawing.Size(100, 20);
            this.edtValorPagar.StyleController = this.styleController;
            this.edtValorPagar.TabIndex = 31;
            this.edtValorPagar.TabStop = false;
            this.edtValorPagar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtValorPagar.Visible = false;
            // 
            // lblValorAPagar
            // 
            this.lblValorAPagar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblValorAPagar.Appearance.Options.UseFont = true;
            this.lblValorAPagar.Location = new System.Drawing.Point(811, 4);
            this.lblValorAPagar.Name = "lblValorAPagar";
            this.lblValorAPagar.Size = new System.Drawing.Size(81, 13);
            this.lblValorAPagar.TabIndex = 30;
            this.lblValorAPagar.Text = "Valor a pagar :";
            this.lblValorAPagar.Visible = false;
            // 
            // edtTotalSaldo
            // 
            this.edtTotalSaldo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalSaldo.Location = new System.Drawing.Point(287, 69);
            this.edtTotalSaldo.Name = "edtTotalSaldo";
            this.edtTotalSaldo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalSaldo.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalSaldo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalSaldo.Properties.EditFormat.FormatString = "N02";
            this.edtTotalSaldo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalSaldo.Properties.Mask.EditMask = "N02";
            this.edtTotalSaldo.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtTotalSaldo.Properties.ReadOnly = true;
            this.edtTotalSaldo.Size = new System.Drawing.Size(100, 20);
            this.edtTotalSaldo.StyleController = this.styleController;
            this.edtTotalSaldo.TabIndex = 29;
            this.edtTotalSaldo.TabStop = false;
            this.edtTotalSaldo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtPagarSaldo
            // 
            this.edtPagarSaldo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPagarSaldo.Location = new System.Drawing.Point(287, 45);
            this.edtPagarSaldo.Name = "edtPagarSaldo";
            this.edtPagarSaldo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPagarSaldo.Properties.DisplayFormat.FormatString = "N02";
            this.edtPagarSaldo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPagarSaldo.Properties.EditFormat.FormatString = "N02";
            this.edtPagarSaldo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPagarSaldo.Properties.Mask.EditMask = "N02";
            this.edtPagarSaldo.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPagarSaldo.Properties.ReadOnly = true;
            this.edtPagarSaldo.Size = new System.Drawing.Size(100, 20);
            this.edtPagarSaldo.StyleController = this.styleController;
            this.edtPagarSaldo.TabIndex = 28;
            this.edtPagarSaldo.TabStop = false;
            this.edtPagarSaldo.ToolTip = "Total selecionado";
            this.edtPagarSaldo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtReceberSaldo
            // 
            this.edtReceberSaldo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtReceberSaldo.Location = new System.Drawing.Point(287, 21);
            this.edtReceberSaldo.Name = "edtReceberSaldo";
            this.edtReceberSaldo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtReceberSaldo.Properties.DisplayFormat.FormatString = "N02";
            this.edtReceberSaldo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtReceberSaldo.Properties.EditFormat.FormatString = "N02";
            this.edtReceberSaldo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtReceberSaldo.Properties.Mask.EditMask = "N02";
            this.edtReceberSaldo.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtReceberSaldo.Properties.ReadOnly = true;
            this.edtReceberSaldo.Size = new System.Drawing.Size(100, 20);
            this.edtReceberSaldo.StyleController = this.styleController;
            this.edtReceberSaldo.TabIndex = 27;
            this.edtReceberSaldo.TabStop = false;
            this.edtReceberSaldo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTotSaldo
            // 
            this.lblTotSaldo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTotSaldo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotSaldo.Appearance.Options.UseBackColor = true;
            this.lblTotSaldo.Appearance.Options.UseFont = true;
            this.lblTotSaldo.Location = new System.Drawing.Point(350, 4);
            this.lblTotSaldo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblTotSaldo.Name = "lblTotSaldo";
            this.lblTotSaldo.Size = new System.Drawing.Size(37, 13);
            this.lblTotSaldo.TabIndex = 26;
            this.lblTotSaldo.Text = "Saldo :";
            // 
            // btnNenhum
            // 
            this.btnNenhum.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(3, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(35, 30);
            this.btnNenhum.TabIndex = 0;
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(40, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(35, 30);
            this.btnTodos.TabIndex = 1;
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Location = new System.Drawing.Point(126, 73);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(35, 13);
            this.lblTotal.TabIndex = 20;
            this.lblTotal.Text = "Total :";
            // 
            // edtTotalValor
            // 
            this.edtTotalValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalValor.Location = new System.Drawing.Point(169, 69);
            this.edtTotalValor.Name = "edtTotalValor";
            this.edtTotalValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalValor.Properties.EditFormat.FormatString = "N02";
            this.edtTotalValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalValor.Properties.Mask.EditMask = "N02";
            this.edtTotalValor.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtTotalValor.Properties.ReadOnly = true;
            this.edtTotalValor.Size = new System.Drawing.Size(100, 20);
            this.edtTotalValor.StyleController = this.styleController;
            this.edtTotalValor.TabIndex = 21;
            this.edtTotalValor.TabStop = false;
            this.edtTotalValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtPagarValor
            // 
            this.edtPagarValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPagarValor.Location = new System.Drawing.Point(169, 45);
            this.edtPagarValor.Name = "edtPagarValor";
            this.edtPagarValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPagarValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtPagarValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPagarValor.Properties.EditFormat.FormatString = "N02";
            this.edtPagarValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPagarValor.Properties.Mask.EditMask = "N02";
            this.edtPagarValor.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPagarValor.Properties.ReadOnly = true;
            this.edtPagarValor.Size = new System.Drawing.Size(100, 20);
            this.edtPagarValor.StyleController = this.styleController;
            this.edtPagarValor.TabIndex = 15;
            this.edtPagarValor.TabStop = false;
            this.edtPagarValor.ToolTip = "Total selecionado";
            this.edtPagarValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtReceberValor
            // 
            this.edtReceberValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtReceberValor.Location = new System.Drawing.Point(169, 21);
            this.edtReceberValor.Name = "edtReceberValor";
            this.edtReceberValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtReceberValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtReceberValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtReceberValor.Properties.EditFormat.FormatString = "N02";
            this.edtReceberValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtReceberValor.Properties.Mask.EditMask = "N02";
            this.edtReceberValor.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtReceberValor.Properties.ReadOnly = true;
            this.edtReceberValor.Size = new System.Drawing.Size(100, 20);
            this.edtReceberValor.StyleController = this.styleController;
            this.edtReceberValor.TabIndex = 9;
            this.edtReceberValor.TabStop = false;
            this.edtReceberValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtTotalJuros
            // 
            this.edtTotalJuros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalJuros.Location = new System.Drawing.Point(393, 69);
            this.edtTotalJuros.Name = "edtTotalJuros";
            this.edtTotalJuros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalJuros.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalJuros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalJuros.Properties.EditFormat.FormatString = "N02";
            this.edtTotalJuros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalJuros.Properties.Mask.EditMask = "N02";
            this.edtTotalJuros.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtTotalJuros.Properties.ReadOnly = true;
            this.edtTotalJuros.Size = new System.Drawing.Size(84, 20);
            this.edtTotalJuros.StyleController = this.styleController;
            this.edtTotalJuros.TabIndex = 22;
            this.edtTotalJuros.TabStop = false;
            this.edtTotalJuros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtPagarJuros
            // 
            this.edtPagarJuros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPagarJuros.Location = new System.Drawing.Point(393, 45);
            this.edtPagarJuros.Name = "edtPagarJuros";
            this.edtPagarJuros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPagarJuros.Properties.DisplayFormat.FormatString = "N02";
            this.edtPagarJuros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPagarJuros.Properties.EditFormat.FormatString = "N02";
            this.edtPagarJuros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPagarJuros.Properties.Mask.EditMask = "N02";
            this.edtPagarJuros.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPagarJuros.Properties.ReadOnly = true;
            this.edtPagarJuros.Size = new System.Drawing.Size(84, 20);
            this.edtPagarJuros.StyleController = this.styleController;
            this.edtPagarJuros.TabIndex = 16;
            this.edtPagarJuros.TabStop = false;
            this.edtPagarJuros.ToolTip = "Total selecionado";
            this.edtPagarJuros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtTotalMulta
            // 
            this.edtTotalMulta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalMulta.Location = new System.Drawing.Point(482, 69);
            this.edtTotalMulta.Name = "edtTotalMulta";
            this.edtTotalMulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalMulta.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalMulta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalMulta.Properties.EditFormat.FormatString = "N02";
            this.edtTotalMulta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalMulta.Properties.Mask.EditMask = "N02";
            this.edtTotalMulta.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtTotalMulta.Properties.ReadOnly = true;
            this.edtTotalMulta.Size = new System.Drawing.Size(84, 20);
            this.edtTotalMulta.StyleController = this.styleController;
            this.edtTotalMulta.TabIndex = 23;
            this.edtTotalMulta.TabStop = false;
            this.edtTotalMulta.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtTotalMontante
            // 
            this.edtTotalMontante.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalMontante.Location = new System.Drawing.Point(674, 69);
            this.edtTotalMontante.Name = "edtTotalMontante";
            this.edtTotalMontante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalMontante.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalMontante.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalMontante.Properties.EditFormat.FormatString = "N02";
            this.edtTotalMontante.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalMontante.Properties.Mask.EditMask = "N02";
            this.edtTotalMontante.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtTotalMontante.Properties.ReadOnly = true;
            this.edtTotalMontante.Size = new System.Drawing.Size(100, 20);
            this.edtTotalMontante.StyleController = this.styleController;
            this.edtTotalMontante.TabIndex = 25;
            this.edtTotalMontante.TabStop = false;
            this.edtTotalMontante.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtPagarMontante
            // 
            this.edtPagarMontante.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPagarMontante.Location = new System.Drawing.Point(674, 45);
            this.edtPagarMontante.Name = "edtPagarMontante";
            this.edtPagarMontante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPagarMontante.Properties.DisplayFormat.FormatString = "N02";
            this.edtPagarMontante.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPagarMontante.Properties.EditFormat.FormatString = "N02";
            this.edtPagarMontante.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPagarMontante.Properties.Mask.EditMask = "N02";
            this.edtPagarMontante.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPagarMontante.Properties.ReadOnly = true;
            this.edtPagarMontante.Size = new System.Drawing.Size(100, 20);
            this.edtPagarMontante.StyleController = this.styleController;
            this.edtPagarMontante.TabIndex = 19;
            this.edtPagarMontante.TabStop = false;
            this.edtPagarMontante.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtReceberMontante
            // 
            this.edtReceberMontante.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtReceberMontante.Location = new System.Drawing.Point(674, 21);
            this.edtReceberMontante.Name = "edtReceberMontante";
            this.edtReceberMontante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtReceberMontante.Properties.DisplayFormat.FormatString = "N02";
            this.edtReceberMontante.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtReceberMontante.Properties.EditFormat.FormatString = "N02";
            this.edtReceberMontante.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtReceberMontante.Properties.Mask.EditMask = "N02";
            this.edtReceberMontante.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtReceberMontante.Properties.ReadOnly = true;
            this.edtReceberMontante.Size = new System.Drawing.Size(100, 20);
            this.edtReceberMontante.StyleController = this.styleController;
            this.edtReceberMontante.TabIndex = 13;
            this.edtReceberMontante.TabStop = false;
            this.edtReceberMontante.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtTotalDesconto
            // 
            this.edtTotalDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalDesconto.Location = new System.Drawing.Point(572, 69);
            this.edtTotalDesconto.Name = "edtTotalDesconto";
            this.edtTotalDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtTotalDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalDesconto.Properties.Mask.EditMask = "N02";
            this.edtTotalDesconto.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtTotalDesconto.Properties.ReadOnly = true;
            this.edtTotalDesconto.Size = new System.Drawing.Size(84, 20);
            this.edtTotalDesconto.StyleController = this.styleController;
            this.edtTotalDesconto.TabIndex = 24;
            this.edtTotalDesconto.TabStop = false;
            this.edtTotalDesconto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTotMontante
            // 
            this.lblTotMontante.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotMontante.Appearance.Options.UseFont = true;
            this.lblTotMontante.Location = new System.Drawing.Point(713, 4);
            this.lblTotMontante.Name = "lblTotMontante";
            this.lblTotMontante.Size = new System.Drawing.Size(61, 13);
            this.lblTotMontante.TabIndex = 7;
            this.lblTotMontante.Text = "Montante :";
            // 
            // lblTotValor
            // 
            this.lblTotValor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTotValor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotValor.Appearance.Options.UseBackColor = true;
            this.lblTotValor.Appearance.Options.UseFont = true;
            this.lblTotValor.Location = new System.Drawing.Point(234, 4);
            this.lblTotValor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblTotValor.Name = "lblTotValor";
            this.lblTotValor.Size = new System.Drawing.Size(35, 13);
            this.lblTotValor.TabIndex = 3;
            this.lblTotValor.Text = "Valor :";
            // 
            // edtPagarMulta
            // 
            this.edtPagarMulta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPagarMulta.Location = new System.Drawing.Point(482, 45);
            this.edtPagarMulta.Name = "edtPagarMulta";
            this.edtPagarMulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPagarMulta.Properties.DisplayFormat.FormatString = "N02";
            this.edtPagarMulta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPagarMulta.Properties.EditFormat.FormatString = "N02";
            this.edtPagarMulta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPagarMulta.Properties.Mask.EditMask = "N02";
            this.edtPagarMulta.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPagarMulta.Properties.ReadOnly = true;
            this.edtPagarMulta.Size = new System.Drawing.Size(84, 20);
            this.edtPagarMulta.StyleController = this.styleController;
            this.edtPagarMulta.TabIndex = 17;
            this.edtPagarMulta.TabStop = false;
            this.edtPagarMulta.ToolTip = "Total selecionado";
            this.edtPagarMulta.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblReceber
            // 
            this.lblReceber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblReceber.Appearance.Options.UseFont = true;
            this.lblReceber.Location = new System.Drawing.Point(108, 25);
            this.lblReceber.Name = "lblReceber";
            this.lblReceber.Size = new System.Drawing.Size(53, 13);
            this.lblReceber.TabIndex = 8;
            this.lblReceber.Text = "Receber :";
            // 
            // edtPagarDesconto
            // 
            this.edtPagarDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPagarDesconto.Location = new System.Drawing.Point(572, 45);
            this.edtPagarDesconto.Name = "edtPagarDesconto";
            this.edtPagarDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions21, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject77, serializableAppearanceObject78, serializableAppearanceObject79, serializableAppearanceObject80, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPagarDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtPagarDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPagarDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtPagarDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPagarDesconto.Properties.Mask.EditMask = "N02";
            this.edtPagarDesconto.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPagarDesconto.Properties.ReadOnly = true;
            this.edtPagarDesconto.Size = new System.Drawing.Size(84, 20);
            this.edtPagarDesconto.StyleController = this.styleController;
            this.edtPagarDesconto.TabIndex = 18;
            this.edtPagarDesconto.TabStop = false;
            this.edtPagarDesconto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblPagar
            // 
            this.lblPagar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPagar.Appearance.Options.UseFont = true;
            this.lblPagar.Location = new System.Drawing.Point(122, 49);
            this.lblPagar.Name = "lblPagar";
            this.lblPagar.Size = new System.Drawing.Size(39, 13);
            this.lblPagar.TabIndex = 14;
            this.lblPagar.Text = "Pagar :";
            // 
            // edtReceberDesconto
            // 
            this.edtReceberDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtReceberDesconto.Location = new System.Drawing.Point(572, 21);
            this.edtReceberDesconto.Name = "edtReceberDesconto";
            this.edtReceberDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions22, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject81, serializableAppearanceObject82, serializableAppearanceObject83, serializableAppearanceObject84, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtReceberDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtReceberDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtReceberDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtReceberDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtReceberDesconto.Properties.Mask.EditMask = "N02";
            this.edtReceberDesconto.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtReceberDesconto.Properties.ReadOnly = true;
            this.edtReceberDesconto.Size = new System.Drawing.Size(84, 20);
            this.edtReceberDesconto.StyleController = this.styleController;
            this.edtReceberDesconto.TabIndex = 12;
            this.edtReceberDesconto.TabStop = false;
            this.edtReceberDesconto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTotDesconto
            // 
            this.lblTotDesconto.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotDesconto.Appearance.Options.UseFont = true;
            this.lblTotDesconto.Location = new System.Drawing.Point(597, 4);
            this.lblTotDesconto.Name = "lblTotDesconto";
            this.lblTotDesconto.Size = new System.Drawing.Size(59, 13);
            this.lblTotDesconto.TabIndex = 6;
            this.lblTotDesconto.Text = "Desconto :";
            // 
            // edtReceberMulta
            // 
            this.edtReceberMulta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtReceberMulta.Location = new System.Drawing.Point(482, 21);
            this.edtReceberMulta.Name = "edtReceberMulta";
            this.edtReceberMulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions23, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject85, serializableAppearanceObject86, serializableAppearanceObject87, serializableAppearanceObject88, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtReceberMulta.Properties.DisplayFormat.FormatString = "N02";
            this.edtReceberMulta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtReceberMulta.Properties.EditFormat.FormatString = "N02";
            this.edtReceberMulta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtReceberMulta.Properties.Mask.EditMask = "N02";
            this.edtReceberMulta.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtReceberMulta.Properties.ReadOnly = true;
            this.edtReceberMulta.Size = new System.Drawing.Size(84, 20);
            this.edtReceberMulta.StyleController = this.styleController;
            this.edtReceberMulta.TabIndex = 11;
            this.edtReceberMulta.TabStop = false;
            this.edtReceberMulta.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTotMulta
            // 
            this.lblTotMulta.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotMulta.Appearance.Options.UseFont = true;
            this.lblTotMulta.Location = new System.Drawing.Point(528, 4);
            this.lblTotMulta.Name = "lblTotMulta";
            this.lblTotMulta.Size = new System.Drawing.Size(38, 13);
            this.lblTotMulta.TabIndex = 5;
            this.lblTotMulta.Text = "Multa :";
            // 
            // edtReceberJuros
            // 
            this.edtReceberJuros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtReceberJuros.Location = new System.Drawing.Point(393, 21);
            this.edtReceberJuros.Name = "edtReceberJuros";
            this.edtReceberJuros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions24, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject89, serializableAppearanceObject90, serializableAppearanceObject91, serializableAppearanceObject92, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtReceberJuros.Properties.DisplayFormat.FormatString = "N02";
            this.edtReceberJuros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtReceberJuros.Properties.EditFormat.FormatString = "N02";
            this.edtReceberJuros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtReceberJuros.Properties.Mask.EditMask = "N02";
            this.edtReceberJuros.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtReceberJuros.Properties.ReadOnly = true;
            this.edtReceberJuros.Size = new System.Drawing.Size(84, 20);
            this.edtReceberJuros.StyleController = this.styleController;
            this.edtReceberJuros.TabIndex = 10;
            this.edtReceberJuros.TabStop = false;
            this.edtReceberJuros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTotJuros
            // 
            this.lblTotJuros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotJuros.Appearance.Options.UseFont = true;
            this.lblTotJuros.Location = new System.Drawing.Point(440, 4);
            this.lblTotJuros.Name = "lblTotJuros";
            this.lblTotJuros.Size = new System.Drawing.Size(37, 13);
            this.lblTotJuros.TabIndex = 4;
            this.lblTotJuros.Text = "Juros :";
            // 
            // grpDocumentos
            // 
            this.grpDocumentos.Controls.Add(this.grdDocumentos);
            this.grpDocumentos.Controls.Add(this.grpTotais);
            this.grpDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDocumentos.Location = new System.Drawing.Point(0, 91);
            this.grpDocumentos.Name = "grpDocumentos";
            this.grpDocumentos.ShowCaption = false;
            this.grpDocumentos.Size = new System.Drawing.Size(909, 434);
            this.grpDocumentos.TabIndex = 1;
            this.grpDocumentos.Text = "Documento(s)";
            // 
            // grdDocumentos
            // 
            this.grdDocumentos.ContextMenuStrip = this.cmsGridDocumentos;
            this.grdDocumentos.DataSource = this.bsDoctos;
            this.grdDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocumentos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdDocumentos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.grdDocumentos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdDocumentos.Location = new System.Drawing.Point(2, 2);
            this.grdDocumentos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdDocumentos.MainView = this.grdvwDocumentos;
            this.grdDocumentos.Name = "grdDocumentos";
            this.grdDocumentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc,
            this.repositoryItemVlrJuros,
            this.repositoryItemMulta,
            this.repositoryItemVlrAcrescimo,
            this.repositoryItemDesconto,
            this.repositoryItemSaldo});
            this.grdDocumentos.Size = new System.Drawing.Size(905, 335);
            this.grdDocumentos.TabIndex = 0;
            this.grdDocumentos.UseEmbeddedNavigator = true;
            this.grdDocumentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwDocumentos});
            // 
            // cmsGridDocumentos
            // 
            this.cmsGridDocumentos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExpGridDocumentosExcel,
            this.mniExpGridDocumentosTxt,
            this.mniExpGridDocumentosPdf,
            this.mniExpGridDocumentosHtml,
            this.toolStripMenuItem6,
            this.mniSalvarLayoutGridDocumentos,
            this.mniRestaurarLayoutGridDocumentos});
            this.cmsGridDocumentos.Name = "contextMenuStrip1";
            this.cmsGridDocumentos.Size = new System.Drawing.Size(206, 158);
            // 
            // mniExpGridDocumentosExcel
            // 
            this.mniExpGridDocumentosExcel.Name = "mniExpGridDocumentosExcel";
            this.mniExpGridDocumentosExcel.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridDocumentosExcel.Text = "Exportar para Excel";
            this.mniExpGridDocumentosExcel.Click += new System.EventHandler(this.mniExpGridDocumentosExcel_Click);
            // 
            // mniExpGridDocumentosTxt
            // 
            this.mniExpGridDocumentosTxt.Name = "mniExpGridDocumentosTxt";
            this.mniExpGridDocumentosTxt.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridDocumentosTxt.Text = "Exportar para Texto";
            this.mniExpGridDocumentosTxt.Click += new System.EventHandler(this.mniExpGridDocumentosTxt_Click);
            // 
            // mniExpGridDocumentosPdf
            // 
            this.mniExpGridDocumentosPdf.Name = "mniExpGridDocumentosPdf";
            this.mniExpGridDocumentosPdf.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridDocumentosPdf.Text = "Exportar para PDF";
            this.mniExpGridDocumentosPdf.Click += new System.EventHandler(this.mniExpGridDocumentosPdf_Click);
            // 
            // mniExpGridDocumentosHtml
            // 
            this.mniExpGridDocumentosHtml.Name = "mniExpGridDocumentosHtml";
            this.mniExpGridDocumentosHtml.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridDocumentosHtml.Text = "Exportar para HTML";
            this.mniExpGridDocumentosHtml.Click += new System.EventHandler(this.mniExpGridDocumentosHtml_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem6.Text = "-";
            // 
            // mniSalvarLayoutGridDocumentos
            // 
            this.mniSalvarLayoutGridDocumentos.Name = "mniSalvarLayoutGridDocumentos";
            this.mniSalvarLayoutGridDocumentos.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarLayoutGridDocumentos.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutGridDocumentos.Click += new System.EventHandler(this.mniSalvarLayoutGridDocumentos_Click);
            // 
            // mniRestaurarLayoutGridDocumentos
            // 
            this.mniRestaurarLayoutGridDocumentos.Name = "mniRestaurarLayoutGridDocumentos";
            this.mniRestaurarLayoutGridDocumentos.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarLayoutGridDocumentos.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayoutGridDocumentos.Click += new System.EventHandler(this.mniRestaurarLayoutGridDocumentos_Click);
            // 
            // grdvwDocumentos
            // 
            this.grdvwDocumentos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocumentos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwDocumentos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocumentos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwDocumentos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwDocumentos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwDocumentos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwDocumentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuxProc,
            this.gridColumnHandle,
            this.gridColumnDocumento,
            this.gridColumnParc,
            this.gridColumnConta,
            this.gridColumnTDocto,
            this.gridColumnFilHandle,
            this.gridColumnBanco,
            this.gridColumnData,
            this.gridColumnDtVenc,
            this.gridColumnValor,
            this.gridColumnSaldo,
            this.gridColumnValorJuros,
            this.gridColumnValorMulta,
            this.gridColumnValorDesconto,
            this.gridColumnValorMontante});
            this.grdvwDocumentos.GridControl = this.grdDocumentos;
            this.grdvwDocumentos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwDocumentos.Name = "grdvwDocumentos";
            this.grdvwDocumentos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwDocumentos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwDocumentos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwDocumentos.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.grdvwDocumentos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwDocumentos.OptionsView.ColumnAutoWidth = false;
            this.grdvwDocumentos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwDocumentos.OptionsView.ShowFooter = true;
            this.grdvwDocumentos.OptionsView.ShowGroupedColumns = true;
            this.grdvwDocumentos.OptionsView.ShowGroupPanel = false;
            this.grdvwDocumentos.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwDocumentos_RowStyle);
            // 
            // gridColumnAuxProc
            // 
            this.gridColumnAuxProc.ColumnEdit = this.chkAuxProc;
            this.gridColumnAuxProc.FieldName = "auxProc";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuxProc.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnAuxProc.Visible = true;
            this.gridColumnAuxProc.VisibleIndex = 0;
            this.gridColumnAuxProc.Width = 27;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            this.chkAuxProc.ValueChecked = "SIM";
            this.chkAuxProc.ValueUnchecked = "NÃO";
            this.chkAuxProc.CheckStateChanged += new System.EventHandler(this.chkAuxProc_CheckStateChanged);
            this.chkAuxProc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkAuxProc_KeyDown);
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 1;
            this.gridColumnHandle.Width = 53;
            // 
            // gridColumnDocumento
            // 
            this.gridColumnDocumento.Caption = "Documento";
            this.gridColumnDocumento.FieldName = "documento";
            this.gridColumnDocumento.Name = "gridColumnDocumento";
            this.gridColumnDocumento.OptionsColumn.AllowEdit = false;
            this.gridColumnDocumento.Visible = true;
            this.gridColumnDocumento.VisibleIndex = 2;
            this.gridColumnDocumento.Width = 64;
            // 
            // gridColumnParc
            // 
            this.gridColumnParc.Caption = "Parc";
            this.gridColumnParc.FieldName = "docparc";
            this.gridColumnParc.Name = "gridColumnParc";
            this.gridColumnParc.OptionsColumn.AllowEdit = false;
            this.gridColumnParc.Visible = true;
            this.gridColumnParc.VisibleIndex = 3;
            this.gridColumnParc.Width = 34;
            // 
            // gridColumnConta
            // 
            this.gridColumnConta.Caption = "Conta";
            this.gridColumnConta.FieldName = "conta";
            this.gridColumnConta.Name = "gridColumnConta";
            this.gridColumnConta.OptionsColumn.AllowEdit = false;
            this.gridColumnConta.Visible = true;
            this.gridColumnConta.VisibleIndex = 5;
            this.gridColumnConta.Width = 45;
            // 
            // gridColumnTDocto
            // 
            this.gridColumnTDocto.Caption = "T. Docto";
            this.gridColumnTDocto.FieldName = "tpdDescricao";
            this.gridColumnTDocto.Name = "gridColumnTDocto";
            this.gridColumnTDocto.OptionsColumn.AllowEdit = false;
            this.gridColumnTDocto.Visible = true;
            this.gridColumnTDocto.VisibleIndex = 9;
            this.gridColumnTDocto.Width = 51;
            // 
            // gridColumnFilHandle
            // 
            this.gridColumnFilHandle.Caption = "Filial";
            this.gridColumnFilHandle.FieldName = "filHandle";
            this.gridColumnFilHandle.Name = "gridColumnFilHandle";
            this.gridColumnFilHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnFilHandle.Visible = true;
            this.gridColumnFilHandle.VisibleIndex = 6;
            this.gridColumnFilHandle.Width = 32;
            // 
            // gridColumnBanco
            // 
            this.gridColumnBanco.Caption = "Banco";
            this.gridColumnBanco.FieldName = "banHandle";
            this.gridColumnBanco.Name = "gridColumnBanco";
            this.gridColumnBanco.OptionsColumn.AllowEdit = false;
            this.gridColumnBanco.Visible = true;
            this.gridColumnBanco.VisibleIndex = 7;
            this.gridColumnBanco.Width = 41;
            // 
            // gridColumnData
            // 
            this.gridColumnData.Caption = "Data";
            this.gridColumnData.DisplayFormat.FormatString = "d";
            this.gridColumnData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnData.FieldName = "data";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 8;
            // 
            // gridColumnDtVenc
            // 
            this.gridColumnDtVenc.Caption = "Vencto";
            this.gridColumnDtVenc.DisplayFormat.FormatString = "d";
            this.gridColumnDtVenc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDtVenc.FieldName = "dtVenc";
            this.gridColumnDtVenc.Name = "gridColumnDtVenc";
            this.gridColumnDtVenc.OptionsColumn.AllowEdit = false;
            this.gridColumnDtVenc.Visible = true;
            this.gridColumnDtVenc.VisibleIndex = 4;
            this.gridColumnDtVenc.Width = 63;
            // 
            // gridColumnValor
            // 
            this.gridColumnValor.Caption = "Valor";
            this.gridColumnValor.DisplayFormat.FormatString = "N02";
            this.gridColumnValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValor.FieldName = "valor";
            this.gridColumnValor.Name = "gridColumnValor";
            this.gridColumnValor.OptionsColumn.AllowEdit = false;
            this.gridColumnValor.Visible = true;
            this.gridColumnValor.VisibleIndex = 10;
            this.gridColumnValor.Width = 54;
            // 
            // gridColumnSaldo
            // 
            this.gridColumnSaldo.Caption = "Saldo";
            this.gridColumnSaldo.ColumnEdit = this.repositoryItemSaldo;
            this.gridColumnSaldo.DisplayFormat.FormatString = "N02";
            this.gridColumnSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSaldo.FieldName = "saldo";
            this.gridColumnSaldo.Name = "gridColumnSaldo";
            this.gridColumnSaldo.OptionsColumn.AllowEdit = false;
            this.gridColumnSaldo.Visible = true;
            this.gridColumnSaldo.VisibleIndex = 14;
            this.gridColumnSaldo.Width = 63;
            // 
            // repositoryItemSaldo
            // 
            this.repositoryItemSaldo.AutoHeight = false;
            this.repositoryItemSaldo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSaldo.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemSaldo.Name = "repositoryItemSaldo";
            this.repositoryItemSaldo.Click += new System.EventHandler(this.repositoryItemSaldo_Click);
            // 
            // gridColumnValorJuros
            // 
            this.gridColumnValorJuros.Caption = "Juros";
            this.gridColumnValorJuros.ColumnEdit = this.repositoryItemVlrJuros;
            this.gridColumnValorJuros.DisplayFormat.FormatString = "N02";
            this.gridColumnValorJuros.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValorJuros.FieldName = "valorJuros";
            this.gridColumnValorJuros.Name = "gridColumnValorJuros";
            this.gridColumnValorJuros.OptionsColumn.AllowEdit = false;
            this.gridColumnValorJuros.Visible = true;
            this.gridColumnValorJuros.VisibleIndex = 11;
            this.gridColumnValorJuros.Width = 40;
            // 
            // repositoryItemVlrJuros
            // 
            this.repositoryItemVlrJuros.AutoHeight = false;
            this.repositoryItemVlrJuros.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions25, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject93, serializableAppearanceObject94, serializableAppearanceObject95, serializableAppearanceObject96, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemVlrJuros.DisplayFormat.FormatString = "N02";
            this.repositoryItemVlrJuros.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrJuros.EditFormat.FormatString = "N02";
            this.repositoryItemVlrJuros.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrJuros.Mask.EditMask = "N02";
            this.repositoryItemVlrJuros.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemVlrJuros.Name = "repositoryItemVlrJuros";
            this.repositoryItemVlrJuros.EditValueChanged += new System.EventHandler(this.repositoryItemVlrJuros_EditValueChanged);
            this.repositoryItemVlrJuros.Click += new System.EventHandler(this.repositoryItemVlrJuros_Click);
            // 
            // gridColumnValorMulta
            // 
            this.gridColumnValorMulta.Caption = "Multa";
            this.gridColumnValorMulta.ColumnEdit = this.repositoryItemMulta;
            this.gridColumnValorMulta.DisplayFormat.FormatString = "N02";
            this.gridColumnValorMulta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValorMulta.FieldName = "valorMulta";
            this.gridColumnValorMulta.Name = "gridColumnValorMulta";
            this.gridColumnValorMulta.OptionsColumn.AllowEdit = false;
            this.gridColumnValorMulta.Visible = true;
            this.gridColumnValorMulta.VisibleIndex = 12;
            this.gridColumnValorMulta.Width = 44;
            // 
            // repositoryItemMulta
            // 
            this.repositoryItemMulta.AutoHeight = false;
            this.repositoryItemMulta.DisplayFormat.FormatString = "N02";
            this.repositoryItemMulta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemMulta.EditFormat.FormatString = "N02";
            this.repositoryItemMulta.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemMulta.Mask.EditMask = "N02";
            this.repositoryItemMulta.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemMulta.Name = "repositoryItemMulta";
            this.repositoryItemMulta.EditValueChanged += new System.EventHandler(this.repositoryItemMulta_EditValueChanged);
            this.repositoryItemMulta.Click += new System.EventHandler(this.repositoryItemMulta_Click);
            // 
            // gridColumnValorDesconto
            // 
            this.gridColumnValorDesconto.Caption = "Desconto";
            this.gridColumnValorDesconto.ColumnEdit = this.repositoryItemDesconto;
            this.gridColumnValorDesconto.DisplayFormat.FormatString = "N02";
            this.gridColumnValorDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValorDesconto.FieldName = "valorDesconto";
            this.gridColumnValorDesconto.Name = "gridColumnValorDesconto";
            this.gridColumnValorDesconto.OptionsColumn.AllowEdit = false;
            this.gridColumnValorDesconto.Visible = true;
            this.gridColumnValorDesconto.VisibleIndex = 13;
            this.gridColumnValorDesconto.Width = 57;
            // 
            // repositoryItemDesconto
            // 
            this.repositoryItemDesconto.AutoHeight = false;
            this.repositoryItemDesconto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions26, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject97, serializableAppearanceObject98, serializableAppearanceObject99, serializableAppearanceObject100, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemDesconto.DisplayFormat.FormatString = "N02";
            this.repositoryItemDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemDesconto.EditFormat.FormatString = "N02";
            this.repositoryItemDesconto.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemDesconto.Mask.EditMask = "N02";
            this.repositoryItemDesconto.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemDesconto.Name = "repositoryItemDesconto";
            this.repositoryItemDesconto.EditValueChanged += new System.EventHandler(this.repositoryItemDesconto_EditValueChanged);
            this.repositoryItemDesconto.Click += new System.EventHandler(this.repositoryItemDesconto_Click);
            // 
            // gridColumnValorMontante
            // 
            this.gridColumnValorMontante.Caption = "Montante";
            this.gridColumnValorMontante.DisplayFormat.FormatString = "N02";
            this.gridColumnValorMontante.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValorMontante.FieldName = "valorMontante";
            this.gridColumnValorMontante.Name = "gridColumnValorMontante";
            this.gridColumnValorMontante.OptionsColumn.AllowEdit = false;
            this.gridColumnValorMontante.Visible = true;
            this.gridColumnValorMontante.VisibleIndex = 15;
            // 
            // repositoryItemVlrAcrescimo
            // 
            this.repositoryItemVlrAcrescimo.AutoHeight = false;
            this.repositoryItemVlrAcrescimo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions27, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject101, serializableAppearanceObject102, serializableAppearanceObject103, serializableAppearanceObject104, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemVlrAcrescimo.DisplayFormat.FormatString = "N02";
            this.repositoryItemVlrAcrescimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrAcrescimo.EditFormat.FormatString = "N02";
            this.repositoryItemVlrAcrescimo.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrAcrescimo.Mask.EditMask = "N02";
            this.repositoryItemVlrAcrescimo.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemVlrAcrescimo.Name = "repositoryItemVlrAcrescimo";
            this.repositoryItemVlrAcrescimo.Click += new System.EventHandler(this.repositoryItemVlrAcrescimo_Click);
            // 
            // btnBaixar
            // 
            this.btnBaixar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBaixar.Appearance.Options.UseFont = true;
            this.btnBaixar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBaixar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.geraped;
            this.btnBaixar.Location = new System.Drawing.Point(801, 5);
            this.btnBaixar.Margin = new System.Windows.Forms.Padding(0);
            this.btnBaixar.Name = "btnBaixar";
            this.btnBaixar.Size = new System.Drawing.Size(73, 26);
            this.btnBaixar.TabIndex = 7;
            this.btnBaixar.Tag = "-1";
            this.btnBaixar.Text = "&Baixar";
            this.btnBaixar.ToolTip = "Baixar registros selecionados";
            this.btnBaixar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnBaixar.Click += new System.EventHandler(this.btnBaixar_Click);
            // 
            // btnCalculadora
            // 
            this.btnCalculadora.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalculadora.Appearance.Options.UseFont = true;
            this.btnCalculadora.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCalculadora.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.calculator;
            this.btnCalculadora.Location = new System.Drawing.Point(47, 5);
            this.btnCalculadora.Margin = new System.Windows.Forms.Padding(0);
            this.btnCalculadora.Name = "btnCalculadora";
            this.btnCalculadora.Size = new System.Drawing.Size(85, 26);
            this.btnCalculadora.TabIndex = 2;
            this.btnCalculadora.Tag = "-1";
            this.btnCalculadora.Text = "Cal&culadora";
            this.btnCalculadora.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCalculadora.Click += new System.EventHandler(this.btnCalculadora_Click);
            // 
            // lkpFormaPagamento
            // 
            this.lkpFormaPagamento.Location = new System.Drawing.Point(485, 8);
            this.lkpFormaPagamento.Name = "lkpFormaPagamento";
            this.lkpFormaPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions28, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject105, serializableAppearanceObject106, serializableAppearanceObject107, serializableAppearanceObject108, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFormaPagamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpFormaPagamento.Properties.DisplayMember = "Descricao";
            this.lkpFormaPagamento.Properties.NullText = "";
            this.lkpFormaPagamento.Properties.ValueMember = "Handle";
            this.lkpFormaPagamento.Size = new System.Drawing.Size(173, 20);
            this.lkpFormaPagamento.StyleController = this.styleController;
            this.lkpFormaPagamento.TabIndex = 6;
            this.lkpFormaPagamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFormaPagamento_ButtonClick);
            this.lkpFormaPagamento.Leave += new System.EventHandler(this.lkpFormaPagamento_Leave);
            // 
            // lblFormaPagamento
            // 
            this.lblFormaPagamento.Location = new System.Drawing.Point(389, 12);
            this.lblFormaPagamento.Name = "lblFormaPagamento";
            this.lblFormaPagamento.Size = new System.Drawing.Size(91, 13);
            this.lblFormaPagamento.TabIndex = 5;
            this.lblFormaPagamento.Text = "Forma Pagamento:";
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(207, 8);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions29, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject109, serializableAppearanceObject110, serializableAppearanceObject111, serializableAppearanceObject112, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBanco.Size = new System.Drawing.Size(175, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 4;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(167, 12);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 3;
            this.lblBanco.Text = "Banco :";
            // 
            // FormRotExtratoPessoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(909, 561);
            this.Controls.Add(this.grpDocumentos);
            this.Controls.Add(this.pnlFiltro);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotExtratoPessoa";
            this.Text = "Extrato da Pessoa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRotExtratoPessoa_FormClosing);
            this.Shown += new System.EventHandler(this.FormRotExtratoPessoa_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlFiltro, 0);
            this.Controls.SetChildIndex(this.grpDocumentos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.panelControlBarra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFiltro)).EndInit();
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBaixa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtVenctoFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgContas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataBase.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotais)).EndInit();
            this.grpTotais.ResumeLayout(false);
            this.grpTotais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorPagar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPagarSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReceberSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPagarValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReceberValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalJuros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPagarJuros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalMulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalMontante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPagarMontante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReceberMontante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPagarMulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPagarDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReceberDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReceberMulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReceberJuros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocumentos)).EndInit();
            this.grpDocumentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocumentos)).EndInit();
            this.cmsGridDocumentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsDoctos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrJuros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrAcrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
