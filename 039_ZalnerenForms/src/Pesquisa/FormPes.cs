/*
 * Shows a search grid built from a stored search definition, and serves as the base form for list
 * screens and lookups. On Load, LoadDataPesquisa finds the definition by Chave and fills the
 * filter control with its parameters; on Shown, LoadData joins the filter expression with Filter,
 * runs the stored SQL and binds the result to the grid. Insert, edit and view open a maintenance
 * form of type ClassForm, then reload the grid and refocus the row through handleManutencao and
 * focusedRowHandle. Chave must therefore be set before the form loads, because LoadData reads
 * pesquisa without a null check. In lookup mode, picking a row sets UserClosing, and FormClosing
 * turns it into donotlookup for the caller.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Form.UserControls.Editor;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Zalneren.Forms.Pesquisa
{
    public partial class FormPes : FormBase
    {
        /// <summary>
        /// Grid row handle that PositionLastKeyValue restores after a reload. Alterar and Consultar
        /// fill it from the focused row, and LoadData overwrites it with the row found for
        /// handleManutencao.
        /// </summary>
        private int focusedRowHandle = 0;
        /// <summary>
        /// An override of Delete sets this to true when it has already handled the rows itself.
        /// btnDelete_Click then skips DeleteSelectedRows and AfterBtnDeleteClick, and resets the
        /// flag to false.
        /// </summary>
        protected bool pararFluxoDelete = false;
        /// <summary>
        /// Set to false while the grid has focus and back to true when it leaves. FormBase_KeyPress
        /// reads it to decide whether Enter moves to the next control or, on a non-MDI lookup,
        /// closes the form.
        /// </summary>
        public bool habilitarNavEnter = true;
        public PanelControl panelControlBarra;
        public SimpleButton btnDelete;
        public SimpleButton btnEdit;
        public SimpleButton btnInsert;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPes;
        /// <summary>
        /// Key of the record last inserted, edited or viewed; LoadData looks for it in the "handle"
        /// column and focuses that row. Every assignment in this class stores a non-null value, so
        /// once it is set, every later reload tries to refocus that record.
        /// </summary>
        protected object handleManutencao
        {
            get;
            set;
        }
        private ToolStripMenuItem mniExpGridPesExcel;
        private ToolStripMenuItem mniExpGridPesTXT;
        private ToolStripMenuItem mniExpGridPesPDF;
        private ToolStripMenuItem mniExpGridPesHTML;
        protected PanelControl panelControlFiltro;
        private UserControlFilter userControlFilter;
        public SimpleButton btnFiltrar;
        public ContextMenuStrip cmsGrid;
        public CheckEdit txtCarregarAuto;
        /// <summary>
        /// Search definition loaded from Chave in FormPes_Load. It is null when Chave is empty or
        /// no match was found. getGridCarregarRegistros and FormPes_Shown check for null, but
        /// LoadData does not.
        /// </summary>
        private Zalneren.Entity.Pesquisa pesquisa = null;
        /// <summary>
        /// Column name whose value identifies a record; edit, view and delete read it from the
        /// focused DataRow. btnDelete_Click throws when it is empty.
        /// </summary>
        public string Key { get; set; }
        public string Chave { get; set; }
        /// <summary>
        /// Type created through Activator.CreateInstance and cast to FormMan, so it needs a
        /// parameterless constructor and must derive from FormMan. When it is null, Insert and
        /// Update return false without opening anything.
        /// </summary>
        public Type ClassForm { get; set; }
        /// <summary>
        /// Extra condition added to the filter control's expression with " and ", or used alone
        /// when the control produces no expression.
        /// </summary>
        public string Filter { get; set; }
        /// <summary>
        /// Set to true just before Close when a row is picked in lookup mode; FormPes_FormClosing
        /// turns it into donotlookup.
        /// </summary>
        public bool UserClosing { get; set; }
        /// <summary>
        /// Written only when the close reason is UserClosing: false if the user picked a row, true
        /// for any other user close such as btnClose.
        /// </summary>
        public bool donotlookup { get; set; }
        /// <summary>
        /// When true, each successful insert asks whether to continue and, if so, runs
        /// btnInsert_Click again.
        /// </summary>
        public bool inclusaoContinua { get; set; }
        public bool isLookup { get; set; }
        public SimpleButton btnView;
        public LabelControl lblStatusFiltro;
        protected DevExpress.XtraGrid.GridControl gridControlPes;
        public SimpleButton btnClose;
        public DevExpress.XtraBars.BarManager barReport;
        public DevExpress.XtraBars.PopupMenu popReport;
        public DevExpress.XtraEditors.DropDownButton btnReport;
        public SimpleButton btnFiltro;
        public SimpleButton btnSalvarLayoutGrid;
        public SimpleButton btnRestaurarLayoutGrid;
        public SimpleButton btnFavorito;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mniImprimirGrid;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mniExibirRodape;
        private ToolStripMenuItem mostrarFiltroToolStripMenuItem;

        /// <summary>
        /// Field name of the column whose header menu was opened last; the three
        /// ChangeFixedColumnStyle handlers pin or unpin that column.
        /// </summary>
        private string fixedColumnLeft { get; set; }
        private string fixedColumnRight { get; set; }
        private string fixedColumnNone { get; set; }

        /// <summary>
        /// InitializeComponent must run first, because controlPermiteDireiroAcesso is given
        /// panelControlBarra, which is null until the designer code creates it. The constructor
        /// makes the form a lookup by default.
        /// </summary>
        public FormPes()
        {
            InitializeComponent();

            UserClosing = false;
            habilitarNavEnter = true;
            focusedRowHandle = 0;
            inclusaoContinua = false;
            isLookup = true;
            controlPermiteDireiroAcesso = panelControlBarra;
            pararFluxoDelete = false;
        }

        /// <summary>
        /// FormPes_Shown set each report item's Id to the report's Handle, so the Id finds the
        /// Relatorios record. For example, a report with Handle 12 becomes item Id 12, which is
        /// then matched by c.Handle == 12. The focused row's "handle" value is passed to the report
        /// as a string.
        /// </summary>
        private void reportItem_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Relatorios r = managerBll.Localizar<Relatorios>(c => c.Handle == e.Item.Id);

            // With an empty grid, or a group row focused, the report receives handle 0.
            int handle = gridViewPes.RowCount > 0 && gridViewPes.GetFocusedRowCellValue("handle") is int focado ? focado : 0;

            new SistemasExternos().ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", r.Base, handle.ToString());
        }

        /// <summary>
        /// Finds the search by Chave and adds one editor per filter parameter to the filter
        /// control. The editors are added in Ordem order, so Ordem sets their order on screen.
        /// </summary>
        private void LoadDataPesquisa(string chave)
        {
            // With an empty Chave nothing is loaded and pesquisa stays null. LoadData reads
            // pesquisa, so Chave must be set before the form loads.
            if (!string.IsNullOrEmpty(chave))
            {
                pesquisa = managerBll.Localizar<Zalneren.Entity.Pesquisa>(l => l.Chave.Equals(chave));

                if (pesquisa == null)
                    ControlMessage.ShowMessageError($@"A pesquisa ({chave}) não foi encontrada.");
                else if (pesquisa != null)
                {
                    IList<Pesquisafiltro> s = managerBll.Consultar<Pesquisafiltro>(c => c.Hpesquisa.Handle == pesquisa.Handle).OrderBy(o => o.Ordem).ToList();

                    // A data type handle of 3 maps to editor type 1, and any other handle maps to
                    // 0. For example, Htipodado.Handle 3 gives (EditorType)1, and 5 gives
                    // (EditorType)0.
                    foreach (Pesquisafiltro p in s)
                        userControlFilter.AddItem(new Zalneren.Form.UserControls.Editor.ItemEditor()
                        {
                            Parametro = p.Parametro,
                            Descricao = p.Descricao,
                            EditorType = (Zalneren.Form.UserControls.Editor.EditorType)(p.Htipodado.Handle == 3 ? 1 : 0)
                        });

                    // Called once, after all items have been added, so the editors are built from
                    // the complete list.
                    userControlFilter.PrepareEditor();
                }
            }
        }

        /// <summary>
        /// Evento que vai antes do carregamento dos dados
        /// </summary>
        public virtual void BeforeLoadData() { }

        /// <summary>
        /// Evento que vai depois do carregamento dos dados
        /// </summary>
        public virtual void AfterLoadData() { }

        /// <summary>
        /// Evento que vai depois do evento de exclusão
        /// </summary>
        public virtual void AfterBtnDeleteClick() { }

        /// <summary>
        /// Validação da manutenção realizada na pesquisa
        /// </summary>
        protected virtual bool ValidarManutencao(OperationForm op) { return true; }

        /// <summary>
        /// Returns true when a filter was applied. FormPes_Shown closes the form when this returns
        /// false for a search marked AbrirTelaFiltro. Since the base returns false, such a search
        /// closes on show unless a subclass overrides this method.
        /// </summary>
        protected virtual bool ExecutarFiltro() { return false; }

        /// <summary>
        /// Carrega os dados da pesquisa
        /// </summary>
        protected virtual void LoadData()
        {
            // BeforeLoadData always runs. AfterLoadData runs only when the query and binding
            // finish without an exception.
            BeforeLoadData();

            try
            {
                // Example: the control gives "a = 1" and Filter is "b = 2", so the query is "a = 1
                // and b = 2". If the control gives nothing, the query is "b = 2". If Filter is
                // empty, the control's expression is used unchanged, and if both are empty the
                // query is an empty string.
                string query = userControlFilter.GetExpressionFilter();

                if (!string.IsNullOrEmpty(query) && !string.IsNullOrEmpty(Filter))
                    query += " and " + Filter;
                else if (string.IsNullOrEmpty(query) && !string.IsNullOrEmpty(Filter))
                    query += Filter;

                try
                {
                    // The modified statement takes precedence over the base one. The placeholder
                    // search is case-insensitive.
                    string instrucaosql = !string.IsNullOrEmpty(pesquisa.InstrucaosqlModificada) ? pesquisa.InstrucaosqlModificada : pesquisa.Instrucaosql;
                    // The placeholder is replaced only when the user has a default branch;
                    // otherwise it stays in the SQL as written. Example: "filial =
                    // {FILIAL_PADRAO_USUARIO}" with branch Handle 7 becomes "filial = 7".
                    // Regex.Escape makes the braces match literally.
                    if (instrucaosql.IndexOf("{filial_padrao_usuario}", StringComparison.OrdinalIgnoreCase) >= 0 && GlobalUsuario.FilialPadraoUsuario != null)
                        instrucaosql = Regex.Replace(instrucaosql, Regex.Escape("{filial_padrao_usuario}"), GlobalUsuario.FilialPadraoUsuario.Handle.ToString(), RegexOptions.IgnoreCase);

                    // The filter is passed as is, so any literal it carries reaches NativeQuery
                    // with its original case.
                    gridControlPes.DataSource = new BLL.FilterBLL(managerBll).NativeQuery(instrucaosql, query);
                    gridControlPes.RefreshDataSource();

                    // The lookup always uses the "handle" column, not Key. If no row matches, the
                    // returned handle points at no row and nothing valid gets focus.
                    if (handleManutencao != null)
                        focusedRowHandle = gridViewPes.LocateByValue("handle", handleManutencao);

                    // Focus is applied only after binding and refreshing, because row handles
                    // refer to the rows of the new data source.
                    PositionLastKeyValue();
                }
                finally
                {
                }
            }
            catch
            {
                throw;
            }

            AfterLoadData();
        }

        /// <summary>
        /// Records the handle before reloading, so LoadData focuses that record.
        /// </summary>
        protected void LoadData(int handle)
        {
            handleManutencao = handle;
            LoadData();
        }

        /// <summary>
        /// Applies the saved handle as it is. Without a handleManutencao match, this focuses the
        /// same position in the new data, which may hold a different record.
        /// </summary>
        protected void PositionLastKeyValue()
        {
            gridViewPes.FocusedRowHandle = focusedRowHandle;
            gridViewPes.Focus();
        }

        /// <summary>
        /// Opens the maintenance form modally in Insert mode and returns true only for
        /// DialogResult.OK. The new KeyValue goes to handleManutencao, so the next LoadData focuses
        /// the new record. The form is disposed by the using block. Exceptions go to
        /// TratarExcecao.Executar, and the method returns false.
        /// </summary>
        protected virtual bool Insert()
        {
            try
            {
                if (ClassForm != null)
                {
                    using (FormMan formMan = (FormMan)Activator.CreateInstance(ClassForm))
                    {
                        formMan.Source = this;
                        formMan.Operation = OperationForm.Insert;

                        if (formMan.ShowDialog() == DialogResult.OK)
                        {
                            if (formMan.KeyValue != null)
                                handleManutencao = formMan.KeyValue;

                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TratarExcecao.Executar(ex);
            }

            return false;
        }

        /// <summary>
        /// Serves both edit and view, depending on op. handleManutencao is set before the dialog
        /// opens, so that record stays the refocus target even if the user cancels. It returns
        /// false when ClassForm or value is null, or when the dialog does not end with OK.
        /// </summary>
        protected virtual bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (ClassForm != null && value != null)
                {
                    using (FormMan formMan = (FormMan)Activator.CreateInstance(ClassForm))
                    {
                        formMan.KeyValue = value;
                        handleManutencao = value;
                        formMan.Source = this;
                        formMan.Operation = op;

                        if (formMan.ShowDialog() == DialogResult.OK)
                            return true;
                    }
                }
            }
            catch (Exception ex)
            {
                TratarExcecao.Executar(ex);
            }

            return false;
        }

        /// <summary>
        /// Does nothing in the base class. Subclasses perform the deletion here, and any exception
        /// they throw reaches btnDelete_Click.
        /// </summary>
        protected virtual void Delete(object value) { }

        /// <summary>
        /// Retorna o valor do campo do registro selecionado
        /// </summary>
        public object GetValueSelected(string fieldname)
        {
            System.Data.DataRow r = gridViewPes.GetFocusedDataRow();
            if (r != null)
                return r[Key];
            return null;
        }

        /// <summary>
        /// Retorna o valor do campo do registro selecionado de acordo com o nome do campo
        /// </summary>
        /// <returns>Retorna o valor do registro de acordo com o campo passado por parametro</returns>
        public object GetValueSelectedByFieldName(string fieldname)
        {
            // Returns null when no data row is focused, for example in an empty grid or on a group
            // row.
            System.Data.DataRow r = gridViewPes.GetFocusedDataRow();
            if (r != null)
                return r[fieldname];
            return null;
        }

        /// <summary>
        /// Evento do botão aplicar da filtragem!
        /// </summary>
        private void btnAplicar_Click(object sender, EventArgs e)
        {
            // Also runs when F5 is pressed, through FormPes_KeyDown.
            LoadData();
            gridControlPes.Focus();
        }

        /// <summary>
        /// Runs before FormPes_Shown, so pesquisa is loaded before LoadData needs it. It also
        /// restores the saved grid layout stored under "GRID" and the auto-load checkbox.
        /// </summary>
        private void FormPes_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                try
                {
                    LoadDataPesquisa(Chave);

                    grid_LoadConfXml(gridViewPes, "GRID");
                    txtCarregarAuto.Checked = getGridCarregarRegistros();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Abrir o formStandard para inclusão do registro
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Continuous insertion calls this handler recursively. It stops when the dialog does
            // not return OK or the user declines.
            if (Insert())
            {
                LoadData();

                if (inclusaoContinua && ControlMessage.ShowMessageConfirmation("Deseja continuar incluindo registro ?") == true)
                    btnInsert_Click(sender, e);
            }
        }

        protected void btnEdit_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        /// <summary>
        /// Fluxo de deletar registro
        /// </summary>
        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Key))
                throw new Exception($"KEY da pesquisa {Text} não foi implementada.");

            DataRow r = gridViewPes.GetFocusedDataRow();

            if (r != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro) && ValidarManutencao(OperationForm.Delete))
                {
                    try
                    {
                        Delete(r[Key]);
                        if (pararFluxoDelete)
                        {
                            //se o pararFluxo está true, significa que o método"Delete" já realizou a manipulação dos registros
                            //marcados para exclusão, evitando que seja feita uma nova chamada ao delete de baixo
                            pararFluxoDelete = false;
                            return;
                        }
                        // Removes the selected rows from the grid's data in memory without
                        // requerying. With a single selection, that is the focused row.
                        gridViewPes.DeleteSelectedRows();
                        AfterBtnDeleteClick();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Realiza o fluxo do botão de alteração do registro!
        /// </summary>
        protected virtual void Alterar()
        {
            // Saves the focused position before the dialog, then reloads after a successful update
            // and restores the position. ValidarManutencao can block the edit before the form
            // opens.
            DataRow r = gridViewPes.GetFocusedDataRow();

            if (r != null)
            {
                focusedRowHandle = gridViewPes.FocusedRowHandle;

                if (ValidarManutencao(OperationForm.Update))
                {
                    if (Update(r[Key], OperationForm.Update))
                    {
                        LoadData();
                        PositionLastKeyValue();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void mniExpGridPesExcel_Click(object sender, EventArgs e)
        {
            string arquivo = ControlMessage.ShowSaveFileDialog("Documento Excel", Chave, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(arquivo))
            {
                // The check ignores case. For example, "rel.XLSX" is exported as Xlsx and
                // "rel.xls" as Xls. Any other name also falls back to Xls.
                if (arquivo.ToUpper().Contains(".XLSX"))
                    gridViewPes.ExportToXlsx(arquivo);
                else
                    gridViewPes.ExportToXls(arquivo);
            }
        }

        private void mniExpGridPesTXT_Click(object sender, EventArgs e)
        {
            string arquivo = ControlMessage.ShowSaveFileDialog("Documento Texto", Chave, "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(arquivo))
                gridViewPes.ExportToText(arquivo);
        }

        private void mniExpGridPesPDF_Click(object sender, EventArgs e)
        {
            string arquivo = ControlMessage.ShowSaveFileDialog("Documento PDF", Chave, "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(arquivo))
                gridViewPes.ExportToPdf(arquivo);
        }

        private void mniExpGridPesHTML_Click(object sender, EventArgs e)
        {
            string arquivo = ControlMessage.ShowSaveFileDialog("Documento HTML", Chave, "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(arquivo))
                gridViewPes.ExportToHtml(arquivo);
        }

        private void gridControlPes_DoubleClick(object sender, EventArgs e)
        {
        }

        private void btnSalvarLayoutGrid_Click(object sender, EventArgs e)
        {
            // Saves the column layout and the auto-load choice together.
            grid_SaveConfXml(gridViewPes, "GRID");
            setGridCarregarRegistros(txtCarregarAuto.Checked);
        }

        private void btnRestaurarLayoutGrid_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml("GRID");
        }

        protected virtual void gridViewPes_DoubleClick(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // The event arguments carry no position, so the hit test uses the current mouse
                // position converted to grid coordinates. Clicks outside a row are ignored.
                GridView view = sender as GridView;
                GridHitInfo info = view.CalcHitInfo(view.GridControl.PointToClient(MousePosition));

                if (info.InRow)
                {
                    // A lookup closes as a selection. Otherwise the record opens for editing only
                    // if btnEdit is both enabled and visible.
                    if (isLookup)
                    {
                        UserClosing = true;
                        Close();
                    }
                    else if (btnEdit.Enabled && btnEdit.Visible)
                        Alterar();
                }
            }
        }

        /// <summary>
        /// Order on show: focus the grid for lookups, disable Insert if the license has expired,
        /// build the report menu, run the filter dialog if the search asks for it, and then load
        /// the data if auto-load is on. The license check can only disable btnInsert; it never
        /// enables it.
        /// </summary>
        private void FormPes_Shown(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                if (isLookup)
                    gridControlPes.Focus();

                if (btnInsert.Enabled)
                    btnInsert.Enabled = !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);

                var relatorios = RelatorioBLL.ListRelatoriosPorTela(managerBll, handleTela, GlobalUsuario.Usuario.Nome);

                if (relatorios.Any())
                {
                    foreach (Relatorios relatorio in relatorios)
                    {
                        DevExpress.XtraBars.BarButtonItem barReportButton = new DevExpress.XtraBars.BarButtonItem();
                        // The Id carries the report's Handle, which reportItem_ItemPress uses to
                        // find the report.
                        barReportButton.Id = relatorio.Handle;
                        barReportButton.Tag = -1;
                        barReportButton.Name = $"btnReport{relatorio.Handle}";
                        barReportButton.Caption = relatorio.Descricao;
                        barReportButton.DropDownControl = popReport;
                        barReportButton.ItemPress += reportItem_ItemPress;
                        popReport.AddItem(barReportButton);
                    }
                }
                else
                    btnReport.Visible = false;

                bool r = false; //true está filtrando !

                if (pesquisa != null && pesquisa.AbrirTelaFiltro && btnFiltro.Visible && btnFiltro.Enabled)
                {
                    // r is true when the filter was applied. When it is false, the form closes
                    // before any data loads.
                    r = ExecutarFiltro();

                    if (!r)
                    {
                        this.Close();
                        return;
                    }
                }

                if (txtCarregarAuto.Checked) LoadData();
                // Touch mode uses 30-pixel rows; -1 lets the grid size rows automatically.
                gridViewPes.RowHeight = (modoTouch ? 30 : -1);
            }
        }

        private void gridViewPes_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Executa o fluxo de consulta do registro selecionado
        /// </summary>
        private void Consultar()
        {
            DataRow r = gridViewPes.GetFocusedDataRow();

            if (r != null)
            {
                focusedRowHandle = gridViewPes.FocusedRowHandle;

                if (Update(r[Key], OperationForm.View))
                {
                    LoadData();
                    PositionLastKeyValue();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Enter is character 13. In an MDI child it always sends TAB, and in a non-MDI form it
        /// sends TAB while the grid is not focused. When a non-MDI lookup's grid has focus, Enter
        /// picks the row and closes the form.
        /// </summary>
        protected override void FormBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!DesignMode)
            {
                if (e.KeyChar == (char)13)
                {
                    if (IsMdiChild || (!IsMdiChild && habilitarNavEnter))
                        SendKeys.Send("{TAB}");
                    else if (isLookup)
                    {
                        UserClosing = true;
                        this.Close();
                    }
                }
            }
        }

        private void gridControlPes_Enter(object sender, EventArgs e)
        {
            habilitarNavEnter = false;
        }

        private void gridControlPes_Leave(object sender, EventArgs e)
        {
            habilitarNavEnter = true;
        }

        /// <summary>
        /// Other close reasons leave donotlookup unchanged.
        /// </summary>
        private void FormPes_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!DesignMode)
            {
                switch (e.CloseReason)
                {
                    case CloseReason.UserClosing:
                        if (UserClosing)
                            donotlookup = false;
                        else
                            donotlookup = true;
                        break;
                }
            }
        }

        /// <summary>
        /// F5 reloads. Each Alt shortcut fires only while its button is enabled; visibility is not
        /// checked. For example, Alt+E deletes only when btnDelete is enabled.
        /// </summary>
        protected virtual void FormPes_KeyDown(object sender, KeyEventArgs e)
        {
            if (!DesignMode)
            {
                if ((e.KeyCode == System.Windows.Forms.Keys.F5))
                    btnAplicar_Click(sender, e);

                if ((e.KeyCode == System.Windows.Forms.Keys.I && e.Modifiers == System.Windows.Forms.Keys.Alt) && (btnInsert.Enabled)) btnInsert_Click(sender, e);
                if ((e.KeyCode == System.Windows.Forms.Keys.A && e.Modifiers == System.Windows.Forms.Keys.Alt) && (btnEdit.Enabled)) btnEdit_Click(sender, e);
                if ((e.KeyCode == System.Windows.Forms.Keys.E && e.Modifiers == System.Windows.Forms.Keys.Alt) && (btnDelete.Enabled)) btnDelete_Click(sender, e);
                if ((e.KeyCode == System.Windows.Forms.Keys.C && e.Modifiers == System.Windows.Forms.Keys.Alt) && (btnView.Enabled)) btnView_Click(sender, e);
                if ((e.KeyCode == System.Windows.Forms.Keys.F && e.Modifiers == System.Windows.Forms.Keys.Alt) && (btnFiltro.Enabled)) btnFiltro_Click(sender, e);
                if ((e.KeyCode == System.Windows.Forms.Keys.R && e.Modifiers == System.Windows.Forms.Keys.Alt) && (btnReport.Enabled)) btnReport_Click(sender, e);
                if ((e.KeyCode == System.Windows.Forms.Keys.H && e.Modifiers == System.Windows.Forms.Keys.Alt) && (btnClose.Enabled)) btnClose_Click(sender, e);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            btnReport.ShowDropDown();
        }

        private void btnFavorito_Click(object sender, EventArgs e)
        {
            criarFavorito();
        }

        /// <summary>
        /// Reads Root/CarregarGrid/&lt;form Name&gt; from the per-user XML file. Non-empty text
        /// wins: "True" in any case gives true, and any other text such as "yes" gives false. A
        /// missing file, node or text falls back to pesquisa.CarregarRegistrosAuto, and to false
        /// when pesquisa is null.
        /// </summary>
        private bool getGridCarregarRegistros()
        {
            string appPath = GlobalUsuario.getArquivoConfiguracoes();

            string carregarGridAuto = "";

            if (System.IO.File.Exists(appPath))
            {
                System.Xml.XmlDocument docXML = new System.Xml.XmlDocument();

                docXML.Load(appPath);

                System.Xml.XmlNodeList nodeList = docXML.SelectNodes(string.Format("Root/CarregarGrid/{0}", Name));
                if (nodeList.Count > 0)
                {
                    if (!string.IsNullOrEmpty(((System.Xml.XmlElement)nodeList.Item(0)).InnerText))
                        carregarGridAuto = ((System.Xml.XmlElement)nodeList.Item(0)).InnerText;
                }

                if (string.IsNullOrEmpty(carregarGridAuto))
                    return pesquisa != null && pesquisa.CarregarRegistrosAuto;
                else
                    return (carregarGridAuto.ToLower() == "true") ? true : false;
            }
            else
            {
                return pesquisa != null && pesquisa.CarregarRegistrosAuto;
            }
        }

        /// <summary>
        /// Creates the file with a Root element if it is missing, then writes bool.ToString(),
        /// "True" or "False". getGridCarregarRegistros compares that text in lowercase.
        /// </summary>
        public void setGridCarregarRegistros(bool carregar)
        {
            string appPath = GlobalUsuario.getArquivoConfiguracoes();

            System.Xml.XmlDocument docXML = new System.Xml.XmlDocument();
            if (!System.IO.File.Exists(appPath))
                XmlUtil.CreateXmlDoc(docXML, "Root", appPath);
            docXML.Load(appPath);

            System.Xml.XmlElement root = null;
            System.Xml.XmlElement nodeLayout, nodeCarregarGrid = null;

            //verifica se o nó para carregar o grid existe, caso não exista ele é criado
            nodeCarregarGrid = XmlUtil.GetNodo(docXML, root, "Root/CarregarGrid");
            nodeLayout = XmlUtil.GetNodo(docXML, nodeCarregarGrid, string.Format("Root/CarregarGrid/{0}", Name));
            nodeLayout.InnerText = carregar.ToString();

            docXML.Save(appPath);
        }

        private void btnFiltro_Click(object sender, EventArgs e)
        {
            GetFiltro();
        }

        private void mniImprimirGrid_Click(object sender, EventArgs e)
        {
            gridViewPes.ShowPrintPreview();
        }

        private void gridViewPes_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            GridUtil.setConfigurarImpressaoGrid(e.PrintingSystem as PrintingSystemBase);
        }

        private void mniExibirRodape_Click(object sender, EventArgs e)
        {
            // Each click flips the footer between shown and hidden.
            gridViewPes.OptionsView.ShowFooter = !gridViewPes.OptionsView.ShowFooter;
        }

        protected virtual void GetFiltro()
        {
            ExecutarFiltro();
        }

        private void mostrarFiltroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the filter panel between Default and Never; the designer starts the grid at
            // Never, so the first click shows it.
            if (gridViewPes.OptionsView.ShowFilterPanelMode != DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default)
                gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default;
            else
                gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        }

        /// <summary>
        /// Adds pinning items only to column header menus, returning early for other menus. All
        /// three fields receive the same field name, and the item the user picks applies its style
        /// to that column.
        /// </summary>
        private void gridViewPes_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.Column == null)
                return;

            DevExpress.XtraGrid.Menu.GridViewColumnMenu columnMenu = e.Menu as DevExpress.XtraGrid.Menu.GridViewColumnMenu;

            if (columnMenu == null)
                return;

            DevExpress.Utils.Menu.DXMenuItem newItemLeft = new DevExpress.Utils.Menu.DXMenuItem("Fixar Esquerda", ChangeFixedColumnStyleLeft);
            columnMenu.Items.Add(newItemLeft);
            fixedColumnLeft = e.HitInfo.Column.FieldName;

            DevExpress.Utils.Menu.DXMenuItem newItemRight = new DevExpress.Utils.Menu.DXMenuItem("Fixar Direita", ChangeFixedColumnStyleRight);
            columnMenu.Items.Add(newItemRight);
            fixedColumnRight = e.HitInfo.Column.FieldName;

            DevExpress.Utils.Menu.DXMenuItem newItemNone = new DevExpress.Utils.Menu.DXMenuItem("Sem Fixar", ChangeFixedColumnStyleNone);
            columnMenu.Items.Add(newItemNone);
            fixedColumnNone = e.HitInfo.Column.FieldName;
        }

        private void ChangeFixedColumnStyleLeft(object sender, EventArgs e)
        {
            gridViewPes.Columns[fixedColumnLeft].Fixed = FixedStyle.Left;
        }

        private void ChangeFixedColumnStyleRight(object sender, EventArgs e)
        {
            gridViewPes.Columns[fixedColumnRight].Fixed = FixedStyle.Right;
        }

        private void ChangeFixedColumnStyleNone(object sender, EventArgs e)
        {
            gridViewPes.Columns[fixedColumnNone].Fixed = FixedStyle.None;
        }
    }
}
