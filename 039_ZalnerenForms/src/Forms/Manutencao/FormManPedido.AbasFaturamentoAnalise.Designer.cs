namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPedido
    {
        /// <summary>
        /// Every control field it sets must already exist, or this throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPedido));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject78 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject79 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject80 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject81 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject82 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject83 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject84 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject85 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject86 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject87 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject88 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlManutVendedores.Name = "pnlManutVendedores";
            this.pnlManutVendedores.Padding = new System.Windows.Forms.Padding(5);
            this.pnlManutVendedores.Size = new System.Drawing.Size(30, 128);
            this.pnlManutVendedores.TabIndex = 9;
            // 
            // btnExcluirGpeVend
            // 
            this.btnExcluirGpeVend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirGpeVend.ImageOptions.Image")));
            this.btnExcluirGpeVend.Location = new System.Drawing.Point(3, 57);
            this.btnExcluirGpeVend.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirGpeVend.Name = "btnExcluirGpeVend";
            this.btnExcluirGpeVend.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirGpeVend.TabIndex = 2;
            this.btnExcluirGpeVend.Tag = "-1";
            this.btnExcluirGpeVend.ToolTip = "Excluir o vendedor da nota - ALT + E";
            this.btnExcluirGpeVend.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirGpeVend.Click += new System.EventHandler(this.btnExcluirGpeVend_Click);
            // 
            // btnAlterarGpeVend
            // 
            this.btnAlterarGpeVend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarGpeVend.ImageOptions.Image")));
            this.btnAlterarGpeVend.Location = new System.Drawing.Point(3, 31);
            this.btnAlterarGpeVend.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarGpeVend.Name = "btnAlterarGpeVend";
            this.btnAlterarGpeVend.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarGpeVend.TabIndex = 1;
            this.btnAlterarGpeVend.Tag = "-1";
            this.btnAlterarGpeVend.ToolTip = "Alterar o vendedor da nota - ALT + A";
            this.btnAlterarGpeVend.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarGpeVend.Click += new System.EventHandler(this.btnAlterarGpeVend_Click);
            // 
            // btnIncluirGpeVend
            // 
            this.btnIncluirGpeVend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirGpeVend.ImageOptions.Image")));
            this.btnIncluirGpeVend.Location = new System.Drawing.Point(3, 5);
            this.btnIncluirGpeVend.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirGpeVend.Name = "btnIncluirGpeVend";
            this.btnIncluirGpeVend.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirGpeVend.TabIndex = 0;
            this.btnIncluirGpeVend.Tag = "-1";
            this.btnIncluirGpeVend.ToolTip = "Incluir vendedor na nota - ALT + I";
            this.btnIncluirGpeVend.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirGpeVend.Click += new System.EventHandler(this.btnIncluirGpeVend_Click);
            // 
            // grdVendedores
            // 
            this.grdVendedores.DataSource = this.bsGPedidoVendedor;
            this.grdVendedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVendedores.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdVendedores.Location = new System.Drawing.Point(3, 17);
            this.grdVendedores.LookAndFeel.UseWindowsXPTheme = true;
            this.grdVendedores.MainView = this.grdvwVendedores;
            this.grdVendedores.Name = "grdVendedores";
            this.grdVendedores.Size = new System.Drawing.Size(375, 128);
            this.grdVendedores.TabIndex = 5;
            this.grdVendedores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwVendedores,
            this.gridView4});
            // 
            // grdvwVendedores
            // 
            this.grdvwVendedores.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwVendedores.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwVendedores.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwVendedores.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwVendedores.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwVendedores.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwVendedores.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwVendedores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn22});
            this.grdvwVendedores.GridControl = this.grdVendedores;
            this.grdvwVendedores.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwVendedores.Name = "grdvwVendedores";
            this.grdvwVendedores.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwVendedores.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwVendedores.OptionsBehavior.Editable = false;
            this.grdvwVendedores.OptionsMenu.EnableFooterMenu = false;
            this.grdvwVendedores.OptionsPrint.ExpandAllDetails = true;
            this.grdvwVendedores.OptionsView.ColumnAutoWidth = false;
            this.grdvwVendedores.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwVendedores.OptionsView.ShowGroupedColumns = true;
            this.grdvwVendedores.OptionsView.ShowGroupPanel = false;
            this.grdvwVendedores.DoubleClick += new System.EventHandler(this.grdvwVendedores_DoubleClick);
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Vendedor";
            this.gridColumn21.FieldName = "VenHandle.Nome";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            this.gridColumn21.Width = 200;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Participação";
            this.gridColumn22.DisplayFormat.FormatString = "N02";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn22.FieldName = "Participacao";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 1;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdVendedores;
            this.gridView4.Name = "gridView4";
            //
            // tabFaturamento
            // 
            this.tabFaturamento.Controls.Add(this.labelControl3);
            this.tabFaturamento.Controls.Add(this.lkpHandleIntegracao);
            this.tabFaturamento.Controls.Add(this.lkpGrupoGerencial);
            this.tabFaturamento.Controls.Add(this.lblGrupoGerencial);
            this.tabFaturamento.Controls.Add(this.lblEntregador);
            this.tabFaturamento.Controls.Add(this.lkpEntregador);
            this.tabFaturamento.Controls.Add(this.lblEquipamento);
            this.tabFaturamento.Controls.Add(this.lkpEquipamento);
            this.tabFaturamento.Controls.Add(this.lblEndFatEntrega);
            this.tabFaturamento.Controls.Add(this.lkpEndFatEntrega);
            this.tabFaturamento.Controls.Add(this.lblEndFatFaturamento);
            this.tabFaturamento.Controls.Add(this.lblEndFatCobranca);
            this.tabFaturamento.Controls.Add(this.lblPessoaFaturamento);
            this.tabFaturamento.Controls.Add(this.lkpEndFatFaturamento);
            this.tabFaturamento.Controls.Add(this.lkpEndFatCobranca);
            this.tabFaturamento.Controls.Add(this.lkpFatPessoa);
            this.tabFaturamento.Controls.Add(this.lkpTipoNota);
            this.tabFaturamento.Controls.Add(this.lblTipoNota);
            this.tabFaturamento.Name = "tabFaturamento";
            this.tabFaturamento.Size = new System.Drawing.Size(815, 148);
            this.tabFaturamento.Text = "Faturamento";
            //
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 111);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(78, 13);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "Intermediador : ";
            // 
            // lkpHandleIntegracao
            // 
            this.lkpHandleIntegracao.Location = new System.Drawing.Point(107, 108);
            this.lkpHandleIntegracao.Name = "lkpHandleIntegracao";
            this.lkpHandleIntegracao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpHandleIntegracao.Size = new System.Drawing.Size(272, 20);
            this.lkpHandleIntegracao.StyleController = this.styleController;
            this.lkpHandleIntegracao.TabIndex = 17;
            this.lkpHandleIntegracao.ToolTip = "Informar o Intermediador";
            this.lkpHandleIntegracao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpHandleIntegracao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHandleIntegracao_ButtonClick);
            this.lkpHandleIntegracao.Leave += new System.EventHandler(this.lkpHandleIntegracao_Leave);
            // 
            // lkpGrupoGerencial
            // 
            this.lkpGrupoGerencial.Location = new System.Drawing.Point(107, 82);
            this.lkpGrupoGerencial.Name = "lkpGrupoGerencial";
            editorButtonImageOptions7.EnableTransparency = false;
            this.lkpGrupoGerencial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupoGerencial.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lkpGrupoGerencial.Size = new System.Drawing.Size(272, 20);
            this.lkpGrupoGerencial.StyleController = this.styleController;
            this.lkpGrupoGerencial.TabIndex = 13;
            this.lkpGrupoGerencial.ToolTip = "Grupo Gerencial";
            this.lkpGrupoGerencial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpGrupoGerencial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupoGerencial_ButtonClick);
            this.lkpGrupoGerencial.Leave += new System.EventHandler(this.lkpGrupoGerencial_Leave);
            // 
            // lblGrupoGerencial
            // 
            this.lblGrupoGerencial.Location = new System.Drawing.Point(7, 86);
            this.lblGrupoGerencial.Name = "lblGrupoGerencial";
            this.lblGrupoGerencial.Size = new System.Drawing.Size(86, 13);
            this.lblGrupoGerencial.TabIndex = 12;
            this.lblGrupoGerencial.Text = "Grupo Gerencial : ";
            // 
            // lblEntregador
            // 
            this.lblEntregador.Location = new System.Drawing.Point(386, 86);
            this.lblEntregador.Name = "lblEntregador";
            this.lblEntregador.Size = new System.Drawing.Size(61, 13);
            this.lblEntregador.TabIndex = 14;
            this.lblEntregador.Text = "Entregador :";
            // 
            // lkpEntregador
            // 
            this.lkpEntregador.Location = new System.Drawing.Point(465, 82);
            this.lkpEntregador.Name = "lkpEntregador";
            this.lkpEntregador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpEntregador.Size = new System.Drawing.Size(341, 20);
            this.lkpEntregador.StyleController = this.styleController;
            this.lkpEntregador.TabIndex = 15;
            this.lkpEntregador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEntregador_ButtonClick);
            this.lkpEntregador.Leave += new System.EventHandler(this.lkpEntregador_Leave);
            // 
            // lblEquipamento
            // 
            this.lblEquipamento.Location = new System.Drawing.Point(386, 62);
            this.lblEquipamento.Name = "lblEquipamento";
            this.lblEquipamento.Size = new System.Drawing.Size(69, 13);
            this.lblEquipamento.TabIndex = 10;
            this.lblEquipamento.Text = "Equipamento :";
            // 
            // lkpEquipamento
            // 
            this.lkpEquipamento.Location = new System.Drawing.Point(465, 58);
            this.lkpEquipamento.Name = "lkpEquipamento";
            this.lkpEquipamento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpEquipamento.Properties.Appearance.Options.UseBackColor = true;
            this.lkpEquipamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpEquipamento.Size = new System.Drawing.Size(341, 20);
            this.lkpEquipamento.StyleController = this.styleController;
            this.lkpEquipamento.TabIndex = 11;
            this.lkpEquipamento.TabStop = false;
            this.lkpEquipamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEquipamento_ButtonClick);
            this.lkpEquipamento.Validated += new System.EventHandler(this.lkpEquipamento_Validated);
            // 
            // lblEndFatEntrega
            // 
            this.lblEndFatEntrega.Location = new System.Drawing.Point(7, 62);
            this.lblEndFatEntrega.Name = "lblEndFatEntrega";
            this.lblEndFatEntrega.Size = new System.Drawing.Size(93, 13);
            this.lblEndFatEntrega.TabIndex = 8;
            this.lblEndFatEntrega.Text = "Endereço Entrega :";
            // 
            // lkpEndFatEntrega
            // 
            this.lkpEndFatEntrega.Location = new System.Drawing.Point(107, 58);
            this.lkpEndFatEntrega.Name = "lkpEndFatEntrega";
            this.lkpEndFatEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpEndFatEntrega.Size = new System.Drawing.Size(272, 20);
            this.lkpEndFatEntrega.StyleController = this.styleController;
            this.lkpEndFatEntrega.TabIndex = 9;
            this.lkpEndFatEntrega.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEndFatEntrega_ButtonClick);
            this.lkpEndFatEntrega.Leave += new System.EventHandler(this.lkpEndFatEntrega_Leave);
            // 
            // lblEndFatFaturamento
            // 
            this.lblEndFatFaturamento.Location = new System.Drawing.Point(7, 38);
            this.lblEndFatFaturamento.Name = "lblEndFatFaturamento";
            this.lblEndFatFaturamento.Size = new System.Drawing.Size(94, 13);
            this.lblEndFatFaturamento.TabIndex = 4;
            this.lblEndFatFaturamento.Text = "End. Faturamento :";
            // 
            // lblEndFatCobranca
            // 
            this.lblEndFatCobranca.Location = new System.Drawing.Point(386, 38);
            this.lblEndFatCobranca.Name = "lblEndFatCobranca";
            this.lblEndFatCobranca.Size = new System.Drawing.Size(72, 13);
            this.lblEndFatCobranca.TabIndex = 6;
            this.lblEndFatCobranca.Text = "End.Cobrança:";
            // 
            // lblPessoaFaturamento
            // 
            this.lblPessoaFaturamento.Location = new System.Drawing.Point(386, 14);
            this.lblPessoaFaturamento.Name = "lblPessoaFaturamento";
            this.lblPessoaFaturamento.Size = new System.Drawing.Size(41, 13);
            this.lblPessoaFaturamento.TabIndex = 2;
            this.lblPessoaFaturamento.Text = "Pessoa :";
            // 
            // lkpEndFatFaturamento
            // 
            this.lkpEndFatFaturamento.Location = new System.Drawing.Point(107, 34);
            this.lkpEndFatFaturamento.Name = "lkpEndFatFaturamento";
            this.lkpEndFatFaturamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpEndFatFaturamento.Size = new System.Drawing.Size(272, 20);
            this.lkpEndFatFaturamento.StyleController = this.styleController;
            this.lkpEndFatFaturamento.TabIndex = 5;
            this.lkpEndFatFaturamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEndFatFaturamento_ButtonClick);
            this.lkpEndFatFaturamento.Leave += new System.EventHandler(this.lkpEndFatFaturamento_Leave);
            // 
            // lkpEndFatCobranca
            // 
            this.lkpEndFatCobranca.Location = new System.Drawing.Point(465, 34);
            this.lkpEndFatCobranca.Name = "lkpEndFatCobranca";
            this.lkpEndFatCobranca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpEndFatCobranca.Size = new System.Drawing.Size(341, 20);
            this.lkpEndFatCobranca.StyleController = this.styleController;
            this.lkpEndFatCobranca.TabIndex = 7;
            this.lkpEndFatCobranca.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEndFatCobranca_ButtonClick);
            this.lkpEndFatCobranca.Leave += new System.EventHandler(this.lkpEndFatCobranca_Leave);
            // 
            // lkpFatPessoa
            // 
            this.lkpFatPessoa.Location = new System.Drawing.Point(465, 10);
            this.lkpFatPessoa.Name = "lkpFatPessoa";
            this.lkpFatPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFatPessoa.Size = new System.Drawing.Size(341, 20);
            this.lkpFatPessoa.StyleController = this.styleController;
            this.lkpFatPessoa.TabIndex = 3;
            this.lkpFatPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFatPessoa_ButtonClick);
            this.lkpFatPessoa.EditValueChanged += new System.EventHandler(this.lkpFatPessoa_EditValueChanged);
            this.lkpFatPessoa.Leave += new System.EventHandler(this.lkpFatPessoa_Leave);
            //
            // tabAnalise
            // 
            this.tabAnalise.Controls.Add(this.gcValorCalculado);
            this.tabAnalise.Controls.Add(this.gcValorVendido);
            this.tabAnalise.Controls.Add(this.btnAnaliseVlrTotal);
            this.tabAnalise.Controls.Add(this.btnAnaliseVlrItem);
            this.tabAnalise.Name = "tabAnalise";
            this.tabAnalise.PageVisible = false;
            this.tabAnalise.Size = new System.Drawing.Size(815, 148);
            this.tabAnalise.Text = "Análise";
            // 
            // edtPorcentagemVend
            // 
            this.edtPorcentagemVend.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPorcentagemVend.Location = new System.Drawing.Point(233, 98);
            this.edtPorcentagemVend.Name = "edtPorcentagemVend";
            this.edtPorcentagemVend.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPorcentagemVend.Properties.Appearance.Options.UseBackColor = true;
            this.edtPorcentagemVend.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPorcentagemVend.Properties.DisplayFormat.FormatString = "N02";
            this.edtPorcentagemVend.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPorcentagemVend.Properties.EditFormat.FormatString = "N02";
            this.edtPorcentagemVend.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPorcentagemVend.Properties.Mask.EditMask = "N02";
            this.edtPorcentagemVend.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPorcentagemVend.Properties.ReadOnly = true;
            this.edtPorcentagemVend.Size = new System.Drawing.Size(115, 20);
            this.edtPorcentagemVend.StyleController = this.styleController;
            this.edtPorcentagemVend.TabIndex = 67;
            this.edtPorcentagemVend.TabStop = false;
            //
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(216, 101);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(11, 13);
            this.labelControl4.TabIndex = 66;
            this.labelControl4.Text = "%";
            // 
            // edtDiferencaVendido
            // 
            this.edtDiferencaVendido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDiferencaVendido.Location = new System.Drawing.Point(95, 98);
            this.edtDiferencaVendido.Name = "edtDiferencaVendido";
            this.edtDiferencaVendido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDiferencaVendido.Properties.Appearance.Options.UseBackColor = true;
            this.edtDiferencaVendido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDiferencaVendido.Properties.DisplayFormat.FormatString = "N02";
            this.edtDiferencaVendido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiferencaVendido.Properties.EditFormat.FormatString = "N02";
            this.edtDiferencaVendido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiferencaVendido.Properties.Mask.EditMask = "N02";
            this.edtDiferencaVendido.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtDiferencaVendido.Properties.ReadOnly = true;
            this.edtDiferencaVendido.Size = new System.Drawing.Size(115, 20);
            this.edtDiferencaVendido.StyleController = this.styleController;
            this.edtDiferencaVendido.TabIndex = 65;
            this.edtDiferencaVendido.TabStop = false;
            //
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(26, 101);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 13);
            this.labelControl5.TabIndex = 64;
            this.labelControl5.Text = "Diferença : ";
            // 
            // edtValorVendido
            // 
            this.edtValorVendido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorVendido.Location = new System.Drawing.Point(95, 72);
            this.edtValorVendido.Name = "edtValorVendido";
            this.edtValorVendido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorVendido.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorVendido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorVendido.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorVendido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorVendido.Properties.EditFormat.FormatString = "N02";
            this.edtValorVendido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorVendido.Properties.Mask.EditMask = "N02";
            this.edtValorVendido.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorVendido.Properties.ReadOnly = true;
            this.edtValorVendido.Size = new System.Drawing.Size(115, 20);
            this.edtValorVendido.StyleController = this.styleController;
            this.edtValorVendido.TabIndex = 63;
            this.edtValorVendido.TabStop = false;
            //
            // lblValorVendido
            // 
            this.lblValorVendido.Location = new System.Drawing.Point(7, 75);
            this.lblValorVendido.Name = "lblValorVendido";
            this.lblValorVendido.Size = new System.Drawing.Size(75, 13);
            this.lblValorVendido.TabIndex = 62;
            this.lblValorVendido.Text = "Valor Vendido : ";
            // 
            // edtCustoVendido
            // 
            this.edtCustoVendido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCustoVendido.Location = new System.Drawing.Point(95, 46);
            this.edtCustoVendido.Name = "edtCustoVendido";
            this.edtCustoVendido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCustoVendido.Properties.Appearance.Options.UseBackColor = true;
            this.edtCustoVendido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCustoVendido.Properties.DisplayFormat.FormatString = "N02";
            this.edtCustoVendido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoVendido.Properties.EditFormat.FormatString = "N02";
            this.edtCustoVendido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoVendido.Properties.Mask.EditMask = "N02";
            this.edtCustoVendido.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtCustoVendido.Properties.ReadOnly = true;
            this.edtCustoVendido.Size = new System.Drawing.Size(115, 20);
            this.edtCustoVendido.StyleController = this.styleController;
            this.edtCustoVendido.TabIndex = 61;
            this.edtCustoVendido.TabStop = false;
            //
            // lblCustoVendido
            // 
            this.lblCustoVendido.Location = new System.Drawing.Point(6, 49);
            this.lblCustoVendido.Name = "lblCustoVendido";
            this.lblCustoVendido.Size = new System.Drawing.Size(76, 13);
            this.lblCustoVendido.TabIndex = 60;
            this.lblCustoVendido.Text = "Custo Vendido: ";
            // 
            // edtPerc
            // 
            this.edtPerc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPerc.Location = new System.Drawing.Point(215, 98);
            this.edtPerc.Name = "edtPerc";
            this.edtPerc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPerc.Properties.Appearance.Options.UseBackColor = true;
            this.edtPerc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject77, serializableAppearanceObject78, serializableAppearanceObject79, serializableAppearanceObject80, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPerc.Properties.DisplayFormat.FormatString = "N02";
            this.edtPerc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPerc.Properties.EditFormat.FormatString = "N02";
            this.edtPerc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPerc.Properties.Mask.EditMask = "N02";
            this.edtPerc.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPerc.Properties.ReadOnly = true;
            this.edtPerc.Size = new System.Drawing.Size(115, 20);
            this.edtPerc.StyleController = this.styleController;
            this.edtPerc.TabIndex = 59;
            this.edtPerc.TabStop = false;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(198, 101);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(11, 13);
            this.labelControl21.TabIndex = 58;
            this.labelControl21.Text = "%";
            // 
            // edtDif
            // 
            this.edtDif.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDif.Location = new System.Drawing.Point(77, 98);
            this.edtDif.Name = "edtDif";
            this.edtDif.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDif.Properties.Appearance.Options.UseBackColor = true;
            this.edtDif.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject81, serializableAppearanceObject82, serializableAppearanceObject83, serializableAppearanceObject84, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDif.Properties.DisplayFormat.FormatString = "N02";
            this.edtDif.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDif.Properties.EditFormat.FormatString = "N02";
            this.edtDif.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDif.Properties.Mask.EditMask = "N02";
            this.edtDif.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtDif.Properties.ReadOnly = true;
            this.edtDif.Size = new System.Drawing.Size(115, 20);
            this.edtDif.StyleController = this.styleController;
            this.edtDif.TabIndex = 57;
            this.edtDif.TabStop = false;
            // 
            // lblDif
            // 
            this.lblDif.Location = new System.Drawing.Point(8, 101);
            this.lblDif.Name = "lblDif";
            this.lblDif.Size = new System.Drawing.Size(56, 13);
            this.lblDif.TabIndex = 56;
            this.lblDif.Text = "Diferença : ";
            // 
            // edtVlrItem
            // 
            this.edtVlrItem.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrItem.Location = new System.Drawing.Point(77, 72);
            this.edtVlrItem.Name = "edtVlrItem";
            this.edtVlrItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVlrItem.Properties.Appearance.Options.UseBackColor = true;
            this.edtVlrItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject85, serializableAppearanceObject86, serializableAppearanceObject87, serializableAppearanceObject88, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtVlrItem.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrItem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrItem.Properties.EditFormat.FormatString = "N02";
            this.edtVlrItem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrItem.Properties.Mask.EditMask = "N02";
            this.edtVlrItem.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtVlrItem.Properties.ReadOnly = true;
            this.edtVlrItem.Size = new System.Drawing.Size(115, 20);
            this.edtVlrItem.StyleController = this.styleController;
            this.edtVlrItem.TabIndex = 55;
            this.edtVlrItem.TabStop = false;
            //
            // lblVlrItem
            // 
            this.lblVlrItem.Location = new System.Drawing.Point(8, 75);
            this.lblVlrItem.Name = "lblVlrItem";
            this.lblVlrItem.Size = new System.Drawing.Size(59, 13);
            this.lblVlrItem.TabIndex = 54;
            this.lblVlrItem.Text = "Valor Item : ";
            // 
            // edtCustoItem
            // 
            this.edtCustoItem.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCustoItem.Location = new System.Drawing.Point(77, 46);
            this.edtCustoItem.Name = "edtCustoItem";
            this.edtCustoItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCustoItem.Properties.Appearance.Options.UseBackColor = true;
        }
    }
}
