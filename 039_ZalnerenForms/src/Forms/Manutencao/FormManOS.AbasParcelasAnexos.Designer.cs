namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManOS : FormMan
    {
        /// <summary>
        /// Grids here stay read-only, so changes go through buttons and double-click handlers.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions29 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grdServico.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdServico.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdServico.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdServico.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdServico.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdServico.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdServico.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdServico.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdServico.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdServico.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdServico.Location = new System.Drawing.Point(2, 2);
            this.grdServico.LookAndFeel.UseWindowsXPTheme = true;
            this.grdServico.MainView = this.grdvwServico;
            this.grdServico.Name = "grdServico";
            this.grdServico.Size = new System.Drawing.Size(755, 150);
            this.grdServico.TabIndex = 5;
            this.grdServico.UseEmbeddedNavigator = true;
            this.grdServico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdvwServico });
            this.grdvwServico.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwServico.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwServico.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwServico.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwServico.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwServico.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwServico.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwServico.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.gridColumn1,
                this.gridColumn17,
                this.gridColumn2,
                this.gridColumnQuantidade,
                this.gridColumn4,
                this.gridColumn5,
                this.gridColumn26,
                this.gridColumn3,
                this.gridColumn15,
                this.gridColumn19,
            });
            this.grdvwServico.GridControl = this.grdServico;
            this.grdvwServico.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwServico.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantidade", this.gridColumnQuantidade, "")
            });
            this.grdvwServico.Name = "grdvwServico";
            this.grdvwServico.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwServico.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwServico.OptionsBehavior.Editable = false;
            this.grdvwServico.OptionsPrint.ExpandAllDetails = true;
            this.grdvwServico.OptionsView.ColumnAutoWidth = false;
            this.grdvwServico.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwServico.OptionsView.ShowFooter = true;
            this.grdvwServico.OptionsView.ShowGroupedColumns = true;
            this.grdvwServico.OptionsView.ShowGroupPanel = false;
            this.grdvwServico.DoubleClick += new System.EventHandler(this.grdvwServico_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 70;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Código";
            this.gridColumn17.FieldName = "HandleItem.Codigo";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Item";
            this.gridColumn2.FieldName = "DescricaoItem";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 150;
            // 
            // gridColumnQuantidade
            // 
            this.gridColumnQuantidade.Caption = "Quantidade";
            this.gridColumnQuantidade.DisplayFormat.FormatString = "N02";
            this.gridColumnQuantidade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQuantidade.FieldName = "Quantidade";
            this.gridColumnQuantidade.Name = "gridColumnQuantidade";
            this.gridColumnQuantidade.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantidade", "{0:n0}")
            });
            this.gridColumnQuantidade.Visible = true;
            this.gridColumnQuantidade.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Valor Unitário";
            this.gridColumn4.DisplayFormat.FormatString = "N02";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "ValorUnitario";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorUnitario", "{0:n}")
            });
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Observação";
            this.gridColumn5.FieldName = "Observacao";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 150;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Mecânico";
            this.gridColumn26.FieldName = "HandlePessoaMecanico.Codigo_Nome";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 6;
            this.gridColumn26.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Valor Total";
            this.gridColumn3.DisplayFormat.FormatString = "N02";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "ValorTotal";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorTotal", "{0:n}")
            });
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Serviço Externo";
            this.gridColumn15.FieldName = "ServicoExterno";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 8;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Possui Financeiro";
            this.gridColumn19.FieldName = "Financeiro";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 9;
            // 
            // pnlBottomServico
            // 
            this.pnlBottomServico.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlBottomServico.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlBottomServico.Appearance.Options.UseBackColor = true;
            this.pnlBottomServico.Appearance.Options.UseForeColor = true;
            this.pnlBottomServico.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottomServico.Controls.Add(this.btnEstornarServicoTerceiro);
            this.pnlBottomServico.Controls.Add(this.btnFaturarServicoTerceiro);
            this.pnlBottomServico.Controls.Add(this.btnExcluirServico);
            this.pnlBottomServico.Controls.Add(this.btnAlterarServico);
            this.pnlBottomServico.Controls.Add(this.btnIncluirServiço);
            this.pnlBottomServico.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomServico.Location = new System.Drawing.Point(0, 154);
            this.pnlBottomServico.Margin = new System.Windows.Forms.Padding(5);
            this.pnlBottomServico.Name = "pnlBottomServico";
            this.pnlBottomServico.Padding = new System.Windows.Forms.Padding(5);
            this.pnlBottomServico.Size = new System.Drawing.Size(759, 36);
            this.pnlBottomServico.TabIndex = 5;
            // 
            // btnEstornarServicoTerceiro
            // 
            this.btnEstornarServicoTerceiro.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEstornarServicoTerceiro.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources._1327001750_coins_delete;
            this.btnEstornarServicoTerceiro.Location = new System.Drawing.Point(614, 5);
            this.btnEstornarServicoTerceiro.Margin = new System.Windows.Forms.Padding(0);
            this.btnEstornarServicoTerceiro.Name = "btnEstornarServicoTerceiro";
            this.btnEstornarServicoTerceiro.Size = new System.Drawing.Size(70, 26);
            this.btnEstornarServicoTerceiro.TabIndex = 9;
            this.btnEstornarServicoTerceiro.Tag = "-1";
            this.btnEstornarServicoTerceiro.Text = "E&stornar";
            this.btnEstornarServicoTerceiro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEstornarServicoTerceiro.Click += new System.EventHandler(this.btnEstornarServicoTerceiro_Click);
            // 
            // btnFaturarServicoTerceiro
            // 
            this.btnFaturarServicoTerceiro.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFaturarServicoTerceiro.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.btnFaturarServicoTerceiro.Location = new System.Drawing.Point(684, 5);
            this.btnFaturarServicoTerceiro.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturarServicoTerceiro.Name = "btnFaturarServicoTerceiro";
            this.btnFaturarServicoTerceiro.Size = new System.Drawing.Size(70, 26);
            this.btnFaturarServicoTerceiro.TabIndex = 8;
            this.btnFaturarServicoTerceiro.Tag = "-1";
            this.btnFaturarServicoTerceiro.Text = "&Faturar";
            this.btnFaturarServicoTerceiro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFaturarServicoTerceiro.Click += new System.EventHandler(this.btnFaturarServicoTerceiro_Click);
            // 
            // btnExcluirServico
            // 
            this.btnExcluirServico.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirServico.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirServico.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirServico.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirServico.Name = "btnExcluirServico";
            this.btnExcluirServico.Size = new System.Drawing.Size(80, 26);
            this.btnExcluirServico.TabIndex = 2;
            this.btnExcluirServico.Tag = "-1";
            this.btnExcluirServico.Text = "&Excluir";
            this.btnExcluirServico.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirServico.Click += new System.EventHandler(this.btnExcluirServico_Click);
            // 
            // btnAlterarServico
            // 
            this.btnAlterarServico.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarServico.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarServico.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarServico.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarServico.Name = "btnAlterarServico";
            this.btnAlterarServico.Size = new System.Drawing.Size(80, 26);
            this.btnAlterarServico.TabIndex = 1;
            this.btnAlterarServico.Tag = "-1";
            this.btnAlterarServico.Text = "&Alterar";
            this.btnAlterarServico.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarServico.Click += new System.EventHandler(this.btnAlterarServico_Click);
            // 
            // btnIncluirServiço
            // 
            this.btnIncluirServiço.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirServiço.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirServiço.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirServiço.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirServiço.Name = "btnIncluirServiço";
            this.btnIncluirServiço.Size = new System.Drawing.Size(80, 26);
            this.btnIncluirServiço.TabIndex = 0;
            this.btnIncluirServiço.Tag = "-1";
            this.btnIncluirServiço.Text = "&Incluir";
            this.btnIncluirServiço.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirServiço.Click += new System.EventHandler(this.btnIncluirServico_Click);
            // 
            // tbsParcelas
            // 
            this.tbsParcelas.Controls.Add(this.pnlParcelas);
            this.tbsParcelas.Name = "tbsParcelas";
            this.tbsParcelas.Size = new System.Drawing.Size(759, 190);
            this.tbsParcelas.Text = "&3 - Parcelas";
            // 
            // pnlParcelas
            // 
            this.pnlParcelas.Controls.Add(this.grdParcelas);
            this.pnlParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlParcelas.Location = new System.Drawing.Point(0, 0);
            this.pnlParcelas.Name = "pnlParcelas";
            this.pnlParcelas.Size = new System.Drawing.Size(759, 190);
            this.pnlParcelas.TabIndex = 0;
            // 
            // grdParcelas
            // 
            this.grdParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdParcelas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdParcelas.Location = new System.Drawing.Point(2, 2);
            this.grdParcelas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdParcelas.MainView = this.grdvwParcelas;
            this.grdParcelas.Name = "grdParcelas";
            this.grdParcelas.Size = new System.Drawing.Size(755, 186);
            this.grdParcelas.TabIndex = 0;
            this.grdParcelas.UseEmbeddedNavigator = true;
            this.grdParcelas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdvwParcelas });
            this.grdvwParcelas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwParcelas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwParcelas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwParcelas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwParcelas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.gridColumn14,
                this.gridColumn12,
                this.gridColumn13,
                this.gridColumn18,
            });
            this.grdvwParcelas.GridControl = this.grdParcelas;
            this.grdvwParcelas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwParcelas.Name = "grdvwParcelas";
            this.grdvwParcelas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwParcelas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwParcelas.OptionsBehavior.Editable = false;
            this.grdvwParcelas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwParcelas.OptionsView.ColumnAutoWidth = false;
            this.grdvwParcelas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwParcelas.OptionsView.ShowFooter = true;
            this.grdvwParcelas.OptionsView.ShowGroupedColumns = true;
            this.grdvwParcelas.OptionsView.ShowGroupPanel = false;
            this.grdvwParcelas.DoubleClick += new System.EventHandler(this.grdvwParcelas_DoubleClick);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Controle";
            this.gridColumn14.DisplayFormat.FormatString = "N0";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "Id_Parcela";
            this.gridColumn14.GroupFormat.FormatString = "N0";
            this.gridColumn14.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 70;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Data Vencimento";
            this.gridColumn12.DisplayFormat.FormatString = "d";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn12.FieldName = "Vencimento_da_Parcela";
            this.gridColumn12.GroupFormat.FormatString = "d";
            this.gridColumn12.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 91;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Valor da Parcela";
            this.gridColumn13.DisplayFormat.FormatString = "N02";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "Valor_da_Parcela";
            this.gridColumn13.GroupFormat.FormatString = "N02";
            this.gridColumn13.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor_da_Parcela", "{0:n}")
            });
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 88;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Tipo";
            this.gridColumn18.FieldName = "Tipo";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 3;
            // 
            // tbsAbertura
            // 
            this.tbsAbertura.Controls.Add(this.pnlAbertura);
            this.tbsAbertura.Name = "tbsAbertura";
            this.tbsAbertura.Size = new System.Drawing.Size(759, 190);
            this.tbsAbertura.Text = "&4 - Abertura";
            // 
            // pnlAbertura
            // 
            this.pnlAbertura.Controls.Add(this.gpbProblemaEncontrado);
            this.pnlAbertura.Controls.Add(this.gpbProblemaRelatado);
            this.pnlAbertura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAbertura.Location = new System.Drawing.Point(0, 0);
            this.pnlAbertura.Name = "pnlAbertura";
            this.pnlAbertura.Size = new System.Drawing.Size(759, 190);
            this.pnlAbertura.TabIndex = 0;
            // 
            // gpbProblemaEncontrado
            //
            this.gpbProblemaEncontrado.Controls.Add(this.edtProblemaEncont);
            this.gpbProblemaEncontrado.Location = new System.Drawing.Point(374, 13);
            this.gpbProblemaEncontrado.Name = "gpbProblemaEncontrado";
            this.gpbProblemaEncontrado.Size = new System.Drawing.Size(357, 106);
            this.gpbProblemaEncontrado.TabIndex = 1;
            this.gpbProblemaEncontrado.TabStop = false;
            this.gpbProblemaEncontrado.Text = "Problema Encontrado";
            // 
            // edtProblemaEncont
            // 
            this.edtProblemaEncont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtProblemaEncont.Location = new System.Drawing.Point(3, 17);
            this.edtProblemaEncont.Name = "edtProblemaEncont";
            this.edtProblemaEncont.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtProblemaEncont.Properties.Appearance.Options.UseBackColor = true;
            this.edtProblemaEncont.Properties.MaxLength = 300;
            this.edtProblemaEncont.Size = new System.Drawing.Size(351, 86);
            this.edtProblemaEncont.StyleController = this.styleController;
            this.edtProblemaEncont.TabIndex = 0;
            this.edtProblemaEncont.Enter += new System.EventHandler(this.edtProblemaEncont_Enter);
            // 
            // gpbProblemaRelatado
            // 
            this.gpbProblemaRelatado.Controls.Add(this.edtProblemaRelat);
            this.gpbProblemaRelatado.Controls.Add(this.groupBox3);
            this.gpbProblemaRelatado.Location = new System.Drawing.Point(12, 13);
            this.gpbProblemaRelatado.Name = "gpbProblemaRelatado";
            this.gpbProblemaRelatado.Size = new System.Drawing.Size(357, 106);
            this.gpbProblemaRelatado.TabIndex = 0;
            this.gpbProblemaRelatado.TabStop = false;
            this.gpbProblemaRelatado.Text = "Problema Relatado";
            // 
            // edtProblemaRelat
            // 
            this.edtProblemaRelat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtProblemaRelat.Location = new System.Drawing.Point(3, 17);
            this.edtProblemaRelat.Name = "edtProblemaRelat";
            this.edtProblemaRelat.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtProblemaRelat.Properties.Appearance.Options.UseBackColor = true;
            this.edtProblemaRelat.Properties.MaxLength = 300;
            this.edtProblemaRelat.Size = new System.Drawing.Size(351, 86);
            this.edtProblemaRelat.StyleController = this.styleController;
            this.edtProblemaRelat.TabIndex = 0;
            this.edtProblemaRelat.Enter += new System.EventHandler(this.edtProblemaRelat_Enter);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(24, 112);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(662, 128);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Problema Relatado";
            // 
            // tbsOrcamento
            // 
            this.tbsOrcamento.Controls.Add(this.pnlAprovacao);
            this.tbsOrcamento.Name = "tbsOrcamento";
            this.tbsOrcamento.Size = new System.Drawing.Size(759, 190);
            this.tbsOrcamento.Text = "&5 - Orçamento / OS / Entrega";
            // 
            // pnlAprovacao
            // 
            this.pnlAprovacao.Controls.Add(this.gbbOrdemServico);
            this.pnlAprovacao.Controls.Add(this.gpbAprovacao);
            this.pnlAprovacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAprovacao.Location = new System.Drawing.Point(0, 0);
            this.pnlAprovacao.Name = "pnlAprovacao";
            this.pnlAprovacao.Size = new System.Drawing.Size(759, 190);
            this.pnlAprovacao.TabIndex = 0;
            // 
            // gbbOrdemServico
            // 
            this.gbbOrdemServico.Location = new System.Drawing.Point(8, 267);
            this.gbbOrdemServico.Name = "gbbOrdemServico";
            this.gbbOrdemServico.Size = new System.Drawing.Size(724, 95);
            this.gbbOrdemServico.TabIndex = 1;
            this.gbbOrdemServico.TabStop = false;
            this.gbbOrdemServico.Text = "Ordem de Serviço";
            this.gbbOrdemServico.Visible = false;
            // 
            // gpbAprovacao
            // 
            this.gpbAprovacao.Controls.Add(this.gpbEntrega);
            this.gpbAprovacao.Controls.Add(this.edtPrioridade);
            this.gpbAprovacao.Controls.Add(this.lblPrioridade);
            this.gpbAprovacao.Controls.Add(this.lblDataConclusao);
            this.gpbAprovacao.Controls.Add(this.edtDataConclusao);
            this.gpbAprovacao.Controls.Add(this.edtHora);
            this.gpbAprovacao.Controls.Add(this.lblHoraOS);
            this.gpbAprovacao.Controls.Add(this.lblDataOrcamento);
            this.gpbAprovacao.Controls.Add(this.edtDataOrcamento);
            this.gpbAprovacao.Controls.Add(this.edtDataAprovacao);
            this.gpbAprovacao.Controls.Add(this.lblDataAprovacao);
            this.gpbAprovacao.Controls.Add(this.edtAprovadorPor);
            this.gpbAprovacao.Controls.Add(this.lblDataValidade);
            this.gpbAprovacao.Controls.Add(this.lblAprovadoPor);
            this.gpbAprovacao.Controls.Add(this.edtDataValidade);
            this.gpbAprovacao.Location = new System.Drawing.Point(5, 2);
            this.gpbAprovacao.Name = "gpbAprovacao";
            this.gpbAprovacao.Size = new System.Drawing.Size(747, 206);
            this.gpbAprovacao.TabIndex = 0;
            this.gpbAprovacao.TabStop = false;
            this.gpbAprovacao.Text = "Orçamento";
            // 
            // gpbEntrega
            // 
            this.gpbEntrega.Controls.Add(this.lblFretePago);
            this.gpbEntrega.Controls.Add(this.rdgFretePago);
            this.gpbEntrega.Controls.Add(this.edtObsEntrega);
            this.gpbEntrega.Controls.Add(this.lblObsEntrega);
            this.gpbEntrega.Controls.Add(this.lblPrevisaoEntrega);
            this.gpbEntrega.Controls.Add(this.edtDataPrevisaoEntrega);
            this.gpbEntrega.Location = new System.Drawing.Point(12, 64);
            this.gpbEntrega.Name = "gpbEntrega";
            this.gpbEntrega.Size = new System.Drawing.Size(680, 97);
            this.gpbEntrega.TabIndex = 22;
            this.gpbEntrega.TabStop = false;
            this.gpbEntrega.Text = "Entrega";
            // lblFretePago
            // 
            this.lblFretePago.Location = new System.Drawing.Point(182, 23);
            this.lblFretePago.Name = "lblFretePago";
            this.lblFretePago.Size = new System.Drawing.Size(63, 13);
            this.lblFretePago.TabIndex = 16;
            this.lblFretePago.Text = "Frete Pago  :";
            // rdgFretePago
            // 
            this.rdgFretePago.EditValue = 0;
            this.rdgFretePago.Location = new System.Drawing.Point(259, 16);
            this.rdgFretePago.Name = "rdgFretePago";
            this.rdgFretePago.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdgFretePago.Properties.Appearance.Options.UseBackColor = true;
            this.rdgFretePago.Properties.Columns = 4;
            this.rdgFretePago.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
            {
                new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "1.Emitente"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "2.Destinatário"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "3.Terceiros"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("9", "9.Sem frete"),
            });
            this.rdgFretePago.Size = new System.Drawing.Size(395, 22);
            this.rdgFretePago.TabIndex = 17;
            // 
            // edtObsEntrega
            // 
            this.edtObsEntrega.Location = new System.Drawing.Point(91, 44);
            this.edtObsEntrega.Name = "edtObsEntrega";
            this.edtObsEntrega.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObsEntrega.Properties.Appearance.Options.UseBackColor = true;
            this.edtObsEntrega.Properties.MaxLength = 250;
            this.edtObsEntrega.Size = new System.Drawing.Size(563, 45);
            this.edtObsEntrega.StyleController = this.styleController;
            this.edtObsEntrega.TabIndex = 19;
            // 
            // lblObsEntrega
            // 
            this.lblObsEntrega.Location = new System.Drawing.Point(6, 60);
            this.lblObsEntrega.Name = "lblObsEntrega";
            this.lblObsEntrega.Size = new System.Drawing.Size(65, 13);
            this.lblObsEntrega.TabIndex = 18;
            this.lblObsEntrega.Text = "Observação :";
            // 
            // lblPrevisaoEntrega
            // 
            this.lblPrevisaoEntrega.Location = new System.Drawing.Point(6, 23);
            this.lblPrevisaoEntrega.Name = "lblPrevisaoEntrega";
            this.lblPrevisaoEntrega.Size = new System.Drawing.Size(77, 13);
            this.lblPrevisaoEntrega.TabIndex = 14;
            this.lblPrevisaoEntrega.Text = "Data Previsão  :";
            // 
            // edtDataPrevisaoEntrega
            // 
            this.edtDataPrevisaoEntrega.CausesValidation = false;
            this.edtDataPrevisaoEntrega.EditValue = null;
            this.edtDataPrevisaoEntrega.Location = new System.Drawing.Point(91, 19);
            this.edtDataPrevisaoEntrega.Name = "edtDataPrevisaoEntrega";
            this.edtDataPrevisaoEntrega.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataPrevisaoEntrega.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataPrevisaoEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            });
            this.edtDataPrevisaoEntrega.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataPrevisaoEntrega.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataPrevisaoEntrega.Size = new System.Drawing.Size(85, 20);
            this.edtDataPrevisaoEntrega.StyleController = this.styleController;
            this.edtDataPrevisaoEntrega.TabIndex = 15;
            this.edtDataPrevisaoEntrega.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataPrevisaoEntrega_ParseEditValue);
            // 
            // edtPrioridade
            // 
            this.edtPrioridade.Location = new System.Drawing.Point(607, 43);
            this.edtPrioridade.Name = "edtPrioridade";
            this.edtPrioridade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPrioridade.Properties.Appearance.Options.UseBackColor = true;
            this.edtPrioridade.Properties.MaxLength = 5;
            this.edtPrioridade.Size = new System.Drawing.Size(85, 20);
            this.edtPrioridade.StyleController = this.styleController;
            this.edtPrioridade.TabIndex = 13;
            // 
            // lblPrioridade
            // 
            this.lblPrioridade.Location = new System.Drawing.Point(546, 47);
            this.lblPrioridade.Name = "lblPrioridade";
            this.lblPrioridade.Size = new System.Drawing.Size(55, 13);
            this.lblPrioridade.TabIndex = 12;
            this.lblPrioridade.Text = "Prioridade :";
            // 
            // lblDataConclusao
            // 
            this.lblDataConclusao.Location = new System.Drawing.Point(365, 47);
            this.lblDataConclusao.Name = "lblDataConclusao";
            this.lblDataConclusao.Size = new System.Drawing.Size(82, 13);
            this.lblDataConclusao.TabIndex = 10;
            this.lblDataConclusao.Text = "Data Conclusão :";
            // 
            // edtDataConclusao
            // 
            this.edtDataConclusao.EditValue = null;
            this.edtDataConclusao.Location = new System.Drawing.Point(455, 43);
            this.edtDataConclusao.Name = "edtDataConclusao";
            this.edtDataConclusao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataConclusao.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataConclusao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            });
            this.edtDataConclusao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataConclusao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataConclusao.Size = new System.Drawing.Size(85, 20);
            this.edtDataConclusao.StyleController = this.styleController;
            this.edtDataConclusao.TabIndex = 11;
            this.edtDataConclusao.Leave += new System.EventHandler(this.edtDataConclusao_Leave);
            // 
            // edtHora
            // 
            this.edtHora.EditValue = new System.DateTime(2011, 12, 6, 0, 0, 0, 0);
            this.edtHora.Location = new System.Drawing.Point(607, 19);
            this.edtHora.Name = "edtHora";
            this.edtHora.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtHora.Properties.Appearance.Options.UseBackColor = true;
            this.edtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions29, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            });
            this.edtHora.Size = new System.Drawing.Size(85, 20);
            this.edtHora.StyleController = this.styleController;
            this.edtHora.TabIndex = 7;
            this.edtHora.TabStop = false;
            // 
            // lblHoraOS
            // 
            this.lblHoraOS.Location = new System.Drawing.Point(546, 23);
            this.lblHoraOS.Name = "lblHoraOS";
            this.lblHoraOS.Size = new System.Drawing.Size(30, 13);
            this.lblHoraOS.TabIndex = 6;
            this.lblHoraOS.Text = "Hora :";
            // 
            // lblDataOrcamento
            // 
            this.lblDataOrcamento.Location = new System.Drawing.Point(12, 23);
            this.lblDataOrcamento.Name = "lblDataOrcamento";
            this.lblDataOrcamento.Size = new System.Drawing.Size(86, 13);
            this.lblDataOrcamento.TabIndex = 0;
            this.lblDataOrcamento.Text = "Data Orçamento :";
            // 
            // edtDataOrcamento
            // 
            this.edtDataOrcamento.CausesValidation = false;
            this.edtDataOrcamento.EditValue = null;
            this.edtDataOrcamento.Location = new System.Drawing.Point(103, 19);
            this.edtDataOrcamento.Name = "edtDataOrcamento";
            this.edtDataOrcamento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataOrcamento.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataOrcamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            });
            this.edtDataOrcamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataOrcamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataOrcamento.Size = new System.Drawing.Size(85, 20);
            this.edtDataOrcamento.StyleController = this.styleController;
            this.edtDataOrcamento.TabIndex = 1;
            // 
            // edtDataAprovacao
            // 
            this.edtDataAprovacao.CausesValidation = false;
            this.edtDataAprovacao.EditValue = null;
            this.edtDataAprovacao.Location = new System.Drawing.Point(455, 19);
            this.edtDataAprovacao.Name = "edtDataAprovacao";
            this.edtDataAprovacao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataAprovacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataAprovacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataAprovacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.edtDataAprovacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataAprovacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataAprovacao.Size = new System.Drawing.Size(85, 20);
            this.edtDataAprovacao.StyleController = this.styleController;
            this.edtDataAprovacao.TabIndex = 5;
            this.edtDataAprovacao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataAprovacao_ParseEditValue);
            this.edtDataAprovacao.Leave += new System.EventHandler(this.edtDataAprovacao_Leave);
            // 
            // lblDataAprovacao
            // 
            this.lblDataAprovacao.Location = new System.Drawing.Point(365, 23);
            this.lblDataAprovacao.Name = "lblDataAprovacao";
            this.lblDataAprovacao.Size = new System.Drawing.Size(85, 13);
            this.lblDataAprovacao.TabIndex = 4;
            this.lblDataAprovacao.Text = "Data Aprovação :";
            // 
            // edtAprovadorPor
            // 
            this.edtAprovadorPor.Location = new System.Drawing.Point(103, 43);
            this.edtAprovadorPor.Name = "edtAprovadorPor";
            this.edtAprovadorPor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAprovadorPor.Properties.Appearance.Options.UseBackColor = true;
            this.edtAprovadorPor.Properties.MaxLength = 60;
            this.edtAprovadorPor.Size = new System.Drawing.Size(253, 20);
            this.edtAprovadorPor.StyleController = this.styleController;
            this.edtAprovadorPor.TabIndex = 9;
            // 
            // lblDataValidade
            // 
            this.lblDataValidade.Location = new System.Drawing.Point(194, 23);
            this.lblDataValidade.Name = "lblDataValidade";
            this.lblDataValidade.Size = new System.Drawing.Size(73, 13);
            this.lblDataValidade.TabIndex = 2;
            this.lblDataValidade.Text = "Data Validade :";
            // 
            // lblAprovadoPor
            // 
            this.lblAprovadoPor.Location = new System.Drawing.Point(12, 47);
            this.lblAprovadoPor.Name = "lblAprovadoPor";
            this.lblAprovadoPor.Size = new System.Drawing.Size(77, 13);
            this.lblAprovadoPor.TabIndex = 8;
            this.lblAprovadoPor.Text = "Aprovador por :";
            // 
            // edtDataValidade
            // 
            this.edtDataValidade.CausesValidation = false;
            this.edtDataValidade.EditValue = null;
            this.edtDataValidade.Location = new System.Drawing.Point(271, 19);
            this.edtDataValidade.Name = "edtDataValidade";
            this.edtDataValidade.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataValidade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataValidade.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataValidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.edtDataValidade.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataValidade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataValidade.Size = new System.Drawing.Size(85, 20);
            this.edtDataValidade.StyleController = this.styleController;
            this.edtDataValidade.TabIndex = 3;
            this.edtDataValidade.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataValidade_ParseEditValue);
            // 
            // tbsLog
            // 
            this.tbsLog.Controls.Add(this.pnlLog);
            this.tbsLog.Name = "tbsLog";
            this.tbsLog.Size = new System.Drawing.Size(759, 190);
            this.tbsLog.Text = "&6 - Log Status";
            // 
            // pnlLog
            // 
            this.pnlLog.Controls.Add(this.grdLog);
            this.pnlLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLog.Location = new System.Drawing.Point(0, 0);
            this.pnlLog.Name = "pnlLog";
            this.pnlLog.Size = new System.Drawing.Size(759, 190);
            this.pnlLog.TabIndex = 2;
            // 
            // grdLog
            // 
            this.grdLog.DataSource = this.bsOsLog;
            this.grdLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLog.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdLog.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdLog.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdLog.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdLog.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdLog.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdLog.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdLog.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdLog.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdLog.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdLog.Location = new System.Drawing.Point(2, 2);
            this.grdLog.LookAndFeel.UseWindowsXPTheme = true;
            this.grdLog.MainView = this.grdvwLog;
            this.grdLog.Name = "grdLog";
            this.grdLog.Size = new System.Drawing.Size(755, 186);
            this.grdLog.TabIndex = 7;
            this.grdLog.UseEmbeddedNavigator = true;
            this.grdLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdvwLog });
            this.grdvwLog.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwLog.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwLog.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwLog.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwLog.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwLog.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwLog.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.gridColumn20,
                this.gridColumn21,
                this.gridColumn22,
                this.gridColumn24,
                this.gridColumn25,
                this.gridColumn23,
            });
            this.grdvwLog.GridControl = this.grdLog;
            this.grdvwLog.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwLog.Name = "grdvwLog";
            this.grdvwLog.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwLog.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwLog.OptionsBehavior.Editable = false;
            this.grdvwLog.OptionsPrint.ExpandAllDetails = true;
            this.grdvwLog.OptionsView.ColumnAutoWidth = false;
            this.grdvwLog.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwLog.OptionsView.ShowFooter = true;
            this.grdvwLog.OptionsView.ShowGroupedColumns = true;
            this.grdvwLog.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Controle";
            this.gridColumn20.FieldName = "Handle";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            this.gridColumn20.Width = 70;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Data/Hora";
            this.gridColumn21.DisplayFormat.FormatString = "{dd/MM/yyyy HH:mm:ss}";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn21.FieldName = "Data";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 1;
            this.gridColumn21.Width = 110;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Usuário";
            this.gridColumn22.FieldName = "Usuario";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 2;
            this.gridColumn22.Width = 90;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Status Antes";
            this.gridColumn24.FieldName = "HandleOsStatusAntes.Descricao";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 3;
            this.gridColumn24.Width = 90;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Status Depois";
            this.gridColumn25.FieldName = "HandleOsStatusDepois.Descricao";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 4;
            this.gridColumn25.Width = 90;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Motivo Alteração";
            this.gridColumn23.FieldName = "MotivoAlteracaoStatus";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 5;
            this.gridColumn23.Width = 278;
            // 
            // tabAnexo
            // 
            this.tabAnexo.Controls.Add(this.panelControl2);
            this.tabAnexo.Controls.Add(this.panelControl1);
            this.tabAnexo.Name = "tabAnexo";
            this.tabAnexo.Size = new System.Drawing.Size(759, 190);
            this.tabAnexo.Text = "&7 - Anexos";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grdAnexos);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(759, 154);
            this.panelControl2.TabIndex = 7;
            // 
            // grdAnexos
            // 
            this.grdAnexos.DataSource = this.bsAnexos;
            this.grdAnexos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAnexos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdAnexos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdAnexos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdAnexos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdAnexos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdAnexos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdAnexos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdAnexos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdAnexos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdAnexos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdAnexos.Location = new System.Drawing.Point(2, 2);
            this.grdAnexos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdAnexos.MainView = this.grdvwAnexos;
            this.grdAnexos.Name = "grdAnexos";
            this.grdAnexos.Size = new System.Drawing.Size(755, 150);
            this.grdAnexos.TabIndex = 5;
            this.grdAnexos.UseEmbeddedNavigator = true;
            this.grdAnexos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdvwAnexos });
            this.grdvwAnexos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
        }
    }
}
