/*
 * Maintains the links between modules and menu items. The left grid lists the modules. The middle
 * grid shows the ModuloMenuitem links of the focused module, and the right grid shows every menu
 * item not linked to it. Moving focus in the module grid rebuilds both menu grids through
 * atualizaGrids. The arrow buttons or a double-click insert or delete one link per selected row,
 * then rebuild the grids. Each database call uses a fresh EntityManagerBLL instance.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Zalneren.Util;


namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotModuloMenuItem : FormBase
    {
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl pnlModulos;
        public DevExpress.XtraGrid.GridControl grdModulos;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewModulos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.PanelControl pnlMenus;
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
        /// The two menu binding sources get new anonymous-type lists on every refresh. Their
        /// properties Handle, classificacao and descricao must match the grid columns' FieldName
        /// values, or those columns show nothing.
        /// </summary>
        private System.Windows.Forms.BindingSource bsNaoLiberados;
        private System.Windows.Forms.BindingSource bsLiberados;
        /// <summary>
        /// Filled once in the constructor and never reloaded, so the module list stays as it was
        /// when the form opened.
        /// </summary>
        private System.Windows.Forms.BindingSource bsModulos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private System.ComponentModel.IContainer components = null;

        public FormRotModuloMenuItem()
        {
            InitializeComponent();
            // Modules are bound before atualizaGrids so the module grid can supply a focused row
            // to getModuloSelecionado.
            bsModulos.DataSource = new MenuItemBLL().getListaModulosLiberados();
            atualizaGrids();
        }

        private Modulo getModuloSelecionado()
        {
            object _hemModulo = gridViewModulos.GetFocusedRow();
            // With no focused row, for example when the module list is empty, handle 0 is passed
            // to Load. The Handle column is hidden but still supplies the cell value.
            int hModulo = _hemModulo != null ? (int)gridViewModulos.GetFocusedRowCellValue("Handle") : 0;
            Modulo modulo = new EntityManagerBLL().Load<Modulo>(hModulo);

            return modulo;
        }

        private void atualizaGrids()
        {
            atualizaGridMenus();
            atualizaGridMenusDoModulo();
        }

        private void atualizaGridMenusDoModulo()
        {
            Modulo modulo = getModuloSelecionado();

            // Handle here is the ModuloMenuitem link's own handle, not the menu item's.
            // btnDesautorizar_Click deletes by this value.
            bsLiberados.DataSource = new EntityManagerBLL().Consultar<ModuloMenuitem>(c => c.Hmodulo == modulo).Select(s => new { s.Handle, classificacao = s.Hmenuitem.Classificacao, descricao = s.Hmenuitem.Descricao }).ToList();
        }

        private void atualizaGridMenus()
        {
            EntityManagerBLL bll = new EntityManagerBLL();

            Modulo modulo = getModuloSelecionado();

            List<Menuitem> listHandleAutorizados = bll.Consultar<ModuloMenuitem>(c => c.Hmodulo == modulo).Select(s => s.Hmenuitem).ToList();

            // Takes every menu item minus those already linked, so the two grids complement each
            // other. For example, with items A, B and C and only B linked, the right grid shows A
            // and C.
            List<Menuitem> listHandleNaoAutorizados = bll.List<Menuitem>().Select(s => s).Except(listHandleAutorizados).ToList();

            // Projects the menu item's own Handle, which btnAutorizar_Click passes to
            // Load<Menuitem>. Rows are ordered by classificacao, while the linked grid keeps query
            // order.
            bsNaoLiberados.DataSource = bll.Consultar<Menuitem>(c => listHandleNaoAutorizados.Contains(c)).Select(s => new { s.Handle, classificacao = s.Classificacao, descricao = s.Descricao }).OrderBy(x => x.classificacao).ToList();
        }

        private void btnTodosLiberados_Click(object sender, System.EventArgs e)
        {
            gridViewLiberados.SelectAll();
        }

        private void btnNenhumLiberados_Click(object sender, System.EventArgs e)
        {
            gridViewLiberados.ClearSelection();
        }

        private void btnTodosNaoLiberados_Click(object sender, System.EventArgs e)
        {
            gridViewNaoLiberados.SelectAll();
        }

        private void btnNenhumNaoLiberados_Click(object sender, System.EventArgs e)
        {
            gridViewNaoLiberados.ClearSelection();
        }

        /// <summary>
        /// Wired to gridViewModulos.FocusedRowChanged in InitializeComponent, so each module change
        /// reloads both menu lists.
        /// </summary>
        private void gridViewTelas_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            atualizaGrids();
        }

        private void btnFechar_Click(object sender, System.EventArgs e)
        {
            // Closes only after the user confirms.
            if (Zalneren.Forms.Controls.ControlMessage.ShowMessageConfirmation("Deseja mesmo fechar a tela?"))
                Close();
        }

        private void btnDesautorizar_Click(object sender, System.EventArgs e)
        {
            // The selected row handles are read once before the loop. The grid is rebuilt only
            // after the loop, so those handles still point at the same rows while deleting.
            foreach (int rowHandle in gridViewLiberados.GetSelectedRows())
            {
                new EntityManagerBLL().Clear();

                // Moves focus so GetFocusedRowCellValue can read the hidden Handle cell. Focus is
                // left on the last selected row.
                gridViewLiberados.FocusedRowHandle = rowHandle;
                int hModuloMenu = (int)gridViewLiberados.GetFocusedRowCellValue("Handle");

                // Each link is deleted in its own transaction. If one delete throws, the links
                // already removed stay removed and the grids are not refreshed.
                new EntityManagerBLL().DeleteAutoTransaction<ModuloMenuitem>(hModuloMenu);
            }

            atualizaGrids();
        }

        private void btnAutorizar_Click(object sender, System.EventArgs e)
        {
            // Changing focus in gridViewNaoLiberados does not touch the module grid, so every new
            // link in this loop gets the same module.
            foreach (int rowHandle in gridViewNaoLiberados.GetSelectedRows())
            {
                gridViewNaoLiberados.FocusedRowHandle = rowHandle;
                int hMenu = (int)gridViewNaoLiberados.GetFocusedRowCellValue("Handle");

                // The menu item is loaded before Clear is called. The module is loaded after it,
                // through getModuloSelecionado.
                Menuitem menu = new EntityManagerBLL().Load<Menuitem>(hMenu);

                new EntityManagerBLL().Clear();

                ModuloMenuitem mmi = new ModuloMenuitem();
                mmi.Hmodulo = getModuloSelecionado();
                mmi.Hmenuitem = menu;
                // One insert per selected row. Nothing here checks for an existing link, so
                // uniqueness depends on the right grid listing only unlinked items.
                new EntityManagerBLL().InsertAutoTransaction(mmi);
            }

            atualizaGrids();
        }

        /// <summary>
        /// Reuses the add handler with null arguments, so a double-click adds every selected row,
        /// not just the clicked one.
        /// </summary>
        private void grdNaoLiberados_DoubleClick(object sender, System.EventArgs e)
        {
            btnAutorizar_Click(null, null);
        }

        /// <summary>
        /// Same as the add case: removes all selected links.
        /// </summary>
        private void grdLiberados_DoubleClick(object sender, System.EventArgs e)
        {
            btnDesautorizar_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the three BindingSources created in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. Only the two menu grids allow multi-select. All
        /// three Handle columns are left invisible but are still read by the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            pnlModulos = new DevExpress.XtraEditors.GroupControl();
            grdModulos = new DevExpress.XtraGrid.GridControl();
            bsModulos = new System.Windows.Forms.BindingSource(components);
            gridViewModulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            pnlMenus = new DevExpress.XtraEditors.PanelControl();
            pnlNaoLiberados = new DevExpress.XtraEditors.GroupControl();
            grdNaoLiberados = new DevExpress.XtraGrid.GridControl();
            bsNaoLiberados = new System.Windows.Forms.BindingSource(components);
            gridViewNaoLiberados = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repositoryItemSpinEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            pnlActionsNaoLiberados = new DevExpress.XtraEditors.PanelControl();
            btnNenhumNaoLiberados = new DevExpress.XtraEditors.SimpleButton();
            btnTodosNaoLiberados = new DevExpress.XtraEditors.SimpleButton();
            pnlActionsAutorizacao = new DevExpress.XtraEditors.PanelControl();
            btnDesautorizar = new DevExpress.XtraEditors.SimpleButton();
            btnAutorizar = new DevExpress.XtraEditors.SimpleButton();
            pnlLiberados = new DevExpress.XtraEditors.GroupControl();
            grdLiberados = new DevExpress.XtraGrid.GridControl();
            bsLiberados = new System.Windows.Forms.BindingSource(components);
            gridViewLiberados = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            pnlActionLiberados = new DevExpress.XtraEditors.PanelControl();
            btnNenhumLiberados = new DevExpress.XtraEditors.SimpleButton();
            btnTodosLiberados = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlBarra)).BeginInit();
            panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlModulos)).BeginInit();
            pnlModulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdModulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsModulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewModulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlMenus)).BeginInit();
            pnlMenus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlNaoLiberados)).BeginInit();
            pnlNaoLiberados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdNaoLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsNaoLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewNaoLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlActionsNaoLiberados)).BeginInit();
            pnlActionsNaoLiberados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlActionsAutorizacao)).BeginInit();
            pnlActionsAutorizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlLiberados)).BeginInit();
            pnlLiberados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlActionLiberados)).BeginInit();
            pnlActionLiberados.SuspendLayout();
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
            // panelControlBarra
            // 
            panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlBarra.Controls.Add(btnFechar);
            panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControlBarra.Location = new System.Drawing.Point(0, 525);
            panelControlBarra.Name = "panelControlBarra";
            panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            panelControlBarra.Size = new System.Drawing.Size(784, 36);
            panelControlBarra.TabIndex = 4;
            panelControlBarra.TabStop = true;
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            btnFechar.Location = new System.Drawing.Point(699, 5);
            btnFechar.Margin = new System.Windows.Forms.Padding(0);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new System.Drawing.Size(80, 26);
            btnFechar.TabIndex = 1;
            btnFechar.TabStop = false;
            btnFechar.Tag = "-1";
            btnFechar.Text = "&Sair";
            btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnFechar.Click += new System.EventHandler(btnFechar_Click);
            // 
            // pnlModulos
            // 
            pnlModulos.Controls.Add(grdModulos);
            pnlModulos.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlModulos.Location = new System.Drawing.Point(0, 0);
            pnlModulos.Name = "pnlModulos";
            pnlModulos.Size = new System.Drawing.Size(139, 525);
            pnlModulos.TabIndex = 5;
            pnlModulos.Text = "Módulos";
            // 
            // grdModulos
            // 
            grdModulos.DataSource = bsModulos;
            grdModulos.Dock = System.Windows.Forms.DockStyle.Fill;
            grdModulos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            grdModulos.EmbeddedNavigator.Buttons.Append.Visible = false;
            grdModulos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            grdModulos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grdModulos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            grdModulos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdModulos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            grdModulos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdModulos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            grdModulos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            grdModulos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            grdModulos.Location = new System.Drawing.Point(2, 20);
            grdModulos.LookAndFeel.UseWindowsXPTheme = true;
            grdModulos.MainView = gridViewModulos;
            grdModulos.Name = "grdModulos";
            grdModulos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemSpinEdit2,
            repositoryItemSpinEdit1,
            repositoryItemTextEdit3,
            repositoryItemTextEdit2,
            repositoryItemTextEdit1});
            grdModulos.Size = new System.Drawing.Size(135, 503);
            grdModulos.TabIndex = 0;
            grdModulos.UseEmbeddedNavigator = true;
            grdModulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewModulos,
            gridView3});
            // 
            // gridViewModulos
            // 
            gridViewModulos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            gridViewModulos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            gridViewModulos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            gridViewModulos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            gridViewModulos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewModulos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            gridViewModulos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewModulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn8});
            gridViewModulos.GridControl = grdModulos;
            gridViewModulos.GroupFormat = "{0} : [#image]{1} {2}";
            gridViewModulos.Name = "gridViewModulos";
            gridViewModulos.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewModulos.OptionsBehavior.AutoExpandAllGroups = true;
            gridViewModulos.OptionsMenu.EnableFooterMenu = false;
            gridViewModulos.OptionsPrint.ExpandAllDetails = true;
            gridViewModulos.OptionsView.RowAutoHeight = true;
            gridViewModulos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewModulos.OptionsView.ShowFooter = true;
            gridViewModulos.OptionsView.ShowGroupedColumns = true;
            gridViewModulos.OptionsView.ShowGroupPanel = false;
            gridViewModulos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridViewTelas_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Nome";
            gridColumn1.FieldName = "Nome";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 124;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "Handle";
            gridColumn8.FieldName = "Handle";
            gridColumn8.Name = "gridColumn8";
            // 
            // repositoryItemSpinEdit2
            // 
            repositoryItemSpinEdit2.AutoHeight = false;
            repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit2.DisplayFormat.FormatString = "N02";
            repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit2.EditFormat.FormatString = "N02";
            repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit2.Mask.EditMask = "N02";
            repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemSpinEdit1
            // 
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemTextEdit3
            // 
            repositoryItemTextEdit3.AutoHeight = false;
            repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit2
            // 
            repositoryItemTextEdit2.AutoHeight = false;
            repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridView3
            // 
            gridView3.GridControl = grdModulos;
            gridView3.Name = "gridView3";
            // 
            // pnlMenus
            // 
            pnlMenus.Controls.Add(pnlNaoLiberados);
            pnlMenus.Controls.Add(pnlActionsAutorizacao);
            pnlMenus.Controls.Add(pnlLiberados);
            pnlMenus.Dock = System.Windows.Forms.DockStyle.Right;
            pnlMenus.Location = new System.Drawing.Point(139, 0);
            pnlMenus.Name = "pnlMenus";
            pnlMenus.Size = new System.Drawing.Size(645, 525);
            pnlMenus.TabIndex = 6;
            // 
            // pnlNaoLiberados
            // 
            pnlNaoLiberados.Controls.Add(grdNaoLiberados);
            pnlNaoLiberados.Controls.Add(pnlActionsNaoLiberados);
            pnlNaoLiberados.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlNaoLiberados.Location = new System.Drawing.Point(340, 2);
            pnlNaoLiberados.Name = "pnlNaoLiberados";
            pnlNaoLiberados.Size = new System.Drawing.Size(303, 521);
            pnlNaoLiberados.TabIndex = 2;
            pnlNaoLiberados.Text = "Menus";
            // 
            // grdNaoLiberados
            // 
            grdNaoLiberados.DataSource = bsNaoLiberados;
            grdNaoLiberados.Dock = System.Windows.Forms.DockStyle.Fill;
            grdNaoLiberados.EmbeddedNavigator.Buttons.Append.Enabled = false;
            grdNaoLiberados.EmbeddedNavigator.Buttons.Append.Visible = false;
            grdNaoLiberados.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            grdNaoLiberados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grdNaoLiberados.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            grdNaoLiberados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdNaoLiberados.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            grdNaoLiberados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdNaoLiberados.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            grdNaoLiberados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            grdNaoLiberados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            grdNaoLiberados.Location = new System.Drawing.Point(2, 20);
            grdNaoLiberados.LookAndFeel.UseWindowsXPTheme = true;
            grdNaoLiberados.MainView = gridViewNaoLiberados;
            grdNaoLiberados.Name = "grdNaoLiberados";
            grdNaoLiberados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemSpinEdit5,
            repositoryItemSpinEdit6,
            repositoryItemTextEdit7,
            repositoryItemTextEdit8,
            repositoryItemTextEdit9});
            grdNaoLiberados.Size = new System.Drawing.Size(299, 465);
            grdNaoLiberados.TabIndex = 0;
            grdNaoLiberados.UseEmbeddedNavigator = true;
            grdNaoLiberados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewNaoLiberados,
            gridView5});
            grdNaoLiberados.DoubleClick += new System.EventHandler(grdNaoLiberados_DoubleClick);
            // 
            // gridViewNaoLiberados
            // 
            gridViewNaoLiberados.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            gridViewNaoLiberados.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            gridViewNaoLiberados.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            gridViewNaoLiberados.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            gridViewNaoLiberados.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewNaoLiberados.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            gridViewNaoLiberados.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewNaoLiberados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn4,
            gridColumn5,
            gridColumn7});
            gridViewNaoLiberados.GridControl = grdNaoLiberados;
            gridViewNaoLiberados.GroupFormat = "{0} : [#image]{1} {2}";
            gridViewNaoLiberados.Name = "gridViewNaoLiberados";
            gridViewNaoLiberados.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewNaoLiberados.OptionsBehavior.AutoExpandAllGroups = true;
            gridViewNaoLiberados.OptionsMenu.EnableFooterMenu = false;
            gridViewNaoLiberados.OptionsPrint.ExpandAllDetails = true;
            gridViewNaoLiberados.OptionsSelection.MultiSelect = true;
            gridViewNaoLiberados.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewNaoLiberados.OptionsView.ShowFooter = true;
            gridViewNaoLiberados.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Classificação";
            gridColumn4.FieldName = "classificacao";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 0;
            gridColumn4.Width = 74;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Descrição";
            gridColumn5.FieldName = "descricao";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 1;
            gridColumn5.Width = 209;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "Handle";
            gridColumn7.FieldName = "Handle";
            gridColumn7.Name = "gridColumn7";
            // 
            // repositoryItemSpinEdit5
            // 
            repositoryItemSpinEdit5.AutoHeight = false;
            repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit5.DisplayFormat.FormatString = "N02";
            repositoryItemSpinEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit5.EditFormat.FormatString = "N02";
            repositoryItemSpinEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit5.Mask.EditMask = "N02";
            repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            // 
            // repositoryItemSpinEdit6
            // 
            repositoryItemSpinEdit6.AutoHeight = false;
            repositoryItemSpinEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit6.Name = "repositoryItemSpinEdit6";
            // 
            // repositoryItemTextEdit7
            // 
            repositoryItemTextEdit7.AutoHeight = false;
            repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // repositoryItemTextEdit8
            // 
            repositoryItemTextEdit8.AutoHeight = false;
            repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // repositoryItemTextEdit9
            // 
            repositoryItemTextEdit9.AutoHeight = false;
            repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            // 
            // gridView5
            // 
            gridView5.GridControl = grdNaoLiberados;
            gridView5.Name = "gridView5";
            // 
            // pnlActionsNaoLiberados
            // 
            pnlActionsNaoLiberados.Controls.Add(btnNenhumNaoLiberados);
            pnlActionsNaoLiberados.Controls.Add(btnTodosNaoLiberados);
            pnlActionsNaoLiberados.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlActionsNaoLiberados.Location = new System.Drawing.Point(2, 485);
            pnlActionsNaoLiberados.Name = "pnlActionsNaoLiberados";
            pnlActionsNaoLiberados.Size = new System.Drawing.Size(299, 34);
            pnlActionsNaoLiberados.TabIndex = 10;
            // 
            // btnNenhumNaoLiberados
            // 
            btnNenhumNaoLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            btnNenhumNaoLiberados.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            btnNenhumNaoLiberados.Location = new System.Drawing.Point(108, 2);
            btnNenhumNaoLiberados.Name = "btnNenhumNaoLiberados";
            btnNenhumNaoLiberados.Size = new System.Drawing.Size(121, 30);
            btnNenhumNaoLiberados.TabIndex = 19;
            btnNenhumNaoLiberados.Text = "&Desmarcar Todos";
            btnNenhumNaoLiberados.Click += new System.EventHandler(btnNenhumNaoLiberados_Click);
            // 
            // btnTodosNaoLiberados
            // 
            btnTodosNaoLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            btnTodosNaoLiberados.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            btnTodosNaoLiberados.Location = new System.Drawing.Point(2, 2);
            btnTodosNaoLiberados.Name = "btnTodosNaoLiberados";
            btnTodosNaoLiberados.Size = new System.Drawing.Size(106, 30);
            btnTodosNaoLiberados.TabIndex = 18;
            btnTodosNaoLiberados.Text = "&Marcar Todos";
            btnTodosNaoLiberados.Click += new System.EventHandler(btnTodosNaoLiberados_Click);
            // 
            // pnlActionsAutorizacao
            // 
            pnlActionsAutorizacao.Controls.Add(btnDesautorizar);
            pnlActionsAutorizacao.Controls.Add(btnAutorizar);
            pnlActionsAutorizacao.Dock = System.Windows.Forms.DockStyle.Left;
            pnlActionsAutorizacao.Location = new System.Drawing.Point(302, 2);
            pnlActionsAutorizacao.Name = "pnlActionsAutorizacao";
            pnlActionsAutorizacao.Size = new System.Drawing.Size(38, 521);
            pnlActionsAutorizacao.TabIndex = 2;
            // 
            // btnDesautorizar
            // 
            btnDesautorizar.Image = global::Zalneren.Forms.Properties.Resources.ActionsGoNext;
            btnDesautorizar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnDesautorizar.Location = new System.Drawing.Point(4, 238);
            btnDesautorizar.Margin = new System.Windows.Forms.Padding(0);
            btnDesautorizar.Name = "btnDesautorizar";
            btnDesautorizar.Size = new System.Drawing.Size(30, 32);
            btnDesautorizar.TabIndex = 1;
            btnDesautorizar.Tag = "-1";
            btnDesautorizar.ToolTip = "Remover";
            btnDesautorizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnDesautorizar.Click += new System.EventHandler(btnDesautorizar_Click);
            // 
            // btnAutorizar
            // 
            btnAutorizar.Image = global::Zalneren.Forms.Properties.Resources.ActionsGoPrevious;
            btnAutorizar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnAutorizar.Location = new System.Drawing.Point(4, 197);
            btnAutorizar.Margin = new System.Windows.Forms.Padding(0);
            btnAutorizar.Name = "btnAutorizar";
            btnAutorizar.Size = new System.Drawing.Size(30, 32);
            btnAutorizar.TabIndex = 0;
            btnAutorizar.Tag = "-1";
            btnAutorizar.ToolTip = "Adicionar";
            btnAutorizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnAutorizar.Click += new System.EventHandler(btnAutorizar_Click);
            // 
            // pnlLiberados
            // 
            pnlLiberados.Controls.Add(grdLiberados);
            pnlLiberados.Controls.Add(pnlActionLiberados);
            pnlLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            pnlLiberados.Location = new System.Drawing.Point(2, 2);
            pnlLiberados.Name = "pnlLiberados";
            pnlLiberados.Size = new System.Drawing.Size(300, 521);
            pnlLiberados.TabIndex = 1;
            pnlLiberados.Text = "Menus do Módulo";
            // 
            // grdLiberados
            // 
            grdLiberados.DataSource = bsLiberados;
            grdLiberados.Dock = System.Windows.Forms.DockStyle.Fill;
            grdLiberados.EmbeddedNavigator.Buttons.Append.Enabled = false;
            grdLiberados.EmbeddedNavigator.Buttons.Append.Visible = false;
            grdLiberados.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            grdLiberados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grdLiberados.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            grdLiberados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdLiberados.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            grdLiberados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdLiberados.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            grdLiberados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode3.RelationName = "Level1";
            grdLiberados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            grdLiberados.Location = new System.Drawing.Point(2, 20);
            grdLiberados.LookAndFeel.UseWindowsXPTheme = true;
            grdLiberados.MainView = gridViewLiberados;
            grdLiberados.Name = "grdLiberados";
            grdLiberados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemSpinEdit3,
            repositoryItemSpinEdit4,
            repositoryItemTextEdit4,
            repositoryItemTextEdit5,
            repositoryItemTextEdit6});
            grdLiberados.Size = new System.Drawing.Size(296, 465);
            grdLiberados.TabIndex = 0;
            grdLiberados.UseEmbeddedNavigator = true;
            grdLiberados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewLiberados,
            gridView2});
            grdLiberados.DoubleClick += new System.EventHandler(grdLiberados_DoubleClick);
            // 
            // gridViewLiberados
            // 
            gridViewLiberados.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            gridViewLiberados.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            gridViewLiberados.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            gridViewLiberados.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            gridViewLiberados.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewLiberados.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            gridViewLiberados.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewLiberados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn2,
            gridColumn3,
            gridColumn6});
            gridViewLiberados.GridControl = grdLiberados;
            gridViewLiberados.GroupFormat = "{0} : [#image]{1} {2}";
            gridViewLiberados.Name = "gridViewLiberados";
            gridViewLiberados.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewLiberados.OptionsBehavior.AutoExpandAllGroups = true;
            gridViewLiberados.OptionsMenu.EnableFooterMenu = false;
            gridViewLiberados.OptionsPrint.ExpandAllDetails = true;
            gridViewLiberados.OptionsSelection.MultiSelect = true;
            gridViewLiberados.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewLiberados.OptionsView.ShowFooter = true;
            gridViewLiberados.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Classificação";
            gridColumn2.FieldName = "classificacao";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            gridColumn2.Width = 73;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Descrição";
            gridColumn3.FieldName = "descricao";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 1;
            gridColumn3.Width = 207;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "Handle";
            gridColumn6.FieldName = "Handle";
            gridColumn6.Name = "gridColumn6";
            // 
            // repositoryItemSpinEdit3
            // 
            repositoryItemSpinEdit3.AutoHeight = false;
            repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit3.DisplayFormat.FormatString = "N02";
            repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit3.EditFormat.FormatString = "N02";
            repositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit3.Mask.EditMask = "N02";
            repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // repositoryItemSpinEdit4
            // 
            repositoryItemSpinEdit4.AutoHeight = false;
            repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // repositoryItemTextEdit4
            // 
            repositoryItemTextEdit4.AutoHeight = false;
            repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemTextEdit5
            // 
            repositoryItemTextEdit5.AutoHeight = false;
            repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemTextEdit6
            // 
            repositoryItemTextEdit6.AutoHeight = false;
            repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // gridView2
            // 
            gridView2.GridControl = grdLiberados;
            gridView2.Name = "gridView2";
            // 
            // pnlActionLiberados
            // 
            pnlActionLiberados.Controls.Add(btnNenhumLiberados);
            pnlActionLiberados.Controls.Add(btnTodosLiberados);
            pnlActionLiberados.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlActionLiberados.Location = new System.Drawing.Point(2, 485);
            pnlActionLiberados.Name = "pnlActionLiberados";
            pnlActionLiberados.Size = new System.Drawing.Size(296, 34);
            pnlActionLiberados.TabIndex = 10;
            // 
            // btnNenhumLiberados
            // 
            btnNenhumLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            btnNenhumLiberados.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            btnNenhumLiberados.Location = new System.Drawing.Point(108, 2);
            btnNenhumLiberados.Name = "btnNenhumLiberados";
            btnNenhumLiberados.Size = new System.Drawing.Size(121, 30);
            btnNenhumLiberados.TabIndex = 19;
            btnNenhumLiberados.Text = "&Desmarcar Todos";
            btnNenhumLiberados.Click += new System.EventHandler(btnNenhumLiberados_Click);
            // 
            // btnTodosLiberados
            // 
            btnTodosLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            btnTodosLiberados.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            btnTodosLiberados.Location = new System.Drawing.Point(2, 2);
            btnTodosLiberados.Name = "btnTodosLiberados";
            btnTodosLiberados.Size = new System.Drawing.Size(106, 30);
            btnTodosLiberados.TabIndex = 18;
            btnTodosLiberados.Text = "&Marcar Todos";
            btnTodosLiberados.Click += new System.EventHandler(btnTodosLiberados_Click);
            // 
            // FormRotModuloMenuItem
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(784, 561);
            Controls.Add(pnlModulos);
            Controls.Add(pnlMenus);
            Controls.Add(panelControlBarra);
            Name = "FormRotModuloMenuItem";
            nameForm = "FormBase";
            Text = "Cadastro de Menus por Módulos";
            ((System.ComponentModel.ISupportInitialize)(styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlBarra)).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlModulos)).EndInit();
            pnlModulos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grdModulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsModulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewModulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlMenus)).EndInit();
            pnlMenus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlNaoLiberados)).EndInit();
            pnlNaoLiberados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grdNaoLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsNaoLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewNaoLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlActionsNaoLiberados)).EndInit();
            pnlActionsNaoLiberados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlActionsAutorizacao)).EndInit();
            pnlActionsAutorizacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlLiberados)).EndInit();
            pnlLiberados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grdLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlActionLiberados)).EndInit();
            pnlActionLiberados.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
