namespace Zalneren.Forms.Forms.Util
{
    partial class FormUtilRetornoBoleto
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.bsCedente = new System.Windows.Forms.BindingSource(this.components);
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrepararBaixa = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.bsBoleto = new System.Windows.Forms.BindingSource(this.components);
            this.pnlFiltro = new System.Windows.Forms.Panel();
            this.edtEmissaoIni = new DevExpress.XtraEditors.DateEdit();
            this.lblEmissaoDe = new DevExpress.XtraEditors.LabelControl();
            this.lblEmissaoAte = new DevExpress.XtraEditors.LabelControl();
            this.edtEmissaoFim = new DevExpress.XtraEditors.DateEdit();
            this.edtPeriodoIni = new DevExpress.XtraEditors.DateEdit();
            this.lblMovimentacaoDe = new DevExpress.XtraEditors.LabelControl();
            this.lblMovimentacaoAte = new DevExpress.XtraEditors.LabelControl();
            this.edtPeriodoFim = new DevExpress.XtraEditors.DateEdit();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.edtArqRetorno = new DevExpress.XtraEditors.ButtonEdit();
            this.lblArqRetorno = new DevExpress.XtraEditors.LabelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.btnLerArquivoRetorno = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBoletos = new System.Windows.Forms.Panel();
            this.gridControlBoletos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridBoletos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItensSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewBoletos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelecionado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fdArquivoRetorno = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCedente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBoleto)).BeginInit();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArqRetorno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            this.pnlBoletos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBoletos)).BeginInit();
            this.cmsGridBoletos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBoletos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnNenhum);
            this.panelControlBarra.Controls.Add(this.btnTodos);
            this.panelControlBarra.Controls.Add(this.btnPrepararBaixa);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 464);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(971, 36);
            this.panelControlBarra.TabIndex = 10002;
            this.panelControlBarra.TabStop = true;
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(203, 5);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(85, 26);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.Text = "&Nenhum";
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNenhum.Visible = false;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(118, 5);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(85, 26);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.Text = "&Todos";
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTodos.Visible = false;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // btnPrepararBaixa
            // 
            this.btnPrepararBaixa.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrepararBaixa.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.planilha;
            this.btnPrepararBaixa.Location = new System.Drawing.Point(5, 5);
            this.btnPrepararBaixa.Name = "btnPrepararBaixa";
            this.btnPrepararBaixa.Size = new System.Drawing.Size(113, 26);
            this.btnPrepararBaixa.TabIndex = 2;
            this.btnPrepararBaixa.Text = "&Preparar Baixa";
            this.btnPrepararBaixa.ToolTip = "Carregar os registros";
            this.btnPrepararBaixa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnPrepararBaixa.ToolTipTitle = "Gera um pdf do boleto selecionado.";
            this.btnPrepararBaixa.Click += new System.EventHandler(this.btnPrepararBaixa_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(886, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 3;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.edtEmissaoIni);
            this.pnlFiltro.Controls.Add(this.lblEmissaoDe);
            this.pnlFiltro.Controls.Add(this.lblEmissaoAte);
            this.pnlFiltro.Controls.Add(this.edtEmissaoFim);
            this.pnlFiltro.Controls.Add(this.edtPeriodoIni);
            this.pnlFiltro.Controls.Add(this.lblMovimentacaoDe);
            this.pnlFiltro.Controls.Add(this.lblMovimentacaoAte);
            this.pnlFiltro.Controls.Add(this.edtPeriodoFim);
            this.pnlFiltro.Controls.Add(this.lkpHistorico);
            this.pnlFiltro.Controls.Add(this.lblHistorico);
            this.pnlFiltro.Controls.Add(this.edtArqRetorno);
            this.pnlFiltro.Controls.Add(this.lblArqRetorno);
            this.pnlFiltro.Controls.Add(this.lkpBanco);
            this.pnlFiltro.Controls.Add(this.lblBanco);
            this.pnlFiltro.Controls.Add(this.btnLerArquivoRetorno);
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(971, 89);
            this.pnlFiltro.TabIndex = 10003;
            // 
            // edtEmissaoIni
            // 
            this.edtEmissaoIni.CausesValidation = false;
            this.edtEmissaoIni.EditValue = null;
            this.edtEmissaoIni.Location = new System.Drawing.Point(623, 35);
            this.edtEmissaoIni.Name = "edtEmissaoIni";
            this.edtEmissaoIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtEmissaoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEmissaoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmissaoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtEmissaoIni.Size = new System.Drawing.Size(95, 20);
            this.edtEmissaoIni.StyleController = this.styleController;
            this.edtEmissaoIni.TabIndex = 19;
            // 
            // lblEmissaoDe
            // 
            this.lblEmissaoDe.Location = new System.Drawing.Point(557, 38);
            this.lblEmissaoDe.Name = "lblEmissaoDe";
            this.lblEmissaoDe.Size = new System.Drawing.Size(60, 13);
            this.lblEmissaoDe.TabIndex = 18;
            this.lblEmissaoDe.Text = "Emissão de :";
            // 
            // lblEmissaoAte
            // 
            this.lblEmissaoAte.Location = new System.Drawing.Point(726, 39);
            this.lblEmissaoAte.Name = "lblEmissaoAte";
            this.lblEmissaoAte.Size = new System.Drawing.Size(23, 13);
            this.lblEmissaoAte.TabIndex = 20;
            this.lblEmissaoAte.Text = "até :";
            // 
            // edtEmissaoFim
            // 
            this.edtEmissaoFim.CausesValidation = false;
            this.edtEmissaoFim.EditValue = null;
            this.edtEmissaoFim.Location = new System.Drawing.Point(753, 35);
            this.edtEmissaoFim.Name = "edtEmissaoFim";
            this.edtEmissaoFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtEmissaoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEmissaoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmissaoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtEmissaoFim.Size = new System.Drawing.Size(95, 20);
            this.edtEmissaoFim.StyleController = this.styleController;
            this.edtEmissaoFim.TabIndex = 21;
            // 
            // edtPeriodoIni
            // 
            this.edtPeriodoIni.CausesValidation = false;
            this.edtPeriodoIni.EditValue = null;
            this.edtPeriodoIni.Location = new System.Drawing.Point(623, 61);
            this.edtPeriodoIni.Name = "edtPeriodoIni";
            this.edtPeriodoIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtPeriodoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPeriodoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtPeriodoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtPeriodoIni.Size = new System.Drawing.Size(95, 20);
            this.edtPeriodoIni.StyleController = this.styleController;
            this.edtPeriodoIni.TabIndex = 15;
            // 
            // lblMovimentacaoDe
            // 
            this.lblMovimentacaoDe.Location = new System.Drawing.Point(540, 65);
            this.lblMovimentacaoDe.Name = "lblMovimentacaoDe";
            this.lblMovimentacaoDe.Size = new System.Drawing.Size(77, 13);
            this.lblMovimentacaoDe.TabIndex = 14;
            this.lblMovimentacaoDe.Text = "Vencimento de :";
            // 
            // lblMovimentacaoAte
            // 
            this.lblMovimentacaoAte.Location = new System.Drawing.Point(726, 65);
            this.lblMovimentacaoAte.Name = "lblMovimentacaoAte";
            this.lblMovimentacaoAte.Size = new System.Drawing.Size(23, 13);
            this.lblMovimentacaoAte.TabIndex = 16;
            this.lblMovimentacaoAte.Text = "até :";
            // 
            // edtPeriodoFim
            // 
            this.edtPeriodoFim.CausesValidation = false;
            this.edtPeriodoFim.EditValue = null;
            this.edtPeriodoFim.Location = new System.Drawing.Point(753, 61);
            this.edtPeriodoFim.Name = "edtPeriodoFim";
            this.edtPeriodoFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtPeriodoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPeriodoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtPeriodoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtPeriodoFim.Size = new System.Drawing.Size(95, 20);
            this.edtPeriodoFim.StyleController = this.styleController;
            this.edtPeriodoFim.TabIndex = 17;
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(88, 35);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpHistorico.Size = new System.Drawing.Size(423, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 5;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // lblHistorico
            // 
            this.lblHistorico.Location = new System.Drawing.Point(34, 38);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(48, 13);
            this.lblHistorico.TabIndex = 4;
            this.lblHistorico.Text = "Histórico :";
            // 
            // edtArqRetorno
            // 
            this.edtArqRetorno.Location = new System.Drawing.Point(88, 9);
            this.edtArqRetorno.Name = "edtArqRetorno";
            this.edtArqRetorno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtArqRetorno.Size = new System.Drawing.Size(423, 20);
            this.edtArqRetorno.TabIndex = 1;
            this.edtArqRetorno.ToolTip = "Arquivo de retorno para baixa de boletos";
            this.edtArqRetorno.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtArqRetorno.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtArqRetorno_ButtonClick);
            // 
            // lblArqRetorno
            // 
            this.lblArqRetorno.Location = new System.Drawing.Point(12, 12);
            this.lblArqRetorno.Name = "lblArqRetorno";
            this.lblArqRetorno.Size = new System.Drawing.Size(70, 13);
            this.lblArqRetorno.TabIndex = 0;
            this.lblArqRetorno.Text = "Arq. Retorno :";
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(623, 9);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBanco.Size = new System.Drawing.Size(225, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 3;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(581, 12);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 2;
            this.lblBanco.Text = "Banco :";
            // 
            // btnLerArquivoRetorno
            // 
            this.btnLerArquivoRetorno.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.pesquisar;
            this.btnLerArquivoRetorno.Location = new System.Drawing.Point(864, 22);
            this.btnLerArquivoRetorno.Name = "btnLerArquivoRetorno";
            this.btnLerArquivoRetorno.Size = new System.Drawing.Size(95, 48);
            this.btnLerArquivoRetorno.TabIndex = 6;
            this.btnLerArquivoRetorno.Text = "&Ler Arquivo";
            this.btnLerArquivoRetorno.Click += new System.EventHandler(this.btnLerArquivoRetorno_Click);
            // 
            // pnlBoletos
            // 
            this.pnlBoletos.Controls.Add(this.gridControlBoletos);
            this.pnlBoletos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBoletos.Location = new System.Drawing.Point(0, 89);
            this.pnlBoletos.Name = "pnlBoletos";
            this.pnlBoletos.Size = new System.Drawing.Size(971, 375);
            this.pnlBoletos.TabIndex = 10004;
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
            this.gridControlBoletos.Size = new System.Drawing.Size(971, 375);
            this.gridControlBoletos.TabIndex = 0;
            this.gridControlBoletos.TabStop = false;
            this.gridControlBoletos.UseEmbeddedNavigator = true;
            this.gridControlBoletos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBoletos});
            // 
            // cmsGridBoletos
            // 
            this.cmsGridBoletos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItensSalvarLayout,
            this.mniGridItensRestaurarLayout,
            this.mniExpGridPesExcel});
            this.cmsGridBoletos.Name = "cmsGridItens1";
            this.cmsGridBoletos.Size = new System.Drawing.Size(206, 70);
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
            // mniExpGridPesExcel
            // 
            this.mniExpGridPesExcel.Name = "mniExpGridPesExcel";
            this.mniExpGridPesExcel.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridPesExcel.Text = "Exportar para Excel";
            this.mniExpGridPesExcel.Click += new System.EventHandler(this.mniExpGridPesExcel_Click);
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
            this.gridColumn3,
            this.gridColumn10,
            this.gridColumn4,
            this.gridColumn9,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn5,
            this.gridColumn18,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn11,
            this.gridColumn15,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn12,
            this.gridColumn14,
            this.gridColumn21});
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
            this.gridViewBoletos.OptionsView.ShowIndicator = false;
            this.gridViewBoletos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = " ";
            this.gridColumn13.ColumnEdit = this.chkSelecionado;
            this.gridColumn13.FieldName = "Selecionado";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.OptionsColumn.ShowCaption = false;
            this.gridColumn13.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn13.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 34;
            // 
            // chkSelecionado
            // 
            this.chkSelecionado.AutoHeight = false;
            this.chkSelecionado.Name = "chkSelecionado";
            this.chkSelecionado.ValueChecked = "SIM";
            this.chkSelecionado.ValueUnchecked = "NÃO";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Vencimento";
            this.gridColumn1.FieldName = "DataVencimento";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 90;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Ocorrência";
            this.gridColumn2.FieldName = "DataOcorrencia";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 90;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Crédito";
            this.gridColumn3.FieldName = "DataCredito";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 90;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Nosso Número";
            this.gridColumn10.FieldName = "NossoNumero";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 5;
            this.gridColumn10.Width = 110;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Número Documento";
            this.gridColumn4.FieldName = "NumeroDocumento";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 110;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Vlr. Título";
            this.gridColumn9.DisplayFormat.FormatString = "N02";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "ValorTitulo";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorTitulo", "{0:n02}")});
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 90;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Vlr. Juros";
            this.gridColumn16.DisplayFormat.FormatString = "N02";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "ValorJuros";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorJuros", "{0:n02}")});
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 8;
            this.gridColumn16.Width = 90;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Vlr.  Multa";
            this.gridColumn17.DisplayFormat.FormatString = "N02";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn17.FieldName = "ValorMulta";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorMulta", "{0:n02}")});
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 9;
            this.gridColumn17.Width = 90;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Valor Desconto";
            this.gridColumn5.DisplayFormat.FormatString = "N02";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "ValorDesconto";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorDesconto", "{0:n02}")});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 10;
            this.gridColumn5.Width = 90;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Vlr. Crédito";
            this.gridColumn18.DisplayFormat.FormatString = "N02";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "ValorCredito";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorCredito", "{0:n02}")});
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 11;
            this.gridColumn18.Width = 90;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Outros Acréscimos";
            this.gridColumn6.DisplayFormat.FormatString = "N02";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "ValorOutrosAcrescimos";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorOutrosAcrescimos", "{0:n02}")});
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 12;
            this.gridColumn6.Width = 90;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Tarifa Cobrança";
            this.gridColumn7.DisplayFormat.FormatString = "N02";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "TarifaCobranca";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TarifaCobranca", "{0:n02}")});
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 13;
            this.gridColumn7.Width = 90;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Cod. Ocorrência";
            this.gridColumn8.FieldName = "OcorrenciaCodigo";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 14;
            this.gridColumn8.Width = 90;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Ocorrência";
            this.gridColumn11.FieldName = "OcorrenciaDescricao";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 15;
            this.gridColumn11.Width = 280;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Pagador";
            this.gridColumn15.FieldName = "NomePagador";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 16;
            this.gridColumn15.Width = 300;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Ocorrência Trade";
            this.gridColumn19.FieldName = "OcorrenciaErp";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 17;
            this.gridColumn19.Width = 280;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Operação Trade";
            this.gridColumn20.FieldName = "OperacaoTrade";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 18;
            this.gridColumn20.Width = 90;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Alterar Portador Caução";
            this.gridColumn22.FieldName = "EhParaAlterarPortadorCaucao";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 19;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Alterar Portador Bx";
            this.gridColumn23.FieldName = "EhParaAlterarPortador";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 20;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "MotivoOcorrencia";
            this.gridColumn12.FieldName = "MotivoOcorrenciaCodigo";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "MotivoOcorrencia Campo";
            this.gridColumn14.FieldName = "MotivoOcorrenciaCampo";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 21;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "MotivoOcorrencia Descricao";
            this.gridColumn21.FieldName = "MotivoOcorrenciaDescricao";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 22;
            // 
            // fdArquivoRetorno
            // 
            this.fdArquivoRetorno.Filter = "ret|*.ret|txt|*.txt";
            // 
            // FormUtilRetornoBoleto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(971, 500);
            this.Controls.Add(this.pnlBoletos);
            this.Controls.Add(this.pnlFiltro);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormUtilRetornoBoleto";
            this.Text = "Leitura Arq. Retorno";
            this.Load += new System.EventHandler(this.FormUtilImpBoletoEmpresa_Load);
            this.Shown += new System.EventHandler(this.FormUtilGerenciadorBoleto_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCedente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsBoleto)).EndInit();
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArqRetorno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            this.pnlBoletos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBoletos)).EndInit();
            this.cmsGridBoletos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBoletos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsCedente;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.BindingSource bsBoleto;
        public DevExpress.XtraEditors.SimpleButton btnPrepararBaixa;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private System.Windows.Forms.Panel pnlFiltro;
        private System.Windows.Forms.Panel pnlBoletos;
        public DevExpress.XtraGrid.GridControl gridControlBoletos;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewBoletos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelecionado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.SimpleButton btnLerArquivoRetorno;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private System.Windows.Forms.ContextMenuStrip cmsGridBoletos;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensRestaurarLayout;
        private DevExpress.XtraEditors.ButtonEdit edtArqRetorno;
        private DevExpress.XtraEditors.LabelControl lblArqRetorno;
        private System.Windows.Forms.OpenFileDialog fdArquivoRetorno;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private DevExpress.XtraEditors.LabelControl lblHistorico;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesExcel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        public DevExpress.XtraEditors.DateEdit edtEmissaoIni;
        private DevExpress.XtraEditors.LabelControl lblEmissaoDe;
        private DevExpress.XtraEditors.LabelControl lblEmissaoAte;
        public DevExpress.XtraEditors.DateEdit edtEmissaoFim;
        public DevExpress.XtraEditors.DateEdit edtPeriodoIni;
        private DevExpress.XtraEditors.LabelControl lblMovimentacaoDe;
        private DevExpress.XtraEditors.LabelControl lblMovimentacaoAte;
        public DevExpress.XtraEditors.DateEdit edtPeriodoFim;
    }
}
