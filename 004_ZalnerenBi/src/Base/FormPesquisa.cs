/*
 * Serves as the base search form: it lists entity rows in a grid and opens a maintenance form,
 * whose type comes from ClassForm, to insert, edit, view or delete them, and it can also export
 * and print the grid. When the form is shown it can first run a filter, then calls LoadData, which
 * runs the hooks BeforeLoadData, CarregarGrid and AfterLoadData that subclasses override and then
 * refocuses a remembered row. handleManutencao and focusedRowHandle carry the record and position
 * to restore across reloads. In lookup mode, isLookup, UserClosing and donotlookup record whether
 * the user closed the form by picking a row.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Reflection;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Zalneren.Bi.Tabelas;
using Zalneren.Bi.Infra;
using Zalneren.Bi.Business;
using System.Linq;
using DevExpress.XtraGrid.Columns;

namespace Zalneren.Bi.Base
{
    public partial class FormPesquisa : FormBase
    {
        /// <summary>
        /// Grid row handle that PositionLastKeyValue refocuses after each reload. It starts at 0,
        /// the first row, and is taken from the focused row before an edit or view, or from the row
        /// located through handleManutencao.
        /// </summary>
        private int focusedRowHandle;
        /// <summary>
        /// While true, Enter on a standalone form is turned into Tab. The grid's Enter and Leave
        /// handlers switch it off while the grid has focus, so Enter can then close a lookup
        /// instead.
        /// </summary>
        public bool habilitarNavEnter;

        public FormPesquisa()
        {
            InitializeComponent();
            this.UserClosing = false;
            this.habilitarNavEnter = true;
            this.focusedRowHandle = 0;
            this.inclusaoContinua = false;
            this.isLookup = false;


            //Este é o controle principal de permissão de acesso aos botões e ações do ambiente 


            controlPermiteDireiroAcesso = panelControlBarra;

            // Makes the whole client area repaint on every resize, not just the newly exposed
            // strip.
            base.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Key of the record last inserted or opened for edit or view. LoadData looks for the row
        /// whose "Handle" column equals it, and it is never cleared, so later reloads keep
        /// returning to that record.
        /// </summary>
        protected object handleManutencao { get; set; }
        /// <summary>
        /// Must be non-empty before a delete, or btnDelete_Click throws naming the form's Text.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Instantiated through Activator and cast to FormMan, so it needs a parameterless
        /// constructor. When null, Insert and Update show nothing and return false.
        /// </summary>
        public Type ClassForm { get; set; }

        public string Filter { get; set; }

        public bool UserClosing { get; set; }
        /// <summary>
        /// Set only on user-initiated closes: false when UserClosing was flagged by picking a row,
        /// true for any other user close such as Fechar or the window's close box.
        /// </summary>
        public bool donotlookup { get; set; }

        public bool inclusaoContinua { get; set; }

        public bool isLookup { get; set; }

        public bool AbrirTelaFiltro { get; set; }

        /// <summary>
        /// Order matters: focus the grid for lookups, optionally run the filter, then load. If the
        /// filter returns false the form closes before any data loads; the base ExecutarFiltro
        /// always returns false, so AbrirTelaFiltro with a visible, enabled filter button needs an
        /// override.
        /// </summary>
        private void FormPes_Shown(object sender, EventArgs e)
        {
            if (!DesignMode)
            {

                //Assim que form pesquisa abrir , realiza o foco na grid 
                if (isLookup) { gridControlPes.Focus(); }
                //Logo após estar pronto , realiza o foco e consulta da grid

                if (AbrirTelaFiltro && btnFiltro.Visible && btnFiltro.Enabled)
                { if (!ExecutarFiltro()) { this.Close(); return; } }

                LoadData();

                // 30 pixels per row in touch mode; -1 gives the grid its automatic row height.
                gridViewPes.RowHeight = (modoTouch) ? 30 : -1;
            }
        }

        private void reportItem_ItemPress(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Enter becomes Tab for every MDI child, and for a standalone form while habilitarNavEnter
        /// is true. Otherwise, for example a standalone lookup with the grid focused, the form
        /// closes with UserClosing set, so FormPes_FormClosing leaves donotlookup false.
        /// </summary>
        protected override void FormBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!DesignMode)
            {
                if (e.KeyChar == '\r')
                {
                    if (this.IsMdiChild || (!this.IsMdiChild && habilitarNavEnter))
                    {
                        SendKeys.Send("{TAB}");
                    }
                    else if (isLookup)
                    {
                        this.UserClosing = true;
                        this.Close();
                    }
                }
            }
        }

        private void FormPes_Load(object sender, EventArgs e)
        {

            // Loads the saved grid layout under the "GRID" key during Load, before Shown fills the
            // grid.
            if (!DesignMode)
            {
                //Aqui na grid chamará a Função Grid_LoadConfXml
                try { grid_LoadConfXml(gridViewPes, "GRID"); } catch (Exception ex) { throw ex; }
            }
        }

        /// <summary>
        /// Only CloseReason.UserClosing updates donotlookup; closes for any other reason leave its
        /// previous value.
        /// </summary>
        private void FormPes_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!DesignMode)
            {
                // aqui verifica se o usuario fechou o form pesquisa 
                switch (e.CloseReason)
                {
                    case CloseReason.UserClosing:

                        if (this.UserClosing)
                        {
                            this.donotlookup = false;
                        }
                        else
                        {
                            this.donotlookup = true;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// F5 reloads the grid. Each Alt shortcut matches its button's tooltip and fires only while
        /// that button is Enabled; Visible is not checked here.
        /// </summary>
        protected virtual void FormPes_KeyDown(object sender, KeyEventArgs e)
        {
            if (!DesignMode)
            {
                if (e.KeyCode == Keys.F5)
                {
                    btnAplicar_Click(sender, e);
                }
                if (e.KeyCode == Keys.I && e.Modifiers == Keys.Alt && btnInsert.Enabled)
                {
                    btnInsert_Click(sender, e);
                }
                if (e.KeyCode == Keys.A && e.Modifiers == Keys.Alt && btnEdit.Enabled)
                {
                    btnEdit_Click(sender, e);
                }
                if (e.KeyCode == Keys.E && e.Modifiers == Keys.Alt && btnDelete.Enabled)
                {
                    btnDelete_Click(sender, e);
                }
                if (e.KeyCode == Keys.C && e.Modifiers == Keys.Alt && btnView.Enabled)
                {
                    btnView_Click(sender, e);
                }
                if (e.KeyCode == Keys.F && e.Modifiers == Keys.Alt && btnFiltro.Enabled)
                {
                    btnFiltro_Click(sender, e);
                }
                if (e.KeyCode == Keys.R && e.Modifiers == Keys.Alt && btnReport.Enabled)
                {
                    btnReport_Click(sender, e);
                }
                if (e.KeyCode == Keys.H && e.Modifiers == Keys.Alt && btnClose.Enabled)
                {
                    btnClose_Click(sender, e);
                }
            }
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            LoadData();
            gridControlPes.Focus();
        }

        /// <summary>
        /// When inclusaoContinua is on and the user confirms, the handler calls itself, so inserts
        /// repeat until the dialog is cancelled or the user declines. Each successful insert
        /// reloads first, so the new record is focused.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (Insert())
            {
                LoadData();
                if (inclusaoContinua && ControlMessage.ShowMessageConfirmation("Deseja continuar incluindo registro ?"))
                {
                    btnInsert_Click(sender, e);
                }
            }
        }

        protected void btnEdit_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        /// <summary>
        /// Steps run in order: check Key, require a focused row, ask for confirmation, then
        /// ValidarManutencao. The row must be a BaseEntity, since its Handle is passed to Delete.
        /// The grid then drops the selected rows locally instead of reloading.
        /// </summary>
        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.Key))
            {
                throw new Exception(string.Format("KEY da pesquisa {0} não foi implementada.", this.Text));
            }

            var row = gridViewPes.GetFocusedRow();

            if (row != null)
            {
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.DesejaExcluirRegistro) && ValidarManutencao(OperationForm.Delete))
                {
                    try
                    {
                        Delete(((BaseEntity)row).Handle);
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
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            Consultar();
        }
        private void btnFiltro_Click(object sender, EventArgs e)
        {
            GetFiltro();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            btnReport.ShowDropDown();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Empty override, so the mouse events wired to the button bar in the designer do nothing
        /// on this form.
        /// </summary>
        protected override void FormBase_MouseDown(object sender, MouseEventArgs e)
        {

        }

        protected override void FormBase_MouseMove(object sender, MouseEventArgs e)
        {

        }
        protected override void FormBase_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Stores the handle so the reload that follows focuses that record.
        /// </summary>
        protected void LoadData(int handle)
        {
            this.handleManutencao = handle;
            LoadData();
        }

        /// <summary>
        /// The wait message is closed in finally even if CarregarGrid throws, but AfterLoadData
        /// runs only when loading succeeds. A non-null handleManutencao overrides the remembered
        /// position before PositionLastKeyValue applies it.
        /// </summary>
        protected virtual void LoadData()
        {
            BeforeLoadData();
            try
            {

                ControlMessage.ShowMessageWait(Properties.ResourceMessage.AguardeCarregandoRegistros);

                try
                {
                    CarregarGrid();

                    gridControlPes.RefreshDataSource();

                    if (handleManutencao != null)
                    {
                        this.focusedRowHandle = this.gridViewPes.LocateByValue("Handle", handleManutencao);
                    }

                    PositionLastKeyValue();
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            AfterLoadData();
        }

        public virtual void BeforeLoadData() { }

        /// <summary>
        /// Hook where subclasses fill or bind the grid's data; the base does nothing.
        /// </summary>
        public virtual void CarregarGrid() { }

        /// <summary>
        /// Reapplies focusedRowHandle and gives the grid focus, so keyboard navigation continues
        /// from that row.
        /// </summary>
        protected void PositionLastKeyValue()
        {
            gridViewPes.FocusedRowHandle = focusedRowHandle;
            gridViewPes.Focus();
        }

        public virtual void AfterLoadData() { }

        /// <summary>
        /// Hook for passing extra settings to the maintenance form before it is shown, for insert,
        /// edit and view alike.
        /// </summary>
        public virtual void FormParamters(FormMan form) { }

        /// <summary>
        /// Retorna se foi realizado o processo de inclusão do Form
        /// </summary>
        /// <returns></returns>
        protected virtual bool Insert()
        {
            // Returns true only when the maintenance form closes with DialogResult.OK, keeping its
            // KeyValue so the reload can focus the new record. Errors are shown rather than
            // thrown; for example, a message "A" with inner message "B" displays "A", a blank
            // line, then "B".
            try
            {
                if (this.ClassForm != null)
                {
                    FormMan f = (FormMan)Activator.CreateInstance(this.ClassForm);
                    f.Operation = OperationForm.Insert;
                    FormParamters(f);

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        if (f.KeyValue != null)
                        {
                            handleManutencao = f.KeyValue;
                        }
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(
                    ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }
            return false;
        }

        /// <summary>
        /// Base allows every operation. It is consulted for Update and Delete but not for Insert or
        /// View.
        /// </summary>
        protected virtual bool ValidarManutencao(OperationForm op)
        {
            return true;
        }
        /// <summary>
        /// Saves the focused position before opening the editor, so the reload after an OK result
        /// lands back on the same row.
        /// </summary>
        protected virtual void Alterar()
        {
            var row = gridViewPes.GetFocusedRow();

            if (row != null)
            {
                focusedRowHandle = gridViewPes.FocusedRowHandle;

                if (ValidarManutencao(OperationForm.Update) && Update(((BaseEntity)row).Handle, OperationForm.Update))
                {
                    LoadData();
                    PositionLastKeyValue();
                }
            }
            else
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
            }
        }

        /// <summary>
        /// handleManutencao is set before the dialog opens, so even a cancelled edit makes later
        /// reloads focus this record.
        /// </summary>
        protected virtual bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (this.ClassForm != null && value != null)
                {
                    FormMan f = (FormMan)Activator.CreateInstance(this.ClassForm);

                    f.KeyValue = value;
                    handleManutencao = value;

                    f.Operation = op;

                    FormParamters(f);

                    if (f.ShowDialog() == DialogResult.OK)
                    { return true; }
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(
                    ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }
            return false;
        }

        /// <summary>
        /// Base does nothing; overrides remove the record identified by the Handle value they
        /// receive.
        /// </summary>
        protected virtual void Delete(object value)
        {
        }

        public virtual void AfterBtnDeleteClick() { }

        /// <summary>
        /// Opens the record in View mode without calling ValidarManutencao, and reloads only if the
        /// dialog returns OK.
        /// </summary>
        private void Consultar()
        {
            var row = gridViewPes.GetFocusedRow();

            if (row != null)
            {
                focusedRowHandle = gridViewPes.FocusedRowHandle;
                if (Update(((BaseEntity)row).Handle, OperationForm.View))
                {
                    LoadData();
                    PositionLastKeyValue();
                }
            }
            else
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
            }
        }

        /// <summary>
        /// Returns whether filtering succeeded; false makes FormPes_Shown close the form when
        /// AbrirTelaFiltro is set.
        /// </summary>
        protected virtual bool ExecutarFiltro() { return false; }

        protected virtual void GetFiltro()
        {
            ExecutarFiltro();
        }

        private void sbLimparFiltro_Click(object sender, EventArgs e)
        {
            // Clearing the text fires EditValueChanged, which empties the grid's find filter.
            edtPesquisaGrid.EditValue = string.Empty; ;
            edtPesquisaGrid.Focus();
        }

        /// <summary>
        /// Reads a public property of the focused row object by reflection, matching the name
        /// exactly and case-sensitively. For example, "Handle" returns that row's handle; it
        /// returns null when no row is focused or no property matches.
        /// </summary>
        public object GetValueSelectedByFieldName(string fieldname)
        {
            var objecto = gridViewPes.GetFocusedRow();

            if (objecto == null)
            {
                return null;
            }

            PropertyInfo p = objecto.GetType().GetProperties().Where(w => w.Name.Equals(fieldname)).FirstOrDefault();

            if (p != null)
            {
                return p.GetValue(objecto, null);
            }

            return null;
        }

        /// <summary>
        /// Acts only when the double click lands on a row. In lookup mode it closes as a pick with
        /// UserClosing set; otherwise it edits, but only when btnEdit is both enabled and visible.
        /// </summary>
        protected virtual void gridViewPes_DoubleClick(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                GridView view = sender as GridView;

                if (view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition)).InRow)
                {
                    if (isLookup)
                    {
                        UserClosing = true;
                        this.Close();
                    }
                    else
                    {
                        if (btnEdit.Enabled && btnEdit.Visible)
                        {
                            Alterar();
                        }
                    }
                }
            }
        }

        private void gridControlPes_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Decides by where the mouse pointer is, not by the focused row, and closes only
        /// standalone forms. This path does not set UserClosing.
        /// </summary>
        private void gridViewPes_KeyPress(object sender, KeyPressEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.KeyChar == (char)Keys.Enter && view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition)).InRow)
            {
                if (!this.IsMdiChild)
                {
                    this.Close();
                }
            }
        }

        private void gridViewPes_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {
            GridUtil.setConfigurarImpressaoGrid(e.PrintingSystem as PrintingSystemBase);
        }

        private void mniExpGridPesExcel_Click(object sender, EventArgs e)
        {
            // The format follows the chosen file name: any name containing ".XLSX", in any case,
            // is written as xlsx; every other name is written as xls.
            string localArquivo = ControlMessage.ShowSaveFileDialog("Documento Excel", this.Name, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(localArquivo))
            {
                if (localArquivo.ToUpper().Contains(".XLSX"))
                {
                    this.gridViewPes.ExportToXlsx(localArquivo);
                    return;
                }

                this.gridViewPes.ExportToXls(localArquivo);
            }
        }
        private void mniExpGridPesTXT_Click(object sender, EventArgs e)
        {
            string localArquivo = ControlMessage.ShowSaveFileDialog("Documento Texto", this.Name, "Arquivos Texto|*.txt");

            if (!string.IsNullOrEmpty(localArquivo))
                this.gridViewPes.ExportToText(localArquivo);
        }

        private void mniExpGridPesPDF_Click(object sender, EventArgs e)
        {
            string localArquivo = ControlMessage.ShowSaveFileDialog("Documento Pdf", this.Name, "Arquivos PDF|*.pdf");

            if (!string.IsNullOrEmpty(localArquivo))
                this.gridViewPes.ExportToPdf(localArquivo);
        }

        private void mniExpGridPesHTML_Click(object sender, EventArgs e)
        {
            string localArquivo = ControlMessage.ShowSaveFileDialog("Documento Html", this.Name, "Arquivos Html|*.html");

            if (!string.IsNullOrEmpty(localArquivo))
                this.gridViewPes.ExportToHtml(localArquivo);
        }

        /// <summary>
        /// Saves under the same "GRID" key that FormPes_Load reads.
        /// </summary>
        private void btnSalvarLayoutGrid_Click(object sender, EventArgs e)
        {
            //Aqui Grid salvará o Grid_SaveConfXml 
            grid_SaveConfXml(gridViewPes, "GRID");
        }

        private void btnRestaurarLayoutGrid_Click(object sender, EventArgs e)
        {
            //Aqui Grid deletará o Grid_DeleteConfXml 
            grid_DeleteConfXml("GRID");
        }

        /// <summary>
        /// Leaving grid focus restores Enter-as-Tab through the Leave handler below.
        /// </summary>
        private void gridControlPes_Enter(object sender, EventArgs e)
        {
            habilitarNavEnter = false;
        }

        private void gridControlPes_Leave(object sender, EventArgs e)
        {
            habilitarNavEnter = true;
        }

        private void mniImprimirGrid_Click(object sender, EventArgs e)
        {
            gridViewPes.ShowPrintPreview();
        }

        private void edtPesquisaGrid_EditValueChanged(object sender, EventArgs e)
        {
            // Each keystroke updates the grid's find filter, so rows narrow as the user types.
            this.gridViewPes.FindFilterText = edtPesquisaGrid.Text;
        }

        private void exibirRodapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the summary footer on and off.
            gridViewPes.OptionsView.ShowFooter = !gridViewPes.OptionsView.ShowFooter;

        }

        /// <summary>
        /// Any mode other than Default switches to Default, and Default switches to Never.
        /// </summary>
        private void mostrarFiltroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridViewPes.OptionsView.ShowFilterPanelMode != DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default)
            {
                gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default;
            }
            else
            {
                gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            }

        }
    }
}
