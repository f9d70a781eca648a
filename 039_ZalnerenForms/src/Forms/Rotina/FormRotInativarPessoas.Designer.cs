namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotInativarPessoas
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotInativarPessoas));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.pnlFiltro = new DevExpress.XtraEditors.PanelControl();
            this.chkFinanceiro = new DevExpress.XtraEditors.CheckEdit();
            this.chkBalanca = new DevExpress.XtraEditors.CheckEdit();
            this.edtMotivo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtDias = new DevExpress.XtraEditors.SpinEdit();
            this.chkOS = new DevExpress.XtraEditors.CheckEdit();
            this.chkNotas = new DevExpress.XtraEditors.CheckEdit();
            this.btnCarregarDados = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblDataBase = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnProcessar = new DevExpress.XtraEditors.SimpleButton();
            this.grdPessoas = new DevExpress.XtraGrid.GridControl();
            this.bsPessoas = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwPessoas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpPessoas = new DevExpress.XtraEditors.GroupControl();
            this.pnlBotoes = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFiltro)).BeginInit();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFinanceiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBalanca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPessoas)).BeginInit();
            this.grpPessoas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).BeginInit();
            this.pnlBotoes.SuspendLayout();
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
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.chkFinanceiro);
            this.pnlFiltro.Controls.Add(this.chkBalanca);
            this.pnlFiltro.Controls.Add(this.edtMotivo);
            this.pnlFiltro.Controls.Add(this.labelControl2);
            this.pnlFiltro.Controls.Add(this.edtDias);
            this.pnlFiltro.Controls.Add(this.chkOS);
            this.pnlFiltro.Controls.Add(this.chkNotas);
            this.pnlFiltro.Controls.Add(this.btnCarregarDados);
            this.pnlFiltro.Controls.Add(this.labelControl1);
            this.pnlFiltro.Controls.Add(this.lblDataBase);
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(684, 73);
            this.pnlFiltro.TabIndex = 0;
            // 
            // chkFinanceiro
            // 
            this.chkFinanceiro.Location = new System.Drawing.Point(322, 13);
            this.chkFinanceiro.Name = "chkFinanceiro";
            this.chkFinanceiro.Properties.Caption = "Financeiro";
            this.chkFinanceiro.Size = new System.Drawing.Size(78, 19);
            this.chkFinanceiro.TabIndex = 4;
            // 
            // chkBalanca
            // 
            this.chkBalanca.Location = new System.Drawing.Point(256, 13);
            this.chkBalanca.Name = "chkBalanca";
            this.chkBalanca.Properties.Caption = "Balança";
            this.chkBalanca.Size = new System.Drawing.Size(60, 19);
            this.chkBalanca.TabIndex = 3;
            // 
            // edtMotivo
            // 
            this.edtMotivo.Location = new System.Drawing.Point(108, 38);
            this.edtMotivo.Name = "edtMotivo";
            this.edtMotivo.Size = new System.Drawing.Size(567, 20);
            this.edtMotivo.StyleController = this.styleController;
            this.edtMotivo.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(96, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Motivo Inativação : ";
            // 
            // edtDias
            // 
            this.edtDias.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDias.Location = new System.Drawing.Point(108, 12);
            this.edtDias.Name = "edtDias";
            this.edtDias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtDias.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDias.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDias.Properties.IsFloatValue = false;
            this.edtDias.Properties.Mask.EditMask = "N00";
            this.edtDias.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtDias.Size = new System.Drawing.Size(49, 20);
            this.edtDias.StyleController = this.styleController;
            this.edtDias.TabIndex = 1;
            this.edtDias.TabStop = false;
            // 
            // chkOS
            // 
            this.chkOS.Location = new System.Drawing.Point(469, 13);
            this.chkOS.Name = "chkOS";
            this.chkOS.Properties.Caption = "OS";
            this.chkOS.Size = new System.Drawing.Size(43, 19);
            this.chkOS.TabIndex = 6;
            // 
            // chkNotas
            // 
            this.chkNotas.Location = new System.Drawing.Point(406, 13);
            this.chkNotas.Name = "chkNotas";
            this.chkNotas.Properties.Caption = "Notas";
            this.chkNotas.Size = new System.Drawing.Size(57, 19);
            this.chkNotas.TabIndex = 5;
            // 
            // btnCarregarDados
            // 
            this.btnCarregarDados.Image = ((System.Drawing.Image)(resources.GetObject("btnCarregarDados.Image")));
            this.btnCarregarDados.Location = new System.Drawing.Point(561, 5);
            this.btnCarregarDados.Name = "btnCarregarDados";
            this.btnCarregarDados.Size = new System.Drawing.Size(114, 29);
            this.btnCarregarDados.TabIndex = 7;
            this.btnCarregarDados.Text = "Carregar Dados";
            this.btnCarregarDados.Click += new System.EventHandler(this.btnCarregarDados_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(167, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Sem Movimento : ";
            // 
            // lblDataBase
            // 
            this.lblDataBase.Location = new System.Drawing.Point(12, 16);
            this.lblDataBase.Name = "lblDataBase";
            this.lblDataBase.Size = new System.Drawing.Size(38, 13);
            this.lblDataBase.TabIndex = 0;
            this.lblDataBase.Text = "Dia(s) : ";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.progressBarControl1);
            this.panelControlBarra.Controls.Add(this.btnProcessar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 536);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(684, 36);
            this.panelControlBarra.TabIndex = 2;
            this.panelControlBarra.TabStop = true;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(93, 6);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.Properties.Step = 1;
            this.progressBarControl1.Size = new System.Drawing.Size(581, 25);
            this.progressBarControl1.TabIndex = 8;
            // 
            // btnProcessar
            // 
            this.btnProcessar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProcessar.Appearance.Options.UseFont = true;
            this.btnProcessar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnProcessar.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessar.Image")));
            this.btnProcessar.Location = new System.Drawing.Point(5, 5);
            this.btnProcessar.Margin = new System.Windows.Forms.Padding(0);
            this.btnProcessar.Name = "btnProcessar";
            this.btnProcessar.Size = new System.Drawing.Size(80, 26);
            this.btnProcessar.TabIndex = 4;
            this.btnProcessar.Tag = "-1";
            this.btnProcessar.Text = "&Processar";
            this.btnProcessar.ToolTip = "Processar Registros";
            this.btnProcessar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnProcessar.Click += new System.EventHandler(this.btnProcessar_Click);
            // 
            // grdPessoas
            // 
            this.grdPessoas.DataSource = this.bsPessoas;
            this.grdPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPessoas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdPessoas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdPessoas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdPessoas.Location = new System.Drawing.Point(2, 20);
            this.grdPessoas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdPessoas.MainView = this.grdvwPessoas;
            this.grdPessoas.Name = "grdPessoas";
            this.grdPessoas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc});
            this.grdPessoas.Size = new System.Drawing.Size(680, 405);
            this.grdPessoas.TabIndex = 10036;
            this.grdPessoas.TabStop = false;
            this.grdPessoas.UseEmbeddedNavigator = true;
            this.grdPessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPessoas});
            // 
            // grdvwPessoas
            // 
            this.grdvwPessoas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPessoas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwPessoas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPessoas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPessoas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPessoas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwPessoas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPessoas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuxProc,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.grdvwPessoas.GridControl = this.grdPessoas;
            this.grdvwPessoas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwPessoas.Name = "grdvwPessoas";
            this.grdvwPessoas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwPessoas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPessoas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwPessoas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwPessoas.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAuxProc
            // 
            this.gridColumnAuxProc.ColumnEdit = this.chkAuxProc;
            this.gridColumnAuxProc.FieldName = "auxproc";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnAuxProc.Visible = true;
            this.gridColumnAuxProc.VisibleIndex = 0;
            this.gridColumnAuxProc.Width = 29;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            this.chkAuxProc.ValueChecked = "SIM";
            this.chkAuxProc.ValueUnchecked = "NÃO";
            this.chkAuxProc.CheckStateChanged += new System.EventHandler(this.chkAuxProc_CheckStateChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "codigo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nome";
            this.gridColumn2.FieldName = "nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Fantasia";
            this.gridColumn3.FieldName = "fantasia";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "CNPJ/CPF";
            this.gridColumn4.FieldName = "cgc_cpf";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 143;
            // 
            // grpPessoas
            // 
            this.grpPessoas.Controls.Add(this.grdPessoas);
            this.grpPessoas.Controls.Add(this.pnlBotoes);
            this.grpPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPessoas.Location = new System.Drawing.Point(0, 73);
            this.grpPessoas.Name = "grpPessoas";
            this.grpPessoas.Size = new System.Drawing.Size(684, 463);
            this.grpPessoas.TabIndex = 1;
            this.grpPessoas.Text = "Pessoas";
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btnNenhum);
            this.pnlBotoes.Controls.Add(this.btnTodos);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Location = new System.Drawing.Point(2, 425);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(680, 36);
            this.pnlBotoes.TabIndex = 10037;
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = ((System.Drawing.Image)(resources.GetObject("btnNenhum.Image")));
            this.btnNenhum.Location = new System.Drawing.Point(73, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(82, 32);
            this.btnNenhum.TabIndex = 17;
            this.btnNenhum.Text = "&Nenhum";
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = ((System.Drawing.Image)(resources.GetObject("btnTodos.Image")));
            this.btnTodos.Location = new System.Drawing.Point(2, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(71, 32);
            this.btnTodos.TabIndex = 16;
            this.btnTodos.Text = "&Todos";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // FormRotInativarPessoas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(684, 572);
            this.Controls.Add(this.grpPessoas);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.pnlFiltro);
            this.Name = "FormRotInativarPessoas";
            this.Text = "Inativar Pessoas";
            this.Shown += new System.EventHandler(this.FormRotInativarPessoas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFiltro)).EndInit();
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFinanceiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBalanca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPessoas)).EndInit();
            this.grpPessoas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).EndInit();
            this.pnlBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlFiltro;
        private DevExpress.XtraEditors.SimpleButton btnCarregarDados;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblDataBase;
        private DevExpress.XtraEditors.CheckEdit chkOS;
        private DevExpress.XtraEditors.CheckEdit chkNotas;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnProcessar;
        private DevExpress.XtraEditors.SpinEdit edtDias;
        public DevExpress.XtraGrid.GridControl grdPessoas;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwPessoas;
        private System.Windows.Forms.BindingSource bsPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.GroupControl grpPessoas;
        private DevExpress.XtraEditors.TextEdit edtMotivo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkFinanceiro;
        private DevExpress.XtraEditors.CheckEdit chkBalanca;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        private DevExpress.XtraEditors.PanelControl pnlBotoes;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
    }
}
