using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
	public partial class FormManNotas : Zalneren.Forms.FormMan
	{
		private void InitializeComponentPart9()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManNotas));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            // 
            // pnlManutRefNFe
            // 
            this.pnlManutRefNFe.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutRefNFe.Controls.Add(this.btnExcluirRefNFe);
            this.pnlManutRefNFe.Controls.Add(this.btnAlterarRefNFe);
            this.pnlManutRefNFe.Controls.Add(this.btnIncluirRefNFe);
            this.pnlManutRefNFe.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutRefNFe.Location = new System.Drawing.Point(753, 0);
            this.pnlManutRefNFe.Name = "pnlManutRefNFe";
            this.pnlManutRefNFe.Size = new System.Drawing.Size(29, 448);
            this.pnlManutRefNFe.TabIndex = 10036;
            // 
            // btnExcluirRefNFe
            // 
            this.btnExcluirRefNFe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirRefNFe.ImageOptions.Image")));
            this.btnExcluirRefNFe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirRefNFe.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirRefNFe.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirRefNFe.Name = "btnExcluirRefNFe";
            this.btnExcluirRefNFe.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirRefNFe.TabIndex = 5;
            this.btnExcluirRefNFe.Tag = "-1";
            this.btnExcluirRefNFe.ToolTip = "Excluir o registro";
            this.btnExcluirRefNFe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnExcluirRefNFe.Click += new System.EventHandler(this.btnExcluirRefNFe_Click);
            // 
            // btnAlterarRefNFe
            // 
            this.btnAlterarRefNFe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarRefNFe.ImageOptions.Image")));
            this.btnAlterarRefNFe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarRefNFe.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarRefNFe.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarRefNFe.Name = "btnAlterarRefNFe";
            this.btnAlterarRefNFe.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarRefNFe.TabIndex = 4;
            this.btnAlterarRefNFe.Tag = "-1";
            this.btnAlterarRefNFe.ToolTip = "Alterar o registro";
            this.btnAlterarRefNFe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAlterarRefNFe.Click += new System.EventHandler(this.btnAlterarRefNFe_Click);
            // 
            // btnIncluirRefNFe
            // 
            this.btnIncluirRefNFe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirRefNFe.ImageOptions.Image")));
            this.btnIncluirRefNFe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirRefNFe.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirRefNFe.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirRefNFe.Name = "btnIncluirRefNFe";
            this.btnIncluirRefNFe.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirRefNFe.TabIndex = 1;
            this.btnIncluirRefNFe.Tag = "-1";
            this.btnIncluirRefNFe.ToolTip = "Incluir registro";
            this.btnIncluirRefNFe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnIncluirRefNFe.Click += new System.EventHandler(this.btnIncluirRefNFe_Click);
            // 
            // tabRefNFP
            // 
            this.tabRefNFP.Controls.Add(this.gpbRefNFP);
            this.tabRefNFP.Name = "tabRefNFP";
            this.tabRefNFP.Size = new System.Drawing.Size(782, 448);
            this.tabRefNFP.Text = "NF de Produtor Rural";
            // 
            // gpbRefNFP
            // 
            this.gpbRefNFP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gpbRefNFP.Controls.Add(this.pnlRefNFP);
            this.gpbRefNFP.Controls.Add(this.pnlManutRefNFP);
            this.gpbRefNFP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbRefNFP.Location = new System.Drawing.Point(0, 0);
            this.gpbRefNFP.Name = "gpbRefNFP";
            this.gpbRefNFP.Size = new System.Drawing.Size(782, 448);
            this.gpbRefNFP.TabIndex = 7;
            // 
            // pnlRefNFP
            // 
            this.pnlRefNFP.Controls.Add(this.grdRefNFP);
            this.pnlRefNFP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRefNFP.Location = new System.Drawing.Point(0, 0);
            this.pnlRefNFP.Name = "pnlRefNFP";
            this.pnlRefNFP.Size = new System.Drawing.Size(753, 448);
            this.pnlRefNFP.TabIndex = 10043;
            // 
            // grdRefNFP
            // 
            this.grdRefNFP.DataSource = this.bsNtaRefNFP;
            this.grdRefNFP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRefNFP.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRefNFP.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRefNFP.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRefNFP.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRefNFP.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRefNFP.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRefNFP.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRefNFP.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRefNFP.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRefNFP.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdRefNFP.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdRefNFP.Location = new System.Drawing.Point(2, 2);
            this.grdRefNFP.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRefNFP.MainView = this.grdvwRefNFP;
            this.grdRefNFP.Name = "grdRefNFP";
            this.grdRefNFP.Size = new System.Drawing.Size(749, 444);
            this.grdRefNFP.TabIndex = 10036;
            this.grdRefNFP.TabStop = false;
            this.grdRefNFP.UseEmbeddedNavigator = true;
            this.grdRefNFP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwRefNFP});
            // 
            // grdvwRefNFP
            // 
            this.grdvwRefNFP.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRefNFP.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwRefNFP.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRefNFP.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwRefNFP.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwRefNFP.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwRefNFP.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwRefNFP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnRefNFP_cUF,
            this.gridColumnRefNFP_dataEmissao,
            this.gridColumnRefNFP_CNPJ_CPF,
            this.gridColumnRefNFP_IE,
            this.gridColumnRefNFP_mod,
            this.gridColumnRefNFP_serie,
            this.gridColumnRefNFP_nNF});
            this.grdvwRefNFP.GridControl = this.grdRefNFP;
            this.grdvwRefNFP.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwRefNFP.Name = "grdvwRefNFP";
            this.grdvwRefNFP.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRefNFP.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwRefNFP.OptionsBehavior.Editable = false;
            this.grdvwRefNFP.OptionsPrint.ExpandAllDetails = true;
            this.grdvwRefNFP.OptionsView.ColumnAutoWidth = false;
            this.grdvwRefNFP.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwRefNFP.OptionsView.ShowGroupPanel = false;
            this.grdvwRefNFP.DoubleClick += new System.EventHandler(this.grdvwRefNFP_DoubleClick);
            // 
            // gridColumnRefNFP_cUF
            // 
            this.gridColumnRefNFP_cUF.Caption = "UF";
            this.gridColumnRefNFP_cUF.FieldName = "refNFP_cUF";
            this.gridColumnRefNFP_cUF.Name = "gridColumnRefNFP_cUF";
            this.gridColumnRefNFP_cUF.Visible = true;
            this.gridColumnRefNFP_cUF.VisibleIndex = 0;
            this.gridColumnRefNFP_cUF.Width = 37;
            // 
            // gridColumnRefNFP_dataEmissao
            // 
            this.gridColumnRefNFP_dataEmissao.Caption = "Data Emissão";
            this.gridColumnRefNFP_dataEmissao.FieldName = "refNFP_dataEmissao";
            this.gridColumnRefNFP_dataEmissao.Name = "gridColumnRefNFP_dataEmissao";
            this.gridColumnRefNFP_dataEmissao.Visible = true;
            this.gridColumnRefNFP_dataEmissao.VisibleIndex = 1;
            this.gridColumnRefNFP_dataEmissao.Width = 101;
            // 
            // gridColumnRefNFP_CNPJ_CPF
            // 
            this.gridColumnRefNFP_CNPJ_CPF.Caption = "CNPJ / CPF";
            this.gridColumnRefNFP_CNPJ_CPF.FieldName = "refNFP_CNPJ_CPF";
            this.gridColumnRefNFP_CNPJ_CPF.Name = "gridColumnRefNFP_CNPJ_CPF";
            this.gridColumnRefNFP_CNPJ_CPF.Visible = true;
            this.gridColumnRefNFP_CNPJ_CPF.VisibleIndex = 2;
            this.gridColumnRefNFP_CNPJ_CPF.Width = 134;
            // 
            // gridColumnRefNFP_IE
            // 
            this.gridColumnRefNFP_IE.Caption = "Inscrição Estadual";
            this.gridColumnRefNFP_IE.FieldName = "refNFP_IE";
            this.gridColumnRefNFP_IE.Name = "gridColumnRefNFP_IE";
            this.gridColumnRefNFP_IE.Visible = true;
            this.gridColumnRefNFP_IE.VisibleIndex = 3;
            this.gridColumnRefNFP_IE.Width = 111;
            // 
            // gridColumnRefNFP_mod
            // 
            this.gridColumnRefNFP_mod.Caption = "Modelo";
            this.gridColumnRefNFP_mod.FieldName = "refNFP_mod";
            this.gridColumnRefNFP_mod.Name = "gridColumnRefNFP_mod";
            this.gridColumnRefNFP_mod.Visible = true;
            this.gridColumnRefNFP_mod.VisibleIndex = 4;
            this.gridColumnRefNFP_mod.Width = 48;
            // 
            // gridColumnRefNFP_serie
            // 
            this.gridColumnRefNFP_serie.Caption = "Série";
            this.gridColumnRefNFP_serie.FieldName = "refNFP_serie";
            this.gridColumnRefNFP_serie.Name = "gridColumnRefNFP_serie";
            this.gridColumnRefNFP_serie.Visible = true;
            this.gridColumnRefNFP_serie.VisibleIndex = 5;
            this.gridColumnRefNFP_serie.Width = 36;
            // 
            // gridColumnRefNFP_nNF
            // 
            this.gridColumnRefNFP_nNF.Caption = "Número NF";
            this.gridColumnRefNFP_nNF.FieldName = "refNFP_nNF";
            this.gridColumnRefNFP_nNF.Name = "gridColumnRefNFP_nNF";
            this.gridColumnRefNFP_nNF.Visible = true;
            this.gridColumnRefNFP_nNF.VisibleIndex = 6;
            this.gridColumnRefNFP_nNF.Width = 99;
            // 
            // pnlManutRefNFP
            // 
            this.pnlManutRefNFP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutRefNFP.Controls.Add(this.btnExcluirRefNFP);
            this.pnlManutRefNFP.Controls.Add(this.btnAlterarRefNFP);
            this.pnlManutRefNFP.Controls.Add(this.btnIncluirRefNFP);
            this.pnlManutRefNFP.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutRefNFP.Location = new System.Drawing.Point(753, 0);
            this.pnlManutRefNFP.Name = "pnlManutRefNFP";
            this.pnlManutRefNFP.Size = new System.Drawing.Size(29, 448);
            this.pnlManutRefNFP.TabIndex = 10036;
            // 
            // btnExcluirRefNFP
            // 
            this.btnExcluirRefNFP.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirRefNFP.ImageOptions.Image")));
            this.btnExcluirRefNFP.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirRefNFP.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirRefNFP.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirRefNFP.Name = "btnExcluirRefNFP";
            this.btnExcluirRefNFP.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirRefNFP.TabIndex = 5;
            this.btnExcluirRefNFP.Tag = "-1";
            this.btnExcluirRefNFP.ToolTip = "Excluir o registro";
            this.btnExcluirRefNFP.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnExcluirRefNFP.Click += new System.EventHandler(this.btnExcluirRefNFP_Click);
            // 
            // btnAlterarRefNFP
            // 
            this.btnAlterarRefNFP.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarRefNFP.ImageOptions.Image")));
            this.btnAlterarRefNFP.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarRefNFP.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarRefNFP.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarRefNFP.Name = "btnAlterarRefNFP";
            this.btnAlterarRefNFP.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarRefNFP.TabIndex = 4;
            this.btnAlterarRefNFP.Tag = "-1";
            this.btnAlterarRefNFP.ToolTip = "Alterar o registro";
            this.btnAlterarRefNFP.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAlterarRefNFP.Click += new System.EventHandler(this.btnAlterarRefNFP_Click);
            // 
            // btnIncluirRefNFP
            // 
            this.btnIncluirRefNFP.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirRefNFP.ImageOptions.Image")));
            this.btnIncluirRefNFP.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirRefNFP.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirRefNFP.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirRefNFP.Name = "btnIncluirRefNFP";
            this.btnIncluirRefNFP.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirRefNFP.TabIndex = 1;
            this.btnIncluirRefNFP.Tag = "-1";
            this.btnIncluirRefNFP.ToolTip = "Incluir registro";
            this.btnIncluirRefNFP.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnIncluirRefNFP.Click += new System.EventHandler(this.btnIncluirRefNFP_Click);
            // 
            // tabRefCTe
            // 
            this.tabRefCTe.Controls.Add(this.gpbRefCTe);
            this.tabRefCTe.Name = "tabRefCTe";
            this.tabRefCTe.Size = new System.Drawing.Size(782, 448);
            this.tabRefCTe.Text = "Conhecimentos Transportes Eletrônicos (CT-e)";
            // 
            // gpbRefCTe
            // 
            this.gpbRefCTe.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gpbRefCTe.Controls.Add(this.pnlRefCTe);
            this.gpbRefCTe.Controls.Add(this.pnlManutRefCTe);
            this.gpbRefCTe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbRefCTe.Location = new System.Drawing.Point(0, 0);
            this.gpbRefCTe.Name = "gpbRefCTe";
            this.gpbRefCTe.Size = new System.Drawing.Size(782, 448);
            this.gpbRefCTe.TabIndex = 10038;
            // 
            // pnlRefCTe
            // 
            this.pnlRefCTe.Controls.Add(this.grdRefCTe);
            this.pnlRefCTe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRefCTe.Location = new System.Drawing.Point(0, 0);
            this.pnlRefCTe.Name = "pnlRefCTe";
            this.pnlRefCTe.Size = new System.Drawing.Size(753, 448);
            this.pnlRefCTe.TabIndex = 10043;
            // 
            // grdRefCTe
            // 
            this.grdRefCTe.DataSource = this.bsNtaRefCTe;
            this.grdRefCTe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRefCTe.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRefCTe.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRefCTe.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRefCTe.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRefCTe.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRefCTe.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRefCTe.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRefCTe.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRefCTe.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRefCTe.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.grdRefCTe.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdRefCTe.Location = new System.Drawing.Point(2, 2);
            this.grdRefCTe.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRefCTe.MainView = this.grdvwRefCTe;
            this.grdRefCTe.Name = "grdRefCTe";
            this.grdRefCTe.Size = new System.Drawing.Size(749, 444);
            this.grdRefCTe.TabIndex = 10036;
            this.grdRefCTe.TabStop = false;
            this.grdRefCTe.UseEmbeddedNavigator = true;
            this.grdRefCTe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwRefCTe});
            // 
            // grdvwRefCTe
            // 
            this.grdvwRefCTe.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRefCTe.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwRefCTe.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRefCTe.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwRefCTe.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwRefCTe.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwRefCTe.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwRefCTe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnRefCTe_chave});
            this.grdvwRefCTe.GridControl = this.grdRefCTe;
            this.grdvwRefCTe.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwRefCTe.Name = "grdvwRefCTe";
            this.grdvwRefCTe.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRefCTe.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwRefCTe.OptionsBehavior.Editable = false;
            this.grdvwRefCTe.OptionsPrint.ExpandAllDetails = true;
            this.grdvwRefCTe.OptionsView.ColumnAutoWidth = false;
            this.grdvwRefCTe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwRefCTe.OptionsView.ShowGroupPanel = false;
            this.grdvwRefCTe.DoubleClick += new System.EventHandler(this.grdvwRefCTe_DoubleClick);
            // 
            // gridColumnRefCTe_chave
            // 
            this.gridColumnRefCTe_chave.Caption = "Chave de Acesso";
            this.gridColumnRefCTe_chave.FieldName = "refCTe_chave";
            this.gridColumnRefCTe_chave.Name = "gridColumnRefCTe_chave";
            this.gridColumnRefCTe_chave.Visible = true;
            this.gridColumnRefCTe_chave.VisibleIndex = 0;
            this.gridColumnRefCTe_chave.Width = 314;
            // 
            // pnlManutRefCTe
            // 
            this.pnlManutRefCTe.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutRefCTe.Controls.Add(this.btnExcluirRefCTe);
            this.pnlManutRefCTe.Controls.Add(this.btnAlterarRefCTe);
            this.pnlManutRefCTe.Controls.Add(this.btnIncluirRefCTe);
            this.pnlManutRefCTe.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutRefCTe.Location = new System.Drawing.Point(753, 0);
            this.pnlManutRefCTe.Name = "pnlManutRefCTe";
            this.pnlManutRefCTe.Size = new System.Drawing.Size(29, 448);
            this.pnlManutRefCTe.TabIndex = 10036;
            // 
            // btnExcluirRefCTe
            // 
            this.btnExcluirRefCTe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirRefCTe.ImageOptions.Image")));
            this.btnExcluirRefCTe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirRefCTe.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirRefCTe.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirRefCTe.Name = "btnExcluirRefCTe";
            this.btnExcluirRefCTe.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirRefCTe.TabIndex = 5;
            this.btnExcluirRefCTe.Tag = "-1";
            this.btnExcluirRefCTe.ToolTip = "Excluir o registro";
            this.btnExcluirRefCTe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnExcluirRefCTe.Click += new System.EventHandler(this.btnExcluirRefCTe_Click);
            // 
            // btnAlterarRefCTe
            // 
            this.btnAlterarRefCTe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarRefCTe.ImageOptions.Image")));
            this.btnAlterarRefCTe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarRefCTe.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarRefCTe.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarRefCTe.Name = "btnAlterarRefCTe";
            this.btnAlterarRefCTe.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarRefCTe.TabIndex = 4;
            this.btnAlterarRefCTe.Tag = "-1";
            this.btnAlterarRefCTe.ToolTip = "Alterar o registro";
            this.btnAlterarRefCTe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAlterarRefCTe.Click += new System.EventHandler(this.btnAlterarRefCTe_Click);
            // 
            // btnIncluirRefCTe
            // 
            this.btnIncluirRefCTe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirRefCTe.ImageOptions.Image")));
            this.btnIncluirRefCTe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirRefCTe.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirRefCTe.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirRefCTe.Name = "btnIncluirRefCTe";
            this.btnIncluirRefCTe.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirRefCTe.TabIndex = 1;
            this.btnIncluirRefCTe.Tag = "-1";
            this.btnIncluirRefCTe.ToolTip = "Incluir registro";
            this.btnIncluirRefCTe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnIncluirRefCTe.Click += new System.EventHandler(this.btnIncluirRefCTe_Click);
            // 
            // tabRefECF
            // 
            this.tabRefECF.Controls.Add(this.gpbRefECF);
            this.tabRefECF.Name = "tabRefECF";
            this.tabRefECF.Size = new System.Drawing.Size(782, 448);
            this.tabRefECF.Text = "Cupons Fiscais";
            // 
            // gpbRefECF
            // 
            this.gpbRefECF.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gpbRefECF.Controls.Add(this.pnlRefECF);
            this.gpbRefECF.Controls.Add(this.pnlManutRefECF);
            this.gpbRefECF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbRefECF.Location = new System.Drawing.Point(0, 0);
            this.gpbRefECF.Name = "gpbRefECF";
            this.gpbRefECF.Size = new System.Drawing.Size(782, 448);
            this.gpbRefECF.TabIndex = 10039;
            // 
            // pnlRefECF
            // 
            this.pnlRefECF.Controls.Add(this.grdRefECF);
            this.pnlRefECF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRefECF.Location = new System.Drawing.Point(0, 0);
            this.pnlRefECF.Name = "pnlRefECF";
            this.pnlRefECF.Size = new System.Drawing.Size(753, 448);
            this.pnlRefECF.TabIndex = 10043;
            // 
            // grdRefECF
            // 
            this.grdRefECF.DataSource = this.bsNtaRefECF;
            this.grdRefECF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRefECF.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRefECF.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRefECF.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRefECF.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRefECF.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRefECF.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRefECF.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRefECF.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRefECF.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRefECF.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode3.RelationName = "Level1";
            this.grdRefECF.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.grdRefECF.Location = new System.Drawing.Point(2, 2);
            this.grdRefECF.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRefECF.MainView = this.grdvwRefECF;
            this.grdRefECF.Name = "grdRefECF";
            this.grdRefECF.Size = new System.Drawing.Size(749, 444);
            this.grdRefECF.TabIndex = 10036;
            this.grdRefECF.TabStop = false;
            this.grdRefECF.UseEmbeddedNavigator = true;
            this.grdRefECF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwRefECF});
            // 
            // grdvwRefECF
            // 
            this.grdvwRefECF.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRefECF.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwRefECF.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRefECF.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwRefECF.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwRefECF.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwRefECF.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwRefECF.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnRefECF_mod,
            this.gridColumnRefECF_nECF,
            this.gridColumnRefECF_nCOO,
            this.gridColumnRefECF_nFAB,
            this.gridColumnRefECF_dataEmissao});
            this.grdvwRefECF.GridControl = this.grdRefECF;
            this.grdvwRefECF.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwRefECF.Name = "grdvwRefECF";
            this.grdvwRefECF.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRefECF.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwRefECF.OptionsBehavior.Editable = false;
            this.grdvwRefECF.OptionsPrint.ExpandAllDetails = true;
            this.grdvwRefECF.OptionsView.ColumnAutoWidth = false;
            this.grdvwRefECF.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwRefECF.OptionsView.ShowGroupPanel = false;
            this.grdvwRefECF.DoubleClick += new System.EventHandler(this.grdvwRefECF_DoubleClick);
            // 
            // gridColumnRefECF_mod
            // 
            this.gridColumnRefECF_mod.Caption = "Modelo";
            this.gridColumnRefECF_mod.FieldName = "refECF_mod";
            this.gridColumnRefECF_mod.Name = "gridColumnRefECF_mod";
            this.gridColumnRefECF_mod.OptionsColumn.AllowEdit = false;
            this.gridColumnRefECF_mod.Visible = true;
            this.gridColumnRefECF_mod.VisibleIndex = 0;
            this.gridColumnRefECF_mod.Width = 46;
            // 
            // gridColumnRefECF_nECF
            // 
            this.gridColumnRefECF_nECF.Caption = "Nr de ordem sequencial do ECF";
            this.gridColumnRefECF_nECF.FieldName = "refECF_nECF";
            this.gridColumnRefECF_nECF.Name = "gridColumnRefECF_nECF";
            this.gridColumnRefECF_nECF.OptionsColumn.AllowEdit = false;
            this.gridColumnRefECF_nECF.Visible = true;
            this.gridColumnRefECF_nECF.VisibleIndex = 1;
            this.gridColumnRefECF_nECF.Width = 167;
            // 
            // gridColumnRefECF_nCOO
            // 
            this.gridColumnRefECF_nCOO.Caption = "Nr COO";
            this.gridColumnRefECF_nCOO.FieldName = "refECF_nCOO";
            this.gridColumnRefECF_nCOO.Name = "gridColumnRefECF_nCOO";
            this.gridColumnRefECF_nCOO.OptionsColumn.AllowEdit = false;
            this.gridColumnRefECF_nCOO.Visible = true;
            this.gridColumnRefECF_nCOO.VisibleIndex = 2;
            this.gridColumnRefECF_nCOO.Width = 117;
            // 
            // gridColumnRefECF_nFAB
            // 
            this.gridColumnRefECF_nFAB.Caption = "Nr de série de fabricação do ECF";
            this.gridColumnRefECF_nFAB.FieldName = "refECF_nFAB";
            this.gridColumnRefECF_nFAB.Name = "gridColumnRefECF_nFAB";
            this.gridColumnRefECF_nFAB.OptionsColumn.AllowEdit = false;
            this.gridColumnRefECF_nFAB.Visible = true;
            this.gridColumnRefECF_nFAB.VisibleIndex = 3;
            this.gridColumnRefECF_nFAB.Width = 169;
            // 
            // gridColumnRefECF_dataEmissao
            // 
            this.gridColumnRefECF_dataEmissao.Caption = "Data Emissão";
            this.gridColumnRefECF_dataEmissao.FieldName = "refECF_dataEmissao";
            this.gridColumnRefECF_dataEmissao.Name = "gridColumnRefECF_dataEmissao";
            this.gridColumnRefECF_dataEmissao.OptionsColumn.AllowEdit = false;
            this.gridColumnRefECF_dataEmissao.Visible = true;
            this.gridColumnRefECF_dataEmissao.VisibleIndex = 4;
            // 
            // pnlManutRefECF
            // 
            this.pnlManutRefECF.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutRefECF.Controls.Add(this.btnExcluirRefECF);
            this.pnlManutRefECF.Controls.Add(this.btnAlterarRefECF);
            this.pnlManutRefECF.Controls.Add(this.btnIncluirRefECF);
            this.pnlManutRefECF.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutRefECF.Location = new System.Drawing.Point(753, 0);
            this.pnlManutRefECF.Name = "pnlManutRefECF";
            this.pnlManutRefECF.Size = new System.Drawing.Size(29, 448);
            this.pnlManutRefECF.TabIndex = 10036;
            // 
            // btnExcluirRefECF
            // 
            this.btnExcluirRefECF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirRefECF.ImageOptions.Image")));
            this.btnExcluirRefECF.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirRefECF.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirRefECF.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirRefECF.Name = "btnExcluirRefECF";
            this.btnExcluirRefECF.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirRefECF.TabIndex = 5;
            this.btnExcluirRefECF.Tag = "-1";
            this.btnExcluirRefECF.ToolTip = "Excluir registro";
            this.btnExcluirRefECF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnExcluirRefECF.Click += new System.EventHandler(this.btnExcluirRefECF_Click);
            // 
            // btnAlterarRefECF
            // 
            this.btnAlterarRefECF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarRefECF.ImageOptions.Image")));
            this.btnAlterarRefECF.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarRefECF.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarRefECF.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarRefECF.Name = "btnAlterarRefECF";
            this.btnAlterarRefECF.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarRefECF.TabIndex = 4;
            this.btnAlterarRefECF.Tag = "-1";
            this.btnAlterarRefECF.ToolTip = "Alterar registro";
            this.btnAlterarRefECF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAlterarRefECF.Click += new System.EventHandler(this.btnAlterarRefECF_Click);
            // 
            // btnIncluirRefECF
            // 
            this.btnIncluirRefECF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirRefECF.ImageOptions.Image")));
            this.btnIncluirRefECF.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirRefECF.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirRefECF.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirRefECF.Name = "btnIncluirRefECF";
            this.btnIncluirRefECF.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirRefECF.TabIndex = 1;
            this.btnIncluirRefECF.Tag = "-1";
            this.btnIncluirRefECF.ToolTip = "Incluir registro";
            this.btnIncluirRefECF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnIncluirRefECF.Click += new System.EventHandler(this.btnIncluirRefECF_Click);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // FormManNotas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.pgcPrincipal);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManNotas";
            this.nameForm = "FormMan";
            this.Text = "Notas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormManNotas_FormClosing);
            this.Shown += new System.EventHandler(this.FormManNotas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormManNotas_KeyDown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.pgcPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcPrincipal)).EndInit();
            this.pgcPrincipal.ResumeLayout(false);
            this.tabNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).EndInit();
            this.pnlItens.ResumeLayout(false);
            this.gpbItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            this.cmsGridItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).EndInit();
            this.pnlManutItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNota)).EndInit();
            this.pnlNota.ResumeLayout(false);
            this.gpbNota.ResumeLayout(false);
            this.gpbNota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupoGerencial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesEnderecoCompleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesInscEst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesCnpjCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtDigitacao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtDigitacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEmissao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotais)).EndInit();
            this.pnlTotais.ResumeLayout(false);
            this.pnlTotais.PerformLayout();
            this.gpbTroco.ResumeLayout(false);
            this.gpbTroco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorTroco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalItens.Properties)).EndInit();
            this.gpbNotaReferenciada.ResumeLayout(false);
            this.gpbNotaReferenciada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNtaReferenciada.Properties)).EndInit();
            this.gpbTotaisServicos.ResumeLayout(false);
            this.gpbTotaisServicos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtServDescontoPerc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServSubtotal.Properties)).EndInit();
            this.gpbTotaisProdutos.ResumeLayout(false);
            this.gpbTotaisProdutos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtProdIcmsRetido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorOutros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProdDescontoPerc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProdDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProdAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProdTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProdSubTotal.Properties)).EndInit();
            this.gpbServProd.ResumeLayout(false);
            this.gpbServProd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalSuframa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalAbatimento.Properties)).EndInit();
            this.tabTransporte.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpHandleIntegracao.Properties)).EndInit();
            this.grpIndPresenca.ResumeLayout(false);
            this.grpIndPresenca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndicadorPresenca.Properties)).EndInit();
            this.gpbModalidadeEnvio.ResumeLayout(false);
            this.gpbModalidadeEnvio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModalidadeEnvio.Properties)).EndInit();
            this.gpbSeguro.ResumeLayout(false);
            this.gpbSeguro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSeguroValor.Properties)).EndInit();
            this.gpbReboque.ResumeLayout(false);
            this.gpbReboque.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtReboqueRntc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReboquePlacaUf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReboquePlacaNum.Properties)).EndInit();
            this.gpbTransportadora.ResumeLayout(false);
            this.gpbTransportadora.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRetirada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRntc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrCarga.Properties)).EndInit();
            this.gpbFretePago.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgFretePago.Properties)).EndInit();
            this.gpbFreteSituacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgFreteSituacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTranspRedespacho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTranspPlacaUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTranspIE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTranspCnpj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTranspUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTranspCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTranspPlaca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTranspEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransportadora.Properties)).EndInit();
            this.gpbVolumes.ResumeLayout(false);
            this.gpbVolumes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVolNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVolMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVolEspecie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVolPesoBruto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVolPesoLiquido.Properties)).EndInit();

        }

        private DevExpress.XtraEditors.PanelControl pnlManutRefNFe;
        private DevExpress.XtraEditors.SimpleButton btnExcluirRefNFe;
        private DevExpress.XtraEditors.SimpleButton btnAlterarRefNFe;
        private DevExpress.XtraEditors.SimpleButton btnIncluirRefNFe;
        private DevExpress.XtraTab.XtraTabPage tabRefNFP;
        private DevExpress.XtraTab.XtraTabPage tabRefCTe;
        private DevExpress.XtraTab.XtraTabPage tabRefECF;
        private DevExpress.XtraGrid.GridControl grdRefNFP;
        private System.Windows.Forms.BindingSource bsNtaRefNFP;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwRefNFP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRefNFP_cUF;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRefNFP_dataEmissao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRefNFP_CNPJ_CPF;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRefNFP_IE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRefNFP_mod;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRefNFP_serie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRefNFP_nNF;
        private DevExpress.XtraEditors.PanelControl pnlManutRefNFP;
        private DevExpress.XtraEditors.SimpleButton btnExcluirRefNFP;
        private DevExpress.XtraEditors.SimpleButton btnAlterarRefNFP;
        private DevExpress.XtraEditors.SimpleButton btnIncluirRefNFP;
        private DevExpress.XtraGrid.GridControl grdRefCTe;
        private System.Windows.Forms.BindingSource bsNtaRefCTe;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwRefCTe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRefCTe_chave;
        private DevExpress.XtraEditors.PanelControl pnlManutRefCTe;
        private DevExpress.XtraEditors.SimpleButton btnExcluirRefCTe;
        private DevExpress.XtraEditors.SimpleButton btnAlterarRefCTe;
        private DevExpress.XtraEditors.SimpleButton btnIncluirRefCTe;
        private DevExpress.XtraGrid.GridControl grdRefECF;
        private System.Windows.Forms.BindingSource bsNtaRefECF;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwRefECF;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRefECF_mod;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRefECF_nECF;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRefECF_nCOO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRefECF_nFAB;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRefECF_dataEmissao;
        private DevExpress.XtraEditors.PanelControl pnlManutRefECF;
        private DevExpress.XtraEditors.SimpleButton btnExcluirRefECF;
        private DevExpress.XtraEditors.SimpleButton btnAlterarRefECF;
        private DevExpress.XtraEditors.SimpleButton btnIncluirRefECF;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
	}
}
