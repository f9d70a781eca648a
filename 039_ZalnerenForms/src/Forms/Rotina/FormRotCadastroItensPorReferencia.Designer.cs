namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotCadastroItensPorReferencia
    {
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotCadastroItensPorReferencia));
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.tbcCentral = new DevExpress.XtraTab.XtraTabControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabPage();
            this.pnlGrids = new DevExpress.XtraEditors.PanelControl();
            this.grpCores = new DevExpress.XtraEditors.GroupControl();
            this.grdCores = new DevExpress.XtraGrid.GridControl();
            this.bsCores = new System.Windows.Forms.BindingSource(this.components);
            this.gridviewCores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpTamanhos = new DevExpress.XtraEditors.GroupControl();
            this.grdTamanhos = new DevExpress.XtraGrid.GridControl();
            this.bsTamanhos = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTamanhos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlReferencia = new DevExpress.XtraEditors.PanelControl();
            this.lblOrigem = new DevExpress.XtraEditors.LabelControl();
            this.lkpOrigemProduto = new DevExpress.XtraEditors.LookUpEdit();
            this.grpOrdenar = new DevExpress.XtraEditors.GroupControl();
            this.rdbTamanhoOrdem = new System.Windows.Forms.RadioButton();
            this.rdbCorOrdem = new System.Windows.Forms.RadioButton();
            this.grpCompor = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkCorTamanho = new DevExpress.XtraEditors.CheckEdit();
            this.chkCorCompoe = new DevExpress.XtraEditors.CheckEdit();
            this.lblVendaValor = new DevExpress.XtraEditors.LabelControl();
            this.lblCustoValor = new DevExpress.XtraEditors.LabelControl();
            this.lblPrecoValor = new DevExpress.XtraEditors.LabelControl();
            this.edtVendaValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtCustoValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtPrecoValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblUnidade = new DevExpress.XtraEditors.LabelControl();
            this.lkpUnidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpClassificacaoFiscal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblClassificacaoFiscal = new DevExpress.XtraEditors.LabelControl();
            this.lkpFornecedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFornecedor = new DevExpress.XtraEditors.LabelControl();
            this.lkpGrade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrade = new DevExpress.XtraEditors.LabelControl();
            this.lkpGrupo6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupo6 = new DevExpress.XtraEditors.LabelControl();
            this.lblMarca = new DevExpress.XtraEditors.LabelControl();
            this.lkpMarca = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblColecao = new DevExpress.XtraEditors.LabelControl();
            this.lkpColecao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpGrupo2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupo2 = new DevExpress.XtraEditors.LabelControl();
            this.lkpGrupo1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupo1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpGrupo3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupo3 = new DevExpress.XtraEditors.LabelControl();
            this.tabComplementar = new DevExpress.XtraTab.XtraTabPage();
            this.pcbIteFoto = new System.Windows.Forms.PictureBox();
            this.grpOutros = new DevExpress.XtraEditors.GroupControl();
            this.lkpLinha = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLinha = new DevExpress.XtraEditors.LabelControl();
            this.grpTributacaoNCM = new DevExpress.XtraEditors.GroupControl();
            this.edtTribCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtTribCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpTribFormula = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTribFormula = new DevExpress.XtraEditors.LabelControl();
            this.lblTribCfop = new DevExpress.XtraEditors.LabelControl();
            this.grpTabelaPreco = new DevExpress.XtraEditors.GroupControl();
            this.lkpFormula = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpTabela = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFormula = new DevExpress.XtraEditors.LabelControl();
            this.lblTabela = new DevExpress.XtraEditors.LabelControl();
            this.grpCtaFinanceira = new DevExpress.XtraEditors.GroupControl();
            this.lkpCtaCtbAP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaFinAP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaCtbAV = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaFinAV = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCtaCtbAP = new DevExpress.XtraEditors.LabelControl();
            this.lblCtaFinAP = new DevExpress.XtraEditors.LabelControl();
            this.lblCtaCtbAV = new DevExpress.XtraEditors.LabelControl();
            this.lblCtaFinAV = new DevExpress.XtraEditors.LabelControl();
            this.grpCtaContabil = new DevExpress.XtraEditors.GroupControl();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaCtb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCtaFin = new DevExpress.XtraEditors.LabelControl();
            this.lblCentroCusto = new DevExpress.XtraEditors.LabelControl();
            this.lblCtaCtb = new DevExpress.XtraEditors.LabelControl();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.cmsIteFoto = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSelecionarImagem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripRemoverImagem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcCentral)).BeginInit();
            this.tbcCentral.SuspendLayout();
            this.tabPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrids)).BeginInit();
            this.pnlGrids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCores)).BeginInit();
            this.grpCores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewCores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTamanhos)).BeginInit();
            this.grpTamanhos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTamanhos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTamanhos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTamanhos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReferencia)).BeginInit();
            this.pnlReferencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOrigemProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrdenar)).BeginInit();
            this.grpOrdenar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCompor)).BeginInit();
            this.grpCompor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCorTamanho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCorCompoe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendaValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClassificacaoFiscal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupo6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpColecao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupo3.Properties)).BeginInit();
            this.tabComplementar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbIteFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutros)).BeginInit();
            this.grpOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLinha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTributacaoNCM)).BeginInit();
            this.grpTributacaoNCM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTribCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTribCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTribFormula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTabelaPreco)).BeginInit();
            this.grpTabelaPreco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtaFinanceira)).BeginInit();
            this.grpCtaFinanceira.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbAP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinAP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbAV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinAV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtaContabil)).BeginInit();
            this.grpCtaContabil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFin.Properties)).BeginInit();
            this.cmsIteFoto.SuspendLayout();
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
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 532);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 36);
            this.panelControlBarra.TabIndex = 0;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(625, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new System.Drawing.Point(705, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // tbcCentral
            // 
            this.tbcCentral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcCentral.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tbcCentral.Location = new System.Drawing.Point(0, 0);
            this.tbcCentral.Name = "tbcCentral";
            this.tbcCentral.SelectedTabPage = this.tabPrincipal;
            this.tbcCentral.Size = new System.Drawing.Size(790, 532);
            this.tbcCentral.TabIndex = 50;
            this.tbcCentral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPrincipal,
            this.tabComplementar});
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Controls.Add(this.pnlGrids);
            this.tabPrincipal.Controls.Add(this.pnlReferencia);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.Size = new System.Drawing.Size(784, 504);
            this.tabPrincipal.Text = "Principal";
            // 
            // pnlGrids
            // 
            this.pnlGrids.Controls.Add(this.grpCores);
            this.pnlGrids.Controls.Add(this.grpTamanhos);
            this.pnlGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrids.Location = new System.Drawing.Point(0, 189);
            this.pnlGrids.Name = "pnlGrids";
            this.pnlGrids.Size = new System.Drawing.Size(784, 315);
            this.pnlGrids.TabIndex = 65;
            // 
            // grpCores
            // 
            this.grpCores.Controls.Add(this.grdCores);
            this.grpCores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCores.Location = new System.Drawing.Point(2, 2);
            this.grpCores.Name = "grpCores";
            this.grpCores.Size = new System.Drawing.Size(409, 311);
            this.grpCores.TabIndex = 0;
            this.grpCores.Text = "Cores";
            // 
            // grdCores
            // 
            this.grdCores.DataSource = this.bsCores;
            this.grdCores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCores.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdCores.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdCores.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdCores.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdCores.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdCores.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdCores.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdCores.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdCores.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdCores.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdCores.Location = new System.Drawing.Point(2, 20);
            this.grdCores.LookAndFeel.UseWindowsXPTheme = true;
            this.grdCores.MainView = this.gridviewCores;
            this.grdCores.Name = "grdCores";
            this.grdCores.Size = new System.Drawing.Size(405, 289);
            this.grdCores.TabIndex = 1;
            this.grdCores.TabStop = false;
            this.grdCores.UseEmbeddedNavigator = true;
            this.grdCores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewCores});
            // 
            // gridviewCores
            // 
            this.gridviewCores.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridviewCores.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridviewCores.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridviewCores.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridviewCores.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridviewCores.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridviewCores.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridviewCores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn1});
            this.gridviewCores.GridControl = this.grdCores;
            this.gridviewCores.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridviewCores.Name = "gridviewCores";
            this.gridviewCores.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridviewCores.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridviewCores.OptionsPrint.ExpandAllDetails = true;
            this.gridviewCores.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridviewCores.OptionsView.ShowGroupedColumns = true;
            this.gridviewCores.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = " ";
            this.gridColumn9.FieldName = "AuxProc";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn9.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 24;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Código";
            this.gridColumn2.FieldName = "Codigo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 43;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descrição";
            this.gridColumn3.FieldName = "Nome";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 237;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Reduzido";
            this.gridColumn4.FieldName = "Reduzido";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 97;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // grpTamanhos
            // 
            this.grpTamanhos.Controls.Add(this.grdTamanhos);
            this.grpTamanhos.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpTamanhos.Location = new System.Drawing.Point(411, 2);
            this.grpTamanhos.Name = "grpTamanhos";
            this.grpTamanhos.Size = new System.Drawing.Size(371, 311);
            this.grpTamanhos.TabIndex = 1;
            this.grpTamanhos.Text = "Tamanhos";
            // 
            // grdTamanhos
            // 
            this.grdTamanhos.DataSource = this.bsTamanhos;
            this.grdTamanhos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTamanhos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdTamanhos.Location = new System.Drawing.Point(2, 20);
            this.grdTamanhos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdTamanhos.MainView = this.gridViewTamanhos;
            this.grdTamanhos.Name = "grdTamanhos";
            this.grdTamanhos.Size = new System.Drawing.Size(367, 289);
            this.grdTamanhos.TabIndex = 1;
            this.grdTamanhos.TabStop = false;
            this.grdTamanhos.UseEmbeddedNavigator = true;
            this.grdTamanhos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTamanhos});
            // 
            // gridViewTamanhos
            // 
            this.gridViewTamanhos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewTamanhos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewTamanhos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewTamanhos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewTamanhos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewTamanhos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewTamanhos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewTamanhos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn5});
            this.gridViewTamanhos.GridControl = this.grdTamanhos;
            this.gridViewTamanhos.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewTamanhos.Name = "gridViewTamanhos";
            this.gridViewTamanhos.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewTamanhos.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewTamanhos.OptionsPrint.ExpandAllDetails = true;
            this.gridViewTamanhos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewTamanhos.OptionsView.ShowGroupedColumns = true;
            this.gridViewTamanhos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = " ";
            this.gridColumn10.FieldName = "AuxProc";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn10.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 23;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Código";
            this.gridColumn6.FieldName = "Gr5Handle.Codigo";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 44;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Descrição";
            this.gridColumn7.FieldName = "Gr5Handle.Nome";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 207;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Reduzido";
            this.gridColumn8.FieldName = "Gr5Handle.Reduzido";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Width = 91;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Controle";
            this.gridColumn5.FieldName = "Gr5Handle.Handle";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Width = 53;
            // 
            // pnlReferencia
            // 
            this.pnlReferencia.Controls.Add(this.lblOrigem);
            this.pnlReferencia.Controls.Add(this.lkpOrigemProduto);
            this.pnlReferencia.Controls.Add(this.grpOrdenar);
            this.pnlReferencia.Controls.Add(this.grpCompor);
            this.pnlReferencia.Controls.Add(this.lblVendaValor);
            this.pnlReferencia.Controls.Add(this.lblCustoValor);
            this.pnlReferencia.Controls.Add(this.lblPrecoValor);
            this.pnlReferencia.Controls.Add(this.edtVendaValor);
            this.pnlReferencia.Controls.Add(this.edtCustoValor);
            this.pnlReferencia.Controls.Add(this.edtPrecoValor);
            this.pnlReferencia.Controls.Add(this.lblUnidade);
            this.pnlReferencia.Controls.Add(this.lkpUnidade);
            this.pnlReferencia.Controls.Add(this.lkpClassificacaoFiscal);
            this.pnlReferencia.Controls.Add(this.lblClassificacaoFiscal);
            this.pnlReferencia.Controls.Add(this.lkpFornecedor);
            this.pnlReferencia.Controls.Add(this.lblFornecedor);
            this.pnlReferencia.Controls.Add(this.lkpGrade);
            this.pnlReferencia.Controls.Add(this.lblGrade);
            this.pnlReferencia.Controls.Add(this.lkpGrupo6);
            this.pnlReferencia.Controls.Add(this.lblGrupo6);
            this.pnlReferencia.Controls.Add(this.lblMarca);
            this.pnlReferencia.Controls.Add(this.lkpMarca);
            this.pnlReferencia.Controls.Add(this.lblColecao);
            this.pnlReferencia.Controls.Add(this.lkpColecao);
            this.pnlReferencia.Controls.Add(this.lkpGrupo2);
            this.pnlReferencia.Controls.Add(this.lblGrupo2);
            this.pnlReferencia.Controls.Add(this.lkpGrupo1);
            this.pnlReferencia.Controls.Add(this.lblGrupo1);
            this.pnlReferencia.Controls.Add(this.lkpGrupo3);
            this.pnlReferencia.Controls.Add(this.lblGrupo3);
            this.pnlReferencia.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReferencia.Location = new System.Drawing.Point(0, 0);
            this.pnlReferencia.Name = "pnlReferencia";
            this.pnlReferencia.Size = new System.Drawing.Size(784, 189);
            this.pnlReferencia.TabIndex = 0;
            // 
            // lblOrigem
            // 
            this.lblOrigem.Location = new System.Drawing.Point(433, 134);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.Size = new System.Drawing.Size(44, 13);
            this.lblOrigem.TabIndex = 20;
            this.lblOrigem.Text = "Origem : ";
            // 
            // lkpOrigemProduto
            // 
            this.lkpOrigemProduto.Location = new System.Drawing.Point(485, 130);
            this.lkpOrigemProduto.Name = "lkpOrigemProduto";
            this.lkpOrigemProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpOrigemProduto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpOrigemProduto.Properties.DisplayMember = "Descricao";
            this.lkpOrigemProduto.Properties.DropDownRows = 10;
            this.lkpOrigemProduto.Properties.NullText = "";
            this.lkpOrigemProduto.Properties.PopupFormMinSize = new System.Drawing.Size(400, 400);
            this.lkpOrigemProduto.Properties.ShowHeader = false;
            this.lkpOrigemProduto.Properties.ValueMember = "Valor";
            this.lkpOrigemProduto.Size = new System.Drawing.Size(284, 20);
            this.lkpOrigemProduto.StyleController = this.styleController;
            this.lkpOrigemProduto.TabIndex = 21;
            this.lkpOrigemProduto.ToolTip = "Origem da Mercadoria ou Serviço";
            this.lkpOrigemProduto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpOrdenar
            // 
            this.grpOrdenar.Controls.Add(this.rdbTamanhoOrdem);
            this.grpOrdenar.Controls.Add(this.rdbCorOrdem);
            this.grpOrdenar.Location = new System.Drawing.Point(645, 7);
            this.grpOrdenar.Name = "grpOrdenar";
            this.grpOrdenar.Size = new System.Drawing.Size(124, 43);
            this.grpOrdenar.TabIndex = 3;
            this.grpOrdenar.Text = "Ordenar por";
            // 
            // rdbTamanhoOrdem
            // 
            this.rdbTamanhoOrdem.AutoSize = true;
            this.rdbTamanhoOrdem.Location = new System.Drawing.Point(50, 22);
            this.rdbTamanhoOrdem.Name = "rdbTamanhoOrdem";
            this.rdbTamanhoOrdem.Size = new System.Drawing.Size(69, 17);
            this.rdbTamanhoOrdem.TabIndex = 1;
            this.rdbTamanhoOrdem.Text = "Tamanho";
            this.rdbTamanhoOrdem.UseVisualStyleBackColor = true;
            // 
            // rdbCorOrdem
            // 
            this.rdbCorOrdem.AutoSize = true;
            this.rdbCorOrdem.Checked = true;
            this.rdbCorOrdem.Location = new System.Drawing.Point(5, 22);
            this.rdbCorOrdem.Name = "rdbCorOrdem";
            this.rdbCorOrdem.Size = new System.Drawing.Size(42, 17);
            this.rdbCorOrdem.TabIndex = 0;
            this.rdbCorOrdem.TabStop = true;
            this.rdbCorOrdem.Text = "Cor";
            this.rdbCorOrdem.UseVisualStyleBackColor = true;
            // 
            // grpCompor
            // 
            this.grpCompor.Controls.Add(this.labelControl1);
            this.grpCompor.Controls.Add(this.chkCorTamanho);
            this.grpCompor.Controls.Add(this.chkCorCompoe);
            this.grpCompor.Location = new System.Drawing.Point(429, 7);
            this.grpCompor.Name = "grpCompor";
            this.grpCompor.Size = new System.Drawing.Size(209, 43);
            this.grpCompor.TabIndex = 2;
            this.grpCompor.Text = "Compor Descrição por";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Referência  +";
            // 
            // chkCorTamanho
            // 
            this.chkCorTamanho.EditValue = true;
            this.chkCorTamanho.Location = new System.Drawing.Point(134, 23);
            this.chkCorTamanho.Name = "chkCorTamanho";
            this.chkCorTamanho.Properties.Caption = "Tamanho";
            this.chkCorTamanho.Size = new System.Drawing.Size(75, 19);
            this.chkCorTamanho.TabIndex = 2;
            // 
            // chkCorCompoe
            // 
            this.chkCorCompoe.EditValue = true;
            this.chkCorCompoe.Location = new System.Drawing.Point(82, 23);
            this.chkCorCompoe.Name = "chkCorCompoe";
            this.chkCorCompoe.Properties.Caption = "Cor";
            this.chkCorCompoe.Size = new System.Drawing.Size(46, 19);
            this.chkCorCompoe.TabIndex = 1;
            // 
            // lblVendaValor
            // 
            this.lblVendaValor.Location = new System.Drawing.Point(298, 159);
            this.lblVendaValor.Name = "lblVendaValor";
            this.lblVendaValor.Size = new System.Drawing.Size(30, 13);
            this.lblVendaValor.TabIndex = 26;
            this.lblVendaValor.Text = "Fator:";
            // 
            // lblCustoValor
            // 
            this.lblCustoValor.Location = new System.Drawing.Point(170, 159);
            this.lblCustoValor.Name = "lblCustoValor";
            this.lblCustoValor.Size = new System.Drawing.Size(32, 13);
            this.lblCustoValor.TabIndex = 24;
            this.lblCustoValor.Text = "Custo:";
            // 
            // lblPrecoValor
            // 
            this.lblPrecoValor.Location = new System.Drawing.Point(8, 159);
            this.lblPrecoValor.Name = "lblPrecoValor";
            this.lblPrecoValor.Size = new System.Drawing.Size(37, 13);
            this.lblPrecoValor.TabIndex = 22;
            this.lblPrecoValor.Text = "Preço : ";
            this.lblPrecoValor.ToolTip = "Preço Fornecedor";
            this.lblPrecoValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtVendaValor
            // 
            this.edtVendaValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVendaValor.Location = new System.Drawing.Point(333, 155);
            this.edtVendaValor.Name = "edtVendaValor";
            this.edtVendaValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtVendaValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtVendaValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVendaValor.Properties.EditFormat.FormatString = "N04";
            this.edtVendaValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVendaValor.Properties.Mask.EditMask = "N04";
            this.edtVendaValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtVendaValor.Size = new System.Drawing.Size(89, 20);
            this.edtVendaValor.StyleController = this.styleController;
            this.edtVendaValor.TabIndex = 27;
            // 
            // edtCustoValor
            // 
            this.edtCustoValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCustoValor.Location = new System.Drawing.Point(205, 155);
            this.edtCustoValor.Name = "edtCustoValor";
            this.edtCustoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtCustoValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtCustoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoValor.Properties.EditFormat.FormatString = "N04";
            this.edtCustoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoValor.Properties.Mask.EditMask = "N04";
            this.edtCustoValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtCustoValor.Size = new System.Drawing.Size(89, 20);
            this.edtCustoValor.StyleController = this.styleController;
            this.edtCustoValor.TabIndex = 25;
            this.edtCustoValor.ToolTip = "Último Custo";
            this.edtCustoValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtPrecoValor
            // 
            this.edtPrecoValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPrecoValor.Location = new System.Drawing.Point(75, 155);
            this.edtPrecoValor.Name = "edtPrecoValor";
            this.edtPrecoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtPrecoValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtPrecoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrecoValor.Properties.EditFormat.FormatString = "N04";
            this.edtPrecoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrecoValor.Properties.Mask.EditMask = "N04";
            this.edtPrecoValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPrecoValor.Size = new System.Drawing.Size(89, 20);
            this.edtPrecoValor.StyleController = this.styleController;
            this.edtPrecoValor.TabIndex = 23;
            // 
            // lblUnidade
            // 
            this.lblUnidade.Location = new System.Drawing.Point(433, 159);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(46, 13);
            this.lblUnidade.TabIndex = 30;
            this.lblUnidade.Text = "Unidade :";
            // 
            // lkpUnidade
            // 
            this.lkpUnidade.Location = new System.Drawing.Point(485, 155);
            this.lkpUnidade.Name = "lkpUnidade";
            this.lkpUnidade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpUnidade.Properties.Appearance.Options.UseBackColor = true;
            this.lkpUnidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpUnidade.Size = new System.Drawing.Size(146, 20);
            this.lkpUnidade.StyleController = this.styleController;
            this.lkpUnidade.TabIndex = 31;
            this.lkpUnidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpUnidade_ButtonClick);
            this.lkpUnidade.Leave += new System.EventHandler(this.lkpUnidade_Leave);
            // 
            // lkpClassificacaoFiscal
            // 
            this.lkpClassificacaoFiscal.Location = new System.Drawing.Point(671, 155);
            this.lkpClassificacaoFiscal.Name = "lkpClassificacaoFiscal";
            this.lkpClassificacaoFiscal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.lkpClassificacaoFiscal.Size = new System.Drawing.Size(98, 20);
            this.lkpClassificacaoFiscal.StyleController = this.styleController;
            this.lkpClassificacaoFiscal.TabIndex = 33;
            this.lkpClassificacaoFiscal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpClassificacaoFiscal_ButtonClick);
            this.lkpClassificacaoFiscal.Leave += new System.EventHandler(this.lkpClassificacaoFiscal_Leave);
            // 
            // lblClassificacaoFiscal
            // 
            this.lblClassificacaoFiscal.Location = new System.Drawing.Point(638, 159);
            this.lblClassificacaoFiscal.Name = "lblClassificacaoFiscal";
            this.lblClassificacaoFiscal.Size = new System.Drawing.Size(29, 13);
            this.lblClassificacaoFiscal.TabIndex = 32;
            this.lblClassificacaoFiscal.Text = "NCM :";
            // 
            // lkpFornecedor
            // 
            this.lkpFornecedor.Location = new System.Drawing.Point(75, 105);
            this.lkpFornecedor.Name = "lkpFornecedor";
            this.lkpFornecedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
            this.lkpFornecedor.Size = new System.Drawing.Size(347, 20);
            this.lkpFornecedor.StyleController = this.styleController;
            this.lkpFornecedor.TabIndex = 13;
            this.lkpFornecedor.ToolTip = "Pessoa";
            this.lkpFornecedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFornecedor_ButtonClick);
            this.lkpFornecedor.Leave += new System.EventHandler(this.lkpFornecedor_Leave);
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.Location = new System.Drawing.Point(8, 109);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(62, 13);
            this.lblFornecedor.TabIndex = 12;
            this.lblFornecedor.Text = "Fornecedor :";
            // 
            // lkpGrade
            // 
            this.lkpGrade.Location = new System.Drawing.Point(75, 130);
            this.lkpGrade.Name = "lkpGrade";
            this.lkpGrade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpGrade.Properties.Appearance.Options.UseBackColor = true;
            this.lkpGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true)});
            this.lkpGrade.Size = new System.Drawing.Size(347, 20);
            this.lkpGrade.StyleController = this.styleController;
            this.lkpGrade.TabIndex = 18;
            this.lkpGrade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrade_ButtonClick);
            this.lkpGrade.Leave += new System.EventHandler(this.lkpGrade_Leave);
            // 
            // lblGrade
            // 
            this.lblGrade.Location = new System.Drawing.Point(8, 134);
            this.lblGrade.Name = "lblGrade";
            this.lblGrade.Size = new System.Drawing.Size(39, 13);
            this.lblGrade.TabIndex = 17;
            this.lblGrade.Text = "Grade : ";
            // 
            // lkpGrupo6
            // 
            this.lkpGrupo6.Location = new System.Drawing.Point(485, 105);
            this.lkpGrupo6.Name = "lkpGrupo6";
            this.lkpGrupo6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject8, "", null, null, true)});
            this.lkpGrupo6.Size = new System.Drawing.Size(284, 20);
            this.lkpGrupo6.StyleController = this.styleController;
            this.lkpGrupo6.TabIndex = 16;
            this.lkpGrupo6.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupo6_ButtonClick);
            this.lkpGrupo6.Leave += new System.EventHandler(this.lkpGrupo6_Leave);
            // 
            // lblGrupo6
            // 
            this.lblGrupo6.Location = new System.Drawing.Point(433, 109);
            this.lblGrupo6.Name = "lblGrupo6";
            this.lblGrupo6.Size = new System.Drawing.Size(48, 13);
            this.lblGrupo6.TabIndex = 15;
            this.lblGrupo6.Text = "Grupo 6 : ";
            // 
            // lblMarca
            // 
            this.lblMarca.Location = new System.Drawing.Point(433, 84);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(39, 13);
            this.lblMarca.TabIndex = 10;
            this.lblMarca.Text = "Marca : ";
            // 
            // lkpMarca
            // 
            this.lkpMarca.Location = new System.Drawing.Point(485, 80);
            this.lkpMarca.Name = "lkpMarca";
            this.lkpMarca.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpMarca.Properties.Appearance.Options.UseBackColor = true;
            this.lkpMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject10, "", null, null, true)});
            this.lkpMarca.Properties.ReadOnly = true;
            this.lkpMarca.Size = new System.Drawing.Size(284, 20);
            this.lkpMarca.StyleController = this.styleController;
            this.lkpMarca.TabIndex = 11;
            this.lkpMarca.TabStop = false;
            this.lkpMarca.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMarca_ButtonClick);
            this.lkpMarca.Leave += new System.EventHandler(this.lkpMarca_Leave);
            // 
            // lblColecao
            // 
            this.lblColecao.Location = new System.Drawing.Point(8, 84);
            this.lblColecao.Name = "lblColecao";
            this.lblColecao.Size = new System.Drawing.Size(48, 13);
            this.lblColecao.TabIndex = 8;
            this.lblColecao.Text = "Coleção : ";
            // 
            // lkpColecao
            // 
            this.lkpColecao.Location = new System.Drawing.Point(75, 80);
            this.lkpColecao.Name = "lkpColecao";
            this.lkpColecao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpColecao.Properties.Appearance.Options.UseBackColor = true;
            this.lkpColecao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject12, "", null, null, true)});
            this.lkpColecao.Properties.ReadOnly = true;
            this.lkpColecao.Size = new System.Drawing.Size(347, 20);
            this.lkpColecao.StyleController = this.styleController;
            this.lkpColecao.TabIndex = 9;
            this.lkpColecao.TabStop = false;
            this.lkpColecao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpColecao_ButtonClick);
            this.lkpColecao.Leave += new System.EventHandler(this.lkpColecao_Leave);
            // 
            // lkpGrupo2
            // 
            this.lkpGrupo2.Location = new System.Drawing.Point(485, 55);
            this.lkpGrupo2.Name = "lkpGrupo2";
            this.lkpGrupo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, "", null, null, true)});
            this.lkpGrupo2.Size = new System.Drawing.Size(284, 20);
            this.lkpGrupo2.StyleController = this.styleController;
            this.lkpGrupo2.TabIndex = 7;
            this.lkpGrupo2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupo2_ButtonClick);
            this.lkpGrupo2.Leave += new System.EventHandler(this.lkpGrupo2_Leave);
            // 
            // lblGrupo2
            // 
            this.lblGrupo2.Location = new System.Drawing.Point(433, 59);
            this.lblGrupo2.Name = "lblGrupo2";
            this.lblGrupo2.Size = new System.Drawing.Size(48, 13);
            this.lblGrupo2.TabIndex = 6;
            this.lblGrupo2.Text = "Grupo 2 : ";
            // 
            // lkpGrupo1
            // 
            this.lkpGrupo1.Location = new System.Drawing.Point(75, 55);
            this.lkpGrupo1.Name = "lkpGrupo1";
            this.lkpGrupo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject14, "", null, null, true)});
            this.lkpGrupo1.Size = new System.Drawing.Size(347, 20);
            this.lkpGrupo1.StyleController = this.styleController;
            this.lkpGrupo1.TabIndex = 5;
            this.lkpGrupo1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupo1_ButtonClick);
            this.lkpGrupo1.Leave += new System.EventHandler(this.lkpGrupo1_Leave);
            // 
            // lblGrupo1
            // 
            this.lblGrupo1.Location = new System.Drawing.Point(8, 59);
            this.lblGrupo1.Name = "lblGrupo1";
            this.lblGrupo1.Size = new System.Drawing.Size(48, 13);
            this.lblGrupo1.TabIndex = 4;
            this.lblGrupo1.Text = "Grupo 1 : ";
            // 
            // lkpGrupo3
            // 
            this.lkpGrupo3.Location = new System.Drawing.Point(75, 30);
            this.lkpGrupo3.Name = "lkpGrupo3";
            this.lkpGrupo3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject15, "", null, null, true)});
            this.lkpGrupo3.Size = new System.Drawing.Size(347, 20);
            this.lkpGrupo3.StyleController = this.styleController;
            this.lkpGrupo3.TabIndex = 1;
            this.lkpGrupo3.ToolTip = "Pessoa";
            this.lkpGrupo3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupo3_ButtonClick);
            this.lkpGrupo3.Leave += new System.EventHandler(this.lkpGrupo3_Leave);
            // 
            // lblGrupo3
            // 
            this.lblGrupo3.Location = new System.Drawing.Point(8, 34);
            this.lblGrupo3.Name = "lblGrupo3";
            this.lblGrupo3.Size = new System.Drawing.Size(59, 13);
            this.lblGrupo3.TabIndex = 0;
            this.lblGrupo3.Text = "Referência :";
            // 
            // tabComplementar
            // 
            this.tabComplementar.Controls.Add(this.labelControl2);
            this.tabComplementar.Controls.Add(this.pcbIteFoto);
            this.tabComplementar.Controls.Add(this.grpOutros);
            this.tabComplementar.Controls.Add(this.grpTributacaoNCM);
            this.tabComplementar.Controls.Add(this.grpTabelaPreco);
            this.tabComplementar.Controls.Add(this.grpCtaFinanceira);
            this.tabComplementar.Controls.Add(this.grpCtaContabil);
            this.tabComplementar.Name = "tabComplementar";
            this.tabComplementar.Size = new System.Drawing.Size(784, 504);
            this.tabComplementar.Text = "Complementar";
            // 
            // pcbIteFoto
            // 
            this.pcbIteFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbIteFoto.ContextMenuStrip = this.cmsIteFoto;
            this.pcbIteFoto.Location = new System.Drawing.Point(84, 348);
            this.pcbIteFoto.Name = "pcbIteFoto";
            this.pcbIteFoto.Size = new System.Drawing.Size(138, 141);
            this.pcbIteFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbIteFoto.TabIndex = 55;
            this.pcbIteFoto.TabStop = false;
            // 
            // grpOutros
            // 
            this.grpOutros.Controls.Add(this.lkpLinha);
            this.grpOutros.Controls.Add(this.lblLinha);
            this.grpOutros.Location = new System.Drawing.Point(394, 159);
            this.grpOutros.Name = "grpOutros";
            this.grpOutros.Size = new System.Drawing.Size(383, 86);
            this.grpOutros.TabIndex = 13;
            this.grpOutros.Text = "Outros";
            // 
            // lkpLinha
            // 
            this.lkpLinha.Location = new System.Drawing.Point(84, 32);
            this.lkpLinha.Name = "lkpLinha";
            this.lkpLinha.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpLinha.Properties.Appearance.Options.UseBackColor = true;
            this.lkpLinha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject16, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, "", null, null, true)});
            this.lkpLinha.Properties.ReadOnly = true;
            this.lkpLinha.Size = new System.Drawing.Size(290, 20);
            this.lkpLinha.StyleController = this.styleController;
            this.lkpLinha.TabIndex = 18;
            this.lkpLinha.TabStop = false;
            this.lkpLinha.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLinha_ButtonClick);
            this.lkpLinha.Leave += new System.EventHandler(this.lkpLinha_Leave);
            // 
            // lblLinha
            // 
            this.lblLinha.Location = new System.Drawing.Point(10, 36);
            this.lblLinha.Name = "lblLinha";
            this.lblLinha.Size = new System.Drawing.Size(35, 13);
            this.lblLinha.TabIndex = 17;
            this.lblLinha.Text = "Linha : ";
            // 
            // grpTributacaoNCM
            // 
            this.grpTributacaoNCM.Controls.Add(this.edtTribCfop);
            this.grpTributacaoNCM.Controls.Add(this.edtTribCfopDesc);
            this.grpTributacaoNCM.Controls.Add(this.lkpTribFormula);
            this.grpTributacaoNCM.Controls.Add(this.lblTribFormula);
            this.grpTributacaoNCM.Controls.Add(this.lblTribCfop);
            this.grpTributacaoNCM.Location = new System.Drawing.Point(3, 256);
            this.grpTributacaoNCM.Name = "grpTributacaoNCM";
            this.grpTributacaoNCM.Size = new System.Drawing.Size(774, 86);
            this.grpTributacaoNCM.TabIndex = 14;
            this.grpTributacaoNCM.Text = "Tributação por NCM";
            // 
            // edtTribCfop
            // 
            this.edtTribCfop.EditValue = "";
            this.edtTribCfop.Location = new System.Drawing.Point(81, 57);
            this.edtTribCfop.Name = "edtTribCfop";
            this.edtTribCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject18, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject19, "", null, null, true)});
            this.edtTribCfop.Properties.ReadOnly = true;
            this.edtTribCfop.Size = new System.Drawing.Size(68, 20);
            this.edtTribCfop.StyleController = this.styleController;
            this.edtTribCfop.TabIndex = 3;
            this.edtTribCfop.TabStop = false;
            this.edtTribCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtTribCfop_ButtonClick);
            this.edtTribCfop.Leave += new System.EventHandler(this.edtTribCfop_Leave);
            // 
            // edtTribCfopDesc
            // 
            this.edtTribCfopDesc.Location = new System.Drawing.Point(155, 57);
            this.edtTribCfopDesc.Name = "edtTribCfopDesc";
            this.edtTribCfopDesc.Properties.MaxLength = 50;
            this.edtTribCfopDesc.Properties.ReadOnly = true;
            this.edtTribCfopDesc.Size = new System.Drawing.Size(345, 20);
            this.edtTribCfopDesc.StyleController = this.styleController;
            this.edtTribCfopDesc.TabIndex = 4;
            this.edtTribCfopDesc.TabStop = false;
            // 
            // lkpTribFormula
            // 
            this.lkpTribFormula.Location = new System.Drawing.Point(81, 32);
            this.lkpTribFormula.Name = "lkpTribFormula";
            this.lkpTribFormula.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject20, "", null, null, true)});
            this.lkpTribFormula.Properties.ReadOnly = true;
            this.lkpTribFormula.Size = new System.Drawing.Size(419, 20);
            this.lkpTribFormula.StyleController = this.styleController;
            this.lkpTribFormula.TabIndex = 1;
            this.lkpTribFormula.TabStop = false;
            this.lkpTribFormula.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTribFormula_ButtonClick);
            this.lkpTribFormula.Leave += new System.EventHandler(this.lkpTribFormula_Leave);
            // 
            // lblTribFormula
            // 
            this.lblTribFormula.Location = new System.Drawing.Point(11, 36);
            this.lblTribFormula.Name = "lblTribFormula";
            this.lblTribFormula.Size = new System.Drawing.Size(48, 13);
            this.lblTribFormula.TabIndex = 0;
            this.lblTribFormula.Text = "Fórmula : ";
            // 
            // lblTribCfop
            // 
            this.lblTribCfop.Location = new System.Drawing.Point(11, 61);
            this.lblTribCfop.Name = "lblTribCfop";
            this.lblTribCfop.Size = new System.Drawing.Size(34, 13);
            this.lblTribCfop.TabIndex = 2;
            this.lblTribCfop.Text = "CFOP :";
            // 
            // grpTabelaPreco
            // 
            this.grpTabelaPreco.Controls.Add(this.lkpFormula);
            this.grpTabelaPreco.Controls.Add(this.lkpTabela);
            this.grpTabelaPreco.Controls.Add(this.lblFormula);
            this.grpTabelaPreco.Controls.Add(this.lblTabela);
            this.grpTabelaPreco.Location = new System.Drawing.Point(3, 159);
            this.grpTabelaPreco.Name = "grpTabelaPreco";
            this.grpTabelaPreco.Size = new System.Drawing.Size(383, 86);
            this.grpTabelaPreco.TabIndex = 12;
            this.grpTabelaPreco.Text = "Tabela de Preço";
            // 
            // lkpFormula
            // 
            this.lkpFormula.Location = new System.Drawing.Point(81, 57);
            this.lkpFormula.Name = "lkpFormula";
            this.lkpFormula.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, "", null, null, true)});
            this.lkpFormula.Size = new System.Drawing.Size(290, 20);
            this.lkpFormula.StyleController = this.styleController;
            this.lkpFormula.TabIndex = 13;
            this.lkpFormula.ToolTip = "Pessoa";
            this.lkpFormula.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFormula_ButtonClick);
            this.lkpFormula.Leave += new System.EventHandler(this.lkpFormula_Leave);
            // 
            // lkpTabela
            // 
            this.lkpTabela.Location = new System.Drawing.Point(81, 32);
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject22, "", null, null, true)});
            this.lkpTabela.Size = new System.Drawing.Size(290, 20);
            this.lkpTabela.StyleController = this.styleController;
            this.lkpTabela.TabIndex = 12;
            this.lkpTabela.ToolTip = "Pessoa";
            this.lkpTabela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTabela_ButtonClick);
            this.lkpTabela.Leave += new System.EventHandler(this.lkpTabela_Leave);
            // 
            // lblFormula
            // 
            this.lblFormula.Location = new System.Drawing.Point(10, 61);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Size = new System.Drawing.Size(48, 13);
            this.lblFormula.TabIndex = 2;
            this.lblFormula.Text = "Fórmula : ";
            // 
            // lblTabela
            // 
            this.lblTabela.Location = new System.Drawing.Point(10, 36);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new System.Drawing.Size(39, 13);
            this.lblTabela.TabIndex = 0;
            this.lblTabela.Text = "Tabela :";
            // 
            // grpCtaFinanceira
            // 
            this.grpCtaFinanceira.Controls.Add(this.lkpCtaCtbAP);
            this.grpCtaFinanceira.Controls.Add(this.lkpCtaFinAP);
            this.grpCtaFinanceira.Controls.Add(this.lkpCtaCtbAV);
            this.grpCtaFinanceira.Controls.Add(this.lkpCtaFinAV);
            this.grpCtaFinanceira.Controls.Add(this.lblCtaCtbAP);
            this.grpCtaFinanceira.Controls.Add(this.lblCtaFinAP);
            this.grpCtaFinanceira.Controls.Add(this.lblCtaCtbAV);
            this.grpCtaFinanceira.Controls.Add(this.lblCtaFinAV);
            this.grpCtaFinanceira.Location = new System.Drawing.Point(394, 14);
            this.grpCtaFinanceira.Name = "grpCtaFinanceira";
            this.grpCtaFinanceira.Size = new System.Drawing.Size(383, 134);
            this.grpCtaFinanceira.TabIndex = 11;
            this.grpCtaFinanceira.Text = "Enquadramento  Financeiro";
            // 
            // lkpCtaCtbAP
            // 
            this.lkpCtaCtbAP.Location = new System.Drawing.Point(84, 107);
            this.lkpCtaCtbAP.Name = "lkpCtaCtbAP";
            this.lkpCtaCtbAP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject23, "", null, null, true)});
            this.lkpCtaCtbAP.Size = new System.Drawing.Size(290, 20);
            this.lkpCtaCtbAP.StyleController = this.styleController;
            this.lkpCtaCtbAP.TabIndex = 11;
            this.lkpCtaCtbAP.ToolTip = "Pessoa";
            this.lkpCtaCtbAP.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbAP_ButtonClick);
            this.lkpCtaCtbAP.Leave += new System.EventHandler(this.lkpCtaCtbAP_Leave);
            // 
            // lkpCtaFinAP
            // 
            this.lkpCtaFinAP.Location = new System.Drawing.Point(84, 82);
            this.lkpCtaFinAP.Name = "lkpCtaFinAP";
            this.lkpCtaFinAP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject24, "", null, null, true)});
            this.lkpCtaFinAP.Size = new System.Drawing.Size(290, 20);
            this.lkpCtaFinAP.StyleController = this.styleController;
            this.lkpCtaFinAP.TabIndex = 10;
            this.lkpCtaFinAP.ToolTip = "Pessoa";
            this.lkpCtaFinAP.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinAP_ButtonClick);
            this.lkpCtaFinAP.Leave += new System.EventHandler(this.lkpCtaFinAP_Leave);
            // 
            // lkpCtaCtbAV
            // 
            this.lkpCtaCtbAV.Location = new System.Drawing.Point(84, 57);
            this.lkpCtaCtbAV.Name = "lkpCtaCtbAV";
            this.lkpCtaCtbAV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, "", null, null, true)});
            this.lkpCtaCtbAV.Size = new System.Drawing.Size(290, 20);
            this.lkpCtaCtbAV.StyleController = this.styleController;
            this.lkpCtaCtbAV.TabIndex = 9;
            this.lkpCtaCtbAV.ToolTip = "Pessoa";
            this.lkpCtaCtbAV.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbAV_ButtonClick);
            this.lkpCtaCtbAV.Leave += new System.EventHandler(this.lkpCtaCtbAV_Leave);
            // 
            // lkpCtaFinAV
            // 
            this.lkpCtaFinAV.Location = new System.Drawing.Point(84, 32);
            this.lkpCtaFinAV.Name = "lkpCtaFinAV";
            this.lkpCtaFinAV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject26, "", null, null, true)});
            this.lkpCtaFinAV.Size = new System.Drawing.Size(290, 20);
            this.lkpCtaFinAV.StyleController = this.styleController;
            this.lkpCtaFinAV.TabIndex = 8;
            this.lkpCtaFinAV.ToolTip = "Pessoa";
            this.lkpCtaFinAV.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinAV_ButtonClick);
            this.lkpCtaFinAV.Leave += new System.EventHandler(this.lkpCtaFinAV_Leave);
            // 
            // lblCtaCtbAP
            // 
            this.lblCtaCtbAP.Location = new System.Drawing.Point(10, 111);
            this.lblCtaCtbAP.Name = "lblCtaCtbAP";
            this.lblCtaCtbAP.Size = new System.Drawing.Size(71, 13);
            this.lblCtaCtbAP.TabIndex = 6;
            this.lblCtaCtbAP.Text = "Cta. Ctb. AP : ";
            // 
            // lblCtaFinAP
            // 
            this.lblCtaFinAP.Location = new System.Drawing.Point(10, 86);
            this.lblCtaFinAP.Name = "lblCtaFinAP";
            this.lblCtaFinAP.Size = new System.Drawing.Size(68, 13);
            this.lblCtaFinAP.TabIndex = 4;
            this.lblCtaFinAP.Text = "Cta. Fin. AP : ";
            // 
            // lblCtaCtbAV
            // 
            this.lblCtaCtbAV.Location = new System.Drawing.Point(10, 61);
            this.lblCtaCtbAV.Name = "lblCtaCtbAV";
            this.lblCtaCtbAV.Size = new System.Drawing.Size(71, 13);
            this.lblCtaCtbAV.TabIndex = 2;
            this.lblCtaCtbAV.Text = "Cta. Ctb. AV : ";
            // 
            // lblCtaFinAV
            // 
            this.lblCtaFinAV.Location = new System.Drawing.Point(10, 36);
            this.lblCtaFinAV.Name = "lblCtaFinAV";
            this.lblCtaFinAV.Size = new System.Drawing.Size(68, 13);
            this.lblCtaFinAV.TabIndex = 0;
            this.lblCtaFinAV.Text = "Cta. Fin. AV : ";
            // 
            // grpCtaContabil
            // 
            this.grpCtaContabil.Controls.Add(this.lkpHistorico);
            this.grpCtaContabil.Controls.Add(this.lkpCentroCusto);
            this.grpCtaContabil.Controls.Add(this.lkpCtaCtb);
            this.grpCtaContabil.Controls.Add(this.lkpCtaFin);
            this.grpCtaContabil.Controls.Add(this.lblCtaFin);
            this.grpCtaContabil.Controls.Add(this.lblCentroCusto);
            this.grpCtaContabil.Controls.Add(this.lblCtaCtb);
            this.grpCtaContabil.Controls.Add(this.lblHistorico);
            this.grpCtaContabil.Location = new System.Drawing.Point(3, 14);
            this.grpCtaContabil.Name = "grpCtaContabil";
            this.grpCtaContabil.Size = new System.Drawing.Size(383, 134);
            this.grpCtaContabil.TabIndex = 10;
            this.grpCtaContabil.Text = "Enquadramento Contábil";
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(81, 107);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject27, "", null, null, true)});
            this.lkpHistorico.Size = new System.Drawing.Size(290, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 10;
            this.lkpHistorico.ToolTip = "Pessoa";
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // lkpCentroCusto
            // 
            this.lkpCentroCusto.Location = new System.Drawing.Point(81, 82);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject28, "", null, null, true)});
            this.lkpCentroCusto.Size = new System.Drawing.Size(290, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 9;
            this.lkpCentroCusto.ToolTip = "Pessoa";
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Leave += new System.EventHandler(this.lkpCentroCusto_Leave);
            // 
            // lkpCtaCtb
            // 
            this.lkpCtaCtb.Location = new System.Drawing.Point(81, 57);
            this.lkpCtaCtb.Name = "lkpCtaCtb";
            this.lkpCtaCtb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, "", null, null, true)});
            this.lkpCtaCtb.Size = new System.Drawing.Size(290, 20);
            this.lkpCtaCtb.StyleController = this.styleController;
            this.lkpCtaCtb.TabIndex = 8;
            this.lkpCtaCtb.ToolTip = "Pessoa";
            this.lkpCtaCtb.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtb_ButtonClick);
            this.lkpCtaCtb.Leave += new System.EventHandler(this.lkpCtaCtb_Leave);
            // 
            // lkpCtaFin
            // 
            this.lkpCtaFin.Location = new System.Drawing.Point(81, 32);
            this.lkpCtaFin.Name = "lkpCtaFin";
            this.lkpCtaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject30, "", null, null, true)});
            this.lkpCtaFin.Size = new System.Drawing.Size(290, 20);
            this.lkpCtaFin.StyleController = this.styleController;
            this.lkpCtaFin.TabIndex = 7;
            this.lkpCtaFin.ToolTip = "Pessoa";
            this.lkpCtaFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFin_ButtonClick);
            this.lkpCtaFin.Leave += new System.EventHandler(this.lkpCtaFin_Leave);
            // 
            // lblCtaFin
            // 
            this.lblCtaFin.Location = new System.Drawing.Point(11, 36);
            this.lblCtaFin.Name = "lblCtaFin";
            this.lblCtaFin.Size = new System.Drawing.Size(49, 13);
            this.lblCtaFin.TabIndex = 0;
            this.lblCtaFin.Text = "Cta. Fin. :";
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.Location = new System.Drawing.Point(11, 86);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(64, 13);
            this.lblCentroCusto.TabIndex = 4;
            this.lblCentroCusto.Text = "Cto. Custos :";
            // 
            // lblCtaCtb
            // 
            this.lblCtaCtb.Location = new System.Drawing.Point(11, 61);
            this.lblCtaCtb.Name = "lblCtaCtb";
            this.lblCtaCtb.Size = new System.Drawing.Size(52, 13);
            this.lblCtaCtb.TabIndex = 2;
            this.lblCtaCtb.Text = "Cta. Ctb. :";
            // 
            // lblHistorico
            // 
            this.lblHistorico.Location = new System.Drawing.Point(11, 111);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(48, 13);
            this.lblHistorico.TabIndex = 6;
            this.lblHistorico.Text = "Histórico :";
            // 
            // cmsIteFoto
            // 
            this.cmsIteFoto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSelecionarImagem,
            this.toolStripRemoverImagem});
            this.cmsIteFoto.Name = "contextMenuStrip1";
            this.cmsIteFoto.Size = new System.Drawing.Size(176, 48);
            this.cmsIteFoto.Text = "Foto Pessoa";
            // 
            // toolStripSelecionarImagem
            // 
            this.toolStripSelecionarImagem.Name = "toolStripSelecionarImagem";
            this.toolStripSelecionarImagem.Size = new System.Drawing.Size(180, 22);
            this.toolStripSelecionarImagem.Text = "Selecionar Imagem";
            this.toolStripSelecionarImagem.Click += new System.EventHandler(this.toolStripSelecionarImagem_Click);
            // 
            // toolStripRemoverImagem
            // 
            this.toolStripRemoverImagem.Name = "toolStripRemoverImagem";
            this.toolStripRemoverImagem.Size = new System.Drawing.Size(180, 22);
            this.toolStripRemoverImagem.Text = "Remover Imagem";
            this.toolStripRemoverImagem.Click += new System.EventHandler(this.toolStripRemoverImagem_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 411);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(26, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Foto:";
            // 
            // FormRotCadastroItensPorReferencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.tbcCentral);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotCadastroItensPorReferencia";
            this.nameForm = "FormBase";
            this.Text = "Incluir Itens por Referência";
            this.Shown += new System.EventHandler(this.FormRotItemCadastroPorReferencia_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcCentral)).EndInit();
            this.tbcCentral.ResumeLayout(false);
            this.tabPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrids)).EndInit();
            this.pnlGrids.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCores)).EndInit();
            this.grpCores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewCores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTamanhos)).EndInit();
            this.grpTamanhos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTamanhos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTamanhos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTamanhos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReferencia)).EndInit();
            this.pnlReferencia.ResumeLayout(false);
            this.pnlReferencia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOrigemProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrdenar)).EndInit();
            this.grpOrdenar.ResumeLayout(false);
            this.grpOrdenar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCompor)).EndInit();
            this.grpCompor.ResumeLayout(false);
            this.grpCompor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCorTamanho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCorCompoe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendaValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClassificacaoFiscal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupo6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpColecao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupo3.Properties)).EndInit();
            this.tabComplementar.ResumeLayout(false);
            this.tabComplementar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbIteFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutros)).EndInit();
            this.grpOutros.ResumeLayout(false);
            this.grpOutros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLinha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTributacaoNCM)).EndInit();
            this.grpTributacaoNCM.ResumeLayout(false);
            this.grpTributacaoNCM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTribCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTribCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTribFormula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTabelaPreco)).EndInit();
            this.grpTabelaPreco.ResumeLayout(false);
            this.grpTabelaPreco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtaFinanceira)).EndInit();
            this.grpCtaFinanceira.ResumeLayout(false);
            this.grpCtaFinanceira.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbAP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinAP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbAV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinAV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtaContabil)).EndInit();
            this.grpCtaContabil.ResumeLayout(false);
            this.grpCtaContabil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFin.Properties)).EndInit();
            this.cmsIteFoto.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
