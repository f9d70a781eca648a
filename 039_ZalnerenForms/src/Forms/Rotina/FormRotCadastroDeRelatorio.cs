/*
 * Shows report groups in the left grid and, in the right grid, the reports of whichever group has
 * focus. The constructor loads groups and then reports, and each change of focused group reloads
 * the reports by querying on the group's handle. Insert and edit buttons open maintenance dialogs
 * and then refresh the affected grid. Delete buttons clear the entity manager, delete the current
 * entity and drop it from its binding source. Design loads a DevExpress layout file, fills known
 * parameters and opens the designer, while Visualizar hands the file path, login and company to
 * SistemasExternos.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Pesquisa;
using Zalneren.Util;
using Zalneren.DAL;
using Zalneren.Forms.Forms.Manutencao;
using System.IO;
using DevExpress.XtraReports.UI;
using Zalneren.Forms.Util;
using DevExpress.XtraReports.Parameters;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotCadastroDeRelatorio : FormBase
    {
        public DevExpress.XtraGrid.GridControl grdRelatorios;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewRelatorios;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryGipHandle;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryDescricao;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemQuant;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryQtdeCancelar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraGrid.GridControl grdGrupos;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewGrupos;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl pnlAcoesGrupo;
        private DevExpress.XtraEditors.PanelControl pnlAcoesRelatorios;
        public DevExpress.XtraEditors.SimpleButton btnDeleteGrupo;
        public DevExpress.XtraEditors.SimpleButton btnEditGrupo;
        public DevExpress.XtraEditors.SimpleButton btnInsertGrupo;
        public DevExpress.XtraEditors.SimpleButton btnDeleteRelatorio;
        public DevExpress.XtraEditors.SimpleButton btnEditRelatorio;
        public DevExpress.XtraEditors.SimpleButton btnInsertRelatorio;
        /// <summary>
        /// Feeds grdGrupos; its Current item is the RelatoriosGrupos that the group edit and delete
        /// buttons act on.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGrupos;
        /// <summary>
        /// Feeds grdRelatorios; it is reassigned a fresh query result every time the focused group
        /// changes.
        /// </summary>
        private System.Windows.Forms.BindingSource bsRelatorios;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        public DevExpress.XtraEditors.SimpleButton btnUsuarios;
        private DevExpress.XtraEditors.GroupControl grpGrupos;
        private DevExpress.XtraEditors.GroupControl grpRelatorios;
        public DevExpress.XtraEditors.SimpleButton btnRelatoriosTela;
        private DevExpress.XtraEditors.SimpleButton btnDesign;
        private DevExpress.XtraEditors.SimpleButton bntPreview;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, since both loaders write to binding sources it
        /// creates. Binding the groups may already move focus and reload the reports through
        /// FocusedRowChanged. The explicit reports load still fills that grid when no such event
        /// fires, for example when there are no groups.
        /// </summary>
        public FormRotCadastroDeRelatorio()
        {
            InitializeComponent();
            atualizaGridGrupos();
            atualizaGridRelatorios();
        }

        /// <summary>
        /// Also fires when focus moves to no row, in which case the reports query runs with handle
        /// 0.
        /// </summary>
        private void gridViewGrupos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            atualizaGridRelatorios();
        }

        /// <summary>
        /// Builds a new result from the database on every call rather than filtering rows already
        /// loaded, so edits made by the dialogs show up after a reload.
        /// </summary>
        private void atualizaGridRelatorios()
        {
            var handleGrupo = getHandleGrupoSelecionado();

            bsRelatorios.DataSource = new EntityManagerBLL().Consultar<Relatorios>(c => c.RlgHandle.Handle == handleGrupo);
        }

        private void atualizaGridGrupos()
        {
            // Loads every group without a filter, replacing the previous list.
            bsGrupos.DataSource = new EntityManagerBLL().List<RelatoriosGrupos>();
        }

        /// <summary>
        /// Reads the "Handle" field of the focused row, so renaming that field name in the grid
        /// column breaks this lookup. It returns 0 when no row has focus, and Convert.ToInt32 also
        /// gives 0 if the cell value is null. Example: a focused group with Handle 7 returns 7.
        /// </summary>
        private int getHandleGrupoSelecionado()
        {
            int handlePlano = 0;
            object row = gridViewGrupos.GetFocusedRow();
            if (row != null)
                handlePlano = Convert.ToInt32(gridViewGrupos.GetFocusedRowCellValue("Handle"));

            return handlePlano;
        }

        /// <summary>
        /// Same lookup on the reports grid. Callers treat any value not above 0 as "nothing
        /// selected" and show SelecioneUmRegistro.
        /// </summary>
        private int getHandleRelatorioSelecionado()
        {
            int handlePlano = 0;
            object row = gridViewRelatorios.GetFocusedRow();
            if (row != null)
                handlePlano = Convert.ToInt32(gridViewRelatorios.GetFocusedRowCellValue("Handle"));

            return handlePlano;
        }

        #region Button's internos

        /// <summary>
        /// The dialog result is not checked, so the groups grid reloads even when the insert is
        /// cancelled.
        /// </summary>
        private void btnInsertGrupo_Click(object sender, EventArgs e)
        {
            FormManRelatoriosGrupo form = new FormManRelatoriosGrupo();
            form.Operation = OperationForm.Insert;
            form.ShowDialog();
            form.Dispose();

            atualizaGridGrupos();
        }

        /// <summary>
        /// KeyValue carries the group's handle into the dialog, and Operation is set to Update. The
        /// grid reloads only when the dialog closes with OK.
        /// </summary>
        private void btnEditGrupo_Click(object sender, EventArgs e)
        {
            if (bsGrupos.Current != null)
            {
                FormManRelatoriosGrupo form = new FormManRelatoriosGrupo();
                form.KeyValue = (bsGrupos.Current as RelatoriosGrupos).Handle;

                form.Operation = OperationForm.Update;
                if (form.ShowDialog() == DialogResult.OK)
                    atualizaGridGrupos();
                form.Dispose();
            }
        }

        /// <summary>
        /// Unlike report deletion, no dependency check runs here before asking for confirmation.
        /// </summary>
        private void btnDeleteGrupo_Click(object sender, EventArgs e)
        {
            if (bsGrupos.Current != null)
            {
                if (gridViewGrupos.GetFocusedRow() != null)
                {
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro))
                    {
                        // A fresh EntityManagerBLL is cleared and another one deletes, in that
                        // order. RemoveCurrent then drops the row locally without reloading, and
                        // the resulting focus change can reload the reports grid.
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsGrupos.Current);
                        bsGrupos.RemoveCurrent();
                    }
                }
            }
        }

        /// <summary>
        /// Passes the focused group's handle to the new report. It is 0 when no group has focus.
        /// The reports grid reloads whatever the dialog returns.
        /// </summary>
        private void btnInsertRelatorio_Click(object sender, EventArgs e)
        {
            FormManCadastroDeRelatorio form = new FormManCadastroDeRelatorio();
            form.Operation = OperationForm.Insert;
            form.handleGrupo = getHandleGrupoSelecionado();
            form.ShowDialog();
            form.Dispose();

            atualizaGridRelatorios();
        }

        /// <summary>
        /// Passes both the report's own handle and the currently focused group's handle to the
        /// dialog.
        /// </summary>
        private void btnEditRelatorio_Click(object sender, EventArgs e)
        {
            if (bsRelatorios.Current != null)
            {
                FormManCadastroDeRelatorio form = new FormManCadastroDeRelatorio();
                form.KeyValue = (bsRelatorios.Current as Relatorios).Handle;
                form.handleGrupo = getHandleGrupoSelecionado();
                form.Operation = OperationForm.Update;
                if (form.ShowDialog() == DialogResult.OK)
                    atualizaGridRelatorios();
                form.Dispose();
            }
        }

        /// <summary>
        /// Three outcomes: no report selected shows a message, a true result from
        /// ValidaExclusaoRelatorio blocks the delete with an error, and otherwise the user must
        /// confirm before the delete runs.
        /// </summary>
        private void btnDeleteRelatorio_Click(object sender, EventArgs e)
        {
            if (bsRelatorios.Current != null)
            {
                var handle = getHandleRelatorioSelecionado();
                if (handle > 0)
                {
                    if (RelatorioBLL.ValidaExclusaoRelatorio(handle))
                        ControlMessage.ShowMessageError("O registro não pode ser excluído, existem registros que dependem deste!");
                    else
                    {
                        if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro))
                        {
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().DeleteAutoTransaction(bsRelatorios.Current);
                            bsRelatorios.RemoveCurrent();
                        }
                    }
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        /// <summary>
        /// Closes only after the user confirms.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation("Deseja mesmo fechar a tela?"))
                Close();
        }

        #endregion

        /// <summary>
        /// The dialog is disposed by hand once ShowDialog returns.
        /// </summary>
        private void btnUsuarios_Click(object sender, EventArgs e)
        {
            FormRotRelatoriosUsuarios form = new FormRotRelatoriosUsuarios();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// The using block disposes the dialog after it closes.
        /// </summary>
        public void ChamarRelatoriosTela()
        {
            using (FormRotRelatoriosTelas form = new FormRotRelatoriosTelas())
            {
                form.ShowDialog();
            }
        }

        private void btnRelatoriosTela_Click(object sender, EventArgs e)
        {
            ChamarRelatoriosTela();
        }

        /// <summary>
        /// Works only for reports whose Gerenciador is exactly "DevExpress". Base is read as a file
        /// path, and a missing file shows the path in the message instead of opening anything.
        /// </summary>
        private void btnDesign_Click(object sender, EventArgs e)
        {
            if (bsRelatorios.Current != null)
            {
                var handle = getHandleRelatorioSelecionado();
                if (handle > 0)
                {
                    if ((bsRelatorios.Current as Relatorios).Gerenciador == "DevExpress")
                    {
                        string caminho = (bsRelatorios.Current as Relatorios).Base;
                        if (File.Exists(caminho))
                        {
                            XtraReport report = new XtraReport();
                            report.LoadLayout(caminho);
                            report.ShowPrintMarginsWarning = false;

                            //Preenche os parametros
                            if (report.Parameters.Count > 0)
                            {
                                // Names are compared case-sensitively, and only the upper-case and
                                // capitalised spellings of EMPRESA, SISTEMA and USUARIO are
                                // filled. Example: "Usuario" gets the logged-in login, while
                                // "usuario" keeps the value stored in the layout. Any other
                                // parameter is left untouched.
                                foreach (Parameter item in report.Parameters)
                                {
                                    if (item.Name == "EMPRESA")
                                        report.Parameters["EMPRESA"].Value = GlobalConfig.Config.Empresa;
                                    else if (item.Name == "Empresa")
                                        report.Parameters["Empresa"].Value = GlobalConfig.Config.Empresa;
                                    else if (item.Name == "SISTEMA")
                                        report.Parameters["SISTEMA"].Value = "Trade";
                                    else if (item.Name == "Sistema")
                                        report.Parameters["Sistema"].Value = "Trade";
                                    else if (item.Name == "USUARIO")
                                        report.Parameters["USUARIO"].Value = GlobalUsuario.Usuario.Login;
                                    else if (item.Name == "Usuario")
                                        report.Parameters["Usuario"].Value = GlobalUsuario.Usuario.Login;
                                }
                            }

                            // Opens the designer for the loaded layout with the parameters filled
                            // in above.
                            report.ShowDesigner();
                        }
                        else
                            ControlMessage.ShowMessage(ResourceMessage.NaoFoiEncontradoArquivo + "\n" + caminho);
                    }
                    else
                        ControlMessage.ShowMessage(ResourceMessage.OpcaoDisponivelApenasParaDevExpress);
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        /// <summary>
        /// Unlike Design, this skips both the Gerenciador check and the file check, passing Base
        /// straight to ExecutarRelatorio along with the login, the company, "Trade" and "0".
        /// </summary>
        private void bntPreview_Click(object sender, EventArgs e)
        {
            if (bsRelatorios.Current != null)
            {
                var handle = getHandleRelatorioSelecionado();
                if (handle > 0)
                {
                    string caminho = (bsRelatorios.Current as Relatorios).Base;
                    SistemasExternos sistema = new SistemasExternos();
                    sistema.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", caminho, "0");
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        /// <summary>
        /// Disposes designer components only when called with disposing true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: the groups grid sits in the left split panel and the reports grid in
        /// the right one, each above a button bar. Every column is read-only and the embedded
        /// navigators hide their edit buttons, so changes go only through the action buttons. The
        /// FocusedRowChanged handler that links the two grids is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.grdRelatorios = new DevExpress.XtraGrid.GridControl();
            this.bsRelatorios = new System.Windows.Forms.BindingSource();
            this.gridViewRelatorios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryQtdeCancelar = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemQuant = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryDescricao = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCodigo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryGipHandle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdGrupos = new DevExpress.XtraGrid.GridControl();
            this.bsGrupos = new System.Windows.Forms.BindingSource();
            this.gridViewGrupos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnRelatoriosTela = new DevExpress.XtraEditors.SimpleButton();
            this.btnUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpGrupos = new DevExpress.XtraEditors.GroupControl();
            this.pnlAcoesGrupo = new DevExpress.XtraEditors.PanelControl();
            this.btnDeleteGrupo = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditGrupo = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsertGrupo = new DevExpress.XtraEditors.SimpleButton();
            this.grpRelatorios = new DevExpress.XtraEditors.GroupControl();
            this.pnlAcoesRelatorios = new DevExpress.XtraEditors.PanelControl();
            this.btnDesign = new DevExpress.XtraEditors.SimpleButton();
            this.bntPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteRelatorio = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditRelatorio = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsertRelatorio = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryQtdeCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQuant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGipHandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGrupos)).BeginInit();
            this.grpGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAcoesGrupo)).BeginInit();
            this.pnlAcoesGrupo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRelatorios)).BeginInit();
            this.grpRelatorios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAcoesRelatorios)).BeginInit();
            this.pnlAcoesRelatorios.SuspendLayout();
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
            // grdRelatorios
            // 
            this.grdRelatorios.DataSource = this.bsRelatorios;
            this.grdRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRelatorios.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRelatorios.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRelatorios.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRelatorios.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRelatorios.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRelatorios.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRelatorios.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRelatorios.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRelatorios.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRelatorios.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdRelatorios.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdRelatorios.Location = new System.Drawing.Point(2, 20);
            this.grdRelatorios.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRelatorios.MainView = this.gridViewRelatorios;
            this.grdRelatorios.Name = "grdRelatorios";
            this.grdRelatorios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryQtdeCancelar,
            this.repositoryItemQuant,
            this.repositoryDescricao,
            this.repositoryItemCodigo,
            this.repositoryGipHandle});
            this.grdRelatorios.Size = new System.Drawing.Size(516, 469);
            this.grdRelatorios.TabIndex = 2;
            this.grdRelatorios.UseEmbeddedNavigator = true;
            this.grdRelatorios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRelatorios,
            this.gridView1});
            // 
            // gridViewRelatorios
            // 
            this.gridViewRelatorios.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewRelatorios.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewRelatorios.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewRelatorios.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewRelatorios.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewRelatorios.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewRelatorios.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewRelatorios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gridViewRelatorios.GridControl = this.grdRelatorios;
            this.gridViewRelatorios.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewRelatorios.Name = "gridViewRelatorios";
            this.gridViewRelatorios.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewRelatorios.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewRelatorios.OptionsMenu.EnableFooterMenu = false;
            this.gridViewRelatorios.OptionsPrint.ExpandAllDetails = true;
            this.gridViewRelatorios.OptionsView.ColumnAutoWidth = false;
            this.gridViewRelatorios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewRelatorios.OptionsView.ShowFooter = true;
            this.gridViewRelatorios.OptionsView.ShowGroupedColumns = true;
            this.gridViewRelatorios.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Controle";
            this.gridColumn3.FieldName = "Handle";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 84;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Descrição";
            this.gridColumn4.FieldName = "Descricao";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 141;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Caminho";
            this.gridColumn5.FieldName = "Base";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 283;
            // 
            // repositoryQtdeCancelar
            // 
            this.repositoryQtdeCancelar.AutoHeight = false;
            this.repositoryQtdeCancelar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryQtdeCancelar.DisplayFormat.FormatString = "N02";
            this.repositoryQtdeCancelar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryQtdeCancelar.EditFormat.FormatString = "N02";
            this.repositoryQtdeCancelar.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryQtdeCancelar.Mask.EditMask = "N02";
            this.repositoryQtdeCancelar.Name = "repositoryQtdeCancelar";
            // 
            // repositoryItemQuant
            // 
            this.repositoryItemQuant.AutoHeight = false;
            this.repositoryItemQuant.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemQuant.Name = "repositoryItemQuant";
            // 
            // repositoryDescricao
            // 
            this.repositoryDescricao.AutoHeight = false;
            this.repositoryDescricao.Name = "repositoryDescricao";
            // 
            // repositoryItemCodigo
            // 
            this.repositoryItemCodigo.AutoHeight = false;
            this.repositoryItemCodigo.Name = "repositoryItemCodigo";
            // 
            // repositoryGipHandle
            // 
            this.repositoryGipHandle.AutoHeight = false;
            this.repositoryGipHandle.Name = "repositoryGipHandle";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdRelatorios;
            this.gridView1.Name = "gridView1";
            // 
            // grdGrupos
            // 
            this.grdGrupos.DataSource = this.bsGrupos;
            this.grdGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGrupos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdGrupos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdGrupos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdGrupos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdGrupos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdGrupos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdGrupos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdGrupos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdGrupos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdGrupos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.grdGrupos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdGrupos.Location = new System.Drawing.Point(2, 20);
            this.grdGrupos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdGrupos.MainView = this.gridViewGrupos;
            this.grdGrupos.Name = "grdGrupos";
            this.grdGrupos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit1});
            this.grdGrupos.Size = new System.Drawing.Size(255, 469);
            this.grdGrupos.TabIndex = 5;
            this.grdGrupos.UseEmbeddedNavigator = true;
            this.grdGrupos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGrupos,
            this.gridView3});
            // 
            // gridViewGrupos
            // 
            this.gridViewGrupos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewGrupos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewGrupos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewGrupos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewGrupos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewGrupos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewGrupos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewGrupos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridViewGrupos.GridControl = this.grdGrupos;
            this.gridViewGrupos.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewGrupos.Name = "gridViewGrupos";
            this.gridViewGrupos.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewGrupos.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewGrupos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewGrupos.OptionsPrint.ExpandAllDetails = true;
            this.gridViewGrupos.OptionsView.ColumnAutoWidth = false;
            this.gridViewGrupos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewGrupos.OptionsView.ShowFooter = true;
            this.gridViewGrupos.OptionsView.ShowGroupedColumns = true;
            this.gridViewGrupos.OptionsView.ShowGroupPanel = false;
            this.gridViewGrupos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewGrupos_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nome";
            this.gridColumn2.FieldName = "Nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 159;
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
            this.gridView3.GridControl = this.grdGrupos;
            this.gridView3.Name = "gridView3";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnRelatoriosTela);
            this.panelControlBarra.Controls.Add(this.btnUsuarios);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 36);
            this.panelControlBarra.TabIndex = 7;
            this.panelControlBarra.TabStop = true;
            // 
            // btnRelatoriosTela
            // 
            this.btnRelatoriosTela.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatoriosTela.Appearance.Options.UseFont = true;
            this.btnRelatoriosTela.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRelatoriosTela.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.btnRelatoriosTela.Location = new System.Drawing.Point(512, 5);
            this.btnRelatoriosTela.Margin = new System.Windows.Forms.Padding(0);
            this.btnRelatoriosTela.Name = "btnRelatoriosTela";
            this.btnRelatoriosTela.Size = new System.Drawing.Size(107, 26);
            this.btnRelatoriosTela.TabIndex = 3;
            this.btnRelatoriosTela.TabStop = false;
            this.btnRelatoriosTela.Tag = "-1";
            this.btnRelatoriosTela.Text = "Relatórios Tela";
            this.btnRelatoriosTela.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnRelatoriosTela.Click += new System.EventHandler(this.btnRelatoriosTela_Click);
            // 
            // btnUsuarios
            // 
            this.btnUsuarios.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUsuarios.Appearance.Options.UseFont = true;
            this.btnUsuarios.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUsuarios.Image = global::Zalneren.Forms.Properties.Resources.UserGroup;
            this.btnUsuarios.Location = new System.Drawing.Point(619, 5);
            this.btnUsuarios.Margin = new System.Windows.Forms.Padding(0);
            this.btnUsuarios.Name = "btnUsuarios";
            this.btnUsuarios.Size = new System.Drawing.Size(80, 26);
            this.btnUsuarios.TabIndex = 2;
            this.btnUsuarios.TabStop = false;
            this.btnUsuarios.Tag = "-1";
            this.btnUsuarios.Text = "&Usuários";
            this.btnUsuarios.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnUsuarios.Click += new System.EventHandler(this.btnUsuarios_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(699, 5);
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
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grpGrupos);
            this.splitContainerControl1.Panel1.Controls.Add(this.pnlAcoesGrupo);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grpRelatorios);
            this.splitContainerControl1.Panel2.Controls.Add(this.pnlAcoesRelatorios);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(784, 525);
            this.splitContainerControl1.SplitterPosition = 259;
            this.splitContainerControl1.TabIndex = 9;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grpGrupos
            // 
            this.grpGrupos.Controls.Add(this.grdGrupos);
            this.grpGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGrupos.Location = new System.Drawing.Point(0, 0);
            this.grpGrupos.Name = "grpGrupos";
            this.grpGrupos.Size = new System.Drawing.Size(259, 491);
            this.grpGrupos.TabIndex = 11;
            this.grpGrupos.Text = "Grupos";
            // 
            // pnlAcoesGrupo
            // 
            this.pnlAcoesGrupo.Controls.Add(this.btnDeleteGrupo);
            this.pnlAcoesGrupo.Controls.Add(this.btnEditGrupo);
            this.pnlAcoesGrupo.Controls.Add(this.btnInsertGrupo);
            this.pnlAcoesGrupo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAcoesGrupo.Location = new System.Drawing.Point(0, 491);
            this.pnlAcoesGrupo.Name = "pnlAcoesGrupo";
            this.pnlAcoesGrupo.Size = new System.Drawing.Size(259, 34);
            this.pnlAcoesGrupo.TabIndex = 9;
            // 
            // btnDeleteGrupo
            // 
            this.btnDeleteGrupo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDeleteGrupo.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnDeleteGrupo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDeleteGrupo.Location = new System.Drawing.Point(62, 2);
            this.btnDeleteGrupo.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteGrupo.Name = "btnDeleteGrupo";
            this.btnDeleteGrupo.Size = new System.Drawing.Size(30, 30);
            this.btnDeleteGrupo.TabIndex = 6;
            this.btnDeleteGrupo.Tag = "-1";
            this.btnDeleteGrupo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDeleteGrupo.Click += new System.EventHandler(this.btnDeleteGrupo_Click);
            // 
            // btnEditGrupo
            // 
            this.btnEditGrupo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEditGrupo.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnEditGrupo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEditGrupo.Location = new System.Drawing.Point(32, 2);
            this.btnEditGrupo.Margin = new System.Windows.Forms.Padding(0);
            this.btnEditGrupo.Name = "btnEditGrupo";
            this.btnEditGrupo.Size = new System.Drawing.Size(30, 30);
            this.btnEditGrupo.TabIndex = 5;
            this.btnEditGrupo.Tag = "-1";
            this.btnEditGrupo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEditGrupo.Click += new System.EventHandler(this.btnEditGrupo_Click);
            // 
            // btnInsertGrupo
            // 
            this.btnInsertGrupo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInsertGrupo.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnInsertGrupo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnInsertGrupo.Location = new System.Drawing.Point(2, 2);
            this.btnInsertGrupo.Margin = new System.Windows.Forms.Padding(0);
            this.btnInsertGrupo.Name = "btnInsertGrupo";
            this.btnInsertGrupo.Size = new System.Drawing.Size(30, 30);
            this.btnInsertGrupo.TabIndex = 4;
            this.btnInsertGrupo.Tag = "-1";
            this.btnInsertGrupo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnInsertGrupo.Click += new System.EventHandler(this.btnInsertGrupo_Click);
            // 
            // grpRelatorios
            // 
            this.grpRelatorios.Controls.Add(this.grdRelatorios);
            this.grpRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRelatorios.Location = new System.Drawing.Point(0, 0);
            this.grpRelatorios.Name = "grpRelatorios";
            this.grpRelatorios.Size = new System.Drawing.Size(520, 491);
            this.grpRelatorios.TabIndex = 11;
            this.grpRelatorios.Text = "Relatórios";
            // 
            // pnlAcoesRelatorios
            // 
            this.pnlAcoesRelatorios.Controls.Add(this.btnDesign);
            this.pnlAcoesRelatorios.Controls.Add(this.bntPreview);
            this.pnlAcoesRelatorios.Controls.Add(this.btnDeleteRelatorio);
            this.pnlAcoesRelatorios.Controls.Add(this.btnEditRelatorio);
            this.pnlAcoesRelatorios.Controls.Add(this.btnInsertRelatorio);
            this.pnlAcoesRelatorios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAcoesRelatorios.Location = new System.Drawing.Point(0, 491);
            this.pnlAcoesRelatorios.Name = "pnlAcoesRelatorios";
            this.pnlAcoesRelatorios.Size = new System.Drawing.Size(520, 34);
            this.pnlAcoesRelatorios.TabIndex = 10;
            // 
            // btnDesign
            // 
            this.btnDesign.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDesign.Image = global::Zalneren.Forms.Properties.Resources.wizard;
            this.btnDesign.Location = new System.Drawing.Point(368, 2);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(75, 30);
            this.btnDesign.TabIndex = 7;
            this.btnDesign.Text = "Desenho";
            this.btnDesign.ToolTip = "Desenho do relatório (DevExpress)";
            this.btnDesign.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // bntPreview
            // 
            this.bntPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.bntPreview.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.bntPreview.Location = new System.Drawing.Point(443, 2);
            this.bntPreview.Name = "bntPreview";
            this.bntPreview.Size = new System.Drawing.Size(75, 30);
            this.bntPreview.TabIndex = 8;
            this.bntPreview.Text = "Visualizar";
            this.bntPreview.ToolTip = "Visualizar o relatório";
            this.bntPreview.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.bntPreview.Click += new System.EventHandler(this.bntPreview_Click);
            // 
            // btnDeleteRelatorio
            // 
            this.btnDeleteRelatorio.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDeleteRelatorio.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnDeleteRelatorio.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDeleteRelatorio.Location = new System.Drawing.Point(62, 2);
            this.btnDeleteRelatorio.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteRelatorio.Name = "btnDeleteRelatorio";
            this.btnDeleteRelatorio.Size = new System.Drawing.Size(30, 30);
            this.btnDeleteRelatorio.TabIndex = 6;
            this.btnDeleteRelatorio.Tag = "-1";
            this.btnDeleteRelatorio.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDeleteRelatorio.Click += new System.EventHandler(this.btnDeleteRelatorio_Click);
            // 
            // btnEditRelatorio
            // 
            this.btnEditRelatorio.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEditRelatorio.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnEditRelatorio.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEditRelatorio.Location = new System.Drawing.Point(32, 2);
            this.btnEditRelatorio.Margin = new System.Windows.Forms.Padding(0);
            this.btnEditRelatorio.Name = "btnEditRelatorio";
            this.btnEditRelatorio.Size = new System.Drawing.Size(30, 30);
            this.btnEditRelatorio.TabIndex = 5;
            this.btnEditRelatorio.Tag = "-1";
            this.btnEditRelatorio.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEditRelatorio.Click += new System.EventHandler(this.btnEditRelatorio_Click);
            // 
            // btnInsertRelatorio
            // 
            this.btnInsertRelatorio.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInsertRelatorio.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnInsertRelatorio.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnInsertRelatorio.Location = new System.Drawing.Point(2, 2);
            this.btnInsertRelatorio.Margin = new System.Windows.Forms.Padding(0);
            this.btnInsertRelatorio.Name = "btnInsertRelatorio";
            this.btnInsertRelatorio.Size = new System.Drawing.Size(30, 30);
            this.btnInsertRelatorio.TabIndex = 4;
            this.btnInsertRelatorio.Tag = "-1";
            this.btnInsertRelatorio.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnInsertRelatorio.Click += new System.EventHandler(this.btnInsertRelatorio_Click);
            // 
            // FormRotCadastroDeRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotCadastroDeRelatorio";
            this.nameForm = "FormBase";
            this.Text = "Relatórios";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryQtdeCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQuant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGipHandle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGrupos)).EndInit();
            this.grpGrupos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAcoesGrupo)).EndInit();
            this.pnlAcoesGrupo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRelatorios)).EndInit();
            this.grpRelatorios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAcoesRelatorios)).EndInit();
            this.pnlAcoesRelatorios.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
