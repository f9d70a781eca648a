namespace Zalneren.Forms.Forms.Manutencao
{
    using System;

    public partial class FormManPessoas
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPessoas));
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

            this.btnIncluirContato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirContato.Click += new System.EventHandler(this.btnIncluirContato_Click);
            //
            // splitterControl1
            //
            this.splitterControl1.Location = new System.Drawing.Point(373, 2);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(10, 168);
            this.splitterControl1.TabIndex = 8;
            this.splitterControl1.TabStop = false;
            //
            // gpbTelefones
            //
            this.gpbTelefones.Controls.Add(this.gridControlTelefones);
            this.gpbTelefones.Controls.Add(this.panelControl4);
            this.gpbTelefones.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpbTelefones.Location = new System.Drawing.Point(2, 2);
            this.gpbTelefones.Name = "gpbTelefones";
            this.gpbTelefones.Size = new System.Drawing.Size(371, 168);
            this.gpbTelefones.TabIndex = 6;
            this.gpbTelefones.Text = "Telefones";
            //
            // gridControlTelefones
            //
            this.gridControlTelefones.DataSource = this.bsTelefones;
            this.gridControlTelefones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlTelefones.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlTelefones.Location = new System.Drawing.Point(2, 23);
            this.gridControlTelefones.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlTelefones.MainView = this.gridViewTelefones;
            this.gridControlTelefones.Name = "gridControlTelefones";
            this.gridControlTelefones.Size = new System.Drawing.Size(367, 103);
            this.gridControlTelefones.TabIndex = 2;
            this.gridControlTelefones.UseEmbeddedNavigator = true;
            this.gridControlTelefones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewTelefones});
            //
            // gridViewTelefones
            //
            this.gridViewTelefones.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewTelefones.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewTelefones.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewTelefones.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewTelefones.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewTelefones.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewTelefones.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewTelefones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gridColumn10, this.gridColumn11, this.gridColumn9, this.gridColumn12, this.gridColumnTelHandle});
            this.gridViewTelefones.GridControl = this.gridControlTelefones;
            this.gridViewTelefones.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewTelefones.Name = "gridViewTelefones";
            this.gridViewTelefones.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewTelefones.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewTelefones.OptionsBehavior.Editable = false;
            this.gridViewTelefones.OptionsPrint.ExpandAllDetails = true;
            this.gridViewTelefones.OptionsView.ColumnAutoWidth = false;
            this.gridViewTelefones.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewTelefones.OptionsView.ShowGroupedColumns = true;
            this.gridViewTelefones.OptionsView.ShowGroupPanel = false;
            this.gridViewTelefones.DoubleClick += new System.EventHandler(this.gridViewTelefones_DoubleClick);
            //
            // gridColumn10
            //
            this.gridColumn10.Caption = "Classificação";
            this.gridColumn10.FieldName = "Classificacao";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 92;
            //
            // gridColumn11
            //
            this.gridColumn11.Caption = "Tipo";
            this.gridColumn11.FieldName = "Tipo";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 88;
            //
            // gridColumn9
            //
            this.gridColumn9.Caption = "Número";
            this.gridColumn9.FieldName = "Numero";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            this.gridColumn9.Width = 125;
            //
            // gridColumn12
            //
            this.gridColumn12.Caption = "Observação";
            this.gridColumn12.FieldName = "Obs";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn12.Width = 200;
            //
            // gridColumnTelHandle
            //
            this.gridColumnTelHandle.Caption = "gridColumnTelHandle";
            this.gridColumnTelHandle.FieldName = "Handle";
            this.gridColumnTelHandle.Name = "gridColumnTelHandle";
            //
            // panelControl4
            //
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.Options.UseForeColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.btnExcluirTelefone);
            this.panelControl4.Controls.Add(this.btnAlterarTelefone);
            this.panelControl4.Controls.Add(this.btnIncluirTelefone);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(2, 126);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(5);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl4.Size = new System.Drawing.Size(367, 40);
            this.panelControl4.TabIndex = 5;
            //
            // btnExcluirTelefone
            //
            this.btnExcluirTelefone.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirTelefone.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirTelefone.ImageOptions.Image")));
            this.btnExcluirTelefone.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirTelefone.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirTelefone.Name = "btnExcluirTelefone";
            this.btnExcluirTelefone.Size = new System.Drawing.Size(80, 30);
            this.btnExcluirTelefone.TabIndex = 2;
            this.btnExcluirTelefone.Tag = "-1";
            this.btnExcluirTelefone.Text = "Excluir";
            this.btnExcluirTelefone.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirTelefone.Click += new System.EventHandler(this.btnExcluirTelefone_Click);
            //
            // btnAlterarTelefone
            //
            this.btnAlterarTelefone.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarTelefone.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarTelefone.ImageOptions.Image")));
            this.btnAlterarTelefone.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarTelefone.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarTelefone.Name = "btnAlterarTelefone";
            this.btnAlterarTelefone.Size = new System.Drawing.Size(80, 30);
            this.btnAlterarTelefone.TabIndex = 1;
            this.btnAlterarTelefone.Tag = "-1";
            this.btnAlterarTelefone.Text = "Alterar";
            this.btnAlterarTelefone.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarTelefone.Click += new System.EventHandler(this.btnAlterarTelefone_Click);
            //
            // btnIncluirTelefone
            //
            this.btnIncluirTelefone.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirTelefone.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirTelefone.ImageOptions.Image")));
            this.btnIncluirTelefone.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirTelefone.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirTelefone.Name = "btnIncluirTelefone";
            this.btnIncluirTelefone.Size = new System.Drawing.Size(80, 30);
            this.btnIncluirTelefone.TabIndex = 0;
            this.btnIncluirTelefone.Tag = "-1";
            this.btnIncluirTelefone.Text = "Incluir";
            this.btnIncluirTelefone.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirTelefone.Click += new System.EventHandler(this.btnIncluirTelefone_Click);
            //
            // tabEspecialidades
            //
            this.tabEspecialidades.Controls.Add(this.panelControl5);
            this.tabEspecialidades.Controls.Add(this.gridControlEspecialidades);
            this.tabEspecialidades.Name = "tabEspecialidades";
            this.tabEspecialidades.Size = new System.Drawing.Size(782, 470);
            this.tabEspecialidades.Text = "Especialidades";
            //
            // panelControl5
            //
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.Options.UseForeColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.btnExcluirEspecialidade);
            this.panelControl5.Controls.Add(this.btnAlterarEspecialidade);
            this.panelControl5.Controls.Add(this.btnIncluirEspecialidade);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 430);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(5);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl5.Size = new System.Drawing.Size(782, 40);
            this.panelControl5.TabIndex = 7;
            //
            // btnExcluirEspecialidade
            //
            this.btnExcluirEspecialidade.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirEspecialidade.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirEspecialidade.ImageOptions.Image")));
            this.btnExcluirEspecialidade.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirEspecialidade.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirEspecialidade.Name = "btnExcluirEspecialidade";
            this.btnExcluirEspecialidade.Size = new System.Drawing.Size(80, 30);
            this.btnExcluirEspecialidade.TabIndex = 2;
            this.btnExcluirEspecialidade.Tag = "-1";
            this.btnExcluirEspecialidade.Text = "&Excluir";
            this.btnExcluirEspecialidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirEspecialidade.Click += new System.EventHandler(this.btnExcluirEspecialidade_Click);
            //
            // btnAlterarEspecialidade
            //
            this.btnAlterarEspecialidade.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarEspecialidade.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarEspecialidade.ImageOptions.Image")));
            this.btnAlterarEspecialidade.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarEspecialidade.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarEspecialidade.Name = "btnAlterarEspecialidade";
            this.btnAlterarEspecialidade.Size = new System.Drawing.Size(80, 30);
            this.btnAlterarEspecialidade.TabIndex = 1;
            this.btnAlterarEspecialidade.Tag = "-1";
            this.btnAlterarEspecialidade.Text = "&Alterar";
            this.btnAlterarEspecialidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarEspecialidade.Click += new System.EventHandler(this.btnAlterarEspecialidade_Click);
            //
            // btnIncluirEspecialidade
            //
            this.btnIncluirEspecialidade.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirEspecialidade.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirEspecialidade.ImageOptions.Image")));
            this.btnIncluirEspecialidade.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirEspecialidade.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirEspecialidade.Name = "btnIncluirEspecialidade";
            this.btnIncluirEspecialidade.Size = new System.Drawing.Size(80, 30);
            this.btnIncluirEspecialidade.TabIndex = 0;
            this.btnIncluirEspecialidade.Tag = "-1";
            this.btnIncluirEspecialidade.Text = "&Incluir";
            this.btnIncluirEspecialidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirEspecialidade.Click += new System.EventHandler(this.btnIncluirEspecialidade_Click);
            //
            // gridControlEspecialidades
            //
            this.gridControlEspecialidades.DataSource = this.bsEspecialidades;
            this.gridControlEspecialidades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEspecialidades.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlEspecialidades.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlEspecialidades.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlEspecialidades.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlEspecialidades.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlEspecialidades.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlEspecialidades.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlEspecialidades.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlEspecialidades.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlEspecialidades.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlEspecialidades.Location = new System.Drawing.Point(0, 0);
            this.gridControlEspecialidades.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlEspecialidades.MainView = this.gridViewEspecialidades;
            this.gridControlEspecialidades.Name = "gridControlEspecialidades";
            this.gridControlEspecialidades.Size = new System.Drawing.Size(782, 470);
            this.gridControlEspecialidades.TabIndex = 6;
            this.gridControlEspecialidades.UseEmbeddedNavigator = true;
            this.gridControlEspecialidades.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewEspecialidades});
            //
            // gridViewEspecialidades
            //
            this.gridViewEspecialidades.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewEspecialidades.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewEspecialidades.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewEspecialidades.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewEspecialidades.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewEspecialidades.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewEspecialidades.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewEspecialidades.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gridColumn13});
            this.gridViewEspecialidades.GridControl = this.gridControlEspecialidades;
            this.gridViewEspecialidades.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewEspecialidades.Name = "gridViewEspecialidades";
            this.gridViewEspecialidades.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewEspecialidades.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewEspecialidades.OptionsBehavior.Editable = false;
            this.gridViewEspecialidades.OptionsPrint.ExpandAllDetails = true;
            this.gridViewEspecialidades.OptionsView.ColumnAutoWidth = false;
            this.gridViewEspecialidades.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewEspecialidades.OptionsView.ShowGroupedColumns = true;
            this.gridViewEspecialidades.OptionsView.ShowGroupPanel = false;
            this.gridViewEspecialidades.DoubleClick += new System.EventHandler(this.gridViewEspecialidades_DoubleClick);
            //
            // gridColumn13
            //
            this.gridColumn13.Caption = "Especialidade";
            this.gridColumn13.FieldName = "EspHandle.Descricao";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn13.Width = 446;
            //
            // tabCrediario
            //
            this.tabCrediario.Controls.Add(this.panelControl7);
            this.tabCrediario.Controls.Add(this.gridControlCrediario);
            this.tabCrediario.Name = "tabCrediario";
            this.tabCrediario.Size = new System.Drawing.Size(782, 470);
            this.tabCrediario.Text = "Crediário";
            //
            // panelControl7
            //
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.Options.UseForeColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.btnExcluirCrediario);
            this.panelControl7.Controls.Add(this.btnAlterarCrediario);
            this.panelControl7.Controls.Add(this.btnIncluirCrediario);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl7.Location = new System.Drawing.Point(0, 430);
            this.panelControl7.Margin = new System.Windows.Forms.Padding(5);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl7.Size = new System.Drawing.Size(782, 40);
            this.panelControl7.TabIndex = 8;
            //
            // btnExcluirCrediario
            //
            this.btnExcluirCrediario.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirCrediario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirCrediario.ImageOptions.Image")));
            this.btnExcluirCrediario.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirCrediario.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirCrediario.Name = "btnExcluirCrediario";
            this.btnExcluirCrediario.Size = new System.Drawing.Size(80, 30);
            this.btnExcluirCrediario.TabIndex = 2;
            this.btnExcluirCrediario.Tag = "-1";
            this.btnExcluirCrediario.Text = "&Excluir";
            this.btnExcluirCrediario.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirCrediario.Click += new System.EventHandler(this.btnExcluirCrediario_Click);
            //
            // btnAlterarCrediario
            //
            this.btnAlterarCrediario.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarCrediario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarCrediario.ImageOptions.Image")));
            this.btnAlterarCrediario.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarCrediario.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarCrediario.Name = "btnAlterarCrediario";
            this.btnAlterarCrediario.Size = new System.Drawing.Size(80, 30);
            this.btnAlterarCrediario.TabIndex = 1;
            this.btnAlterarCrediario.Tag = "-1";
            this.btnAlterarCrediario.Text = "&Alterar";
            this.btnAlterarCrediario.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarCrediario.Click += new System.EventHandler(this.btnAlterarCrediario_Click);
            //
            // btnIncluirCrediario
            //
            this.btnIncluirCrediario.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirCrediario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirCrediario.ImageOptions.Image")));
            this.btnIncluirCrediario.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirCrediario.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirCrediario.Name = "btnIncluirCrediario";
            this.btnIncluirCrediario.Size = new System.Drawing.Size(80, 30);
            this.btnIncluirCrediario.TabIndex = 0;
            this.btnIncluirCrediario.Tag = "-1";
            this.btnIncluirCrediario.Text = "&Incluir";
            this.btnIncluirCrediario.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirCrediario.Click += new System.EventHandler(this.btnIncluirCrediario_Click);
            //
            // gridControlCrediario
            //
            this.gridControlCrediario.DataSource = this.bsCrediario;
            this.gridControlCrediario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCrediario.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlCrediario.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlCrediario.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlCrediario.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlCrediario.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlCrediario.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlCrediario.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlCrediario.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlCrediario.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlCrediario.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlCrediario.Location = new System.Drawing.Point(0, 0);
            this.gridControlCrediario.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlCrediario.MainView = this.gridViewCrediario;
            this.gridControlCrediario.Name = "gridControlCrediario";
            this.gridControlCrediario.Size = new System.Drawing.Size(782, 470);
            this.gridControlCrediario.TabIndex = 7;
            this.gridControlCrediario.UseEmbeddedNavigator = true;
            this.gridControlCrediario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewCrediario});
            //
            // gridViewCrediario
            //
            this.gridViewCrediario.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewCrediario.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewCrediario.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewCrediario.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewCrediario.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewCrediario.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewCrediario.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewCrediario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gridColumn16, this.gridColumn17, this.gridColumn18, this.gridColumn19, this.gridColumn20, this.gridColumn21});
            this.gridViewCrediario.GridControl = this.gridControlCrediario;
            this.gridViewCrediario.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewCrediario.Name = "gridViewCrediario";
            this.gridViewCrediario.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewCrediario.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewCrediario.OptionsBehavior.Editable = false;
            this.gridViewCrediario.OptionsPrint.ExpandAllDetails = true;
            this.gridViewCrediario.OptionsView.ColumnAutoWidth = false;
            this.gridViewCrediario.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewCrediario.OptionsView.ShowGroupedColumns = true;
            this.gridViewCrediario.OptionsView.ShowGroupPanel = false;
            this.gridViewCrediario.DoubleClick += new System.EventHandler(this.gridViewCrediario_DoubleClick);
            //
            // gridColumn16
            //
            this.gridColumn16.Caption = "Controle";
            this.gridColumn16.FieldName = "Handle";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            //
            // gridColumn17
            //
            this.gridColumn17.Caption = "Tempo de Residência";
            this.gridColumn17.FieldName = "TempoRes";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 150;
            //
            // gridColumn18
            //
            this.gridColumn18.Caption = "Contato";
            this.gridColumn18.FieldName = "ResidContato";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 2;
            this.gridColumn18.Width = 100;
            //
            // gridColumn19
            //
            this.gridColumn19.Caption = "Empresa";
            this.gridColumn19.FieldName = "TrabFirma";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 3;
            this.gridColumn19.Width = 150;
            //
            // gridColumn20
            //
            this.gridColumn20.Caption = "Endereço";
            this.gridColumn20.FieldName = "TrabEnder";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 4;
            this.gridColumn20.Width = 187;
            //
            // gridColumn21
            //
            this.gridColumn21.Caption = "Telefone";
            this.gridColumn21.FieldName = "TrabFone";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 5;
            this.gridColumn21.Width = 100;
            //
            // tabContas
            //
            this.tabContas.Controls.Add(this.grpPesObs);
            this.tabContas.Controls.Add(this.grpAbatimentos);
            this.tabContas.Controls.Add(this.grpPesContas);
            this.tabContas.Name = "tabContas";
            this.tabContas.Size = new System.Drawing.Size(782, 470);
            this.tabContas.Text = "Contas / Observações / Retenções";
            //
            // grpPesObs
            //
            this.grpPesObs.Controls.Add(this.panelControl9);
            this.grpPesObs.Controls.Add(this.grdPessoasObs);
            this.grpPesObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPesObs.Location = new System.Drawing.Point(0, 91);
            this.grpPesObs.Name = "grpPesObs";
            this.grpPesObs.Size = new System.Drawing.Size(782, 193);
            this.grpPesObs.TabIndex = 14;
            this.grpPesObs.Text = "Observações";
            //
            // panelControl9
            //
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.Appearance.Options.UseForeColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.btnExcluirObsPessoa);
            this.panelControl9.Controls.Add(this.btnAlterarObsPessoa);
            this.panelControl9.Controls.Add(this.btnIncluirObsPes);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl9.Location = new System.Drawing.Point(2, 151);
            this.panelControl9.Margin = new System.Windows.Forms.Padding(5);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl9.Size = new System.Drawing.Size(778, 40);
            this.panelControl9.TabIndex = 9;
            //
            // btnExcluirObsPessoa
            //
            this.btnExcluirObsPessoa.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirObsPessoa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirObsPessoa.ImageOptions.Image")));
            this.btnExcluirObsPessoa.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirObsPessoa.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirObsPessoa.Name = "btnExcluirObsPessoa";
            this.btnExcluirObsPessoa.Size = new System.Drawing.Size(80, 30);
            this.btnExcluirObsPessoa.TabIndex = 2;
            this.btnExcluirObsPessoa.Tag = "-1";
            this.btnExcluirObsPessoa.Text = "&Excluir";
            this.btnExcluirObsPessoa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirObsPessoa.Click += new System.EventHandler(this.btnExcluirObsPessoa_Click);
            //
            // btnAlterarObsPessoa
            //
            this.btnAlterarObsPessoa.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarObsPessoa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarObsPessoa.ImageOptions.Image")));
            this.btnAlterarObsPessoa.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarObsPessoa.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarObsPessoa.Name = "btnAlterarObsPessoa";
            this.btnAlterarObsPessoa.Size = new System.Drawing.Size(80, 30);
            this.btnAlterarObsPessoa.TabIndex = 1;
            this.btnAlterarObsPessoa.Tag = "-1";
            this.btnAlterarObsPessoa.Text = "&Alterar";
            this.btnAlterarObsPessoa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarObsPessoa.Click += new System.EventHandler(this.btnAlterarObsPessoa_Click);
            //
            // btnIncluirObsPes
            //
            this.btnIncluirObsPes.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirObsPes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirObsPes.ImageOptions.Image")));
            this.btnIncluirObsPes.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirObsPes.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirObsPes.Name = "btnIncluirObsPes";
            this.btnIncluirObsPes.Size = new System.Drawing.Size(80, 30);
            this.btnIncluirObsPes.TabIndex = 0;
            this.btnIncluirObsPes.Tag = "-1";
            this.btnIncluirObsPes.Text = "&Incluir";
            this.btnIncluirObsPes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirObsPes.Click += new System.EventHandler(this.btnIncluirObsPes_Click);
            //
            // grdPessoasObs
            //
            this.grdPessoasObs.DataSource = this.bsPessoasObs;
            this.grdPessoasObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPessoasObs.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdPessoasObs.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPessoasObs.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdPessoasObs.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPessoasObs.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdPessoasObs.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPessoasObs.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdPessoasObs.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPessoasObs.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdPessoasObs.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdPessoasObs.Location = new System.Drawing.Point(2, 23);
            this.grdPessoasObs.LookAndFeel.UseWindowsXPTheme = true;
            this.grdPessoasObs.MainView = this.grdvwPessoasObs;
            this.grdPessoasObs.Name = "grdPessoasObs";
            this.grdPessoasObs.Size = new System.Drawing.Size(778, 168);
            this.grdPessoasObs.TabIndex = 8;
            this.grdPessoasObs.UseEmbeddedNavigator = true;
            this.grdPessoasObs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.grdvwPessoasObs});
            //
            // grdvwPessoasObs
            //
            this.grdvwPessoasObs.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPessoasObs.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwPessoasObs.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPessoasObs.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPessoasObs.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPessoasObs.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwPessoasObs.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPessoasObs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gridColumn22, this.gridColumn23, this.gridColumn24});
            this.grdvwPessoasObs.GridControl = this.grdPessoasObs;
            this.grdvwPessoasObs.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwPessoasObs.Name = "grdvwPessoasObs";
            this.grdvwPessoasObs.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwPessoasObs.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPessoasObs.OptionsBehavior.Editable = false;
            this.grdvwPessoasObs.OptionsPrint.ExpandAllDetails = true;
            this.grdvwPessoasObs.OptionsView.ColumnAutoWidth = false;
            this.grdvwPessoasObs.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwPessoasObs.OptionsView.ShowGroupedColumns = true;
            this.grdvwPessoasObs.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn22
            //
            this.gridColumn22.Caption = "Controle";
            this.gridColumn22.FieldName = "Handle";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 0;
            //
            // gridColumn23
            //
            this.gridColumn23.Caption = "Obs";
            this.gridColumn23.FieldName = "Observacao";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 1;
            this.gridColumn23.Width = 417;
            //
            // gridColumn24
            //
            this.gridColumn24.Caption = "Data";
            this.gridColumn24.FieldName = "Data";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 2;
            //
            // grpAbatimentos
            //
            this.grpAbatimentos.Controls.Add(this.panelControl12);
            this.grpAbatimentos.Controls.Add(this.grdAbatimentos);
            this.grpAbatimentos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpAbatimentos.Location = new System.Drawing.Point(0, 284);
            this.grpAbatimentos.Name = "grpAbatimentos";
            this.grpAbatimentos.Size = new System.Drawing.Size(782, 186);
            this.grpAbatimentos.TabIndex = 15;
            this.grpAbatimentos.Text = "Retenções (Notas de Serviços)";
            //
            // panelControl12
            //
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.Options.UseForeColor = true;
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Controls.Add(this.btnExcluirAbatimentos);
            this.panelControl12.Controls.Add(this.btnAlterarAbatimentos);
            this.panelControl12.Controls.Add(this.btnIncluirAbatimentos);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl12.Location = new System.Drawing.Point(2, 144);
            this.panelControl12.Margin = new System.Windows.Forms.Padding(5);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl12.Size = new System.Drawing.Size(778, 40);
            this.panelControl12.TabIndex = 9;
            //
            // btnExcluirAbatimentos
            //
            this.btnExcluirAbatimentos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirAbatimentos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirAbatimentos.ImageOptions.Image")));
            this.btnExcluirAbatimentos.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirAbatimentos.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirAbatimentos.Name = "btnExcluirAbatimentos";
            this.btnExcluirAbatimentos.Size = new System.Drawing.Size(80, 30);
            this.btnExcluirAbatimentos.TabIndex = 2;
            this.btnExcluirAbatimentos.Tag = "-1";
            this.btnExcluirAbatimentos.Text = "&Excluir";
            this.btnExcluirAbatimentos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirAbatimentos.Click += new System.EventHandler(this.btnExcluirAbatimentos_Click);
            //
            // btnAlterarAbatimentos
            //
            this.btnAlterarAbatimentos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarAbatimentos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarAbatimentos.ImageOptions.Image")));
            this.btnAlterarAbatimentos.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarAbatimentos.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarAbatimentos.Name = "btnAlterarAbatimentos";
            this.btnAlterarAbatimentos.Size = new System.Drawing.Size(80, 30);
            this.btnAlterarAbatimentos.TabIndex = 1;
            this.btnAlterarAbatimentos.Tag = "-1";
            this.btnAlterarAbatimentos.Text = "&Alterar";
            this.btnAlterarAbatimentos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarAbatimentos.Click += new System.EventHandler(this.btnAlterarAbatimentos_Click);
            //
            // btnIncluirAbatimentos
            //
            this.btnIncluirAbatimentos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirAbatimentos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirAbatimentos.ImageOptions.Image")));
            this.btnIncluirAbatimentos.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirAbatimentos.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirAbatimentos.Name = "btnIncluirAbatimentos";
            this.btnIncluirAbatimentos.Size = new System.Drawing.Size(80, 30);
            this.btnIncluirAbatimentos.TabIndex = 0;
            this.btnIncluirAbatimentos.Tag = "-1";
            this.btnIncluirAbatimentos.Text = "&Incluir";
            this.btnIncluirAbatimentos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirAbatimentos.Click += new System.EventHandler(this.btnIncluirAbatimentos_Click);
            //
            // grdAbatimentos
            //
            this.grdAbatimentos.DataSource = this.bsAbatimentos;
            this.grdAbatimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdAbatimentos.Location = new System.Drawing.Point(2, 23);
            this.grdAbatimentos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdAbatimentos.MainView = this.grdvwAbatimentos;
            this.grdAbatimentos.Name = "grdAbatimentos";
            this.grdAbatimentos.Size = new System.Drawing.Size(778, 161);
            this.grdAbatimentos.TabIndex = 8;
            this.grdAbatimentos.UseEmbeddedNavigator = true;
            this.grdAbatimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.grdvwAbatimentos});
            //
            // grdvwAbatimentos
            //
            this.grdvwAbatimentos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwAbatimentos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwAbatimentos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwAbatimentos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwAbatimentos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwAbatimentos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwAbatimentos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwAbatimentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gridColumn40, this.gridColumn41, this.gridColumn42});
            this.grdvwAbatimentos.GridControl = this.grdAbatimentos;
            this.grdvwAbatimentos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwAbatimentos.Name = "grdvwAbatimentos";
            this.grdvwAbatimentos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwAbatimentos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwAbatimentos.OptionsBehavior.Editable = false;
            this.grdvwAbatimentos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwAbatimentos.OptionsView.ColumnAutoWidth = false;
            this.grdvwAbatimentos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwAbatimentos.OptionsView.ShowGroupedColumns = true;
            this.grdvwAbatimentos.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn40
            //
            this.gridColumn40.Caption = "Controle";
            this.gridColumn40.FieldName = "Handle";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 0;
            //
            // gridColumn41
            //
            this.gridColumn41.Caption = "Descrição";
            this.gridColumn41.FieldName = "AbtHandle.Descricao";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 1;
            this.gridColumn41.Width = 417;
            //
            // gridColumn42
            //
            this.gridColumn42.Caption = "Alíquota";
            this.gridColumn42.FieldName = "AbtHandle.Aliquota";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 2;
            //
            // grpPesContas
            //
            this.grpPesContas.Controls.Add(this.lkpCtaFor);
            this.grpPesContas.Controls.Add(this.lkpCtaCli);
            this.grpPesContas.Controls.Add(this.btnOutra);
            this.grpPesContas.Controls.Add(this.btnCtasFinanceiras);
            this.grpPesContas.Controls.Add(this.lblCtaFor);
            this.grpPesContas.Controls.Add(this.lblCtaCli);
            this.grpPesContas.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpPesContas.Location = new System.Drawing.Point(0, 0);
            this.grpPesContas.Name = "grpPesContas";
            this.grpPesContas.Size = new System.Drawing.Size(782, 91);
            this.grpPesContas.TabIndex = 13;
            this.grpPesContas.Text = "Contas";
            //
            // lkpCtaFor
            //
            this.lkpCtaFor.Location = new System.Drawing.Point(134, 59);
            this.lkpCtaFor.Name = "lkpCtaFor";
            this.lkpCtaFor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaFor.Size = new System.Drawing.Size(411, 20);
            this.lkpCtaFor.StyleController = this.styleController;
            this.lkpCtaFor.TabIndex = 14;
            this.lkpCtaFor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFor_ButtonClick);
            this.lkpCtaFor.Leave += new System.EventHandler(this.lkpCtaFor_Leave);
            //
            // lkpCtaCli
            //
            this.lkpCtaCli.Location = new System.Drawing.Point(134, 33);
            this.lkpCtaCli.Name = "lkpCtaCli";
        }
    }
}
