namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFinanceiroIncSimplificada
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManFinanceiroIncSimplificada));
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.pnlDocumento = new DevExpress.XtraEditors.PanelControl();
            this.tbcDocumentoCheque = new DevExpress.XtraTab.XtraTabControl();
            this.tabDocumento = new DevExpress.XtraTab.XtraTabPage();
            this.grpParcelas = new System.Windows.Forms.GroupBox();
            this.edtQtdParcelas = new DevExpress.XtraEditors.SpinEdit();
            this.lblRepetirLancamento = new DevExpress.XtraEditors.LabelControl();
            this.lkpCondicao = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCondicao = new DevExpress.XtraEditors.LabelControl();
            this.edtTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lkpPortador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lkpAcrescimo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
            this.edtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.tabParcelas = new DevExpress.XtraTab.XtraTabPage();
            this.pnlManutencaoParc = new DevExpress.XtraEditors.PanelControl();
            this.pnlPessoa = new DevExpress.XtraEditors.PanelControl();
            this.lkpContaFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPesConta = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.bsTempParcelas = new System.Windows.Forms.BindingSource(this.components);
            this.pnlHistorico = new DevExpress.XtraEditors.PanelControl();
            this.edtHisComplemento = new DevExpress.XtraEditors.MemoEdit();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.pnlMovtosRateios = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cmsGridMovtos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridMovtosSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridMovtosRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsTempMovtos = new System.Windows.Forms.BindingSource(this.components);
            this.cmsGridRateios = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridRateiosSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridRateiosRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsTempRateios = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bsTempFin = new System.Windows.Forms.BindingSource(this.components);
            this.pnlDocumentoParcelas = new DevExpress.XtraEditors.PanelControl();
            this.bsRpCheque = new System.Windows.Forms.BindingSource(this.components);
            this.bsPesCtaDesc = new System.Windows.Forms.BindingSource(this.components);
            this.pnlCentral = new DevExpress.XtraEditors.PanelControl();
            this.pnlCabecalho = new DevExpress.XtraEditors.PanelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblConta = new DevExpress.XtraEditors.LabelControl();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.rdgConta = new DevExpress.XtraEditors.RadioGroup();
            this.lkpTipoDoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipDoc = new DevExpress.XtraEditors.LabelControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdvwTempParcelas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdTempParcelas = new DevExpress.XtraGrid.GridControl();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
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
            this.grpParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdParcelas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).BeginInit();
            this.tabParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutencaoParc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPessoa)).BeginInit();
            this.pnlPessoa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHistorico)).BeginInit();
            this.pnlHistorico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMovtosRateios)).BeginInit();
            this.pnlMovtosRateios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.cmsGridMovtos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempMovtos)).BeginInit();
            this.cmsGridRateios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumentoParcelas)).BeginInit();
            this.pnlDocumentoParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsRpCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPesCtaDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCentral)).BeginInit();
            this.pnlCentral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecalho)).BeginInit();
            this.pnlCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTempParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(290, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(370, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 403);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(455, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 405);
            this.panelControlBarra.Size = new System.Drawing.Size(455, 36);
            this.panelControlBarra.TabIndex = 2;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(455, 28);
            this.pnlTitulo.TabIndex = 0;
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // pnlDocumento
            // 
            this.pnlDocumento.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDocumento.Controls.Add(this.tbcDocumentoCheque);
            this.pnlDocumento.Controls.Add(this.pnlPessoa);
            this.pnlDocumento.Location = new System.Drawing.Point(0, 0);
            this.pnlDocumento.Name = "pnlDocumento";
            this.pnlDocumento.Size = new System.Drawing.Size(453, 227);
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
            this.tbcDocumentoCheque.Size = new System.Drawing.Size(453, 170);
            this.tbcDocumentoCheque.TabIndex = 1;
            this.tbcDocumentoCheque.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDocumento,
            this.tabParcelas});
            this.tbcDocumentoCheque.Enter += new System.EventHandler(this.tbcDocumentoCheque_Enter);
            // 
            // tabDocumento
            // 
            this.tabDocumento.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tabDocumento.Appearance.PageClient.Options.UseBackColor = true;
            this.tabDocumento.Controls.Add(this.grpParcelas);
            this.tabDocumento.Controls.Add(this.lblBanco);
            this.tabDocumento.Controls.Add(this.lkpPortador);
            this.tabDocumento.Controls.Add(this.lblPortador);
            this.tabDocumento.Controls.Add(this.lkpBanco);
            this.tabDocumento.Controls.Add(this.lblAcrescimo);
            this.tabDocumento.Controls.Add(this.lkpAcrescimo);
            this.tabDocumento.Controls.Add(this.lblDocumento);
            this.tabDocumento.Controls.Add(this.edtDocumento);
            this.tabDocumento.Name = "tabDocumento";
            this.tabDocumento.Size = new System.Drawing.Size(451, 145);
            this.tabDocumento.Text = "Documento";
            // 
            // grpParcelas
            // 
            this.grpParcelas.Controls.Add(this.edtQtdParcelas);
            this.grpParcelas.Controls.Add(this.lblRepetirLancamento);
            this.grpParcelas.Controls.Add(this.lkpCondicao);
            this.grpParcelas.Controls.Add(this.lblCondicao);
            this.grpParcelas.Controls.Add(this.edtTotal);
            this.grpParcelas.Controls.Add(this.lblTotal);
            this.grpParcelas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpParcelas.Location = new System.Drawing.Point(0, 73);
            this.grpParcelas.Name = "grpParcelas";
            this.grpParcelas.Size = new System.Drawing.Size(451, 72);
            this.grpParcelas.TabIndex = 8;
            this.grpParcelas.TabStop = false;
            this.grpParcelas.Text = "Parcelas";
            // 
            // edtQtdParcelas
            // 
            this.edtQtdParcelas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdParcelas.Location = new System.Drawing.Point(394, 46);
            this.edtQtdParcelas.Name = "edtQtdParcelas";
            this.edtQtdParcelas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtQtdParcelas.Properties.DisplayFormat.FormatString = "N0";
            this.edtQtdParcelas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdParcelas.Properties.EditFormat.FormatString = "N0";
            this.edtQtdParcelas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdParcelas.Properties.Mask.EditMask = "n0";
            this.edtQtdParcelas.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtQtdParcelas.Size = new System.Drawing.Size(40, 20);
            this.edtQtdParcelas.StyleController = this.styleController;
            this.edtQtdParcelas.TabIndex = 5;
            this.edtQtdParcelas.Leave += new System.EventHandler(this.edtQtdParcelas_Leave);
            // 
            // lblRepetirLancamento
            // 
            this.lblRepetirLancamento.Location = new System.Drawing.Point(281, 49);
            this.lblRepetirLancamento.Name = "lblRepetirLancamento";
            this.lblRepetirLancamento.Size = new System.Drawing.Size(100, 13);
            this.lblRepetirLancamento.TabIndex = 4;
            this.lblRepetirLancamento.Text = "Repetir Lançamento:";
            // 
            // lkpCondicao
            // 
            this.lkpCondicao.Location = new System.Drawing.Point(78, 20);
            this.lkpCondicao.Name = "lkpCondicao";
            this.lkpCondicao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCondicao.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCondicao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Descricao", "Descrição")});
            this.lkpCondicao.Properties.DisplayMember = "Handle_Descricao";
            this.lkpCondicao.Properties.NullText = "";
            this.lkpCondicao.Properties.ShowHeader = false;
            this.lkpCondicao.Properties.ValueMember = "Handle";
            this.lkpCondicao.Size = new System.Drawing.Size(356, 20);
            this.lkpCondicao.StyleController = this.styleController;
            this.lkpCondicao.TabIndex = 1;
            this.lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicao_ButtonClick);
            this.lkpCondicao.Leave += new System.EventHandler(this.lkpCondicao_Leave);
            this.lkpCondicao.Validated += new System.EventHandler(this.lkpCondicao_Validated);
            // 
            // lblCondicao
            // 
            this.lblCondicao.Location = new System.Drawing.Point(15, 24);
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
            this.edtTotal.Location = new System.Drawing.Point(78, 45);
            this.edtTotal.Name = "edtTotal";
            this.edtTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.lblTotal.Location = new System.Drawing.Point(15, 49);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(58, 13);
            this.lblTotal.TabIndex = 2;
            this.lblTotal.Text = "Valor Total :";
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(276, 9);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 2;
            this.lblBanco.Text = "Banco :";
            // 
            // lkpPortador
            // 
            this.lkpPortador.Location = new System.Drawing.Point(317, 32);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPortador.Size = new System.Drawing.Size(124, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 7;
            this.lkpPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPortador_ButtonClick);
            this.lkpPortador.Leave += new System.EventHandler(this.lkpPortador_Leave);
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(263, 36);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(49, 13);
            this.lblPortador.TabIndex = 6;
            this.lblPortador.Text = "Portador :";
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(317, 6);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBanco.Size = new System.Drawing.Size(124, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 3;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lblAcrescimo
            // 
            this.lblAcrescimo.Location = new System.Drawing.Point(8, 36);
            this.lblAcrescimo.Name = "lblAcrescimo";
            this.lblAcrescimo.Size = new System.Drawing.Size(55, 13);
            this.lblAcrescimo.TabIndex = 4;
            this.lblAcrescimo.Text = "Acréscimo :";
            // 
            // lkpAcrescimo
            // 
            this.lkpAcrescimo.Location = new System.Drawing.Point(82, 32);
            this.lkpAcrescimo.Name = "lkpAcrescimo";
            this.lkpAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpAcrescimo.Size = new System.Drawing.Size(174, 20);
            this.lkpAcrescimo.StyleController = this.styleController;
            this.lkpAcrescimo.TabIndex = 5;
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
            // tabParcelas
            // 
            this.tabParcelas.Controls.Add(this.grdTempParcelas);
            this.tabParcelas.Controls.Add(this.pnlManutencaoParc);
            this.tabParcelas.Name = "tabParcelas";
            this.tabParcelas.Size = new System.Drawing.Size(451, 145);
            this.tabParcelas.Text = "Parcelas";
            // 
            // pnlManutencaoParc
            // 
            this.pnlManutencaoParc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutencaoParc.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutencaoParc.Location = new System.Drawing.Point(441, 0);
            this.pnlManutencaoParc.Name = "pnlManutencaoParc";
            this.pnlManutencaoParc.Size = new System.Drawing.Size(10, 145);
            this.pnlManutencaoParc.TabIndex = 10039;
            // 
            // pnlPessoa
            // 
            this.pnlPessoa.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPessoa.Controls.Add(this.lkpContaFin);
            this.pnlPessoa.Controls.Add(this.lblPesConta);
            this.pnlPessoa.Controls.Add(this.lkpPessoa);
            this.pnlPessoa.Controls.Add(this.lblPessoa);
            this.pnlPessoa.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPessoa.Location = new System.Drawing.Point(0, 0);
            this.pnlPessoa.Name = "pnlPessoa";
            this.pnlPessoa.Size = new System.Drawing.Size(453, 57);
            this.pnlPessoa.TabIndex = 0;
            // 
            // lkpContaFin
            // 
            this.lkpContaFin.Location = new System.Drawing.Point(83, 32);
            this.lkpContaFin.Name = "lkpContaFin";
            this.lkpContaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpContaFin.Size = new System.Drawing.Size(359, 20);
            this.lkpContaFin.StyleController = this.styleController;
            this.lkpContaFin.TabIndex = 3;
            this.lkpContaFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpContaFin_ButtonClick);
            this.lkpContaFin.Leave += new System.EventHandler(this.lkpContaFin_Leave);
            // 
            // lblPesConta
            // 
            this.lblPesConta.Location = new System.Drawing.Point(10, 33);
            this.lblPesConta.Name = "lblPesConta";
            this.lblPesConta.Size = new System.Drawing.Size(53, 13);
            this.lblPesConta.TabIndex = 2;
            this.lblPesConta.Text = "Conta Fin :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(83, 7);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            // pnlHistorico
            // 
            this.pnlHistorico.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHistorico.Controls.Add(this.edtHisComplemento);
            this.pnlHistorico.Controls.Add(this.lkpHistorico);
            this.pnlHistorico.Controls.Add(this.lblHistorico);
            this.pnlHistorico.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlHistorico.Location = new System.Drawing.Point(2, 2);
            this.pnlHistorico.Name = "pnlHistorico";
            this.pnlHistorico.Size = new System.Drawing.Size(444, 72);
            this.pnlHistorico.TabIndex = 0;
            // 
            // edtHisComplemento
            // 
            this.edtHisComplemento.Location = new System.Drawing.Point(78, 31);
            this.edtHisComplemento.Name = "edtHisComplemento";
            this.edtHisComplemento.Size = new System.Drawing.Size(353, 38);
            this.edtHisComplemento.StyleController = this.styleController;
            this.edtHisComplemento.TabIndex = 2;
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(78, 6);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpHistorico.Size = new System.Drawing.Size(353, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 1;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // lblHistorico
            // 
            this.lblHistorico.Location = new System.Drawing.Point(9, 9);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(48, 13);
            this.lblHistorico.TabIndex = 0;
            this.lblHistorico.Text = "Histórico :";
            // 
            // pnlMovtosRateios
            // 
            this.pnlMovtosRateios.Controls.Add(this.panelControl2);
            this.pnlMovtosRateios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMovtosRateios.Location = new System.Drawing.Point(2, 294);
            this.pnlMovtosRateios.Name = "pnlMovtosRateios";
            this.pnlMovtosRateios.Size = new System.Drawing.Size(448, 80);
            this.pnlMovtosRateios.TabIndex = 3;
            this.pnlMovtosRateios.TabStop = true;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.pnlHistorico);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(444, 76);
            this.panelControl2.TabIndex = 12;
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
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // pnlDocumentoParcelas
            // 
            this.pnlDocumentoParcelas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDocumentoParcelas.Controls.Add(this.pnlDocumento);
            this.pnlDocumentoParcelas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDocumentoParcelas.Location = new System.Drawing.Point(2, 65);
            this.pnlDocumentoParcelas.Name = "pnlDocumentoParcelas";
            this.pnlDocumentoParcelas.Size = new System.Drawing.Size(448, 229);
            this.pnlDocumentoParcelas.TabIndex = 1;
            // 
            // pnlCentral
            // 
            this.pnlCentral.Controls.Add(this.pnlMovtosRateios);
            this.pnlCentral.Controls.Add(this.pnlDocumentoParcelas);
            this.pnlCentral.Controls.Add(this.pnlCabecalho);
            this.pnlCentral.Location = new System.Drawing.Point(0, 28);
            this.pnlCentral.Name = "pnlCentral";
            this.pnlCentral.Size = new System.Drawing.Size(452, 376);
            this.pnlCentral.TabIndex = 1;
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Controls.Add(this.lkpFilial);
            this.pnlCabecalho.Controls.Add(this.lblData);
            this.pnlCabecalho.Controls.Add(this.lblConta);
            this.pnlCabecalho.Controls.Add(this.lblFilial);
            this.pnlCabecalho.Controls.Add(this.edtData);
            this.pnlCabecalho.Controls.Add(this.rdgConta);
            this.pnlCabecalho.Controls.Add(this.lkpTipoDoc);
            this.pnlCabecalho.Controls.Add(this.lblTipDoc);
            this.pnlCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCabecalho.Location = new System.Drawing.Point(2, 2);
            this.pnlCabecalho.Name = "pnlCabecalho";
            this.pnlCabecalho.Size = new System.Drawing.Size(448, 63);
            this.pnlCabecalho.TabIndex = 0;
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(272, 8);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(170, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 3;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(239, 41);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(110, 13);
            this.lblData.TabIndex = 6;
            this.lblData.Text = "Data de Competência :";
            // 
            // lblConta
            // 
            this.lblConta.Location = new System.Drawing.Point(13, 11);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(61, 13);
            this.lblConta.TabIndex = 0;
            this.lblConta.Text = "Documento :";
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(239, 12);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 2;
            this.lblFilial.Text = "Filial :";
            // 
            // edtData
            // 
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(352, 37);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtData.Size = new System.Drawing.Size(90, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 7;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtCompetencia_ParseEditValue);
            this.edtData.Leave += new System.EventHandler(this.edtData_Leave);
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
            this.rdgConta.Size = new System.Drawing.Size(150, 23);
            this.rdgConta.StyleController = this.styleController;
            this.rdgConta.TabIndex = 1;
            // 
            // lkpTipoDoc
            // 
            this.lkpTipoDoc.Location = new System.Drawing.Point(82, 34);
            this.lkpTipoDoc.Name = "lkpTipoDoc";
            this.lkpTipoDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoDoc.Size = new System.Drawing.Size(151, 20);
            this.lkpTipoDoc.StyleController = this.styleController;
            this.lkpTipoDoc.TabIndex = 5;
            this.lkpTipoDoc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDoc_ButtonClick);
            this.lkpTipoDoc.Leave += new System.EventHandler(this.lkpTipoDoc_Leave);
            // 
            // lblTipDoc
            // 
            this.lblTipDoc.Location = new System.Drawing.Point(12, 38);
            this.lblTipDoc.Name = "lblTipDoc";
            this.lblTipDoc.Size = new System.Drawing.Size(58, 13);
            this.lblTipDoc.TabIndex = 4;
            this.lblTipDoc.Text = "Tipo Docto :";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdTempParcelas;
            this.gridView1.Name = "gridView1";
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
            this.gridColumn9});
            this.grdvwTempParcelas.GridControl = this.grdTempParcelas;
            this.grdvwTempParcelas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwTempParcelas.Name = "grdvwTempParcelas";
            this.grdvwTempParcelas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwTempParcelas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwTempParcelas.OptionsMenu.EnableFooterMenu = false;
            this.grdvwTempParcelas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwTempParcelas.OptionsView.ColumnAutoWidth = false;
            this.grdvwTempParcelas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwTempParcelas.OptionsView.ShowFooter = true;
            this.grdvwTempParcelas.OptionsView.ShowGroupedColumns = true;
            this.grdvwTempParcelas.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Data Vencimento";
            this.gridColumn9.ColumnEdit = this.repositoryItemDateEdit1;
            this.gridColumn9.FieldName = "Data";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 187;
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
            gridLevelNode1.RelationName = "Level1";
            this.grdTempParcelas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdTempParcelas.Location = new System.Drawing.Point(0, 0);
            this.grdTempParcelas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdTempParcelas.MainView = this.grdvwTempParcelas;
            this.grdTempParcelas.Name = "grdTempParcelas";
            this.grdTempParcelas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.grdTempParcelas.Size = new System.Drawing.Size(441, 145);
            this.grdTempParcelas.TabIndex = 0;
            this.grdTempParcelas.UseEmbeddedNavigator = true;
            this.grdTempParcelas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwTempParcelas,
            this.gridView1});
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.Leave += new System.EventHandler(this.repositoryItemDateEdit1_Leave);
            // 
            // FormManFinanceiroIncSimplificada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(455, 441);
            this.Controls.Add(this.pnlCentral);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManFinanceiroIncSimplificada";
            this.nameForm = "FormMan";
            this.Text = "Gerar Documentos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormManFinanceiroInc_FormClosing);
            this.Shown += new System.EventHandler(this.FormManFinanceiroInc_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormManFinanceiroInc_KeyDown);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlCentral, 0);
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
            this.grpParcelas.ResumeLayout(false);
            this.grpParcelas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdParcelas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).EndInit();
            this.tabParcelas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutencaoParc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPessoa)).EndInit();
            this.pnlPessoa.ResumeLayout(false);
            this.pnlPessoa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHistorico)).EndInit();
            this.pnlHistorico.ResumeLayout(false);
            this.pnlHistorico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMovtosRateios)).EndInit();
            this.pnlMovtosRateios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.cmsGridMovtos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsTempMovtos)).EndInit();
            this.cmsGridRateios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsTempRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumentoParcelas)).EndInit();
            this.pnlDocumentoParcelas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsRpCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPesCtaDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCentral)).EndInit();
            this.pnlCentral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecalho)).EndInit();
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlCabecalho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTempParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
