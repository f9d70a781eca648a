namespace Zalneren.Forms
{
    partial class FormManRelatorio
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bsRelatorio;
        private System.Windows.Forms.BindingSource bsRelatorioparametro;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProviderParametro;
        private System.Windows.Forms.BindingSource bsRelatorioparametros;
        private DevExpress.XtraTab.XtraTabControl tbcPrincipal;
        private DevExpress.XtraTab.XtraTabPage tbpRelatorio;
        private DevExpress.XtraEditors.LookUpEdit edtTela;
        private DevExpress.XtraEditors.LookUpEdit edtTipoInstruçãoSQL;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraTab.XtraTabPage tbpInstrucaoSQL;
        private DevExpress.XtraEditors.MemoEdit edtInstrucaoSQL;
        private DevExpress.XtraTab.XtraTabPage tbpParametros;
        public DevExpress.XtraGrid.GridControl gridControlParam;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewParam;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAgrupador;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescricao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.GroupBox gpbRegistro;
        private DevExpress.XtraEditors.TextEdit edtAgrupador_Parametro;
        private DevExpress.XtraEditors.LabelControl lbAgrupador;
        private DevExpress.XtraEditors.LookUpEdit edtEditor_Parametro;
        private DevExpress.XtraEditors.LabelControl lbEditor;
        private DevExpress.XtraEditors.SimpleButton btnAdicionarParametro;
        private DevExpress.XtraEditors.LabelControl lbDescricao;
        private DevExpress.XtraEditors.LookUpEdit edtTipoDado_Parametro;
        private DevExpress.XtraEditors.TextEdit edtDescricao_Parametro;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btnExcluirParametro;
        private DevExpress.XtraEditors.LabelControl lbParametro;
        private DevExpress.XtraEditors.SimpleButton btnNovoParametro;
        private DevExpress.XtraEditors.ComboBoxEdit edtParametro_Parametro;
        private DevExpress.XtraTab.XtraTabPage tbpEditor;
        private DevExpress.XtraEditors.SimpleButton btnEditor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtOrdem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrdem;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsRelatorio = new System.Windows.Forms.BindingSource(this.components);
            this.bsRelatorioparametro = new System.Windows.Forms.BindingSource(this.components);
            this.dxValidationProviderParametro = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.edtTela = new DevExpress.XtraEditors.LookUpEdit();
            this.edtTipoInstruçãoSQL = new DevExpress.XtraEditors.LookUpEdit();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.edtInstrucaoSQL = new DevExpress.XtraEditors.MemoEdit();
            this.edtOrdem = new DevExpress.XtraEditors.TextEdit();
            this.edtParametro_Parametro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtAgrupador_Parametro = new DevExpress.XtraEditors.TextEdit();
            this.edtEditor_Parametro = new DevExpress.XtraEditors.LookUpEdit();
            this.edtTipoDado_Parametro = new DevExpress.XtraEditors.LookUpEdit();
            this.edtDescricao_Parametro = new DevExpress.XtraEditors.TextEdit();
            this.bsRelatorioparametros = new System.Windows.Forms.BindingSource(this.components);
            this.tbcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tbpRelatorio = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tbpInstrucaoSQL = new DevExpress.XtraTab.XtraTabPage();
            this.tbpParametros = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlParam = new DevExpress.XtraGrid.GridControl();
            this.gridViewParam = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAgrupador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOrdem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gpbRegistro = new System.Windows.Forms.GroupBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbAgrupador = new DevExpress.XtraEditors.LabelControl();
            this.lbEditor = new DevExpress.XtraEditors.LabelControl();
            this.btnAdicionarParametro = new DevExpress.XtraEditors.SimpleButton();
            this.lbDescricao = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnExcluirParametro = new DevExpress.XtraEditors.SimpleButton();
            this.lbParametro = new DevExpress.XtraEditors.LabelControl();
            this.btnNovoParametro = new DevExpress.XtraEditors.SimpleButton();
            this.tbpEditor = new DevExpress.XtraTab.XtraTabPage();
            this.btnEditor = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelatorioparametro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProviderParametro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoInstruçãoSQL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInstrucaoSQL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParametro_Parametro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAgrupador_Parametro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEditor_Parametro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoDado_Parametro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao_Parametro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelatorioparametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrincipal)).BeginInit();
            this.tbcPrincipal.SuspendLayout();
            this.tbpRelatorio.SuspendLayout();
            this.tbpInstrucaoSQL.SuspendLayout();
            this.tbpParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.gpbRegistro.SuspendLayout();
            this.tbpEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(449, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(529, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 389);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(614, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 391);
            this.panelControlBarra.Size = new System.Drawing.Size(614, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(614, 28);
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
            // edtTela
            // 
            this.edtTela.Location = new System.Drawing.Point(204, 142);
            this.edtTela.Name = "edtTela";
            this.edtTela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, false)});
            this.edtTela.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.edtTela.Properties.NullText = "";
            this.edtTela.Properties.ShowHeader = false;
            this.edtTela.Size = new System.Drawing.Size(300, 20);
            this.edtTela.StyleController = this.styleController;
            this.edtTela.TabIndex = 1;
            this.edtTela.Tag = ".";
            this.edtTela.Validated += new System.EventHandler(this.edtTela_Validated);
            // 
            // edtTipoInstruçãoSQL
            // 
            this.edtTipoInstruçãoSQL.Location = new System.Drawing.Point(204, 168);
            this.edtTipoInstruçãoSQL.Name = "edtTipoInstruçãoSQL";
            this.edtTipoInstruçãoSQL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTipoInstruçãoSQL.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 100, "Descrição")});
            this.edtTipoInstruçãoSQL.Properties.DropDownRows = 11;
            this.edtTipoInstruçãoSQL.Properties.ImmediatePopup = true;
            this.edtTipoInstruçãoSQL.Properties.NullText = "";
            this.edtTipoInstruçãoSQL.Properties.PopupWidth = 200;
            this.edtTipoInstruçãoSQL.Properties.ShowHeader = false;
            this.edtTipoInstruçãoSQL.Size = new System.Drawing.Size(300, 20);
            this.edtTipoInstruçãoSQL.StyleController = this.styleController;
            this.edtTipoInstruçãoSQL.TabIndex = 3;
            this.edtTipoInstruçãoSQL.Validated += new System.EventHandler(this.edtTipoInstruçãoSQL_Validated);
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(204, 116);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(300, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 0;
            this.edtDescricao.Tag = ".";
            // 
            // edtInstrucaoSQL
            // 
            this.edtInstrucaoSQL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtInstrucaoSQL.Location = new System.Drawing.Point(0, 0);
            this.edtInstrucaoSQL.Name = "edtInstrucaoSQL";
            this.edtInstrucaoSQL.Properties.AcceptsTab = true;
            this.edtInstrucaoSQL.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9F);
            this.edtInstrucaoSQL.Properties.Appearance.Options.UseFont = true;
            this.edtInstrucaoSQL.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Courier New", 9F);
            this.edtInstrucaoSQL.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtInstrucaoSQL.Properties.AppearanceFocused.Font = new System.Drawing.Font("Courier New", 9F);
            this.edtInstrucaoSQL.Properties.AppearanceFocused.Options.UseFont = true;
            this.edtInstrucaoSQL.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Courier New", 9F);
            this.edtInstrucaoSQL.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtInstrucaoSQL.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.edtInstrucaoSQL.Size = new System.Drawing.Size(608, 333);
            this.edtInstrucaoSQL.TabIndex = 0;
            // 
            // edtOrdem
            // 
            this.edtOrdem.Location = new System.Drawing.Point(18, 200);
            this.edtOrdem.Name = "edtOrdem";
            this.edtOrdem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtOrdem.Properties.MaxLength = 50;
            this.edtOrdem.Size = new System.Drawing.Size(214, 20);
            this.edtOrdem.StyleController = this.styleController;
            this.edtOrdem.TabIndex = 4;
            // 
            // edtParametro_Parametro
            // 
            this.edtParametro_Parametro.Location = new System.Drawing.Point(18, 85);
            this.edtParametro_Parametro.Name = "edtParametro_Parametro";
            this.edtParametro_Parametro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtParametro_Parametro.Size = new System.Drawing.Size(214, 20);
            this.edtParametro_Parametro.StyleController = this.styleController;
            this.edtParametro_Parametro.TabIndex = 1;
            // 
            // edtAgrupador_Parametro
            // 
            this.edtAgrupador_Parametro.Location = new System.Drawing.Point(18, 239);
            this.edtAgrupador_Parametro.Name = "edtAgrupador_Parametro";
            this.edtAgrupador_Parametro.Properties.MaxLength = 50;
            this.edtAgrupador_Parametro.Size = new System.Drawing.Size(214, 20);
            this.edtAgrupador_Parametro.StyleController = this.styleController;
            this.edtAgrupador_Parametro.TabIndex = 5;
            // 
            // edtEditor_Parametro
            // 
            this.edtEditor_Parametro.Location = new System.Drawing.Point(18, 163);
            this.edtEditor_Parametro.Name = "edtEditor_Parametro";
            this.edtEditor_Parametro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEditor_Parametro.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", 100, "Nome")});
            this.edtEditor_Parametro.Properties.DropDownRows = 11;
            this.edtEditor_Parametro.Properties.ImmediatePopup = true;
            this.edtEditor_Parametro.Properties.NullText = "";
            this.edtEditor_Parametro.Properties.PopupWidth = 200;
            this.edtEditor_Parametro.Properties.ShowHeader = false;
            this.edtEditor_Parametro.Size = new System.Drawing.Size(214, 20);
            this.edtEditor_Parametro.StyleController = this.styleController;
            this.edtEditor_Parametro.TabIndex = 3;
            // 
            // edtTipoDado_Parametro
            // 
            this.edtTipoDado_Parametro.Location = new System.Drawing.Point(18, 124);
            this.edtTipoDado_Parametro.Name = "edtTipoDado_Parametro";
            this.edtTipoDado_Parametro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTipoDado_Parametro.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 100, "Descrição")});
            this.edtTipoDado_Parametro.Properties.DropDownRows = 11;
            this.edtTipoDado_Parametro.Properties.ImmediatePopup = true;
            this.edtTipoDado_Parametro.Properties.NullText = "";
            this.edtTipoDado_Parametro.Properties.PopupWidth = 200;
            this.edtTipoDado_Parametro.Properties.ShowHeader = false;
            this.edtTipoDado_Parametro.Size = new System.Drawing.Size(214, 20);
            this.edtTipoDado_Parametro.StyleController = this.styleController;
            this.edtTipoDado_Parametro.TabIndex = 2;
            // 
            // edtDescricao_Parametro
            // 
            this.edtDescricao_Parametro.Location = new System.Drawing.Point(18, 46);
            this.edtDescricao_Parametro.Name = "edtDescricao_Parametro";
            this.edtDescricao_Parametro.Properties.MaxLength = 50;
            this.edtDescricao_Parametro.Size = new System.Drawing.Size(214, 20);
            this.edtDescricao_Parametro.StyleController = this.styleController;
            this.edtDescricao_Parametro.TabIndex = 0;
            // 
            // tbcPrincipal
            // 
            this.tbcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPrincipal.Location = new System.Drawing.Point(0, 28);
            this.tbcPrincipal.Name = "tbcPrincipal";
            this.tbcPrincipal.SelectedTabPage = this.tbpRelatorio;
            this.tbcPrincipal.Size = new System.Drawing.Size(614, 361);
            this.tbcPrincipal.TabIndex = 0;
            this.tbcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpRelatorio,
            this.tbpInstrucaoSQL,
            this.tbpParametros,
            this.tbpEditor});
            this.tbcPrincipal.TabStop = false;
            // 
            // tbpRelatorio
            // 
            this.tbpRelatorio.Controls.Add(this.edtTela);
            this.tbpRelatorio.Controls.Add(this.edtTipoInstruçãoSQL);
            this.tbpRelatorio.Controls.Add(this.labelControl6);
            this.tbpRelatorio.Controls.Add(this.labelControl5);
            this.tbpRelatorio.Controls.Add(this.labelControl1);
            this.tbpRelatorio.Controls.Add(this.edtDescricao);
            this.tbpRelatorio.Name = "tbpRelatorio";
            this.tbpRelatorio.Size = new System.Drawing.Size(608, 333);
            this.tbpRelatorio.Text = "Dados do relatório";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(107, 171);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(91, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Tipo Instrução SQL";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(178, 145);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(20, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Tela";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(152, 119);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Descrição";
            // 
            // tbpInstrucaoSQL
            // 
            this.tbpInstrucaoSQL.Controls.Add(this.edtInstrucaoSQL);
            this.tbpInstrucaoSQL.Name = "tbpInstrucaoSQL";
            this.tbpInstrucaoSQL.Size = new System.Drawing.Size(608, 333);
            this.tbpInstrucaoSQL.Text = "Instrução SQL";
            // 
            // tbpParametros
            // 
            this.tbpParametros.Controls.Add(this.gridControlParam);
            this.tbpParametros.Controls.Add(this.gpbRegistro);
            this.tbpParametros.Margin = new System.Windows.Forms.Padding(10);
            this.tbpParametros.Name = "tbpParametros";
            this.tbpParametros.Padding = new System.Windows.Forms.Padding(10);
            this.tbpParametros.Size = new System.Drawing.Size(608, 333);
            this.tbpParametros.Text = "Parâmetros de filtro";
            // 
            // gridControlParam
            // 
            this.gridControlParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlParam.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlParam.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlParam.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlParam.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlParam.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlParam.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlParam.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlParam.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlParam.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlParam.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlParam.Location = new System.Drawing.Point(268, 10);
            this.gridControlParam.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlParam.MainView = this.gridViewParam;
            this.gridControlParam.Name = "gridControlParam";
            this.gridControlParam.Size = new System.Drawing.Size(330, 313);
            this.gridControlParam.TabIndex = 0;
            this.gridControlParam.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewParam,
            this.gridView1});
            // 
            // gridViewParam
            // 
            this.gridViewParam.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewParam.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewParam.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewParam.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewParam.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewParam.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewParam.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewParam.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAgrupador,
            this.gridColumnOrdem,
            this.gridColumnDescricao});
            this.gridViewParam.GridControl = this.gridControlParam;
            this.gridViewParam.GroupCount = 1;
            this.gridViewParam.GroupFormat = "{0} [#image]{1} {2}";
            this.gridViewParam.Name = "gridViewParam";
            this.gridViewParam.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewParam.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewParam.OptionsBehavior.Editable = false;
            this.gridViewParam.OptionsView.ColumnAutoWidth = false;
            this.gridViewParam.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewParam.OptionsView.ShowGroupedColumns = true;
            this.gridViewParam.OptionsView.ShowGroupPanel = false;
            this.gridViewParam.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnAgrupador, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnOrdem, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewParam.Click += new System.EventHandler(this.gridViewParam_Click);
            // 
            // gridColumnAgrupador
            // 
            this.gridColumnAgrupador.Caption = "Agrupador";
            this.gridColumnAgrupador.FieldName = "Agrupador";
            this.gridColumnAgrupador.Name = "gridColumnAgrupador";
            this.gridColumnAgrupador.OptionsColumn.ShowCaption = false;
            // 
            // gridColumnOrdem
            // 
            this.gridColumnOrdem.Caption = "Ordem";
            this.gridColumnOrdem.FieldName = "Ordem";
            this.gridColumnOrdem.Name = "gridColumnOrdem";
            this.gridColumnOrdem.Visible = true;
            this.gridColumnOrdem.VisibleIndex = 0;
            this.gridColumnOrdem.Width = 70;
            // 
            // gridColumnDescricao
            // 
            this.gridColumnDescricao.Caption = "Descrição";
            this.gridColumnDescricao.FieldName = "Descricao";
            this.gridColumnDescricao.MinWidth = 200;
            this.gridColumnDescricao.Name = "gridColumnDescricao";
            this.gridColumnDescricao.Visible = true;
            this.gridColumnDescricao.VisibleIndex = 1;
            this.gridColumnDescricao.Width = 219;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlParam;
            this.gridView1.Name = "gridView1";
            // 
            // gpbRegistro
            // 
            this.gpbRegistro.Controls.Add(this.edtOrdem);
            this.gpbRegistro.Controls.Add(this.labelControl2);
            this.gpbRegistro.Controls.Add(this.edtParametro_Parametro);
            this.gpbRegistro.Controls.Add(this.edtAgrupador_Parametro);
            this.gpbRegistro.Controls.Add(this.lbAgrupador);
            this.gpbRegistro.Controls.Add(this.edtEditor_Parametro);
            this.gpbRegistro.Controls.Add(this.lbEditor);
            this.gpbRegistro.Controls.Add(this.btnAdicionarParametro);
            this.gpbRegistro.Controls.Add(this.lbDescricao);
            this.gpbRegistro.Controls.Add(this.edtTipoDado_Parametro);
            this.gpbRegistro.Controls.Add(this.edtDescricao_Parametro);
            this.gpbRegistro.Controls.Add(this.labelControl7);
            this.gpbRegistro.Controls.Add(this.btnExcluirParametro);
            this.gpbRegistro.Controls.Add(this.lbParametro);
            this.gpbRegistro.Controls.Add(this.btnNovoParametro);
            this.gpbRegistro.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpbRegistro.Location = new System.Drawing.Point(10, 10);
            this.gpbRegistro.Name = "gpbRegistro";
            this.gpbRegistro.Size = new System.Drawing.Size(258, 313);
            this.gpbRegistro.TabIndex = 0;
            this.gpbRegistro.TabStop = false;
            this.gpbRegistro.Text = "Registro";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 184);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "Ordem";
            // 
            // lbAgrupador
            // 
            this.lbAgrupador.Location = new System.Drawing.Point(18, 223);
            this.lbAgrupador.Margin = new System.Windows.Forms.Padding(0);
            this.lbAgrupador.Name = "lbAgrupador";
            this.lbAgrupador.Size = new System.Drawing.Size(51, 13);
            this.lbAgrupador.TabIndex = 20;
            this.lbAgrupador.Text = "Agrupador";
            // 
            // lbEditor
            // 
            this.lbEditor.Location = new System.Drawing.Point(18, 147);
            this.lbEditor.Margin = new System.Windows.Forms.Padding(0);
            this.lbEditor.Name = "lbEditor";
            this.lbEditor.Size = new System.Drawing.Size(28, 13);
            this.lbEditor.TabIndex = 18;
            this.lbEditor.Text = "Editor";
            // 
            // btnAdicionarParametro
            // 
            this.btnAdicionarParametro.Location = new System.Drawing.Point(160, 274);
            this.btnAdicionarParametro.Name = "btnAdicionarParametro";
            this.btnAdicionarParametro.Size = new System.Drawing.Size(72, 23);
            this.btnAdicionarParametro.TabIndex = 6;
            this.btnAdicionarParametro.Text = "Adicionar";
            this.btnAdicionarParametro.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // lbDescricao
            // 
            this.lbDescricao.Location = new System.Drawing.Point(18, 27);
            this.lbDescricao.Margin = new System.Windows.Forms.Padding(0);
            this.lbDescricao.Name = "lbDescricao";
            this.lbDescricao.Size = new System.Drawing.Size(46, 13);
            this.lbDescricao.TabIndex = 2;
            this.lbDescricao.Text = "Descrição";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(18, 108);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 13);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "Tipo Dado";
            // 
            // btnExcluirParametro
            // 
            this.btnExcluirParametro.Location = new System.Drawing.Point(89, 274);
            this.btnExcluirParametro.Name = "btnExcluirParametro";
            this.btnExcluirParametro.Size = new System.Drawing.Size(65, 23);
            this.btnExcluirParametro.TabIndex = 8;
            this.btnExcluirParametro.Text = "&Excluir";
            this.btnExcluirParametro.Click += new System.EventHandler(this.btnExcluirPesquisa_Click);
            // 
            // lbParametro
            // 
            this.lbParametro.Location = new System.Drawing.Point(18, 69);
            this.lbParametro.Margin = new System.Windows.Forms.Padding(0);
            this.lbParametro.Name = "lbParametro";
            this.lbParametro.Size = new System.Drawing.Size(50, 13);
            this.lbParametro.TabIndex = 5;
            this.lbParametro.Text = "Parametro";
            // 
            // btnNovoParametro
            // 
            this.btnNovoParametro.Location = new System.Drawing.Point(18, 274);
            this.btnNovoParametro.Name = "btnNovoParametro";
            this.btnNovoParametro.Size = new System.Drawing.Size(65, 23);
            this.btnNovoParametro.TabIndex = 7;
            this.btnNovoParametro.Text = "&Novo";
            this.btnNovoParametro.Click += new System.EventHandler(this.btnNovoPesquisa_Click);
            // 
            // tbpEditor
            // 
            this.tbpEditor.Controls.Add(this.btnEditor);
            this.tbpEditor.Name = "tbpEditor";
            this.tbpEditor.Size = new System.Drawing.Size(608, 333);
            this.tbpEditor.Text = "Design do relatório";
            // 
            // btnEditor
            // 
            this.btnEditor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEditor.Appearance.Options.UseFont = true;
            this.btnEditor.Location = new System.Drawing.Point(48, 52);
            this.btnEditor.Name = "btnEditor";
            this.btnEditor.Size = new System.Drawing.Size(214, 39);
            this.btnEditor.TabIndex = 9;
            this.btnEditor.Text = "Editor";
            this.btnEditor.Click += new System.EventHandler(this.btnEditor_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(268, 10);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(10, 347);
            this.panelControl1.TabIndex = 20;
            // 
            // FormManRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(614, 427);
            this.Controls.Add(this.tbcPrincipal);
            this.Name = "FormManRelatorio";
            this.Text = "Relatório";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.tbcPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelatorioparametro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProviderParametro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoInstruçãoSQL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInstrucaoSQL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParametro_Parametro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAgrupador_Parametro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEditor_Parametro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoDado_Parametro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao_Parametro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelatorioparametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrincipal)).EndInit();
            this.tbcPrincipal.ResumeLayout(false);
            this.tbpRelatorio.ResumeLayout(false);
            this.tbpRelatorio.PerformLayout();
            this.tbpInstrucaoSQL.ResumeLayout(false);
            this.tbpParametros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.gpbRegistro.ResumeLayout(false);
            this.gpbRegistro.PerformLayout();
            this.tbpEditor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
