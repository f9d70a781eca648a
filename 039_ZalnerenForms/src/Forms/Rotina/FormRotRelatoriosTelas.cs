/*
 * Links reports to screens. The constructor loads into the left grid the screens whose full class
 * name contains ".Pesquisa." or ".Rotina.", sorted by description. It then fills two report grids
 * for the focused screen: those linked to it through RelatoriosTela records, and all other
 * reports. Focus changes, adds and removals rebuild both grids from the database. Each handler
 * finds its records by reading the hidden Handle column of a grid row. Double-clicking a linked
 * report runs it through SistemasExternos.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component;
using DevExpress.XtraEditors;
using Zalneren.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Entity;
using System.ComponentModel;



namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotRelatoriosTelas : FormBase
    {

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl pnlTelas;
        public DevExpress.XtraGrid.GridControl grdTelas;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewTelas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.PanelControl pnlRelatorios;
        private DevExpress.XtraEditors.GroupControl pnlNaoLiberados;
        public DevExpress.XtraGrid.GridControl grdNaoLiberados;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewNaoLiberados;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.PanelControl pnlActionsNaoLiberados;
        private DevExpress.XtraEditors.SimpleButton btnNenhumNaoLiberados;
        private DevExpress.XtraEditors.SimpleButton btnTodosNaoLiberados;
        private DevExpress.XtraEditors.PanelControl pnlActionsAutorizacao;
        public DevExpress.XtraEditors.SimpleButton btnDesautorizar;
        public DevExpress.XtraEditors.SimpleButton btnAutorizar;
        private DevExpress.XtraEditors.GroupControl pnlLiberados;
        public DevExpress.XtraGrid.GridControl grdLiberados;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewLiberados;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PanelControl pnlActionLiberados;
        private DevExpress.XtraEditors.SimpleButton btnNenhumLiberados;
        private DevExpress.XtraEditors.SimpleButton btnTodosLiberados;
        /// <summary>
        /// Each refresh replaces the DataSource of these binding sources with a new list rather
        /// than editing rows in place, so grid selection and focus are rebuilt after every change.
        /// </summary>
        private System.Windows.Forms.BindingSource bsNaoLiberados;
        private System.Windows.Forms.BindingSource bsLiberados;
        private System.Windows.Forms.BindingSource bsTelas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private System.ComponentModel.IContainer components = null;


        public FormRotRelatoriosTelas()
        {
            InitializeComponent();

            // The list is built once, so screens added to the database later only appear when the
            // form is reopened.
            bsTelas.DataSource = new EntityManagerBLL().Consultar<Tela>(x => x.Classefull.Contains(".Pesquisa.") || x.Classefull.Contains(".Rotina.")).OrderBy(x => x.Descricao).ToList();

            // With no screens loaded there is no focused row, and getTelaSelecionada passes handle
            // 0 to Load.
            atualizaGrids();

        }

        private Tela getTelaSelecionada()
        {
            var focus = gridViewTelas.GetFocusedRow();
            // GetFocusedRowCellValue returns object, so the cast expects an int in the hidden
            // Handle column.
            int telHandle = focus != null ? (int)gridViewTelas.GetFocusedRowCellValue("Handle") : 0;
            var telaSelecionada = new EntityManagerBLL().Load<Tela>(telHandle);
            return telaSelecionada;
        }

        /// <summary>
        /// The two report grids are queried independently and both depend on the screen focused in
        /// gridViewTelas at call time.
        /// </summary>
        private void atualizaGrids()
        {

            atualizaGridRelatoriosTela();
            atualizaGridRelatorios();
        }

        private void atualizaGridRelatoriosTela()
        {
            var telaSelecionada = getTelaSelecionada();

            // Here Handle is the RelatoriosTela link's own handle, not the report's;
            // btnDesautorizar and the double-click handler rely on that. The member names Handle,
            // grupo and descricao must match the grid column FieldName values or the columns show
            // empty.
            bsLiberados.DataSource = new EntityManagerBLL().Consultar<RelatoriosTela>(c => c.TelHandle == telaSelecionada).Select(s => new { Handle = s.Handle, grupo = s.RelHandle.RlgHandle.Nome, descricao = s.RelHandle.Descricao }).ToList();


        }

        private void atualizaGridRelatorios()
        {
            var BLL = new EntityManagerBLL();

            var telaSelecionada = getTelaSelecionada();
            // Collects the Relatorios entities already linked to the screen; the match is on the
            // loaded Tela entity, not on a raw handle.
            var listHandleAutorizados = BLL.Consultar<RelatoriosTela>(c => c.TelHandle == telaSelecionada).Select(s => s.RelHandle).ToList();
       
            // Except uses the default equality of Relatorios, so the result depends on how that
            // type compares instances. Example: reports A, B and C with A linked gives B and C.
            var listHandleNaoAutorizados = BLL.List<Relatorios>().Select(s => s).Except(listHandleAutorizados).ToList();
         
            // Unlike the linked grid, Handle here is the report's handle, which btnAutorizar loads
            // directly. The view groups and sorts by the grupo column itself, whatever order this
            // list has.
            bsNaoLiberados.DataSource = BLL.Consultar<Relatorios>(c => listHandleNaoAutorizados.Contains(c)).Select(s => new { Handle = s.Handle, grupo = s.RlgHandle.Nome, descricao = s.Descricao }).OrderBy(x => x.grupo).OrderBy(x => x.descricao).ToList();
        }

        private void btnTodosLiberados_Click(object sender, EventArgs e)
        {
            gridViewLiberados.SelectAll();
        }

        private void btnNenhumLiberados_Click(object sender, EventArgs e)
        {
            gridViewLiberados.ClearSelection();
        }

        private void btnTodosNaoLiberados_Click(object sender, EventArgs e)
        {
            gridViewNaoLiberados.SelectAll();
        }

        private void btnNenhumNaoLiberados_Click(object sender, EventArgs e)
        {
            gridViewNaoLiberados.ClearSelection();
        }

        private void gridViewTelas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            atualizaGrids();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation("Deseja mesmo fechar a tela?"))
                this.Close();
        }

        private void btnDesautorizar_Click(object sender, EventArgs e)
        {
            // GetSelectedRows yields row handles; focusing each one in turn lets
            // GetFocusedRowCellValue read that row's Handle.
            foreach (int rowHandle in gridViewLiberados.GetSelectedRows())
            {
                new EntityManagerBLL().Clear();

                gridViewLiberados.FocusedRowHandle = rowHandle;

                int RelTelHandle = (int)gridViewLiberados.GetFocusedRowCellValue("Handle");
                // Deletes the link record only; the report stays and reappears in the unlinked
                // grid after the refresh.
                new EntityManagerBLL().DeleteAutoTransaction<RelatoriosTela>(RelTelHandle);
            }
            // Refreshing once after the loop keeps row handles stable while the loop still reads
            // them.
            atualizaGrids();
        }

        private void btnAutorizar_Click(object sender, EventArgs e)
        {
            foreach (int rowHandle in gridViewNaoLiberados.GetSelectedRows())
            {
                new EntityManagerBLL().Clear();

                // Moving focus in this grid does not change the screen, because getTelaSelecionada
                // reads gridViewTelas.
                gridViewNaoLiberados.FocusedRowHandle = rowHandle;

                int RelHandle = (int)gridViewNaoLiberados.GetFocusedRowCellValue("Handle");
                var relatorio = new EntityManagerBLL().Load<Relatorios>(RelHandle);
                 
                // Each selected report produces a separate insert, so a failure partway through
                // leaves the earlier inserts in place.
                var relTela = new RelatoriosTela() { RelHandle = relatorio, TelHandle = getTelaSelecionada() };
                new EntityManagerBLL().InsertAutoTransaction(relTela);
            }
            atualizaGrids();
        }

        private void gridViewLiberados_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with no focused row, for example on an empty grid, does nothing.
            var focus = gridViewLiberados.GetFocusedRow();
            if (focus != null)
            {
                int RelTelHandle = (int)gridViewLiberados.GetFocusedRowCellValue("Handle");
                // The row's Handle is the link handle, so the link is loaded first and the report
                // is reached through RelHandle.
                var relTel = new EntityManagerBLL().Load<RelatoriosTela>(RelTelHandle);

                SistemasExternos se = new SistemasExternos();

                string base_original = relTel.RelHandle.Base;
                // Reports with no Base value are not run.
                if (!string.IsNullOrEmpty(base_original))
                    se.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa,"Trade",base_original,"");
            } 
        }

        /// <summary>
        /// Disposes the designer container that owns the three binding sources before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both report views enable MultiSelect and group by their grupo column,
        /// which the select-all, clear, add and remove buttons rely on. Each grid has a Handle
        /// column with no Visible setting, whose value the code reads. FocusedRowChanged and
        /// DoubleClick are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlTelas = new DevExpress.XtraEditors.GroupControl();
            this.grdTelas = new DevExpress.XtraGrid.GridControl();
            this.bsTelas = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTelas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlRelatorios = new DevExpress.XtraEditors.PanelControl();
            this.pnlNaoLiberados = new DevExpress.XtraEditors.GroupControl();
            this.grdNaoLiberados = new DevExpress.XtraGrid.GridControl();
            this.bsNaoLiberados = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewNaoLiberados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlActionsNaoLiberados = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhumNaoLiberados = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodosNaoLiberados = new DevExpress.XtraEditors.SimpleButton();
            this.pnlActionsAutorizacao = new DevExpress.XtraEditors.PanelControl();
            this.btnDesautorizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutorizar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlLiberados = new DevExpress.XtraEditors.GroupControl();
            this.grdLiberados = new DevExpress.XtraGrid.GridControl();
            this.bsLiberados = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewLiberados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlActionLiberados = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhumLiberados = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodosLiberados = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTelas)).BeginInit();
            this.pnlTelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRelatorios)).BeginInit();
            this.pnlRelatorios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNaoLiberados)).BeginInit();
            this.pnlNaoLiberados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNaoLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNaoLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNaoLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionsNaoLiberados)).BeginInit();
            this.pnlActionsNaoLiberados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionsAutorizacao)).BeginInit();
            this.pnlActionsAutorizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLiberados)).BeginInit();
            this.pnlLiberados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionLiberados)).BeginInit();
            this.pnlActionLiberados.SuspendLayout();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 532);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 36);
            this.panelControlBarra.TabIndex = 4;
            this.panelControlBarra.TabStop = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(705, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // pnlTelas
            // 
            this.pnlTelas.Controls.Add(this.grdTelas);
            this.pnlTelas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTelas.Location = new System.Drawing.Point(0, 0);
            this.pnlTelas.Name = "pnlTelas";
            this.pnlTelas.Size = new System.Drawing.Size(145, 532);
            this.pnlTelas.TabIndex = 5;
            this.pnlTelas.Text = "Telas";
            // 
            // grdTelas
            // 
            this.grdTelas.DataSource = this.bsTelas;
            this.grdTelas.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdTelas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdTelas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdTelas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdTelas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdTelas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdTelas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdTelas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdTelas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdTelas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdTelas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdTelas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdTelas.Location = new System.Drawing.Point(2, 22);
            this.grdTelas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdTelas.MainView = this.gridViewTelas;
            this.grdTelas.Name = "grdTelas";
            this.grdTelas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit1});
            this.grdTelas.Size = new System.Drawing.Size(141, 508);
            this.grdTelas.TabIndex = 0;
            this.grdTelas.UseEmbeddedNavigator = true;
            this.grdTelas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTelas,
            this.gridView3});
            // 
            // gridViewTelas
            // 
            this.gridViewTelas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewTelas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewTelas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewTelas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewTelas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewTelas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewTelas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewTelas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn8});
            this.gridViewTelas.GridControl = this.grdTelas;
            this.gridViewTelas.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewTelas.Name = "gridViewTelas";
            this.gridViewTelas.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewTelas.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewTelas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewTelas.OptionsPrint.ExpandAllDetails = true;
            this.gridViewTelas.OptionsView.RowAutoHeight = true;
            this.gridViewTelas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewTelas.OptionsView.ShowFooter = true;
            this.gridViewTelas.OptionsView.ShowGroupedColumns = true;
            this.gridViewTelas.OptionsView.ShowGroupPanel = false;
            this.gridViewTelas.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewTelas_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Descrição";
            this.gridColumn1.FieldName = "Descricao";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 124;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Handle";
            this.gridColumn8.FieldName = "Handle";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "N02";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.EditFormat.FormatString = "N02";
            this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.Mask.EditMask = "N02";
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grdTelas;
            this.gridView3.Name = "gridView3";
            // 
            // pnlRelatorios
            // 
            this.pnlRelatorios.Controls.Add(this.pnlNaoLiberados);
            this.pnlRelatorios.Controls.Add(this.pnlActionsAutorizacao);
            this.pnlRelatorios.Controls.Add(this.pnlLiberados);
            this.pnlRelatorios.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRelatorios.Location = new System.Drawing.Point(145, 0);
            this.pnlRelatorios.Name = "pnlRelatorios";
            this.pnlRelatorios.Size = new System.Drawing.Size(645, 532);
            this.pnlRelatorios.TabIndex = 6;
            // 
            // pnlNaoLiberados
            // 
            this.pnlNaoLiberados.Controls.Add(this.grdNaoLiberados);
            this.pnlNaoLiberados.Controls.Add(this.pnlActionsNaoLiberados);
            this.pnlNaoLiberados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNaoLiberados.Location = new System.Drawing.Point(340, 2);
            this.pnlNaoLiberados.Name = "pnlNaoLiberados";
            this.pnlNaoLiberados.Size = new System.Drawing.Size(303, 528);
            this.pnlNaoLiberados.TabIndex = 2;
            this.pnlNaoLiberados.Text = "Relatórios";
            // 
            // grdNaoLiberados
            // 
            this.grdNaoLiberados.DataSource = this.bsNaoLiberados;
            this.grdNaoLiberados.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.grdNaoLiberados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdNaoLiberados.Location = new System.Drawing.Point(2, 22);
            this.grdNaoLiberados.LookAndFeel.UseWindowsXPTheme = true;
            this.grdNaoLiberados.MainView = this.gridViewNaoLiberados;
            this.grdNaoLiberados.Name = "grdNaoLiberados";
            this.grdNaoLiberados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit5,
            this.repositoryItemSpinEdit6,
            this.repositoryItemTextEdit7,
            this.repositoryItemTextEdit8,
            this.repositoryItemTextEdit9});
            this.grdNaoLiberados.Size = new System.Drawing.Size(299, 470);
            this.grdNaoLiberados.TabIndex = 0;
            this.grdNaoLiberados.UseEmbeddedNavigator = true;
            this.grdNaoLiberados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNaoLiberados,
            this.gridView5});
            // 
            // gridViewNaoLiberados
            // 
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewNaoLiberados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn7});
            this.gridViewNaoLiberados.GridControl = this.grdNaoLiberados;
            this.gridViewNaoLiberados.GroupCount = 1;
            this.gridViewNaoLiberados.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewNaoLiberados.Name = "gridViewNaoLiberados";
            this.gridViewNaoLiberados.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewNaoLiberados.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewNaoLiberados.OptionsMenu.EnableFooterMenu = false;
            this.gridViewNaoLiberados.OptionsPrint.ExpandAllDetails = true;
            this.gridViewNaoLiberados.OptionsSelection.MultiSelect = true;
            this.gridViewNaoLiberados.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewNaoLiberados.OptionsView.ShowFooter = true;
            this.gridViewNaoLiberados.OptionsView.ShowGroupPanel = false;
            this.gridViewNaoLiberados.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn4, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Grupo";
            this.gridColumn4.FieldName = "grupo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 94;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Descrição";
            this.gridColumn5.FieldName = "descricao";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 181;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Handle";
            this.gridColumn7.FieldName = "Handle";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // repositoryItemSpinEdit5
            // 
            this.repositoryItemSpinEdit5.AutoHeight = false;
            this.repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit5.DisplayFormat.FormatString = "N02";
            this.repositoryItemSpinEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit5.EditFormat.FormatString = "N02";
            this.repositoryItemSpinEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit5.Mask.EditMask = "N02";
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            // 
            // repositoryItemSpinEdit6
            // 
            this.repositoryItemSpinEdit6.AutoHeight = false;
            this.repositoryItemSpinEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit6.Name = "repositoryItemSpinEdit6";
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // repositoryItemTextEdit9
            // 
            this.repositoryItemTextEdit9.AutoHeight = false;
            this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.grdNaoLiberados;
            this.gridView5.Name = "gridView5";
            // 
            // pnlActionsNaoLiberados
            // 
            this.pnlActionsNaoLiberados.Controls.Add(this.btnNenhumNaoLiberados);
            this.pnlActionsNaoLiberados.Controls.Add(this.btnTodosNaoLiberados);
            this.pnlActionsNaoLiberados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActionsNaoLiberados.Location = new System.Drawing.Point(2, 492);
            this.pnlActionsNaoLiberados.Name = "pnlActionsNaoLiberados";
            this.pnlActionsNaoLiberados.Size = new System.Drawing.Size(299, 34);
            this.pnlActionsNaoLiberados.TabIndex = 10;
            // 
            // btnNenhumNaoLiberados
            // 
            this.btnNenhumNaoLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhumNaoLiberados.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhumNaoLiberados.Location = new System.Drawing.Point(108, 2);
            this.btnNenhumNaoLiberados.Name = "btnNenhumNaoLiberados";
            this.btnNenhumNaoLiberados.Size = new System.Drawing.Size(121, 30);
            this.btnNenhumNaoLiberados.TabIndex = 19;
            this.btnNenhumNaoLiberados.Text = "&Desmarcar Todos";
            this.btnNenhumNaoLiberados.Click += new System.EventHandler(this.btnNenhumNaoLiberados_Click);
            // 
            // btnTodosNaoLiberados
            // 
            this.btnTodosNaoLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodosNaoLiberados.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodosNaoLiberados.Location = new System.Drawing.Point(2, 2);
            this.btnTodosNaoLiberados.Name = "btnTodosNaoLiberados";
            this.btnTodosNaoLiberados.Size = new System.Drawing.Size(106, 30);
            this.btnTodosNaoLiberados.TabIndex = 18;
            this.btnTodosNaoLiberados.Text = "&Marcar Todos";
            this.btnTodosNaoLiberados.Click += new System.EventHandler(this.btnTodosNaoLiberados_Click);
            // 
            // pnlActionsAutorizacao
            // 
            this.pnlActionsAutorizacao.Controls.Add(this.btnDesautorizar);
            this.pnlActionsAutorizacao.Controls.Add(this.btnAutorizar);
            this.pnlActionsAutorizacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlActionsAutorizacao.Location = new System.Drawing.Point(302, 2);
            this.pnlActionsAutorizacao.Name = "pnlActionsAutorizacao";
            this.pnlActionsAutorizacao.Size = new System.Drawing.Size(38, 528);
            this.pnlActionsAutorizacao.TabIndex = 2;
            // 
            // btnDesautorizar
            // 
            this.btnDesautorizar.Image = global::Zalneren.Forms.Properties.Resources.ActionsGoNext;
            this.btnDesautorizar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDesautorizar.Location = new System.Drawing.Point(4, 238);
            this.btnDesautorizar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDesautorizar.Name = "btnDesautorizar";
            this.btnDesautorizar.Size = new System.Drawing.Size(30, 32);
            this.btnDesautorizar.TabIndex = 1;
            this.btnDesautorizar.Tag = "-1";
            this.btnDesautorizar.ToolTip = "Remover";
            this.btnDesautorizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDesautorizar.Click += new System.EventHandler(this.btnDesautorizar_Click);
            // 
            // btnAutorizar
            // 
            this.btnAutorizar.Image = global::Zalneren.Forms.Properties.Resources.ActionsGoPrevious;
            this.btnAutorizar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAutorizar.Location = new System.Drawing.Point(4, 197);
            this.btnAutorizar.Margin = new System.Windows.Forms.Padding(0);
            this.btnAutorizar.Name = "btnAutorizar";
            this.btnAutorizar.Size = new System.Drawing.Size(30, 32);
            this.btnAutorizar.TabIndex = 0;
            this.btnAutorizar.Tag = "-1";
            this.btnAutorizar.ToolTip = "Adicionar";
            this.btnAutorizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAutorizar.Click += new System.EventHandler(this.btnAutorizar_Click);
            // 
            // pnlLiberados
            // 
            this.pnlLiberados.Controls.Add(this.grdLiberados);
            this.pnlLiberados.Controls.Add(this.pnlActionLiberados);
            this.pnlLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLiberados.Location = new System.Drawing.Point(2, 2);
            this.pnlLiberados.Name = "pnlLiberados";
            this.pnlLiberados.Size = new System.Drawing.Size(300, 528);
            this.pnlLiberados.TabIndex = 1;
            this.pnlLiberados.Text = "Relatórios da Tela";
            // 
            // grdLiberados
            // 
            this.grdLiberados.DataSource = this.bsLiberados;
            this.grdLiberados.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdLiberados.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode3.RelationName = "Level1";
            this.grdLiberados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.grdLiberados.Location = new System.Drawing.Point(2, 22);
            this.grdLiberados.LookAndFeel.UseWindowsXPTheme = true;
            this.grdLiberados.MainView = this.gridViewLiberados;
            this.grdLiberados.Name = "grdLiberados";
            this.grdLiberados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6});
            this.grdLiberados.Size = new System.Drawing.Size(296, 470);
            this.grdLiberados.TabIndex = 0;
            this.grdLiberados.UseEmbeddedNavigator = true;
            this.grdLiberados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLiberados,
            this.gridView2});
            // 
            // gridViewLiberados
            // 
            this.gridViewLiberados.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewLiberados.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewLiberados.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewLiberados.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewLiberados.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewLiberados.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewLiberados.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewLiberados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn6});
            this.gridViewLiberados.GridControl = this.grdLiberados;
            this.gridViewLiberados.GroupCount = 1;
            this.gridViewLiberados.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewLiberados.Name = "gridViewLiberados";
            this.gridViewLiberados.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewLiberados.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewLiberados.OptionsMenu.EnableFooterMenu = false;
            this.gridViewLiberados.OptionsPrint.ExpandAllDetails = true;
            this.gridViewLiberados.OptionsSelection.MultiSelect = true;
            this.gridViewLiberados.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewLiberados.OptionsView.ShowFooter = true;
            this.gridViewLiberados.OptionsView.ShowGroupPanel = false;
            this.gridViewLiberados.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewLiberados.DoubleClick += new System.EventHandler(this.gridViewLiberados_DoubleClick);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Grupo";
            this.gridColumn2.FieldName = "grupo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 110;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descrição";
            this.gridColumn3.FieldName = "descricao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 170;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Handle";
            this.gridColumn6.FieldName = "Handle";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit3.DisplayFormat.FormatString = "N02";
            this.repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.EditFormat.FormatString = "N02";
            this.repositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.Mask.EditMask = "N02";
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdLiberados;
            this.gridView2.Name = "gridView2";
            // 
            // pnlActionLiberados
            // 
            this.pnlActionLiberados.Controls.Add(this.btnNenhumLiberados);
            this.pnlActionLiberados.Controls.Add(this.btnTodosLiberados);
            this.pnlActionLiberados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActionLiberados.Location = new System.Drawing.Point(2, 492);
            this.pnlActionLiberados.Name = "pnlActionLiberados";
            this.pnlActionLiberados.Size = new System.Drawing.Size(296, 34);
            this.pnlActionLiberados.TabIndex = 10;
            // 
            // btnNenhumLiberados
            // 
            this.btnNenhumLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhumLiberados.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhumLiberados.Location = new System.Drawing.Point(108, 2);
            this.btnNenhumLiberados.Name = "btnNenhumLiberados";
            this.btnNenhumLiberados.Size = new System.Drawing.Size(121, 30);
            this.btnNenhumLiberados.TabIndex = 19;
            this.btnNenhumLiberados.Text = "&Desmarcar Todos";
            this.btnNenhumLiberados.Click += new System.EventHandler(this.btnNenhumLiberados_Click);
            // 
            // btnTodosLiberados
            // 
            this.btnTodosLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodosLiberados.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodosLiberados.Location = new System.Drawing.Point(2, 2);
            this.btnTodosLiberados.Name = "btnTodosLiberados";
            this.btnTodosLiberados.Size = new System.Drawing.Size(106, 30);
            this.btnTodosLiberados.TabIndex = 18;
            this.btnTodosLiberados.Text = "&Marcar Todos";
            this.btnTodosLiberados.Click += new System.EventHandler(this.btnTodosLiberados_Click);
            // 
            // FormRotRelatoriosTelas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.pnlTelas);
            this.Controls.Add(this.pnlRelatorios);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotRelatoriosTelas";
            this.nameForm = "FormBase";
            this.Text = "Cadastro de Relatórios por Telas";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTelas)).EndInit();
            this.pnlTelas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRelatorios)).EndInit();
            this.pnlRelatorios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNaoLiberados)).EndInit();
            this.pnlNaoLiberados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNaoLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNaoLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNaoLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionsNaoLiberados)).EndInit();
            this.pnlActionsNaoLiberados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionsAutorizacao)).EndInit();
            this.pnlActionsAutorizacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLiberados)).EndInit();
            this.pnlLiberados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionLiberados)).EndInit();
            this.pnlActionLiberados.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
