/*
 * Sets up the cacamba price, vigencia and otica grid tabs with their button panels, then finishes
 * initialization and resumes layout for the form's components.
 */
namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPessoas
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPessoas));

            this.gridColumn35.VisibleIndex = 2;
            this.gridColumn35.Width = 85;
            // panelControl10
            // 
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.Appearance.Options.UseForeColor = true;
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.btnExcluirPrecoCacamba);
            this.panelControl10.Controls.Add(this.btnAlterarPrecoCacamba);
            this.panelControl10.Controls.Add(this.btnIncluirPrecoCacamba);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl10.Location = new System.Drawing.Point(0, 430);
            this.panelControl10.Margin = new System.Windows.Forms.Padding(5);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl10.Size = new System.Drawing.Size(782, 40);
            this.panelControl10.TabIndex = 11;
            // 
            // btnExcluirPrecoCacamba
            // 
            this.btnExcluirPrecoCacamba.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirPrecoCacamba.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirPrecoCacamba.ImageOptions.Image")));
            this.btnExcluirPrecoCacamba.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirPrecoCacamba.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirPrecoCacamba.Name = "btnExcluirPrecoCacamba";
            this.btnExcluirPrecoCacamba.Size = new System.Drawing.Size(80, 30);
            this.btnExcluirPrecoCacamba.TabIndex = 2;
            this.btnExcluirPrecoCacamba.Tag = "-1";
            this.btnExcluirPrecoCacamba.Text = "&Excluir";
            this.btnExcluirPrecoCacamba.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirPrecoCacamba.Click += new System.EventHandler(this.btnExcluirPrecoCacamba_Click);
            // 
            // btnAlterarPrecoCacamba
            // 
            this.btnAlterarPrecoCacamba.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarPrecoCacamba.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarPrecoCacamba.ImageOptions.Image")));
            this.btnAlterarPrecoCacamba.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarPrecoCacamba.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarPrecoCacamba.Name = "btnAlterarPrecoCacamba";
            this.btnAlterarPrecoCacamba.Size = new System.Drawing.Size(80, 30);
            this.btnAlterarPrecoCacamba.TabIndex = 1;
            this.btnAlterarPrecoCacamba.Tag = "-1";
            this.btnAlterarPrecoCacamba.Text = "&Alterar";
            this.btnAlterarPrecoCacamba.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarPrecoCacamba.Click += new System.EventHandler(this.btnAlterarPrecoCacamba_Click);
            // 
            // btnIncluirPrecoCacamba
            // 
            this.btnIncluirPrecoCacamba.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirPrecoCacamba.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirPrecoCacamba.ImageOptions.Image")));
            this.btnIncluirPrecoCacamba.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirPrecoCacamba.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirPrecoCacamba.Name = "btnIncluirPrecoCacamba";
            this.btnIncluirPrecoCacamba.Size = new System.Drawing.Size(80, 30);
            this.btnIncluirPrecoCacamba.TabIndex = 0;
            this.btnIncluirPrecoCacamba.Tag = "-1";
            this.btnIncluirPrecoCacamba.Text = "&Incluir";
            this.btnIncluirPrecoCacamba.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirPrecoCacamba.Click += new System.EventHandler(this.btnIncluirPrecoCacamba_Click);
            // 
            // tabPessoaVigencia
            // 
            this.tabPessoaVigencia.Controls.Add(this.gridControlPessoaVigencia);
            this.tabPessoaVigencia.Controls.Add(this.panelControl11);
            this.tabPessoaVigencia.Name = "tabPessoaVigencia";
            this.tabPessoaVigencia.PageVisible = false;
            this.tabPessoaVigencia.Size = new System.Drawing.Size(782, 470);
            this.tabPessoaVigencia.Text = "Vigência Preço Itens";
            // 
            // gridControlPessoaVigencia
            // 
            this.gridControlPessoaVigencia.DataSource = this.bsPessoaVigencia;
            this.gridControlPessoaVigencia.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControlPessoaVigencia.EmbeddedNavigator
            // 
            this.gridControlPessoaVigencia.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPessoaVigencia.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPessoaVigencia.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPessoaVigencia.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPessoaVigencia.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPessoaVigencia.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPessoaVigencia.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPessoaVigencia.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPessoaVigencia.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPessoaVigencia.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPessoaVigencia.Location = new System.Drawing.Point(0, 0);
            this.gridControlPessoaVigencia.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPessoaVigencia.MainView = this.gridViewPessoaVigencia;
            this.gridControlPessoaVigencia.Name = "gridControlPessoaVigencia";
            this.gridControlPessoaVigencia.Size = new System.Drawing.Size(782, 430);
            this.gridControlPessoaVigencia.TabIndex = 10;
            this.gridControlPessoaVigencia.UseEmbeddedNavigator = true;
            this.gridControlPessoaVigencia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPessoaVigencia});
            // 
            // gridViewPessoaVigencia
            // 
            this.gridViewPessoaVigencia.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPessoaVigencia.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPessoaVigencia.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPessoaVigencia.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPessoaVigencia.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPessoaVigencia.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPessoaVigencia.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPessoaVigencia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39});
            this.gridViewPessoaVigencia.GridControl = this.gridControlPessoaVigencia;
            this.gridViewPessoaVigencia.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPessoaVigencia.Name = "gridViewPessoaVigencia";
            this.gridViewPessoaVigencia.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPessoaVigencia.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPessoaVigencia.OptionsBehavior.Editable = false;
            this.gridViewPessoaVigencia.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPessoaVigencia.OptionsView.ColumnAutoWidth = false;
            this.gridViewPessoaVigencia.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPessoaVigencia.OptionsView.ShowGroupedColumns = true;
            this.gridViewPessoaVigencia.OptionsView.ShowGroupPanel = false;
            this.gridViewPessoaVigencia.DoubleClick += new System.EventHandler(this.gridViewPessoaVigencia_DoubleClick);
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Controle";
            this.gridColumn36.FieldName = "Handle";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowEdit = false;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 0;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Data Inicial";
            this.gridColumn37.FieldName = "DtInicial";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowEdit = false;
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 1;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "Data Final ";
            this.gridColumn38.FieldName = "DtFinal";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 2;
            this.gridColumn38.Width = 78;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "Ativa";
            this.gridColumn39.FieldName = "Ativa";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 3;
            // 
            // panelControl11
            // 
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl11.Appearance.Options.UseForeColor = true;
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.btnDuplicarVigencia);
            this.panelControl11.Controls.Add(this.btnExcluirVigencia);
            this.panelControl11.Controls.Add(this.btnAlterarVigencia);
            this.panelControl11.Controls.Add(this.btnIncluirVigencia);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl11.Location = new System.Drawing.Point(0, 430);
            this.panelControl11.Margin = new System.Windows.Forms.Padding(5);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl11.Size = new System.Drawing.Size(782, 40);
            this.panelControl11.TabIndex = 11;
            // 
            // btnDuplicarVigencia
            // 
            this.btnDuplicarVigencia.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDuplicarVigencia.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.duplicate;
            this.btnDuplicarVigencia.Location = new System.Drawing.Point(697, 5);
            this.btnDuplicarVigencia.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicarVigencia.Name = "btnDuplicarVigencia";
            this.btnDuplicarVigencia.Size = new System.Drawing.Size(80, 30);
            this.btnDuplicarVigencia.TabIndex = 11;
            this.btnDuplicarVigencia.Tag = "-1";
            this.btnDuplicarVigencia.Text = "&Duplicar";
            this.btnDuplicarVigencia.ToolTip = "Para executar rotina que duplica a vigência posicionada";
            this.btnDuplicarVigencia.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDuplicarVigencia.Click += new System.EventHandler(this.btnDuplicarVigencia_Click);
            // 
            // btnExcluirVigencia
            // 
            this.btnExcluirVigencia.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirVigencia.Enabled = false;
            this.btnExcluirVigencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirVigencia.ImageOptions.Image")));
            this.btnExcluirVigencia.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirVigencia.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirVigencia.Name = "btnExcluirVigencia";
            this.btnExcluirVigencia.Size = new System.Drawing.Size(80, 30);
            this.btnExcluirVigencia.TabIndex = 2;
            this.btnExcluirVigencia.Tag = "-1";
            this.btnExcluirVigencia.Text = "&Excluir";
            this.btnExcluirVigencia.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirVigencia.Visible = false;
            // 
            // btnAlterarVigencia
            // 
            this.btnAlterarVigencia.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarVigencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarVigencia.ImageOptions.Image")));
            this.btnAlterarVigencia.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarVigencia.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarVigencia.Name = "btnAlterarVigencia";
            this.btnAlterarVigencia.Size = new System.Drawing.Size(80, 30);
            this.btnAlterarVigencia.TabIndex = 1;
            this.btnAlterarVigencia.Tag = "-1";
            this.btnAlterarVigencia.Text = "&Alterar";
            this.btnAlterarVigencia.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarVigencia.Click += new System.EventHandler(this.btnAlterarVigencia_Click);
            // 
            // btnIncluirVigencia
            // 
            this.btnIncluirVigencia.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirVigencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirVigencia.ImageOptions.Image")));
            this.btnIncluirVigencia.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirVigencia.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirVigencia.Name = "btnIncluirVigencia";
            this.btnIncluirVigencia.Size = new System.Drawing.Size(80, 30);
            this.btnIncluirVigencia.TabIndex = 0;
            this.btnIncluirVigencia.Tag = "-1";
            this.btnIncluirVigencia.Text = "&Incluir";
            this.btnIncluirVigencia.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirVigencia.Click += new System.EventHandler(this.btnIncluirVigencia_Click);
            // 
            // tabPessoaOtica
            // 
            this.tabPessoaOtica.Controls.Add(this.gridControlPessoaOtica);
            this.tabPessoaOtica.Controls.Add(this.panelControl13);
            this.tabPessoaOtica.Name = "tabPessoaOtica";
            this.tabPessoaOtica.Size = new System.Drawing.Size(782, 470);
            this.tabPessoaOtica.Text = "Ótica";
            // 
            // gridControlPessoaOtica
            // 
            this.gridControlPessoaOtica.DataSource = this.bsPessoasOtica;
            this.gridControlPessoaOtica.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControlPessoaOtica.EmbeddedNavigator
            // 
            this.gridControlPessoaOtica.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPessoaOtica.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPessoaOtica.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPessoaOtica.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPessoaOtica.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPessoaOtica.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPessoaOtica.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPessoaOtica.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPessoaOtica.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPessoaOtica.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPessoaOtica.Location = new System.Drawing.Point(0, 0);
            this.gridControlPessoaOtica.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPessoaOtica.MainView = this.gridViewPessoaOtica;
            this.gridControlPessoaOtica.Name = "gridControlPessoaOtica";
            this.gridControlPessoaOtica.Size = new System.Drawing.Size(782, 430);
            this.gridControlPessoaOtica.TabIndex = 12;
            this.gridControlPessoaOtica.UseEmbeddedNavigator = true;
            this.gridControlPessoaOtica.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPessoaOtica});
            // 
            // gridViewPessoaOtica
            // 
            this.gridViewPessoaOtica.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPessoaOtica.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPessoaOtica.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPessoaOtica.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPessoaOtica.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPessoaOtica.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPessoaOtica.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPessoaOtica.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gridViewPessoaOtica.GridControl = this.gridControlPessoaOtica;
            this.gridViewPessoaOtica.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPessoaOtica.Name = "gridViewPessoaOtica";
            this.gridViewPessoaOtica.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPessoaOtica.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPessoaOtica.OptionsBehavior.Editable = false;
            this.gridViewPessoaOtica.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPessoaOtica.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPessoaOtica.OptionsView.ShowGroupedColumns = true;
            this.gridViewPessoaOtica.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 49;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Data";
            this.gridColumn2.FieldName = "Data";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 66;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Lente";
            this.gridColumn3.FieldName = "Lente";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 103;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Oftalmo";
            this.gridColumn4.FieldName = "LenteContato";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 111;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Observações";
            this.gridColumn5.FieldName = "Observacao";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 431;
            // 
            // panelControl13
            // 
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl13.Appearance.Options.UseForeColor = true;
            this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl13.Controls.Add(this.btnExcluirPessoaOtica);
            this.panelControl13.Controls.Add(this.btnAlterarPessoaOtica);
            this.panelControl13.Controls.Add(this.btnIncluirPessoaOtica);
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl13.Location = new System.Drawing.Point(0, 430);
            this.panelControl13.Margin = new System.Windows.Forms.Padding(5);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl13.Size = new System.Drawing.Size(782, 40);
            this.panelControl13.TabIndex = 13;
            // 
            // btnExcluirPessoaOtica
            // 
            this.btnExcluirPessoaOtica.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirPessoaOtica.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirPessoaOtica.ImageOptions.Image")));
            this.btnExcluirPessoaOtica.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirPessoaOtica.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirPessoaOtica.Name = "btnExcluirPessoaOtica";
            this.btnExcluirPessoaOtica.Size = new System.Drawing.Size(80, 30);
            this.btnExcluirPessoaOtica.TabIndex = 2;
            this.btnExcluirPessoaOtica.Tag = "-1";
            this.btnExcluirPessoaOtica.Text = "&Excluir";
            this.btnExcluirPessoaOtica.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirPessoaOtica.Click += new System.EventHandler(this.btnExcluirPessoaOtica_Click);
            // 
            // btnAlterarPessoaOtica
            // 
            this.btnAlterarPessoaOtica.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarPessoaOtica.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarPessoaOtica.ImageOptions.Image")));
            this.btnAlterarPessoaOtica.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarPessoaOtica.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarPessoaOtica.Name = "btnAlterarPessoaOtica";
            this.btnAlterarPessoaOtica.Size = new System.Drawing.Size(80, 30);
            this.btnAlterarPessoaOtica.TabIndex = 1;
            this.btnAlterarPessoaOtica.Tag = "-1";
            this.btnAlterarPessoaOtica.Text = "&Alterar";
            this.btnAlterarPessoaOtica.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarPessoaOtica.Click += new System.EventHandler(this.btnAlterarPessoaOtica_Click);
            // 
            // btnIncluirPessoaOtica
            // 
            this.btnIncluirPessoaOtica.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirPessoaOtica.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirPessoaOtica.ImageOptions.Image")));
            this.btnIncluirPessoaOtica.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirPessoaOtica.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirPessoaOtica.Name = "btnIncluirPessoaOtica";
            this.btnIncluirPessoaOtica.Size = new System.Drawing.Size(80, 30);
            this.btnIncluirPessoaOtica.TabIndex = 0;
            this.btnIncluirPessoaOtica.Tag = "-1";
            this.btnIncluirPessoaOtica.Text = "&Incluir";
            this.btnIncluirPessoaOtica.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirPessoaOtica.Click += new System.EventHandler(this.btnIncluirPessoaOtica_Click);
            // 
            // tabSowZalneren
            // 
            this.tabSowZalneren.Controls.Add(this.edtObservacaoSowZalneren);
            this.tabSowZalneren.Controls.Add(this.lblObservacaoSowZalneren);
            this.tabSowZalneren.Name = "tabSowZalneren";
            this.tabSowZalneren.Size = new System.Drawing.Size(782, 470);
            this.tabSowZalneren.Text = "Sow.Zalneren";
            // 
            // edtObservacaoSowZalneren
            // 
            this.edtObservacaoSowZalneren.Location = new System.Drawing.Point(11, 25);
            this.edtObservacaoSowZalneren.Name = "edtObservacaoSowZalneren";
            this.edtObservacaoSowZalneren.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacaoSowZalneren.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacaoSowZalneren.Properties.MaxLength = 2000;
            this.edtObservacaoSowZalneren.Size = new System.Drawing.Size(760, 124);
            this.edtObservacaoSowZalneren.StyleController = this.styleController;
            this.edtObservacaoSowZalneren.TabIndex = 48;
            // 
            // lblObservacaoSowZalneren
            // 
            this.lblObservacaoSowZalneren.Appearance.Options.UseTextOptions = true;
            this.lblObservacaoSowZalneren.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblObservacaoSowZalneren.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblObservacaoSowZalneren.Location = new System.Drawing.Point(11, 3);
            this.lblObservacaoSowZalneren.Name = "lblObservacaoSowZalneren";
            this.lblObservacaoSowZalneren.Size = new System.Drawing.Size(141, 16);
            this.lblObservacaoSowZalneren.TabIndex = 47;
            this.lblObservacaoSowZalneren.Text = "Anotação Sow Zalneren:";
            // 
            // btnUsuarios
            // 
            this.btnUsuarios.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUsuarios.Appearance.Options.UseFont = true;
            this.btnUsuarios.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUsuarios.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.UserGroup;
            this.btnUsuarios.Location = new System.Drawing.Point(5, 5);
            this.btnUsuarios.Margin = new System.Windows.Forms.Padding(0);
            this.btnUsuarios.Name = "btnUsuarios";
            this.btnUsuarios.Size = new System.Drawing.Size(80, 26);
            this.btnUsuarios.TabIndex = 0;
            this.btnUsuarios.TabStop = false;
            this.btnUsuarios.Tag = "-1";
            this.btnUsuarios.Text = "&Usuário";
            this.btnUsuarios.ToolTip = "Visualizar informações de usuario de inclusão e alteração";
            this.btnUsuarios.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnUsuarios.Click += new System.EventHandler(this.btnUsuarios_Click);
            // 
            // btnPessoaSuporte
            // 
            this.btnPessoaSuporte.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPessoaSuporte.Location = new System.Drawing.Point(85, 5);
            this.btnPessoaSuporte.Margin = new System.Windows.Forms.Padding(0);
            this.btnPessoaSuporte.Name = "btnPessoaSuporte";
            this.btnPessoaSuporte.Size = new System.Drawing.Size(80, 26);
            this.btnPessoaSuporte.TabIndex = 1;
            this.btnPessoaSuporte.Tag = "-1";
            this.btnPessoaSuporte.Text = "I&nfo Suporte";
            this.btnPessoaSuporte.ToolTip = "Informações referente ao suporte";
            this.btnPessoaSuporte.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnPessoaSuporte.Visible = false;
            this.btnPessoaSuporte.Click += new System.EventHandler(this.btnPessoaSuporte_Click);
            // 
            // FormManPessoas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pgcPessoas);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManPessoas";
            this.nameForm = "FormMan";
            this.Text = "Pessoa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormManPessoas_FormClosing);
            this.Load += new System.EventHandler(this.FormManPessoas_Load);
            this.Shown += new System.EventHandler(this.FormManPessoas_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.pgcPessoas, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcPessoas)).EndInit();
            this.pgcPessoas.ResumeLayout(false);
            this.tabCadPes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCadPes)).EndInit();
            this.pnlCadPes.ResumeLayout(false);
            this.pnlCadPes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChavePix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransportadora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteDados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSuframa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoExterno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoesPessoa2)).EndInit();
            this.pnlOpcoesPessoa2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkConsumidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContribuinte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBloqueiaCndPgto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoesPessoa1)).EndInit();
            this.pnlOpcoesPessoa1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBloqueado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPdvExportar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbEndereco)).EndInit();
            this.gpbEndereco.ResumeLayout(false);
            this.gpbEndereco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtKm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCadProRural.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLogradouro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesContato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroCompl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProximidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFantasia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSexo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbTelefone)).EndInit();
            this.gpbTelefone.ResumeLayout(false);
            this.gpbTelefone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelCelular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelComercial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelResidencial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSimplesNormal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLinhaVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataNascimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataNascimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbEstadoCivil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIERg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtApelido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDefPessoas)).EndInit();
            this.pnlDefPessoas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMotorista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFuncionario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMecanico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRamoAtividade.Properties)).EndInit();
            this.tabEndereco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbEnderecos)).EndInit();
            this.gpbEnderecos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEnderecos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnderecos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEnderecos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesEnd)).EndInit();
            this.pnlBotoesEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContFone)).EndInit();
            this.pnlContFone.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbContatos)).EndInit();
            this.gpbContatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbTelefones)).EndInit();
            this.gpbTelefones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTelefones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTelefones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTelefones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.tabEspecialidades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEspecialidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEspecialidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEspecialidades)).EndInit();
            this.tabCrediario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCrediario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCrediario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrediario)).EndInit();
            this.tabContas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPesObs)).EndInit();
            this.grpPesObs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPessoasObs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasObs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPessoasObs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAbatimentos)).EndInit();
            this.grpAbatimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAbatimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAbatimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwAbatimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPesContas)).EndInit();
            this.grpPesContas.ResumeLayout(false);
            this.grpPesContas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCli.Properties)).EndInit();
            this.tabConsultaSPC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPessoasSpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasSpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvPessoasSpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercentualDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImagem)).EndInit();
            this.cmsFotoPessoa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtLimiteCredito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLimiteCredMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLiberacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtInscSpc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeSpc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRgSpc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtNascSpc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtNascSpc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjSpc.Properties)).EndInit();
            this.tabProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutProdutoPessoa)).EndInit();
            this.pnlManutProdutoPessoa.ResumeLayout(false);
            this.tabPrecoCacambaPes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrecoCacamba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCacambaPrecoPessoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrecoCacamba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.tabPessoaVigencia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPessoaVigencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoaVigencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPessoaVigencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.tabPessoaOtica.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPessoaOtica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasOtica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPessoaOtica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            this.tabSowZalneren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacaoSowZalneren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasLgPctasFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasLgPctasCli)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
