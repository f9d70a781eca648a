/*
 * Lists the reports open to the logged-in user in a read-only grid, grouped by report group, and
 * runs the focused report through SistemasExternos. When the form is first shown, it loads the
 * grid layout saved under the view's name and then fills the list. Later reloads come from the
 * Carregar button or F5, filtered by the current radio-group choice. Keyboard shortcuts and
 * double-click call the button handlers with null sender and arguments, which those handlers never
 * read.
 */
namespace Zalneren.Forms.Forms.Util
{
    using Zalneren.BLL;
    using Zalneren.Component;
    using Zalneren.Entity;
    using Zalneren.Forms.Controls;
    using Zalneren.Forms.Util;
    using Zalneren.Util;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public class FormVisualizadorRelatorios : FormBase
    {
        #region Declarations

        /// <summary>
        /// Sits between the report list and the grid; its Current item is where the preview reads
        /// the report's Base path from.
        /// </summary>
        private BindingSource bsRelatorios;
        private DevExpress.XtraEditors.PanelControl pnlBotoes;
        private DevExpress.XtraEditors.PanelControl pnlVisualizador;
        private DevExpress.XtraEditors.PanelControl pnlRelatorios;
        private DevExpress.XtraEditors.RadioGroup rdgGerenciador;
        private DevExpress.XtraGrid.GridControl grdRelatorios;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwRelatorios;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGrupo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBase;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQtdVias;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.SimpleButton bntPreview;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGerenciador;
        public ContextMenuStrip cmsGridRelatorios;
        private ToolStripMenuItem mniSalvarGridRelatorios;
        private ToolStripMenuItem mniRestaurarGridRelatorios;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraEditors.SimpleButton btnCarregar;
        #endregion Declarations


        #region Construtor

        public FormVisualizadorRelatorios()
        {
            this.InitializeComponent();
        }

        #endregion Construtor


        #region Eventos

        private void FormVisualizadorRelatorios_Shown(object sender, EventArgs e)
        {
            // Layouts are stored under the view's Name, the same key that the context-menu save
            // and restore items use.
            grid_LoadConfXml(grdvwRelatorios, grdvwRelatorios.Name);
            carregarRelatorios();
        }

        private void carregarRelatorios()
        {
            // Ambos becomes an empty filter, while Crystal or DevExpress is passed as it is, along
            // with the user's name; choosing DevExpress, for example, asks only for DevExpress
            // reports.
            var relatorios = RelatorioBLL.ListRelatoriosParaVisualizador(rdgGerenciador.Text == "Ambos" ? "" : rdgGerenciador.Text, GlobalUsuario.Usuario.Nome);

            // An empty result is bound as well, so the previously bound rows leave the screen.
            // Both sources are cleared before reassignment so the grid rebinds to the new list.
            bsRelatorios.DataSource = null;
            bsRelatorios.DataSource = relatorios;
            grdRelatorios.DataSource = null;
            grdRelatorios.DataSource = bsRelatorios;

            // The view groups by Grupo (GroupCount 1, sorted ascending), so every reload leaves
            // all groups closed until the user expands one.
            grdvwRelatorios.CollapseAllGroups();

            grdRelatorios.Focus();
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            this.carregarRelatorios();
        }

        /// <summary>
        /// With no focused row it shows a message; with a focused row whose Handle is zero or less
        /// it does nothing.
        /// </summary>
        private void bntPreview_Click(object sender, EventArgs e)
        {
            var row = grdvwRelatorios.GetFocusedRow();
            if (row != null)
            {
                // Convert.ToInt32 turns a null cell value into 0, so a row without a Handle ends
                // up in the silent no-op.
                int handle = Convert.ToInt32(grdvwRelatorios.GetFocusedRowCellValue("Handle"));
                if (handle > 0)
                {
                    // Base is read from the binding source's current item rather than from the
                    // grid row, so this relies on both pointing at the same report.
                    var base_ = (bsRelatorios.Current as Relatorios).Base;
                    SistemasExternos relatorioExterno = new SistemasExternos();
                    // Passes the user's login, the configured company, the fixed string "Trade",
                    // the report path and an empty last argument.
                    relatorioExterno.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", base_, "");
                }
            }
            else
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mniSalvarGridRelatorios_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwRelatorios, grdvwRelatorios.Name);
        }

        private void mniRestaurarGridRelatorios_Click(object sender, EventArgs e)
        {
            // Deletes the layout saved under the view's Name, the same key the Shown handler loads
            // from.
            grid_DeleteConfXml(grdvwRelatorios.Name);
        }

        /// <summary>
        /// The modifier checks use equality, so F5 reloads, Ctrl+P previews and Alt+H closes, but
        /// Ctrl+Shift+P, for instance, does nothing.
        /// </summary>
        private void FormVisualizadorRelatorios_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) btnCarregar_Click(null, null);
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.P) bntPreview_Click(null, null);
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.H) btnFechar_Click(null, null);
        }
        /// <summary>
        /// A double-click, even on a group row, goes through the same checks as the Visualizar
        /// button.
        /// </summary>
        private void grdvwRelatorios_DoubleClick(object sender, EventArgs e)
        {
            bntPreview_Click(null, null);
        }



        #endregion Eventos


        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grupo binds the nested path RlgHandle.Nome and is the only grouped column, which is why
        /// Descricao can also take VisibleIndex 0; the view is not editable and allows incremental
        /// search.
        /// </summary>
        private void InitializeComponent()
        {
            this.bsRelatorios = new System.Windows.Forms.BindingSource();
            this.pnlBotoes = new DevExpress.XtraEditors.PanelControl();
            this.bntPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlVisualizador = new DevExpress.XtraEditors.PanelControl();
            this.btnCarregar = new DevExpress.XtraEditors.SimpleButton();
            this.rdgGerenciador = new DevExpress.XtraEditors.RadioGroup();
            this.pnlRelatorios = new DevExpress.XtraEditors.PanelControl();
            this.grdRelatorios = new DevExpress.XtraGrid.GridControl();
            this.cmsGridRelatorios = new System.Windows.Forms.ContextMenuStrip();
            this.mniSalvarGridRelatorios = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarGridRelatorios = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwRelatorios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnGrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQtdVias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGerenciador = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).BeginInit();
            this.pnlBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlVisualizador)).BeginInit();
            this.pnlVisualizador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgGerenciador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRelatorios)).BeginInit();
            this.pnlRelatorios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRelatorios)).BeginInit();
            this.cmsGridRelatorios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRelatorios)).BeginInit();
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
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.bntPreview);
            this.pnlBotoes.Controls.Add(this.btnFechar);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Location = new System.Drawing.Point(0, 525);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(784, 36);
            this.pnlBotoes.TabIndex = 5;
            // 
            // bntPreview
            // 
            this.bntPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.bntPreview.Image = Zalneren.Forms.Properties.Resources.printer;
            this.bntPreview.Location = new System.Drawing.Point(663, 2);
            this.bntPreview.Name = "bntPreview";
            this.bntPreview.Size = new System.Drawing.Size(88, 32);
            this.bntPreview.TabIndex = 0;
            this.bntPreview.Text = "Visualizar";
            this.bntPreview.ToolTip = "Visualizar o relatório (Ctrl+P)";
            this.bntPreview.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.bntPreview.Click += new System.EventHandler(this.bntPreview_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = Zalneren.Forms.Properties.Resources.appclose;
            this.btnFechar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFechar.Location = new System.Drawing.Point(751, 2);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(31, 32);
            this.btnFechar.TabIndex = 2;
            this.btnFechar.Tag = "-1";
            this.btnFechar.ToolTip = "Fechar (ALT + H)";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // pnlVisualizador
            // 
            this.pnlVisualizador.Controls.Add(this.btnCarregar);
            this.pnlVisualizador.Controls.Add(this.rdgGerenciador);
            this.pnlVisualizador.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVisualizador.Location = new System.Drawing.Point(0, 0);
            this.pnlVisualizador.Name = "pnlVisualizador";
            this.pnlVisualizador.Size = new System.Drawing.Size(784, 33);
            this.pnlVisualizador.TabIndex = 0;
            // 
            // btnCarregar
            // 
            this.btnCarregar.Image = Zalneren.Forms.Properties.Resources.refresh;
            this.btnCarregar.Location = new System.Drawing.Point(350, 4);
            this.btnCarregar.Name = "btnCarregar";
            this.btnCarregar.Size = new System.Drawing.Size(88, 26);
            this.btnCarregar.TabIndex = 21;
            this.btnCarregar.Text = "Carregar";
            this.btnCarregar.ToolTip = "Carregar / atualizar a lista de relatórios do usuário (F5)";
            this.btnCarregar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCarregar.Click += new System.EventHandler(this.btnCarregar_Click);
            // 
            // rdgGerenciador
            // 
            this.rdgGerenciador.EditValue = "Ambos";
            this.rdgGerenciador.Location = new System.Drawing.Point(8, 4);
            this.rdgGerenciador.Name = "rdgGerenciador";
            this.rdgGerenciador.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem("Crystal", "&Crystal"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("DevExpress", "&DevExpress"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("Ambos", "&Ambos")});
            this.rdgGerenciador.Size = new System.Drawing.Size(274, 25);
            this.rdgGerenciador.StyleController = this.styleController;
            this.rdgGerenciador.TabIndex = 0;
            // 
            // pnlRelatorios
            // 
            this.pnlRelatorios.Controls.Add(this.grdRelatorios);
            this.pnlRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRelatorios.Location = new System.Drawing.Point(0, 33);
            this.pnlRelatorios.Name = "pnlRelatorios";
            this.pnlRelatorios.Size = new System.Drawing.Size(784, 492);
            this.pnlRelatorios.TabIndex = 3;
            // 
            // grdRelatorios
            // 
            this.grdRelatorios.ContextMenuStrip = this.cmsGridRelatorios;
            this.grdRelatorios.DataSource = this.bsRelatorios;
            this.grdRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRelatorios.Location = new System.Drawing.Point(2, 2);
            this.grdRelatorios.MainView = this.grdvwRelatorios;
            this.grdRelatorios.Name = "grdRelatorios";
            this.grdRelatorios.Size = new System.Drawing.Size(780, 488);
            this.grdRelatorios.TabIndex = 0;
            this.grdRelatorios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.grdvwRelatorios});
            // 
            // cmsGridRelatorios
            // 
            this.cmsGridRelatorios.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mniSalvarGridRelatorios,
                this.mniRestaurarGridRelatorios});
            this.cmsGridRelatorios.Name = "contextMenuStrip1";
            this.cmsGridRelatorios.Size = new System.Drawing.Size(206, 48);
            // 
            // mniSalvarGridRelatorios
            // 
            this.mniSalvarGridRelatorios.Name = "mniSalvarGridRelatorios";
            this.mniSalvarGridRelatorios.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarGridRelatorios.Text = "Salvar Layout da Lista";
            this.mniSalvarGridRelatorios.Click += new System.EventHandler(this.mniSalvarGridRelatorios_Click);
            // 
            // mniRestaurarGridRelatorios
            // 
            this.mniRestaurarGridRelatorios.Name = "mniRestaurarGridRelatorios";
            this.mniRestaurarGridRelatorios.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarGridRelatorios.Text = "Restaurar Layout da Lista";
            this.mniRestaurarGridRelatorios.Click += new System.EventHandler(this.mniRestaurarGridRelatorios_Click);
            // 
            // grdvwRelatorios
            // 
            this.grdvwRelatorios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumnGrupo,
                this.gridColumnDescricao,
                this.gridColumnProcedimento,
                this.gridColumnBase,
                this.gridColumnQtdVias,
                this.gridColumnHandle,
                this.gridColumnGerenciador});
            this.grdvwRelatorios.GridControl = this.grdRelatorios;
            this.grdvwRelatorios.GroupCount = 1;
            this.grdvwRelatorios.Name = "grdvwRelatorios";
            this.grdvwRelatorios.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRelatorios.OptionsBehavior.Editable = false;
            this.grdvwRelatorios.OptionsView.ShowGroupPanel = false;
            this.grdvwRelatorios.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnGrupo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grdvwRelatorios.DoubleClick += new System.EventHandler(this.grdvwRelatorios_DoubleClick);
            // 
            // gridColumnGrupo
            // 
            this.gridColumnGrupo.Caption = "Grupo";
            this.gridColumnGrupo.FieldName = "RlgHandle.Nome";
            this.gridColumnGrupo.Name = "gridColumnGrupo";
            this.gridColumnGrupo.Visible = true;
            this.gridColumnGrupo.VisibleIndex = 0;
            this.gridColumnGrupo.Width = 180;
            // 
            // gridColumnDescricao
            // 
            this.gridColumnDescricao.Caption = "Descrição";
            this.gridColumnDescricao.FieldName = "Descricao";
            this.gridColumnDescricao.Name = "gridColumnDescricao";
            this.gridColumnDescricao.Visible = true;
            this.gridColumnDescricao.VisibleIndex = 0;
            this.gridColumnDescricao.Width = 205;
            // 
            // gridColumnProcedimento
            // 
            this.gridColumnProcedimento.Caption = "Nome";
            this.gridColumnProcedimento.FieldName = "Procedimento";
            this.gridColumnProcedimento.Name = "gridColumnProcedimento";
            this.gridColumnProcedimento.Visible = true;
            this.gridColumnProcedimento.VisibleIndex = 1;
            this.gridColumnProcedimento.Width = 63;
            // 
            // gridColumnBase
            // 
            this.gridColumnBase.Caption = "Caminho";
            this.gridColumnBase.FieldName = "Base";
            this.gridColumnBase.Name = "gridColumnBase";
            this.gridColumnBase.Visible = true;
            this.gridColumnBase.VisibleIndex = 2;
            this.gridColumnBase.Width = 315;
            // 
            // gridColumnQtdVias
            // 
            this.gridColumnQtdVias.Caption = "Qtd Vias";
            this.gridColumnQtdVias.FieldName = "QtdVias";
            this.gridColumnQtdVias.Name = "gridColumnQtdVias";
            this.gridColumnQtdVias.Visible = true;
            this.gridColumnQtdVias.VisibleIndex = 3;
            this.gridColumnQtdVias.Width = 53;
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 4;
            this.gridColumnHandle.Width = 52;
            // 
            // gridColumnGerenciador
            // 
            this.gridColumnGerenciador.Caption = "Gerenciador";
            this.gridColumnGerenciador.FieldName = "Gerenciador";
            this.gridColumnGerenciador.Name = "gridColumnGerenciador";
            this.gridColumnGerenciador.Visible = true;
            this.gridColumnGerenciador.VisibleIndex = 5;
            this.gridColumnGerenciador.Width = 74;
            // 
            // FormVisualizadorRelatorios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlRelatorios);
            this.Controls.Add(this.pnlVisualizador);
            this.Controls.Add(this.pnlBotoes);
            this.Name = "FormVisualizadorRelatorios";
            this.Text = "Visualizador de Relatórios";
            this.Shown += new System.EventHandler(this.FormVisualizadorRelatorios_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormVisualizadorRelatorios_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).EndInit();
            this.pnlBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlVisualizador)).EndInit();
            this.pnlVisualizador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgGerenciador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRelatorios)).EndInit();
            this.pnlRelatorios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRelatorios)).EndInit();
            this.cmsGridRelatorios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRelatorios)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
