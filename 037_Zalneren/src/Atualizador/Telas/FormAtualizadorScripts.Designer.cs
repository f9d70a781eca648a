namespace Zalneren.Atualizador.Telas
{
    partial class FormAtualizadorScripts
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAtualizadorScripts));
            this.pnlConexao = new DevExpress.XtraEditors.PanelControl();
            this.edtStatus = new DevExpress.XtraEditors.TextEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.lblUsuario_Caminho = new DevExpress.XtraEditors.LabelControl();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lblServidor = new DevExpress.XtraEditors.LabelControl();
            this.edtUsuario_Caminho = new DevExpress.XtraEditors.TextEdit();
            this.edtSenha = new DevExpress.XtraEditors.TextEdit();
            this.edtBanco = new DevExpress.XtraEditors.TextEdit();
            this.edtServidor = new DevExpress.XtraEditors.TextEdit();
            this.btnConectar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tabControlPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tabScripts = new DevExpress.XtraTab.XtraTabPage();
            this.grdScripts = new DevExpress.XtraGrid.GridControl();
            this.cmsGridScripts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniIncluirArquivos = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMarcarScriptsSelecionados = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDesmarcarScriptsSelecionados = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExibirScript = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwScripts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnExecutado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemExecutado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnDiretorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSqlData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVersao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLoteData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataAtualizacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPathCompleto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlScripts = new DevExpress.XtraEditors.PanelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnExecutarScripts = new DevExpress.XtraEditors.SimpleButton();
            this.tabSQL = new DevExpress.XtraTab.XtraTabPage();
            this.grpScript = new DevExpress.XtraEditors.GroupControl();
            this.edtSQL = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnAtualizacoes = new DevExpress.XtraEditors.SimpleButton();
            this.btnUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbrirSQL = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparSQL = new DevExpress.XtraEditors.SimpleButton();
            this.btnExecutarSQL = new DevExpress.XtraEditors.SimpleButton();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.grpResultado = new DevExpress.XtraEditors.GroupControl();
            this.grdResultado = new DevExpress.XtraGrid.GridControl();
            this.cmsGridResultado = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExpGridPesExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesTXT = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.bsResultado = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwResultado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabUtilitarios = new DevExpress.XtraTab.XtraTabPage();
            this.grpExecutarBackup = new DevExpress.XtraEditors.GroupControl();
            this.btnExecutarBackup = new DevExpress.XtraEditors.SimpleButton();
            this.edtBackupArquivo = new DevExpress.XtraEditors.TextEdit();
            this.lblBackupArquivo = new DevExpress.XtraEditors.LabelControl();
            this.lblBackupDiretorio = new DevExpress.XtraEditors.LabelControl();
            this.edtBackupDiretorio = new DevExpress.XtraEditors.ButtonEdit();
            this.bsScripts = new System.Windows.Forms.BindingSource(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grpAtualizarHandle = new DevExpress.XtraEditors.GroupControl();
            this.btnAtualizarHandle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.grpExecutarManutencoesBanco = new DevExpress.XtraEditors.GroupControl();
            this.btnExecutarManutencoes = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConexao)).BeginInit();
            this.pnlConexao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuario_Caminho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlPrincipal)).BeginInit();
            this.tabControlPrincipal.SuspendLayout();
            this.tabScripts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdScripts)).BeginInit();
            this.cmsGridScripts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwScripts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemExecutado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlScripts)).BeginInit();
            this.pnlScripts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.tabSQL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpScript)).BeginInit();
            this.grpScript.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSQL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpResultado)).BeginInit();
            this.grpResultado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResultado)).BeginInit();
            this.cmsGridResultado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsResultado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwResultado)).BeginInit();
            this.tabUtilitarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExecutarBackup)).BeginInit();
            this.grpExecutarBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupArquivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupDiretorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsScripts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAtualizarHandle)).BeginInit();
            this.grpAtualizarHandle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExecutarManutencoesBanco)).BeginInit();
            this.grpExecutarManutencoesBanco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlConexao
            // 
            this.pnlConexao.Controls.Add(this.edtStatus);
            this.pnlConexao.Controls.Add(this.lblStatus);
            this.pnlConexao.Controls.Add(this.lblSenha);
            this.pnlConexao.Controls.Add(this.lblUsuario_Caminho);
            this.pnlConexao.Controls.Add(this.lblBanco);
            this.pnlConexao.Controls.Add(this.lblServidor);
            this.pnlConexao.Controls.Add(this.edtUsuario_Caminho);
            this.pnlConexao.Controls.Add(this.edtSenha);
            this.pnlConexao.Controls.Add(this.edtBanco);
            this.pnlConexao.Controls.Add(this.edtServidor);
            this.pnlConexao.Controls.Add(this.btnConectar);
            this.pnlConexao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConexao.Location = new System.Drawing.Point(0, 0);
            this.pnlConexao.Name = "pnlConexao";
            this.pnlConexao.Size = new System.Drawing.Size(784, 57);
            this.pnlConexao.TabIndex = 0;
            // 
            // edtStatus
            // 
            this.edtStatus.EditValue = "DESCONECTADO";
            this.edtStatus.Location = new System.Drawing.Point(666, 28);
            this.edtStatus.Name = "edtStatus";
            this.edtStatus.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.edtStatus.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.edtStatus.Properties.Appearance.Options.UseBackColor = true;
            this.edtStatus.Properties.Appearance.Options.UseForeColor = true;
            this.edtStatus.Properties.ReadOnly = true;
            this.edtStatus.Size = new System.Drawing.Size(98, 20);
            this.edtStatus.TabIndex = 10;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(667, 11);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(31, 13);
            this.lblStatus.TabIndex = 9;
            this.lblStatus.Text = "Status";
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(507, 11);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(30, 13);
            this.lblSenha.TabIndex = 6;
            this.lblSenha.Text = "Senha";
            // 
            // lblUsuario_Caminho
            // 
            this.lblUsuario_Caminho.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblUsuario_Caminho.Location = new System.Drawing.Point(217, 11);
            this.lblUsuario_Caminho.Name = "lblUsuario_Caminho";
            this.lblUsuario_Caminho.Size = new System.Drawing.Size(36, 13);
            this.lblUsuario_Caminho.TabIndex = 4;
            this.lblUsuario_Caminho.Text = "Usuário";
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(117, 11);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(29, 13);
            this.lblBanco.TabIndex = 2;
            this.lblBanco.Text = "Banco";
            // 
            // lblServidor
            // 
            this.lblServidor.Location = new System.Drawing.Point(7, 11);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Size = new System.Drawing.Size(40, 13);
            this.lblServidor.TabIndex = 0;
            this.lblServidor.Text = "Servidor";
            // 
            // edtUsuario_Caminho
            // 
            this.edtUsuario_Caminho.EditValue = "sa";
            this.edtUsuario_Caminho.EnterMoveNextControl = true;
            this.edtUsuario_Caminho.Location = new System.Drawing.Point(217, 28);
            this.edtUsuario_Caminho.Name = "edtUsuario_Caminho";
            this.edtUsuario_Caminho.Size = new System.Drawing.Size(284, 20);
            this.edtUsuario_Caminho.TabIndex = 5;
            // 
            // edtSenha
            // 
            this.edtSenha.EditValue = "<senha>";
            this.edtSenha.EnterMoveNextControl = true;
            this.edtSenha.Location = new System.Drawing.Point(507, 28);
            this.edtSenha.Name = "edtSenha";
            this.edtSenha.Properties.PasswordChar = '*';
            this.edtSenha.Size = new System.Drawing.Size(72, 20);
            this.edtSenha.TabIndex = 7;
            // 
            // edtBanco
            // 
            this.edtBanco.EditValue = "TradeDev";
            this.edtBanco.EnterMoveNextControl = true;
            this.edtBanco.Location = new System.Drawing.Point(117, 28);
            this.edtBanco.Name = "edtBanco";
            this.edtBanco.Size = new System.Drawing.Size(95, 20);
            this.edtBanco.TabIndex = 3;
            // 
            // edtServidor
            // 
            this.edtServidor.EditValue = "(LocalDb)\\v11.0";
            this.edtServidor.EnterMoveNextControl = true;
            this.edtServidor.Location = new System.Drawing.Point(5, 28);
            this.edtServidor.Name = "edtServidor";
            this.edtServidor.Size = new System.Drawing.Size(106, 20);
            this.edtServidor.TabIndex = 1;
            this.edtServidor.Leave += new System.EventHandler(this.edtServidor_Leave);
            // 
            // btnConectar
            // 
            this.btnConectar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnConectar.Appearance.Options.UseFont = true;
            this.btnConectar.Location = new System.Drawing.Point(585, 27);
            this.btnConectar.Name = "btnConectar";
            this.btnConectar.Size = new System.Drawing.Size(75, 23);
            this.btnConectar.TabIndex = 8;
            this.btnConectar.Text = "Conectar";
            this.btnConectar.Click += new System.EventHandler(this.btnConectar_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 551);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(784, 10);
            this.panelControl2.TabIndex = 1;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.tabControlPrincipal);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 57);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(784, 494);
            this.panelControl3.TabIndex = 2;
            // 
            // tabControlPrincipal
            // 
            this.tabControlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPrincipal.Location = new System.Drawing.Point(2, 2);
            this.tabControlPrincipal.Name = "tabControlPrincipal";
            this.tabControlPrincipal.SelectedTabPage = this.tabScripts;
            this.tabControlPrincipal.Size = new System.Drawing.Size(780, 490);
            this.tabControlPrincipal.TabIndex = 0;
            this.tabControlPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabScripts,
            this.tabSQL,
            this.tabUtilitarios});
            // 
            // tabScripts
            // 
            this.tabScripts.Controls.Add(this.grdScripts);
            this.tabScripts.Controls.Add(this.pnlScripts);
            this.tabScripts.Name = "tabScripts";
            this.tabScripts.Size = new System.Drawing.Size(774, 462);
            this.tabScripts.Text = "Scripts";
            // 
            // grdScripts
            // 
            this.grdScripts.ContextMenuStrip = this.cmsGridScripts;
            this.grdScripts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdScripts.Location = new System.Drawing.Point(0, 0);
            this.grdScripts.MainView = this.grdvwScripts;
            this.grdScripts.Name = "grdScripts";
            this.grdScripts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemExecutado});
            this.grdScripts.Size = new System.Drawing.Size(774, 428);
            this.grdScripts.TabIndex = 0;
            this.grdScripts.UseEmbeddedNavigator = true;
            this.grdScripts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwScripts});
            this.grdScripts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdScripts_KeyDown);
            // 
            // cmsGridScripts
            // 
            this.cmsGridScripts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniIncluirArquivos,
            this.mniMarcarScriptsSelecionados,
            this.mniDesmarcarScriptsSelecionados,
            this.mniExibirScript,
            this.toolStripMenuItem1,
            this.mniSalvarLayout,
            this.mniRestaurarLayout});
            this.cmsGridScripts.Name = "contextMenuStrip1";
            this.cmsGridScripts.Size = new System.Drawing.Size(239, 142);
            // 
            // mniIncluirArquivos
            // 
            this.mniIncluirArquivos.Name = "mniIncluirArquivos";
            this.mniIncluirArquivos.Size = new System.Drawing.Size(238, 22);
            this.mniIncluirArquivos.Text = "Incluir arquivos (.sql)";
            this.mniIncluirArquivos.Click += new System.EventHandler(this.mniIncluirArquivos_Click);
            // 
            // mniMarcarScriptsSelecionados
            // 
            this.mniMarcarScriptsSelecionados.Name = "mniMarcarScriptsSelecionados";
            this.mniMarcarScriptsSelecionados.Size = new System.Drawing.Size(238, 22);
            this.mniMarcarScriptsSelecionados.Text = "Marcar scripts selecionados";
            this.mniMarcarScriptsSelecionados.Click += new System.EventHandler(this.mniMarcarScriptsSelecionados_Click);
            // 
            // mniDesmarcarScriptsSelecionados
            // 
            this.mniDesmarcarScriptsSelecionados.Name = "mniDesmarcarScriptsSelecionados";
            this.mniDesmarcarScriptsSelecionados.Size = new System.Drawing.Size(238, 22);
            this.mniDesmarcarScriptsSelecionados.Text = "Desmarcar scripts selecionados";
            this.mniDesmarcarScriptsSelecionados.Click += new System.EventHandler(this.mniDesmarcarScriptsSelecionados_Click);
            // 
            // mniExibirScript
            // 
            this.mniExibirScript.Name = "mniExibirScript";
            this.mniExibirScript.Size = new System.Drawing.Size(238, 22);
            this.mniExibirScript.Text = "Exibir script";
            this.mniExibirScript.Click += new System.EventHandler(this.mniExibirScript_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(235, 6);
            // 
            // mniSalvarLayout
            // 
            this.mniSalvarLayout.Name = "mniSalvarLayout";
            this.mniSalvarLayout.Size = new System.Drawing.Size(238, 22);
            this.mniSalvarLayout.Text = "Salvar layout";
            this.mniSalvarLayout.Click += new System.EventHandler(this.mniSalvarLayout_Click);
            // 
            // mniRestaurarLayout
            // 
            this.mniRestaurarLayout.Name = "mniRestaurarLayout";
            this.mniRestaurarLayout.Size = new System.Drawing.Size(238, 22);
            this.mniRestaurarLayout.Text = "Restaurar layout";
            this.mniRestaurarLayout.Click += new System.EventHandler(this.mniRestaurarLayout_Click);
            // 
            // grdvwScripts
            // 
            this.grdvwScripts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnExecutado,
            this.gridColumnDiretorio,
            this.gridColumnNome,
            this.gridColumnNum,
            this.gridColumnTabela,
            this.gridColumnSqlData,
            this.gridColumnVersao,
            this.gridColumnLote,
            this.gridColumnLoteData,
            this.gridColumnResponsavel,
            this.gridColumnUsuario,
            this.gridColumnDataAtualizacao,
            this.gridColumnPathCompleto});
            this.grdvwScripts.GridControl = this.grdScripts;
            this.grdvwScripts.Name = "grdvwScripts";
            this.grdvwScripts.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwScripts.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.grdvwScripts.OptionsBehavior.ReadOnly = true;
            this.grdvwScripts.OptionsSelection.MultiSelect = true;
            this.grdvwScripts.OptionsView.ColumnAutoWidth = false;
            this.grdvwScripts.OptionsView.ShowGroupPanel = false;
            this.grdvwScripts.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwScripts_RowStyle);
            // 
            // gridColumnExecutado
            // 
            this.gridColumnExecutado.Caption = "Executado";
            this.gridColumnExecutado.ColumnEdit = this.repositoryItemExecutado;
            this.gridColumnExecutado.FieldName = "Executado";
            this.gridColumnExecutado.Name = "gridColumnExecutado";
            this.gridColumnExecutado.OptionsColumn.AllowEdit = false;
            this.gridColumnExecutado.OptionsColumn.AllowMove = false;
            this.gridColumnExecutado.OptionsColumn.AllowShowHide = false;
            this.gridColumnExecutado.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnExecutado.Visible = true;
            this.gridColumnExecutado.VisibleIndex = 0;
            this.gridColumnExecutado.Width = 63;
            // 
            // repositoryItemExecutado
            // 
            this.repositoryItemExecutado.AutoHeight = false;
            this.repositoryItemExecutado.Name = "repositoryItemExecutado";
            // 
            // gridColumnDiretorio
            // 
            this.gridColumnDiretorio.Caption = "Diretório";
            this.gridColumnDiretorio.FieldName = "Diretorio";
            this.gridColumnDiretorio.Name = "gridColumnDiretorio";
            this.gridColumnDiretorio.OptionsColumn.AllowEdit = false;
            this.gridColumnDiretorio.Visible = true;
            this.gridColumnDiretorio.VisibleIndex = 1;
            this.gridColumnDiretorio.Width = 62;
            // 
            // gridColumnNome
            // 
            this.gridColumnNome.Caption = "Nome";
            this.gridColumnNome.FieldName = "Nome";
            this.gridColumnNome.Name = "gridColumnNome";
            this.gridColumnNome.OptionsColumn.AllowEdit = false;
            this.gridColumnNome.Visible = true;
            this.gridColumnNome.VisibleIndex = 2;
            this.gridColumnNome.Width = 72;
            // 
            // gridColumnNum
            // 
            this.gridColumnNum.Caption = "Num";
            this.gridColumnNum.FieldName = "Num";
            this.gridColumnNum.Name = "gridColumnNum";
            this.gridColumnNum.OptionsColumn.AllowEdit = false;
            this.gridColumnNum.Visible = true;
            this.gridColumnNum.VisibleIndex = 3;
            this.gridColumnNum.Width = 30;
            // 
            // gridColumnTabela
            // 
            this.gridColumnTabela.Caption = "Tabela";
            this.gridColumnTabela.FieldName = "Tabela";
            this.gridColumnTabela.Name = "gridColumnTabela";
            this.gridColumnTabela.OptionsColumn.AllowEdit = false;
            this.gridColumnTabela.Visible = true;
            this.gridColumnTabela.VisibleIndex = 4;
            this.gridColumnTabela.Width = 66;
            // 
            // gridColumnSqlData
            // 
            this.gridColumnSqlData.Caption = "Sql Data";
            this.gridColumnSqlData.FieldName = "SqlData";
            this.gridColumnSqlData.Name = "gridColumnSqlData";
            this.gridColumnSqlData.OptionsColumn.AllowEdit = false;
            this.gridColumnSqlData.Visible = true;
            this.gridColumnSqlData.VisibleIndex = 5;
            this.gridColumnSqlData.Width = 62;
            // 
            // gridColumnVersao
            // 
            this.gridColumnVersao.Caption = "Versão";
            this.gridColumnVersao.FieldName = "Versao";
            this.gridColumnVersao.Name = "gridColumnVersao";
            this.gridColumnVersao.OptionsColumn.AllowEdit = false;
            this.gridColumnVersao.Visible = true;
            this.gridColumnVersao.VisibleIndex = 6;
            this.gridColumnVersao.Width = 66;
            // 
            // gridColumnLote
            // 
            this.gridColumnLote.Caption = "Lote";
            this.gridColumnLote.FieldName = "Lote";
            this.gridColumnLote.Name = "gridColumnLote";
            this.gridColumnLote.OptionsColumn.AllowEdit = false;
            this.gridColumnLote.Visible = true;
            this.gridColumnLote.VisibleIndex = 7;
            this.gridColumnLote.Width = 66;
            // 
            // gridColumnLoteData
            // 
            this.gridColumnLoteData.Caption = "Lote Data";
            this.gridColumnLoteData.FieldName = "LoteData";
            this.gridColumnLoteData.Name = "gridColumnLoteData";
            this.gridColumnLoteData.OptionsColumn.AllowEdit = false;
            this.gridColumnLoteData.Visible = true;
            this.gridColumnLoteData.VisibleIndex = 8;
            this.gridColumnLoteData.Width = 66;
            // 
            // gridColumnResponsavel
            // 
            this.gridColumnResponsavel.Caption = "Responsável";
            this.gridColumnResponsavel.FieldName = "Responsavel";
            this.gridColumnResponsavel.Name = "gridColumnResponsavel";
            this.gridColumnResponsavel.OptionsColumn.AllowEdit = false;
            this.gridColumnResponsavel.Visible = true;
            this.gridColumnResponsavel.VisibleIndex = 9;
            this.gridColumnResponsavel.Width = 72;
            // 
            // gridColumnUsuario
            // 
            this.gridColumnUsuario.Caption = "Usuário";
            this.gridColumnUsuario.FieldName = "Usuario";
            this.gridColumnUsuario.Name = "gridColumnUsuario";
            this.gridColumnUsuario.OptionsColumn.AllowEdit = false;
            this.gridColumnUsuario.Visible = true;
            this.gridColumnUsuario.VisibleIndex = 10;
            this.gridColumnUsuario.Width = 62;
            // 
            // gridColumnDataAtualizacao
            // 
            this.gridColumnDataAtualizacao.Caption = "Data Atualização";
            this.gridColumnDataAtualizacao.FieldName = "DataAtualizacao";
            this.gridColumnDataAtualizacao.Name = "gridColumnDataAtualizacao";
            this.gridColumnDataAtualizacao.OptionsColumn.AllowEdit = false;
            this.gridColumnDataAtualizacao.Visible = true;
            this.gridColumnDataAtualizacao.VisibleIndex = 11;
            this.gridColumnDataAtualizacao.Width = 69;
            // 
            // gridColumnPathCompleto
            // 
            this.gridColumnPathCompleto.Caption = "Path Completo";
            this.gridColumnPathCompleto.FieldName = "PathCompleto";
            this.gridColumnPathCompleto.Name = "gridColumnPathCompleto";
            this.gridColumnPathCompleto.OptionsColumn.AllowEdit = false;
            // 
            // pnlScripts
            // 
            this.pnlScripts.Controls.Add(this.progressBarControl1);
            this.pnlScripts.Controls.Add(this.btnExecutarScripts);
            this.pnlScripts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlScripts.Location = new System.Drawing.Point(0, 428);
            this.pnlScripts.Name = "pnlScripts";
            this.pnlScripts.Size = new System.Drawing.Size(774, 34);
            this.pnlScripts.TabIndex = 1;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(109, 9);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.Appearance.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.progressBarControl1.Properties.Step = 1;
            this.progressBarControl1.Size = new System.Drawing.Size(290, 18);
            this.progressBarControl1.TabIndex = 4;
            this.progressBarControl1.Visible = false;
            // 
            // btnExecutarScripts
            // 
            this.btnExecutarScripts.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExecutarScripts.Appearance.Options.UseFont = true;
            this.btnExecutarScripts.Location = new System.Drawing.Point(5, 6);
            this.btnExecutarScripts.Name = "btnExecutarScripts";
            this.btnExecutarScripts.Size = new System.Drawing.Size(75, 23);
            this.btnExecutarScripts.TabIndex = 2;
            this.btnExecutarScripts.Text = "Executar";
            this.btnExecutarScripts.Click += new System.EventHandler(this.btnExecutarScripts_Click);
            // 
            // tabSQL
            // 
            this.tabSQL.Controls.Add(this.grpScript);
            this.tabSQL.Controls.Add(this.splitterControl1);
            this.tabSQL.Controls.Add(this.grpResultado);
            this.tabSQL.Name = "tabSQL";
            this.tabSQL.Size = new System.Drawing.Size(774, 462);
            this.tabSQL.Text = "SQL";
            // 
            // grpScript
            // 
            this.grpScript.Controls.Add(this.edtSQL);
            this.grpScript.Controls.Add(this.panelControl4);
            this.grpScript.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpScript.Location = new System.Drawing.Point(0, 0);
            this.grpScript.Name = "grpScript";
            this.grpScript.Size = new System.Drawing.Size(774, 193);
            this.grpScript.TabIndex = 1;
            this.grpScript.Text = "SQL";
            // 
            // edtSQL
            // 
            this.edtSQL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtSQL.Location = new System.Drawing.Point(2, 60);
            this.edtSQL.Name = "edtSQL";
            this.edtSQL.Size = new System.Drawing.Size(770, 131);
            this.edtSQL.TabIndex = 1;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnAtualizacoes);
            this.panelControl4.Controls.Add(this.btnUsuarios);
            this.panelControl4.Controls.Add(this.btnAbrirSQL);
            this.panelControl4.Controls.Add(this.btnLimparSQL);
            this.panelControl4.Controls.Add(this.btnExecutarSQL);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(2, 20);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(770, 40);
            this.panelControl4.TabIndex = 0;
            // 
            // btnAtualizacoes
            // 
            this.btnAtualizacoes.Location = new System.Drawing.Point(484, 8);
            this.btnAtualizacoes.Name = "btnAtualizacoes";
            this.btnAtualizacoes.Size = new System.Drawing.Size(90, 27);
            this.btnAtualizacoes.TabIndex = 5;
            this.btnAtualizacoes.Text = "Atualizações";
            this.btnAtualizacoes.ToolTip = "Histórico de Atualizações";
            this.btnAtualizacoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAtualizacoes.Click += new System.EventHandler(this.btnAtualizacoes_Click);
            // 
            // btnUsuarios
            // 
            this.btnUsuarios.Location = new System.Drawing.Point(580, 8);
            this.btnUsuarios.Name = "btnUsuarios";
            this.btnUsuarios.Size = new System.Drawing.Size(90, 27);
            this.btnUsuarios.TabIndex = 6;
            this.btnUsuarios.Text = "Usuários";
            this.btnUsuarios.ToolTip = "Usuários Conectados";
            this.btnUsuarios.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnUsuarios.Click += new System.EventHandler(this.btnUsuarios_Click);
            // 
            // btnAbrirSQL
            // 
            this.btnAbrirSQL.Location = new System.Drawing.Point(308, 7);
            this.btnAbrirSQL.Name = "btnAbrirSQL";
            this.btnAbrirSQL.Size = new System.Drawing.Size(90, 27);
            this.btnAbrirSQL.TabIndex = 3;
            this.btnAbrirSQL.Text = "Abrir Arquivo";
            this.btnAbrirSQL.ToolTip = "Abrir Arquivo (Ctrl +O)";
            this.btnAbrirSQL.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAbrirSQL.Click += new System.EventHandler(this.btnAbrirSQL_Click);
            // 
            // btnLimparSQL
            // 
            this.btnLimparSQL.Location = new System.Drawing.Point(212, 7);
            this.btnLimparSQL.Name = "btnLimparSQL";
            this.btnLimparSQL.Size = new System.Drawing.Size(90, 27);
            this.btnLimparSQL.TabIndex = 2;
            this.btnLimparSQL.Text = "Novo Consulta";
            this.btnLimparSQL.ToolTip = "Novo Consulta (Ctrl+N)";
            this.btnLimparSQL.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnLimparSQL.Click += new System.EventHandler(this.btnLimparSQL_Click);
            // 
            // btnExecutarSQL
            // 
            this.btnExecutarSQL.Location = new System.Drawing.Point(10, 7);
            this.btnExecutarSQL.Name = "btnExecutarSQL";
            this.btnExecutarSQL.Size = new System.Drawing.Size(119, 27);
            this.btnExecutarSQL.TabIndex = 1;
            this.btnExecutarSQL.Text = "F5 - Executar SQL";
            this.btnExecutarSQL.Click += new System.EventHandler(this.btnExecutarSQL_Click);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 193);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(774, 5);
            this.splitterControl1.TabIndex = 2;
            this.splitterControl1.TabStop = false;
            // 
            // grpResultado
            // 
            this.grpResultado.Controls.Add(this.grdResultado);
            this.grpResultado.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpResultado.Location = new System.Drawing.Point(0, 198);
            this.grpResultado.Name = "grpResultado";
            this.grpResultado.Size = new System.Drawing.Size(774, 264);
            this.grpResultado.TabIndex = 2;
            this.grpResultado.Text = "Resultado";
            // 
            // grdResultado
            // 
            this.grdResultado.ContextMenuStrip = this.cmsGridResultado;
            this.grdResultado.DataSource = this.bsResultado;
            this.grdResultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResultado.Location = new System.Drawing.Point(2, 20);
            this.grdResultado.MainView = this.grdvwResultado;
            this.grdResultado.Name = "grdResultado";
            this.grdResultado.Size = new System.Drawing.Size(770, 242);
            this.grdResultado.TabIndex = 0;
            this.grdResultado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwResultado});
            // 
            // cmsGridResultado
            // 
            this.cmsGridResultado.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExpGridPesExcel,
            this.mniExpGridPesTXT,
            this.mniExpGridPesPDF,
            this.mniExpGridPesHTML});
            this.cmsGridResultado.Name = "contextMenuStrip1";
            this.cmsGridResultado.Size = new System.Drawing.Size(180, 92);
            // 
            // mniExpGridPesExcel
            // 
            this.mniExpGridPesExcel.Name = "mniExpGridPesExcel";
            this.mniExpGridPesExcel.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesExcel.Text = "Exportar para Excel";
            this.mniExpGridPesExcel.Click += new System.EventHandler(this.mniExpGridPesExcel_Click);
            // 
            // mniExpGridPesTXT
            // 
            this.mniExpGridPesTXT.Name = "mniExpGridPesTXT";
            this.mniExpGridPesTXT.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesTXT.Text = "Exportar para Texto";
            this.mniExpGridPesTXT.Click += new System.EventHandler(this.mniExpGridPesTXT_Click);
            // 
            // mniExpGridPesPDF
            // 
            this.mniExpGridPesPDF.Name = "mniExpGridPesPDF";
            this.mniExpGridPesPDF.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesPDF.Text = "Exportar para PDF";
            this.mniExpGridPesPDF.Click += new System.EventHandler(this.mniExpGridPesPDF_Click);
            // 
            // mniExpGridPesHTML
            // 
            this.mniExpGridPesHTML.Name = "mniExpGridPesHTML";
            this.mniExpGridPesHTML.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesHTML.Text = "Exportar para HTML";
            this.mniExpGridPesHTML.Click += new System.EventHandler(this.mniExpGridPesHTML_Click);
            // 
            // grdvwResultado
            // 
            this.grdvwResultado.GridControl = this.grdResultado;
            this.grdvwResultado.Name = "grdvwResultado";
            this.grdvwResultado.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwResultado.OptionsBehavior.Editable = false;
            this.grdvwResultado.OptionsBehavior.ReadOnly = true;
            this.grdvwResultado.OptionsView.ColumnAutoWidth = false;
            // 
            // tabUtilitarios
            // 
            this.tabUtilitarios.Controls.Add(this.grpExecutarManutencoesBanco);
            this.tabUtilitarios.Controls.Add(this.grpAtualizarHandle);
            this.tabUtilitarios.Controls.Add(this.grpExecutarBackup);
            this.tabUtilitarios.Name = "tabUtilitarios";
            this.tabUtilitarios.Size = new System.Drawing.Size(774, 462);
            this.tabUtilitarios.Text = "Utilitários";
            // 
            // grpExecutarBackup
            // 
            this.grpExecutarBackup.Controls.Add(this.btnExecutarBackup);
            this.grpExecutarBackup.Controls.Add(this.edtBackupArquivo);
            this.grpExecutarBackup.Controls.Add(this.lblBackupArquivo);
            this.grpExecutarBackup.Controls.Add(this.lblBackupDiretorio);
            this.grpExecutarBackup.Controls.Add(this.edtBackupDiretorio);
            this.grpExecutarBackup.Location = new System.Drawing.Point(9, 15);
            this.grpExecutarBackup.Name = "grpExecutarBackup";
            this.grpExecutarBackup.Size = new System.Drawing.Size(505, 115);
            this.grpExecutarBackup.TabIndex = 1;
            this.grpExecutarBackup.Text = "Executar Backup do Banco";
            // 
            // btnExecutarBackup
            // 
            this.btnExecutarBackup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExecutarBackup.Appearance.Options.UseFont = true;
            this.btnExecutarBackup.Location = new System.Drawing.Point(5, 84);
            this.btnExecutarBackup.Name = "btnExecutarBackup";
            this.btnExecutarBackup.Size = new System.Drawing.Size(75, 23);
            this.btnExecutarBackup.TabIndex = 9;
            this.btnExecutarBackup.Text = "Executar";
            this.btnExecutarBackup.Click += new System.EventHandler(this.btnBackupExecutar_Click);
            // 
            // edtBackupArquivo
            // 
            this.edtBackupArquivo.Location = new System.Drawing.Point(63, 54);
            this.edtBackupArquivo.Name = "edtBackupArquivo";
            this.edtBackupArquivo.Size = new System.Drawing.Size(198, 20);
            this.edtBackupArquivo.TabIndex = 7;
            // 
            // lblBackupArquivo
            // 
            this.lblBackupArquivo.Location = new System.Drawing.Point(10, 58);
            this.lblBackupArquivo.Name = "lblBackupArquivo";
            this.lblBackupArquivo.Size = new System.Drawing.Size(47, 13);
            this.lblBackupArquivo.TabIndex = 6;
            this.lblBackupArquivo.Text = "Arquivo : ";
            // 
            // lblBackupDiretorio
            // 
            this.lblBackupDiretorio.Location = new System.Drawing.Point(10, 32);
            this.lblBackupDiretorio.Name = "lblBackupDiretorio";
            this.lblBackupDiretorio.Size = new System.Drawing.Size(48, 13);
            this.lblBackupDiretorio.TabIndex = 4;
            this.lblBackupDiretorio.Text = "Diretório :";
            // 
            // edtBackupDiretorio
            // 
            this.edtBackupDiretorio.Location = new System.Drawing.Point(63, 28);
            this.edtBackupDiretorio.Name = "edtBackupDiretorio";
            this.edtBackupDiretorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.edtBackupDiretorio.Size = new System.Drawing.Size(426, 20);
            this.edtBackupDiretorio.TabIndex = 5;
            this.edtBackupDiretorio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtBackupDiretorio_ButtonClick);
            // 
            // grpAtualizarHandle
            // 
            this.grpAtualizarHandle.Controls.Add(this.spinEdit1);
            this.grpAtualizarHandle.Controls.Add(this.btnAtualizarHandle);
            this.grpAtualizarHandle.Controls.Add(this.labelControl1);
            this.grpAtualizarHandle.Location = new System.Drawing.Point(9, 142);
            this.grpAtualizarHandle.Name = "grpAtualizarHandle";
            this.grpAtualizarHandle.Size = new System.Drawing.Size(505, 62);
            this.grpAtualizarHandle.TabIndex = 2;
            this.grpAtualizarHandle.Text = "Atualizar Handles das Tabelas";
            // 
            // btnAtualizarHandle
            // 
            this.btnAtualizarHandle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAtualizarHandle.Appearance.Options.UseFont = true;
            this.btnAtualizarHandle.Location = new System.Drawing.Point(5, 29);
            this.btnAtualizarHandle.Name = "btnAtualizarHandle";
            this.btnAtualizarHandle.Size = new System.Drawing.Size(75, 23);
            this.btnAtualizarHandle.TabIndex = 9;
            this.btnAtualizarHandle.Text = "Executar";
            this.btnAtualizarHandle.Click += new System.EventHandler(this.btnAtualizarHandle_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(91, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Base : ";
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(128, 30);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.spinEdit1.Properties.ReadOnly = true;
            this.spinEdit1.Size = new System.Drawing.Size(36, 20);
            this.spinEdit1.TabIndex = 10;
            // 
            // grpExecutarManutencoesBanco
            // 
            this.grpExecutarManutencoesBanco.Controls.Add(this.memoEdit1);
            this.grpExecutarManutencoesBanco.Controls.Add(this.btnExecutarManutencoes);
            this.grpExecutarManutencoesBanco.Location = new System.Drawing.Point(9, 217);
            this.grpExecutarManutencoesBanco.Name = "grpExecutarManutencoesBanco";
            this.grpExecutarManutencoesBanco.Size = new System.Drawing.Size(505, 79);
            this.grpExecutarManutencoesBanco.TabIndex = 3;
            this.grpExecutarManutencoesBanco.Text = "Executar Manutenções no Banco";
            // 
            // btnExecutarManutencoes
            // 
            this.btnExecutarManutencoes.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExecutarManutencoes.Appearance.Options.UseFont = true;
            this.btnExecutarManutencoes.Location = new System.Drawing.Point(5, 38);
            this.btnExecutarManutencoes.Name = "btnExecutarManutencoes";
            this.btnExecutarManutencoes.Size = new System.Drawing.Size(75, 23);
            this.btnExecutarManutencoes.TabIndex = 9;
            this.btnExecutarManutencoes.Text = "Executar";
            this.btnExecutarManutencoes.Click += new System.EventHandler(this.btnExecutarManutencoes_Click);
            // 
            // memoEdit1
            // 
            this.memoEdit1.EditValue = "- Esse processo faz a reindexação e a desfragmentação de todas as tabelas do banco de dados.\r\n- Pode demorar vários minutos para ser executado.";
            this.memoEdit1.Location = new System.Drawing.Point(89, 25);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(410, 48);
            this.memoEdit1.TabIndex = 10;
            this.memoEdit1.TabStop = false;
            // 
            // FormAtualizadorScripts
            // 
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.pnlConexao);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormAtualizadorScripts";
            this.Text = "Teltevo - Utils";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormAtualizadorScripts_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAtualizadorScripts_KeyDown);
            this.Resize += new System.EventHandler(this.FormAtualizadorScripts_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pnlConexao)).EndInit();
            this.pnlConexao.ResumeLayout(false);
            this.pnlConexao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuario_Caminho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlPrincipal)).EndInit();
            this.tabControlPrincipal.ResumeLayout(false);
            this.tabScripts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdScripts)).EndInit();
            this.cmsGridScripts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwScripts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemExecutado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlScripts)).EndInit();
            this.pnlScripts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.tabSQL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpScript)).EndInit();
            this.grpScript.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtSQL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpResultado)).EndInit();
            this.grpResultado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdResultado)).EndInit();
            this.cmsGridResultado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsResultado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwResultado)).EndInit();
            this.tabUtilitarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpExecutarBackup)).EndInit();
            this.grpExecutarBackup.ResumeLayout(false);
            this.grpExecutarBackup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupArquivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupDiretorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsScripts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAtualizarHandle)).EndInit();
            this.grpAtualizarHandle.ResumeLayout(false);
            this.grpAtualizarHandle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExecutarManutencoesBanco)).EndInit();
            this.grpExecutarManutencoesBanco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlConexao;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabControl tabControlPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabScripts;
        private DevExpress.XtraTab.XtraTabPage tabSQL;
        private DevExpress.XtraEditors.TextEdit edtServidor;
        private DevExpress.XtraEditors.SimpleButton btnConectar;
        private DevExpress.XtraEditors.TextEdit edtUsuario_Caminho;
        private DevExpress.XtraEditors.TextEdit edtSenha;
        private DevExpress.XtraEditors.TextEdit edtBanco;
        private DevExpress.XtraEditors.GroupControl grpScript;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.MemoEdit edtSQL;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnAbrirSQL;
        private DevExpress.XtraEditors.SimpleButton btnLimparSQL;
        private DevExpress.XtraEditors.SimpleButton btnExecutarSQL;
        private System.Windows.Forms.BindingSource bsResultado;
        public System.Windows.Forms.ContextMenuStrip cmsGridResultado;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesExcel;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesTXT;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesPDF;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesHTML;
        private DevExpress.XtraEditors.GroupControl grpResultado;
        private DevExpress.XtraGrid.GridControl grdResultado;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwResultado;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.LabelControl lblServidor;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.LabelControl lblUsuario_Caminho;
        private DevExpress.XtraEditors.PanelControl pnlScripts;
        private DevExpress.XtraGrid.GridControl grdScripts;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwScripts;
        private System.Windows.Forms.BindingSource bsScripts;
        private DevExpress.XtraEditors.SimpleButton btnExecutarScripts;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExecutado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDiretorio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSqlData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTabela;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVersao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLoteData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataAtualizacao;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemExecutado;
        public System.Windows.Forms.ContextMenuStrip cmsGridScripts;
        private System.Windows.Forms.ToolStripMenuItem mniIncluirArquivos;
        private System.Windows.Forms.ToolStripMenuItem mniMarcarScriptsSelecionados;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniExibirScript;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPathCompleto;
        private DevExpress.XtraEditors.SimpleButton btnAtualizacoes;
        private DevExpress.XtraEditors.SimpleButton btnUsuarios;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayout;
        private DevExpress.XtraEditors.TextEdit edtStatus;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private System.Windows.Forms.ToolStripMenuItem mniDesmarcarScriptsSelecionados;
        private DevExpress.XtraTab.XtraTabPage tabUtilitarios;
        private DevExpress.XtraEditors.GroupControl grpExecutarBackup;
        private DevExpress.XtraEditors.SimpleButton btnExecutarBackup;
        private DevExpress.XtraEditors.TextEdit edtBackupArquivo;
        private DevExpress.XtraEditors.LabelControl lblBackupArquivo;
        private DevExpress.XtraEditors.LabelControl lblBackupDiretorio;
        private DevExpress.XtraEditors.ButtonEdit edtBackupDiretorio;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraEditors.GroupControl grpExecutarManutencoesBanco;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SimpleButton btnExecutarManutencoes;
        private DevExpress.XtraEditors.GroupControl grpAtualizarHandle;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.SimpleButton btnAtualizarHandle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
