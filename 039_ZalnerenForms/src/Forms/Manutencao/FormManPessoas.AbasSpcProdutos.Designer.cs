namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPessoas
    {
        /// <summary>
        /// Builds the SPC, Produtos and Caçamba tabs; Produtos and Caçamba start hidden.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPessoas));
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
            this.lkpCtaCli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaCli.Size = new System.Drawing.Size(411, 20);
            this.lkpCtaCli.StyleController = this.styleController;
            this.lkpCtaCli.TabIndex = 13;
            this.lkpCtaCli.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCli_ButtonClick);
            this.lkpCtaCli.Leave += new System.EventHandler(this.lkpCtaCli_Leave);
            // 
            // btnOutra
            // 
            this.btnOutra.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOutra.Appearance.Options.UseFont = true;
            this.btnOutra.Location = new System.Drawing.Point(551, 31);
            this.btnOutra.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnOutra.Name = "btnOutra";
            this.btnOutra.Size = new System.Drawing.Size(75, 23);
            this.btnOutra.TabIndex = 11;
            this.btnOutra.Text = "Outra";
            this.btnOutra.Click += new System.EventHandler(this.btnOutra_Click);
            // 
            // btnCtasFinanceiras
            // 
            this.btnCtasFinanceiras.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCtasFinanceiras.Appearance.Options.UseFont = true;
            this.btnCtasFinanceiras.Location = new System.Drawing.Point(551, 58);
            this.btnCtasFinanceiras.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnCtasFinanceiras.Name = "btnCtasFinanceiras";
            this.btnCtasFinanceiras.Size = new System.Drawing.Size(154, 23);
            this.btnCtasFinanceiras.TabIndex = 12;
            this.btnCtasFinanceiras.Text = "Contas Financeiras";
            this.btnCtasFinanceiras.Click += new System.EventHandler(this.btnCtasFinanceiras_Click);
            // 
            // lblCtaFor
            // 
            this.lblCtaFor.Location = new System.Drawing.Point(15, 63);
            this.lblCtaFor.Name = "lblCtaFor";
            this.lblCtaFor.Size = new System.Drawing.Size(94, 13);
            this.lblCtaFor.TabIndex = 9;
            this.lblCtaFor.Text = "Conta Fornecedor :";
            // 
            // lblCtaCli
            // 
            this.lblCtaCli.Location = new System.Drawing.Point(15, 37);
            this.lblCtaCli.Name = "lblCtaCli";
            this.lblCtaCli.Size = new System.Drawing.Size(72, 13);
            this.lblCtaCli.TabIndex = 8;
            this.lblCtaCli.Text = "Conta Cliente :";
            // 
            // tabConsultaSPC
            // 
            this.tabConsultaSPC.Controls.Add(this.panelControl3);
            this.tabConsultaSPC.Controls.Add(this.panelControl2);
            this.tabConsultaSPC.Controls.Add(this.panelControl1);
            this.tabConsultaSPC.Name = "tabConsultaSPC";
            this.tabConsultaSPC.Size = new System.Drawing.Size(782, 470);
            this.tabConsultaSPC.Text = "Consulta SPC / Limite Crédito";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 66);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(782, 285);
            this.panelControl3.TabIndex = 23;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControlPessoasSpc);
            this.groupControl1.Controls.Add(this.panelControl8);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(778, 281);
            this.groupControl1.TabIndex = 10;
            // 
            // gridControlPessoasSpc
            // 
            this.gridControlPessoasSpc.DataSource = this.bsPessoasSpc;
            this.gridControlPessoasSpc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPessoasSpc.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPessoasSpc.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPessoasSpc.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPessoasSpc.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPessoasSpc.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPessoasSpc.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPessoasSpc.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPessoasSpc.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPessoasSpc.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPessoasSpc.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPessoasSpc.Location = new System.Drawing.Point(2, 2);
            this.gridControlPessoasSpc.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPessoasSpc.MainView = this.grdvPessoasSpc;
            this.gridControlPessoasSpc.Name = "gridControlPessoasSpc";
            this.gridControlPessoasSpc.Size = new System.Drawing.Size(774, 237);
            this.gridControlPessoasSpc.TabIndex = 0;
            this.gridControlPessoasSpc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvPessoasSpc});
            // 
            // grdvPessoasSpc
            // 
            this.grdvPessoasSpc.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvPessoasSpc.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvPessoasSpc.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvPessoasSpc.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvPessoasSpc.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvPessoasSpc.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvPessoasSpc.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvPessoasSpc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32});
            this.grdvPessoasSpc.GridControl = this.gridControlPessoasSpc;
            this.grdvPessoasSpc.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvPessoasSpc.Name = "grdvPessoasSpc";
            this.grdvPessoasSpc.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvPessoasSpc.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvPessoasSpc.OptionsBehavior.Editable = false;
            this.grdvPessoasSpc.OptionsPrint.ExpandAllDetails = true;
            this.grdvPessoasSpc.OptionsView.ColumnAutoWidth = false;
            this.grdvPessoasSpc.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvPessoasSpc.OptionsView.ShowGroupedColumns = true;
            this.grdvPessoasSpc.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Data";
            this.gridColumn27.FieldName = "Data";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            this.gridColumn27.Width = 80;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Sequência";
            this.gridColumn28.FieldName = "Handle";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Consultar";
            this.gridColumn29.FieldName = "AConsultar";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "SPC";
            this.gridColumn30.FieldName = "Spc";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 3;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Video";
            this.gridColumn31.FieldName = "Video";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 4;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Observação";
            this.gridColumn32.FieldName = "Obs1";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 5;
            this.gridColumn32.Width = 360;
            // 
            // panelControl8
            // 
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.Options.UseForeColor = true;
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.btnExcluirPessoaSpc);
            this.panelControl8.Controls.Add(this.btnAlterarPessoaSpc);
            this.panelControl8.Controls.Add(this.btnIncluirPessoaSpc);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl8.Location = new System.Drawing.Point(2, 239);
            this.panelControl8.Margin = new System.Windows.Forms.Padding(5);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl8.Size = new System.Drawing.Size(774, 40);
            this.panelControl8.TabIndex = 5;
            // 
            // btnExcluirPessoaSpc
            // 
            this.btnExcluirPessoaSpc.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirPessoaSpc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirPessoaSpc.ImageOptions.Image")));
            this.btnExcluirPessoaSpc.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirPessoaSpc.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirPessoaSpc.Name = "btnExcluirPessoaSpc";
            this.btnExcluirPessoaSpc.Size = new System.Drawing.Size(80, 30);
            this.btnExcluirPessoaSpc.TabIndex = 2;
            this.btnExcluirPessoaSpc.Tag = "-1";
            this.btnExcluirPessoaSpc.Text = "&Excluir";
            this.btnExcluirPessoaSpc.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirPessoaSpc.Click += new System.EventHandler(this.btnExcluirPessoaSpc_Click);
            // 
            // btnAlterarPessoaSpc
            // 
            this.btnAlterarPessoaSpc.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarPessoaSpc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarPessoaSpc.ImageOptions.Image")));
            this.btnAlterarPessoaSpc.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarPessoaSpc.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarPessoaSpc.Name = "btnAlterarPessoaSpc";
            this.btnAlterarPessoaSpc.Size = new System.Drawing.Size(80, 30);
            this.btnAlterarPessoaSpc.TabIndex = 1;
            this.btnAlterarPessoaSpc.Tag = "-1";
            this.btnAlterarPessoaSpc.Text = "&Alterar";
            this.btnAlterarPessoaSpc.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarPessoaSpc.Click += new System.EventHandler(this.btnAlterarPessoaSpc_Click);
            // 
            // btnIncluirPessoaSpc
            // 
            this.btnIncluirPessoaSpc.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirPessoaSpc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirPessoaSpc.ImageOptions.Image")));
            this.btnIncluirPessoaSpc.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirPessoaSpc.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirPessoaSpc.Name = "btnIncluirPessoaSpc";
            this.btnIncluirPessoaSpc.Size = new System.Drawing.Size(80, 30);
            this.btnIncluirPessoaSpc.TabIndex = 0;
            this.btnIncluirPessoaSpc.Tag = "-1";
            this.btnIncluirPessoaSpc.Text = "&Incluir";
            this.btnIncluirPessoaSpc.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirPessoaSpc.Click += new System.EventHandler(this.btnIncluirPessoaSpc_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.edtPercentualDesconto);
            this.panelControl2.Controls.Add(this.lblPercentualDesconto);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.pcbImagem);
            this.panelControl2.Controls.Add(this.edtLimiteCredito);
            this.panelControl2.Controls.Add(this.lblLimiteCredito);
            this.panelControl2.Controls.Add(this.edtLimiteCredMes);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.edtLiberacao);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 351);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(782, 119);
            this.panelControl2.TabIndex = 1;
            // 
            // edtPercentualDesconto
            // 
            this.edtPercentualDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercentualDesconto.Location = new System.Drawing.Point(156, 94);
            this.edtPercentualDesconto.Name = "edtPercentualDesconto";
            this.edtPercentualDesconto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPercentualDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.edtPercentualDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercentualDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercentualDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentualDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtPercentualDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentualDesconto.Properties.Mask.EditMask = "N02";
            this.edtPercentualDesconto.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtPercentualDesconto.Size = new System.Drawing.Size(115, 20);
            this.edtPercentualDesconto.StyleController = this.styleController;
            this.edtPercentualDesconto.TabIndex = 58;
            this.edtPercentualDesconto.ToolTip = "Percentual de desconto dado para informações do boleto, quando o pagamento for ef" +
    "etuado à vista e antes da data de vencimento.";
            this.edtPercentualDesconto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblPercentualDesconto
            // 
            this.lblPercentualDesconto.Location = new System.Drawing.Point(27, 97);
            this.lblPercentualDesconto.Name = "lblPercentualDesconto";
            this.lblPercentualDesconto.Size = new System.Drawing.Size(103, 13);
            this.lblPercentualDesconto.TabIndex = 57;
            this.lblPercentualDesconto.Text = "Percentual Desconto:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(574, 18);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(45, 13);
            this.labelControl9.TabIndex = 56;
            this.labelControl9.Text = "Imagem :";
            this.labelControl9.Click += new System.EventHandler(this.labelControl9_Click);
            // 
            // pcbImagem
            // 
            this.pcbImagem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbImagem.ContextMenuStrip = this.cmsFotoPessoa;
            this.pcbImagem.Location = new System.Drawing.Point(631, 11);
            this.pcbImagem.Name = "pcbImagem";
            this.pcbImagem.Size = new System.Drawing.Size(98, 99);
            this.pcbImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbImagem.TabIndex = 55;
            this.pcbImagem.TabStop = false;
            // 
            // cmsFotoPessoa
            // 
            this.cmsFotoPessoa.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSelecionarImagem,
            this.toolStripRemoverImagem});
            this.cmsFotoPessoa.Name = "contextMenuStrip1";
            this.cmsFotoPessoa.Size = new System.Drawing.Size(176, 48);
            this.cmsFotoPessoa.Text = "Foto Pessoa";
            // 
            // toolStripSelecionarImagem
            // 
            this.toolStripSelecionarImagem.Name = "toolStripSelecionarImagem";
            this.toolStripSelecionarImagem.Size = new System.Drawing.Size(175, 22);
            this.toolStripSelecionarImagem.Text = "Selecionar Imagem";
            this.toolStripSelecionarImagem.Click += new System.EventHandler(this.toolStripSelecionarImagem_Click);
            // 
            // toolStripRemoverImagem
            // 
            this.toolStripRemoverImagem.Name = "toolStripRemoverImagem";
            this.toolStripRemoverImagem.Size = new System.Drawing.Size(175, 22);
            this.toolStripRemoverImagem.Text = "Remover Imagem";
            this.toolStripRemoverImagem.Click += new System.EventHandler(this.toolStripRemoverImagem_Click);
            // 
            // edtLimiteCredito
            // 
            this.edtLimiteCredito.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtLimiteCredito.Location = new System.Drawing.Point(156, 69);
            this.edtLimiteCredito.Name = "edtLimiteCredito";
            this.edtLimiteCredito.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtLimiteCredito.Properties.Appearance.Options.UseBackColor = true;
            this.edtLimiteCredito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtLimiteCredito.Properties.DisplayFormat.FormatString = "N02";
            this.edtLimiteCredito.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtLimiteCredito.Properties.EditFormat.FormatString = "N02";
            this.edtLimiteCredito.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtLimiteCredito.Properties.Mask.EditMask = "N02";
            this.edtLimiteCredito.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtLimiteCredito.Size = new System.Drawing.Size(115, 20);
            this.edtLimiteCredito.StyleController = this.styleController;
            this.edtLimiteCredito.TabIndex = 5;
            this.edtLimiteCredito.ToolTip = "Limite de crédito da pessoa, utilizado por exemplo no conta corrente de clientes." +
    "";
            this.edtLimiteCredito.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblLimiteCredito
            // 
            this.lblLimiteCredito.Location = new System.Drawing.Point(27, 72);
            this.lblLimiteCredito.Name = "lblLimiteCredito";
            this.lblLimiteCredito.Size = new System.Drawing.Size(69, 13);
            this.lblLimiteCredito.TabIndex = 4;
            this.lblLimiteCredito.Text = "Limite Crédito:";
            // 
            // edtLimiteCredMes
            // 
            this.edtLimiteCredMes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtLimiteCredMes.Location = new System.Drawing.Point(156, 43);
            this.edtLimiteCredMes.Name = "edtLimiteCredMes";
            this.edtLimiteCredMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtLimiteCredMes.Properties.DisplayFormat.FormatString = "N02";
            this.edtLimiteCredMes.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtLimiteCredMes.Properties.EditFormat.FormatString = "N02";
            this.edtLimiteCredMes.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtLimiteCredMes.Properties.Mask.EditMask = "N02";
            this.edtLimiteCredMes.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtLimiteCredMes.Size = new System.Drawing.Size(115, 20);
            this.edtLimiteCredMes.StyleController = this.styleController;
            this.edtLimiteCredMes.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(27, 46);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(123, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Limite de Crédito Mensal :";
            // 
            // edtLiberacao
            // 
            this.edtLiberacao.Location = new System.Drawing.Point(156, 15);
            this.edtLiberacao.Name = "edtLiberacao";
            this.edtLiberacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtLiberacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtLiberacao.Properties.MaxLength = 60;
            this.edtLiberacao.Size = new System.Drawing.Size(198, 20);
            this.edtLiberacao.StyleController = this.styleController;
            this.edtLiberacao.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(27, 18);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(53, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Liberação :";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.edtInscSpc);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.edtNomeSpc);
            this.panelControl1.Controls.Add(this.edtRgSpc);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.edtDtNascSpc);
            this.panelControl1.Controls.Add(this.edtCnpjSpc);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(782, 66);
            this.panelControl1.TabIndex = 0;
            // 
            // edtInscSpc
            // 
            this.edtInscSpc.Location = new System.Drawing.Point(351, 40);
            this.edtInscSpc.Name = "edtInscSpc";
            this.edtInscSpc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtInscSpc.Properties.Appearance.Options.UseBackColor = true;
            this.edtInscSpc.Properties.MaxLength = 18;
            this.edtInscSpc.Properties.ReadOnly = true;
            this.edtInscSpc.Size = new System.Drawing.Size(208, 20);
            this.edtInscSpc.StyleController = this.styleController;
            this.edtInscSpc.TabIndex = 7;
            this.edtInscSpc.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(296, 43);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(49, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "Insc. Est :";
            // 
            // edtNomeSpc
            // 
            this.edtNomeSpc.Location = new System.Drawing.Point(72, 14);
            this.edtNomeSpc.Name = "edtNomeSpc";
            this.edtNomeSpc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtNomeSpc.Properties.Appearance.Options.UseBackColor = true;
            this.edtNomeSpc.Properties.MaxLength = 60;
            this.edtNomeSpc.Properties.ReadOnly = true;
            this.edtNomeSpc.Size = new System.Drawing.Size(487, 20);
            this.edtNomeSpc.StyleController = this.styleController;
            this.edtNomeSpc.TabIndex = 1;
            this.edtNomeSpc.TabStop = false;
            // 
            // edtRgSpc
            // 
            this.edtRgSpc.Location = new System.Drawing.Point(601, 40);
            this.edtRgSpc.Name = "edtRgSpc";
            this.edtRgSpc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtRgSpc.Properties.Appearance.Options.UseBackColor = true;
            this.edtRgSpc.Properties.MaxLength = 20;
            this.edtRgSpc.Properties.ReadOnly = true;
            this.edtRgSpc.Size = new System.Drawing.Size(128, 20);
            this.edtRgSpc.StyleController = this.styleController;
            this.edtRgSpc.TabIndex = 9;
            this.edtRgSpc.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(574, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(21, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "RG :";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Nome :";
            // 
            // edtDtNascSpc
            // 
            this.edtDtNascSpc.CausesValidation = false;
            this.edtDtNascSpc.EditValue = null;
            this.edtDtNascSpc.Location = new System.Drawing.Point(648, 14);
            this.edtDtNascSpc.Name = "edtDtNascSpc";
            this.edtDtNascSpc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtNascSpc.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtNascSpc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDtNascSpc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtNascSpc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtNascSpc.Properties.ReadOnly = true;
            this.edtDtNascSpc.Size = new System.Drawing.Size(81, 20);
            this.edtDtNascSpc.StyleController = this.styleController;
            this.edtDtNascSpc.TabIndex = 3;
            this.edtDtNascSpc.TabStop = false;
            // 
            // edtCnpjSpc
            // 
            this.edtCnpjSpc.Location = new System.Drawing.Point(72, 40);
            this.edtCnpjSpc.Name = "edtCnpjSpc";
            this.edtCnpjSpc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCnpjSpc.Properties.Appearance.Options.UseBackColor = true;
            this.edtCnpjSpc.Properties.MaxLength = 18;
            this.edtCnpjSpc.Properties.ReadOnly = true;
            this.edtCnpjSpc.Size = new System.Drawing.Size(199, 20);
            this.edtCnpjSpc.StyleController = this.styleController;
            this.edtCnpjSpc.TabIndex = 5;
            this.edtCnpjSpc.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(565, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(77, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Dt. Nascimento:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "CNPJ / CPF :";
            // 
            // tabProdutos
            // 
            this.tabProdutos.Controls.Add(this.grdProdutos);
            this.tabProdutos.Controls.Add(this.pnlManutProdutoPessoa);
            this.tabProdutos.Name = "tabProdutos";
            this.tabProdutos.PageVisible = false;
            this.tabProdutos.Size = new System.Drawing.Size(782, 470);
            this.tabProdutos.Text = "Produtos";
            // 
            // grdProdutos
            // 
            this.grdProdutos.DataSource = this.bsPessoasProdutos;
            this.grdProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProdutos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdProdutos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdProdutos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdProdutos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdProdutos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdProdutos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdProdutos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdProdutos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdProdutos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdProdutos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdProdutos.Location = new System.Drawing.Point(0, 0);
            this.grdProdutos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdProdutos.MainView = this.grdvwProdutos;
            this.grdProdutos.Name = "grdProdutos";
            this.grdProdutos.Size = new System.Drawing.Size(782, 430);
            this.grdProdutos.TabIndex = 13;
            this.grdProdutos.TabStop = false;
            this.grdProdutos.UseEmbeddedNavigator = true;
            this.grdProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwProdutos});
            // 
            // grdvwProdutos
            // 
            this.grdvwProdutos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwProdutos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwProdutos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwProdutos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwProdutos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwProdutos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwProdutos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn26,
            this.gridColumn25,
            this.gridColumn7});
            this.grdvwProdutos.GridControl = this.grdProdutos;
            this.grdvwProdutos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwProdutos.Name = "grdvwProdutos";
            this.grdvwProdutos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwProdutos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwProdutos.OptionsBehavior.Editable = false;
            this.grdvwProdutos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwProdutos.OptionsView.ColumnAutoWidth = false;
            this.grdvwProdutos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwProdutos.OptionsView.ShowFooter = true;
            this.grdvwProdutos.OptionsView.ShowGroupedColumns = true;
            this.grdvwProdutos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Código Item";
            this.gridColumn26.FieldName = "IteHandle.Codigo";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 0;
            this.gridColumn26.Width = 100;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Descrição Item";
            this.gridColumn25.FieldName = "IteHandle.Descricao";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 1;
            this.gridColumn25.Width = 467;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Código Item Fornecedor";
            this.gridColumn7.FieldName = "CodigoItemFornecedor";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 133;
            // 
            // pnlManutProdutoPessoa
            // 
            this.pnlManutProdutoPessoa.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlManutProdutoPessoa.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlManutProdutoPessoa.Appearance.Options.UseBackColor = true;
            this.pnlManutProdutoPessoa.Appearance.Options.UseForeColor = true;
            this.pnlManutProdutoPessoa.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutProdutoPessoa.Controls.Add(this.btnExcluirProdutoPessoa);
            this.pnlManutProdutoPessoa.Controls.Add(this.btnAlterarProdutoPessoa);
            this.pnlManutProdutoPessoa.Controls.Add(this.btnIncluirProdutoPessoa);
            this.pnlManutProdutoPessoa.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlManutProdutoPessoa.Location = new System.Drawing.Point(0, 430);
            this.pnlManutProdutoPessoa.Margin = new System.Windows.Forms.Padding(5);
            this.pnlManutProdutoPessoa.Name = "pnlManutProdutoPessoa";
            this.pnlManutProdutoPessoa.Padding = new System.Windows.Forms.Padding(5);
            this.pnlManutProdutoPessoa.Size = new System.Drawing.Size(782, 40);
            this.pnlManutProdutoPessoa.TabIndex = 12;
            // 
            // btnExcluirProdutoPessoa
            // 
            this.btnExcluirProdutoPessoa.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirProdutoPessoa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirProdutoPessoa.ImageOptions.Image")));
            this.btnExcluirProdutoPessoa.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirProdutoPessoa.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirProdutoPessoa.Name = "btnExcluirProdutoPessoa";
            this.btnExcluirProdutoPessoa.Size = new System.Drawing.Size(80, 30);
            this.btnExcluirProdutoPessoa.TabIndex = 2;
            this.btnExcluirProdutoPessoa.Tag = "-1";
            this.btnExcluirProdutoPessoa.Text = "&Excluir";
            this.btnExcluirProdutoPessoa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirProdutoPessoa.Click += new System.EventHandler(this.btnExcluirProdutoPessoa_Click);
            // 
            // btnAlterarProdutoPessoa
            // 
            this.btnAlterarProdutoPessoa.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarProdutoPessoa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarProdutoPessoa.ImageOptions.Image")));
            this.btnAlterarProdutoPessoa.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarProdutoPessoa.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarProdutoPessoa.Name = "btnAlterarProdutoPessoa";
            this.btnAlterarProdutoPessoa.Size = new System.Drawing.Size(80, 30);
            this.btnAlterarProdutoPessoa.TabIndex = 1;
            this.btnAlterarProdutoPessoa.Tag = "-1";
            this.btnAlterarProdutoPessoa.Text = "&Alterar";
            this.btnAlterarProdutoPessoa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarProdutoPessoa.Click += new System.EventHandler(this.btnAlterarProdutoPessoa_Click);
            // 
            // btnIncluirProdutoPessoa
            // 
            this.btnIncluirProdutoPessoa.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirProdutoPessoa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirProdutoPessoa.ImageOptions.Image")));
            this.btnIncluirProdutoPessoa.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirProdutoPessoa.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirProdutoPessoa.Name = "btnIncluirProdutoPessoa";
            this.btnIncluirProdutoPessoa.Size = new System.Drawing.Size(80, 30);
            this.btnIncluirProdutoPessoa.TabIndex = 0;
            this.btnIncluirProdutoPessoa.Tag = "-1";
            this.btnIncluirProdutoPessoa.Text = "&Incluir";
            this.btnIncluirProdutoPessoa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirProdutoPessoa.Click += new System.EventHandler(this.btnIncluirProdutoPessoa_Click);
            // 
            // tabPrecoCacambaPes
            // 
            this.tabPrecoCacambaPes.Controls.Add(this.gridControlPrecoCacamba);
            this.tabPrecoCacambaPes.Controls.Add(this.panelControl10);
            this.tabPrecoCacambaPes.Name = "tabPrecoCacambaPes";
            this.tabPrecoCacambaPes.PageVisible = false;
            this.tabPrecoCacambaPes.Size = new System.Drawing.Size(782, 470);
            this.tabPrecoCacambaPes.Text = "Caçamba";
            // 
            // gridControlPrecoCacamba
            // 
            this.gridControlPrecoCacamba.DataSource = this.bsCacambaPrecoPessoa;
            this.gridControlPrecoCacamba.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPrecoCacamba.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPrecoCacamba.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPrecoCacamba.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPrecoCacamba.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPrecoCacamba.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPrecoCacamba.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPrecoCacamba.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPrecoCacamba.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPrecoCacamba.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPrecoCacamba.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPrecoCacamba.Location = new System.Drawing.Point(0, 0);
            this.gridControlPrecoCacamba.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPrecoCacamba.MainView = this.gridViewPrecoCacamba;
            this.gridControlPrecoCacamba.Name = "gridControlPrecoCacamba";
            this.gridControlPrecoCacamba.Size = new System.Drawing.Size(782, 430);
            this.gridControlPrecoCacamba.TabIndex = 10;
            this.gridControlPrecoCacamba.UseEmbeddedNavigator = true;
            this.gridControlPrecoCacamba.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPrecoCacamba});
            // 
            // gridViewPrecoCacamba
            // 
            this.gridViewPrecoCacamba.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPrecoCacamba.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPrecoCacamba.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPrecoCacamba.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPrecoCacamba.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPrecoCacamba.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPrecoCacamba.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPrecoCacamba.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35});
            this.gridViewPrecoCacamba.GridControl = this.gridControlPrecoCacamba;
            this.gridViewPrecoCacamba.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPrecoCacamba.Name = "gridViewPrecoCacamba";
            this.gridViewPrecoCacamba.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPrecoCacamba.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPrecoCacamba.OptionsBehavior.Editable = false;
            this.gridViewPrecoCacamba.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPrecoCacamba.OptionsView.ColumnAutoWidth = false;
            this.gridViewPrecoCacamba.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPrecoCacamba.OptionsView.ShowGroupedColumns = true;
            this.gridViewPrecoCacamba.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Controle";
            this.gridColumn33.FieldName = "Handle";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 0;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Item";
            this.gridColumn34.FieldName = "CacambaHandle.Handle_Descricao";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 1;
            this.gridColumn34.Width = 465;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Valor";
            this.gridColumn35.DisplayFormat.FormatString = "N02";
            this.gridColumn35.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn35.FieldName = "VlrPessoa";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
        }
    }
}
