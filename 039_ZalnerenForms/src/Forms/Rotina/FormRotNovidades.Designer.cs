using System;
using System.Linq;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotNovidades : FormBase
    {
        private readonly bool foiAbertaPorPossuirNovidadesSemVisualizacao;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormRotNovidades()
        {
            this.InitializeComponent();
            foiAbertaPorPossuirNovidadesSemVisualizacao = false;
        }

        public FormRotNovidades(bool foiAbertaPorPossuirNovidadesSemVisualizacao)
        {
            this.InitializeComponent();
            this.foiAbertaPorPossuirNovidadesSemVisualizacao = foiAbertaPorPossuirNovidadesSemVisualizacao;
        }

        private void FormRotNovidades_Shown(object sender, EventArgs e)
        {
            chkNaoExibir.Visible = foiAbertaPorPossuirNovidadesSemVisualizacao;
            var listVersoesComNovidades = managerBll.Consultar<Entity.Novidades>(c => c.Handle > 0)
                .Select(s => new { Versao = s.Versao }).ToList().Distinct().ToList();
            // A list: Mono's BindingSource resets the enumerator it is given, which Distinct()'s cannot.
            bsVersao.DataSource = listVersoesComNovidades;
            gridViewVersao.ClearSorting();
            gridViewVersao.Columns["Versao"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            gridViewVersao.FocusedRowHandle = 0;
            gridViewVersao.Focus();
            gridViewVersao_RowClick(sender, null);
        }

        private string getValorRegistroPosicionadoNoGridVersao(string versao)
        {
            var valor = string.Empty;
            var values = gridViewVersao.GetFocusedValue();
            if (values != null)
                valor = gridViewVersao.GetFocusedRowCellValue(versao).ToString();
            return valor;
        }
        private void gridViewVersao_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            var versaoStr = getValorRegistroPosicionadoNoGridVersao("Versao");
            if (string.IsNullOrEmpty(versaoStr))
            {
                bsDescricao.DataSource = null;
                return;
            }
            var listDescricoes = managerBll.Consultar<Entity.Novidades>(c => c.Versao == versaoStr).ToList();
            bsDescricao.DataSource = listDescricoes;
        }

        private void SelecionarVersaoGrid()
        {

        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            var ret = new Zalneren.Entity.DTO.RetornoDto(true);
            if (foiAbertaPorPossuirNovidadesSemVisualizacao)
            {
                if (chkNaoExibir.Checked)
                {
                    var novidadesBll = new Zalneren.BLL.NovidadesBll();
                    ret = novidadesBll.AtualizarNovidades();
                }
                if (!ret.IsValid)
                {
                    Zalneren.Forms.Controls.ControlMessage.ShowMessageError("Não foi possivel atualizar os valores de visualização dos arquivos de novidades");
                }
            }
            Close();
        }

        private void FormRotNovidades_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            var xmlDocument = new System.Xml.XmlDocument();
            try
            {
                // Se for o primeiro acesso ao sistema da máquina.
                if (!System.IO.File.Exists(this.pathConfigForm))
                    Zalneren.Component.Infra.Util.XmlUtil.CreateXmlDoc(xmlDocument, "Root", this.pathConfigForm);

                // Carrega o arquivo para iniciar o processo
                xmlDocument.Load(this.pathConfigForm);

                var splitter = Zalneren.Component.Infra.Util.XmlUtil.GetNodo(xmlDocument, null, "Root/Splitter");
                var splitterPosition = Zalneren.Component.Infra.Util.XmlUtil.GetNodo(xmlDocument, splitter, "Root/Splitter/SplitterPosition");
                splitterPosition.InnerText = this.splitContainerControl1.SplitterPosition.ToString();

                // Salva o arquivo de configurações do usuário
                xmlDocument.Save(this.pathConfigForm);
                xmlDocument = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void FormRotNovidades_Load(object sender, EventArgs e)
        {
            try
            {
                Zalneren.Util.GridUtil.loadConfXmlGrid(gridViewVersao, this.nameForm, "gridViewVersao");
                Zalneren.Util.GridUtil.loadConfXmlGrid(gridViewDescricao, this.nameForm, "gridViewDescricao");

                var xmlDocument = new System.Xml.XmlDocument();
                try
                {
                    xmlDocument.Load(this.pathConfigForm);
                    var nodeList = xmlDocument.SelectNodes("Root/Splitter/SplitterPosition");
                    var splitterPosition = nodeList.Count > 0 ? ((System.Xml.XmlElement)nodeList.Item(0)).InnerText : this.splitContainerControl1.SplitterPosition.ToString();
                    this.splitContainerControl1.SplitterPosition = Convert.ToInt32(splitterPosition);
                }
                catch
                {
                    System.IO.File.Delete(this.pathConfigForm);
                }
            }
            catch(Exception ex) { throw ex; }

            
        }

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

        #region Designer

        // usado na inicialização do componentes
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotNovidades));
            gridControlVersao = new DevExpress.XtraGrid.GridControl();
            bsVersao = new System.Windows.Forms.BindingSource(this.components);
            gridViewVersao = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcVersao = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridControlDescricao = new DevExpress.XtraGrid.GridControl();
            bsDescricao = new System.Windows.Forms.BindingSource(this.components);
            gridViewDescricao = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcSequencia = new DevExpress.XtraGrid.Columns.GridColumn();
            gcDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            gcDataInclusao = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            chkNaoExibir = new DevExpress.XtraEditors.CheckEdit();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            panelControlGeral = new DevExpress.XtraEditors.PanelControl();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)styleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlVersao).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsVersao).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVersao).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlDescricao).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsDescricao).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDescricao).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlBarra).BeginInit();
            panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkNaoExibir.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlGeral).BeginInit();
            panelControlGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            SuspendLayout();
            // 
            // styleController
            // 
            styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            styleController.AppearanceDisabled.Options.UseBackColor = true;
            styleController.AppearanceDisabled.Options.UseFont = true;
            styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            styleController.AppearanceFocused.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            styleController.AppearanceReadOnly.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // gridControlVersao
            // 
            gridControlVersao.DataSource = bsVersao;
            gridControlVersao.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlVersao.EmbeddedNavigator.Buttons.Append.Enabled = false;
            gridControlVersao.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControlVersao.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            gridControlVersao.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControlVersao.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            gridControlVersao.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControlVersao.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            gridControlVersao.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControlVersao.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            gridControlVersao.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            gridControlVersao.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode2 });
            gridControlVersao.Location = new System.Drawing.Point(0, 0);
            gridControlVersao.LookAndFeel.UseWindowsXPTheme = true;
            gridControlVersao.MainView = gridViewVersao;
            gridControlVersao.Name = "gridControlVersao";
            gridControlVersao.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1 });
            gridControlVersao.Size = new System.Drawing.Size(123, 502);
            gridControlVersao.TabIndex = 16;
            gridControlVersao.TabStop = false;
            gridControlVersao.UseEmbeddedNavigator = true;
            gridControlVersao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewVersao });
            // 
            // gridViewVersao
            // 
            gridViewVersao.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            gridViewVersao.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            gridViewVersao.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            gridViewVersao.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            gridViewVersao.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewVersao.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            gridViewVersao.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewVersao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcVersao });
            gridViewVersao.GridControl = gridControlVersao;
            gridViewVersao.GroupFormat = "{0} : [#image]{1} {2}";
            gridViewVersao.Name = "gridViewVersao";
            gridViewVersao.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewVersao.OptionsBehavior.AutoExpandAllGroups = true;
            gridViewVersao.OptionsPrint.ExpandAllDetails = true;
            gridViewVersao.OptionsView.ColumnAutoWidth = false;
            gridViewVersao.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewVersao.OptionsView.ShowGroupPanel = false;
            gridViewVersao.RowClick += gridViewVersao_RowClick;
            // 
            // gcVersao
            // 
            gcVersao.AppearanceCell.Options.UseTextOptions = true;
            gcVersao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gcVersao.AppearanceHeader.Options.UseTextOptions = true;
            gcVersao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcVersao.Caption = "Versão";
            gcVersao.FieldName = "Versao";
            gcVersao.Name = "gcVersao";
            gcVersao.OptionsColumn.AllowEdit = false;
            gcVersao.Visible = true;
            gcVersao.VisibleIndex = 0;
            gcVersao.Width = 102;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.ValueChecked = "SIM";
            repositoryItemCheckEdit1.ValueUnchecked = "NÃO";
            // 
            // gridControlDescricao
            // 
            gridControlDescricao.DataSource = bsDescricao;
            gridControlDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlDescricao.EmbeddedNavigator.Buttons.Append.Enabled = false;
            gridControlDescricao.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControlDescricao.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            gridControlDescricao.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControlDescricao.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            gridControlDescricao.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControlDescricao.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            gridControlDescricao.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControlDescricao.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            gridControlDescricao.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode3.RelationName = "Level1";
            gridControlDescricao.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode3 });
            gridControlDescricao.Location = new System.Drawing.Point(0, 0);
            gridControlDescricao.LookAndFeel.UseWindowsXPTheme = true;
            gridControlDescricao.MainView = gridViewDescricao;
            gridControlDescricao.Name = "gridControlDescricao";
            gridControlDescricao.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit2, repositoryItemMemoEdit1 });
            gridControlDescricao.Size = new System.Drawing.Size(503, 502);
            gridControlDescricao.TabIndex = 17;
            gridControlDescricao.TabStop = false;
            gridControlDescricao.UseEmbeddedNavigator = true;
            gridControlDescricao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewDescricao });
            // 
            // gridViewDescricao
            // 
            gridViewDescricao.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            gridViewDescricao.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            gridViewDescricao.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            gridViewDescricao.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            gridViewDescricao.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewDescricao.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            gridViewDescricao.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewDescricao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcSequencia, gcDescricao, gcDataInclusao });
            gridViewDescricao.GridControl = gridControlDescricao;
            gridViewDescricao.GroupFormat = "{0} : [#image]{1} {2}";
            gridViewDescricao.Name = "gridViewDescricao";
            gridViewDescricao.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewDescricao.OptionsBehavior.AutoExpandAllGroups = true;
            gridViewDescricao.OptionsPrint.ExpandAllDetails = true;
            gridViewDescricao.OptionsView.ColumnAutoWidth = false;
            gridViewDescricao.OptionsView.RowAutoHeight = true;
            gridViewDescricao.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewDescricao.OptionsView.ShowGroupPanel = false;
            // 
            // gcSequencia
            // 
            gcSequencia.Caption = "Sequência";
            gcSequencia.FieldName = "Sequencia";
            gcSequencia.Name = "gcSequencia";
            gcSequencia.Visible = true;
            gcSequencia.VisibleIndex = 0;
            // 
            // gcDescricao
            // 
            gcDescricao.AppearanceCell.Options.UseTextOptions = true;
            gcDescricao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gcDescricao.AppearanceHeader.Options.UseTextOptions = true;
            gcDescricao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcDescricao.Caption = "Descrição";
            gcDescricao.ColumnEdit = repositoryItemMemoEdit1;
            gcDescricao.FieldName = "Descricao";
            gcDescricao.Name = "gcDescricao";
            gcDescricao.OptionsColumn.AllowEdit = false;
            gcDescricao.Visible = true;
            gcDescricao.VisibleIndex = 1;
            gcDescricao.Width = 288;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gcDataInclusao
            // 
            gcDataInclusao.Caption = "Data Inclusão";
            gcDataInclusao.FieldName = "DataInclusao";
            gcDataInclusao.Name = "gcDataInclusao";
            gcDataInclusao.Visible = true;
            gcDataInclusao.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit2
            // 
            repositoryItemCheckEdit2.AutoHeight = false;
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            repositoryItemCheckEdit2.ValueChecked = "SIM";
            repositoryItemCheckEdit2.ValueUnchecked = "NÃO";
            // 
            // panelControlBarra
            // 
            panelControlBarra.Controls.Add(chkNaoExibir);
            panelControlBarra.Controls.Add(btnFechar);
            panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControlBarra.Location = new System.Drawing.Point(0, 506);
            panelControlBarra.Name = "panelControlBarra";
            panelControlBarra.Size = new System.Drawing.Size(640, 39);
            panelControlBarra.TabIndex = 18;
            // 
            // chkNaoExibir
            // 
            chkNaoExibir.Location = new System.Drawing.Point(12, 10);
            chkNaoExibir.Name = "chkNaoExibir";
            chkNaoExibir.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            chkNaoExibir.Properties.Appearance.Options.UseBackColor = true;
            chkNaoExibir.Properties.Caption = "Não exibir novamente";
            chkNaoExibir.Size = new System.Drawing.Size(131, 20);
            chkNaoExibir.StyleController = styleController;
            chkNaoExibir.TabIndex = 1;
            // 
            // btnFechar
            // 
            btnFechar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnFechar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFechar.ImageOptions.Image");
            btnFechar.Location = new System.Drawing.Point(558, 3);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new System.Drawing.Size(77, 33);
            btnFechar.TabIndex = 0;
            btnFechar.Text = "Sair";
            btnFechar.Click += btnFechar_Click;
            // 
            // panelControlGeral
            // 
            panelControlGeral.Controls.Add(splitContainerControl1);
            panelControlGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControlGeral.Location = new System.Drawing.Point(0, 0);
            panelControlGeral.Name = "panelControlGeral";
            panelControlGeral.Size = new System.Drawing.Size(640, 506);
            panelControlGeral.TabIndex = 19;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(gridControlVersao);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(gridControlDescricao);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(636, 502);
            splitContainerControl1.SplitterPosition = 123;
            splitContainerControl1.TabIndex = 18;
            // 
            // FormRotNovidades
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(640, 545);
            Controls.Add(panelControlGeral);
            Controls.Add(panelControlBarra);
            IconOptions.ShowIcon = false;
            Name = "FormRotNovidades";
            Text = "Novidades";
            FormClosing += FormRotNovidades_FormClosing;
            Load += FormRotNovidades_Load;
            Shown += FormRotNovidades_Shown;
            ((System.ComponentModel.ISupportInitialize)styleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlVersao).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsVersao).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVersao).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlDescricao).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsDescricao).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDescricao).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlBarra).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkNaoExibir.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlGeral).EndInit();
            panelControlGeral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        public DevExpress.XtraGrid.GridControl gridControlVersao;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewVersao;
        private DevExpress.XtraGrid.Columns.GridColumn gcVersao;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        public DevExpress.XtraGrid.GridControl gridControlDescricao;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescricao;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private System.Windows.Forms.BindingSource bsVersao;
        private System.Windows.Forms.BindingSource bsDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gcDataInclusao;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.PanelControl panelControlGeral;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcSequencia;
        private DevExpress.XtraEditors.CheckEdit chkNaoExibir;
    }
}
