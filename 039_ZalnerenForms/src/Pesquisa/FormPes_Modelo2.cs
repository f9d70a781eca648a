/*
 * Runs a stored search and shows its rows in a read-only grid. From the grid the user opens a
 * maintenance form to insert, edit, view or delete a record, or picks a row when the form is used
 * as a lookup. On Load the search definition is fetched by Chave, and LoadData runs its stored SQL
 * with Filter, binds the result and refocuses a row. Insert and Update create the ClassForm form
 * by reflection, and on OK their callers reload. focusedRowHandle and handleManutencao carry the
 * row to refocus across reloads, while UserClosing and donotlookup record how the window was
 * closed.
 */
using System;
using System.Data;
using Zalneren.Forms.Controls;
using Zalneren.Entity;
using Zalneren.BLL;
using System.Windows.Forms;
using Zalneren.Util;

namespace Zalneren.Forms.Pesquisa
{
    public partial class FormPes_Modelo2 : FormBase
    {
        #region Propriedades

        /// <summary>
        /// Grid row handle that PositionLastKeyValue focuses. Alterar and Consultar store the
        /// current row here before opening the maintenance form, and LoadData overwrites it with
        /// the row whose handle column matches handleManutencao.
        /// </summary>
        private int focusedRowHandle;
        /// <summary>
        /// Cleared while the grid has focus and set again when focus leaves it, so in a non-MDI
        /// window Enter means Tab outside the grid but can close a lookup inside it.
        /// </summary>
        public bool habilitarNavEnter;

        /// <summary>
        /// Search definition loaded from Chave on Load; while it is null, LoadData returns without
        /// doing anything.
        /// </summary>
        private Zalneren.Entity.Pesquisa pesquisa = null;
        /// <summary>
        /// Key of the record last inserted or opened for maintenance; LoadData looks for it in the
        /// grid's handle column to pick the row to focus.
        /// </summary>
        protected object handleManutencao { get; set; }

        /// <summary>
        /// Column whose value identifies a row; edit, view and delete read the focused row's value
        /// from it, and delete throws when it is empty.
        /// </summary>
        public string Key { get; set; }

        public string Chave { get; set; }

        /// <summary>
        /// Must name a FormMan subclass with a parameterless constructor, because Insert and Update
        /// cast the result of Activator.CreateInstance to FormMan; when null, both return false
        /// without showing anything.
        /// </summary>
        public Type ClassForm { get; set; }

        public string Filter { get; set; }

        /// <summary>
        /// Set just before the form closes itself on a row pick by double-click or Enter;
        /// FormPes_FormClosing turns it into donotlookup.
        /// </summary>
        public bool UserClosing { get; set; }

        /// <summary>
        /// True after a user close that was not a row pick; it is only assigned when the close
        /// reason is UserClosing.
        /// </summary>
        public bool donotlookup  { get; set; }

        /// <summary>
        /// When true, each successful insert asks whether to insert another.
        /// </summary>
        public bool inclusaoContinua { get; set; }

        public bool isLookup { get; set; }
        #endregion

        /// <summary>
        /// Defaults to lookup mode, Enter navigation on and the first row focused; the toolbar
        /// panel is assigned to the inherited controlPermiteDireiroAcesso.
        /// </summary>
        public FormPes_Modelo2()
        {
            InitializeComponent();
            this.UserClosing = false;
            habilitarNavEnter = true;
            focusedRowHandle = 0;
            inclusaoContinua = false;
            isLookup = true;
            this.controlPermiteDireiroAcesso = panelControlBarra;
        }

        /// <summary>
        /// A null or empty key leaves pesquisa unchanged; an unknown key shows an error and leaves
        /// it null, so later LoadData calls do nothing.
        /// </summary>
        private void LoadDataPesquisa(string chave)
        {
            if (!string.IsNullOrEmpty(chave))
            {
                pesquisa = new PesquisaBLL().LoadPesquisa(chave);
                if (pesquisa == null)
                    ControlMessage.ShowMessageError("A pesquisa (" + chave + ") não foi encontrada.");
            }
        }

        /// <summary>
        /// Subclass hooks run by LoadData only when a search is loaded, just before the query and
        /// just after a successful load; AfterLoadData is skipped when the query throws.
        /// </summary>
        public virtual void BeforeLoadData(){ }

        public virtual void AfterLoadData() { }

        /// <summary>
        /// Lets a subclass veto an edit or delete; the base allows every operation. Alterar and
        /// btnDelete_Click ask it, Consultar does not.
        /// </summary>
        protected virtual bool ValidarManutencao(OperationForm op) { return true; }

        /// <summary>
        /// The wait message is closed in the finally block even when the query fails, and the
        /// exception then reaches the caller.
        /// </summary>
        protected void LoadData()
        {
            if (pesquisa == null)
                return;
            this.BeforeLoadData();
            try
            {
                string sql_principal = "";

                // Both parts present are joined with " and "; otherwise Filter alone is used, and
                // with no Filter the clause stays empty.
                if (!string.IsNullOrEmpty(sql_principal) && !string.IsNullOrEmpty(this.Filter))
                    sql_principal += " and " + this.Filter;
                else if (string.IsNullOrEmpty(sql_principal) && !string.IsNullOrEmpty(this.Filter))
                    sql_principal += this.Filter;

                ControlMessage.ShowMessageWait(Properties.ResourceMessage.AguardeCarregandoRegistros);
                try
                {
                    // The configured query and the filter run as given, so literal values keep
                    // their case. `pesquisa` must already be loaded from Chave. If the search was
                    // not found it stays null and LoadData returns before reaching this line.
                    this.gridControlPes.DataSource = new FilterBLL().NativeQuery(pesquisa.Instrucaosql, sql_principal);
                    this.gridControlPes.RefreshDataSource();

                    // With no stored key, the row saved in focusedRowHandle before the reload is
                    // focused again.
                    if (handleManutencao != null)
                        this.focusedRowHandle = gridViewPes.LocateByValue("handle", handleManutencao);
                    
                    this.PositionLastKeyValue();
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
            catch 
            {
                throw;
            }
            this.AfterLoadData();
        }

        /// <summary>
        /// Stores handle so that after the reload the row whose handle column holds that value gets
        /// focus.
        /// </summary>
        protected void LoadData(int handle)
        {
            handleManutencao = handle;
            LoadData();
        }

        protected void PositionLastKeyValue()
        {
            this.gridViewPes.FocusedRowHandle = this.focusedRowHandle;
            this.gridViewPes.Focus();
        }

        /// <summary>
        /// Shows the form in insert mode and returns true only when the dialog ends with OK; a
        /// KeyValue set by the form becomes the row to refocus on the next LoadData.
        /// </summary>
        protected virtual bool Insert()
        {
            try
            {
                if (this.ClassForm != null)
                {
                    FormMan fm = (FormMan)Activator.CreateInstance(this.ClassForm);
                    fm.Operation = OperationForm.Insert;
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        if (fm.KeyValue != null)
                            this.handleManutencao = fm.KeyValue;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// handleManutencao is set before the dialog opens, so the record is the refocus target on
        /// the next load whether or not the dialog ends with OK. Returns false for a null value or
        /// a missing ClassForm.
        /// </summary>
        protected virtual bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (this.ClassForm != null && value != null)
                {
                    FormMan fm = (FormMan)Activator.CreateInstance(this.ClassForm);
                    fm.KeyValue = value;
                    this.handleManutencao = value;
                    fm.Operation = op;
                    if (fm.ShowDialog() == DialogResult.OK)
                        return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return false;
        }

        /// <summary>
        /// Does nothing in the base. btnDelete_Click removes the grid row after this returns, so an
        /// override must throw to keep the row on screen.
        /// </summary>
        protected virtual void Delete(object value) { }

        /// <summary>
        /// Returns the focused row's value in the Key column, or null when no data row is focused.
        /// </summary>
        public object GetValueSelected(string fieldname)
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
                return row[Key];
            return null;
        }

        public object GetValueSelectedByFieldName(string fieldname)
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
                return row[fieldname];
            return null;
        }

        #region Eventos

        /// <summary>
        /// Loads the search definition and restores the saved grid layout under the name GRID; the
        /// data itself is not queried here.
        /// </summary>
        private void FormPes_Load(object sender, EventArgs e)
        {
            try
            {
                LoadDataPesquisa(this.Chave);
                grid_LoadConfXml(this.gridViewPes, "GRID");
            }
            catch
            {
                throw;
            }
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (Insert())
            {
                this.LoadData();

                // The handler calls itself for each confirmed repeat, nesting one call per extra
                // insert until the user declines or cancels the dialog.
                if (this.inclusaoContinua)
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja continuar incluindo registro ?"))
                        this.btnInsert_Click(sender, e);
                }
            }
        }

        protected void btnEdit_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        /// <summary>
        /// The grid row is removed only after a confirmation, a passing ValidarManutencao and a
        /// Delete call that does not throw.
        /// </summary>
        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.Key))
                throw new Exception(string.Format("KEY da pesquisa {0} não foi implementada.", this.Text));
            
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.DesejaExcluirRegistro) && ValidarManutencao(OperationForm.Delete))
                {
                    try
                    {
                        Delete(row[Key]);
                        this.gridViewPes.DeleteSelectedRows();
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
            else ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Remembers the focused row, then reloads and refocuses only when the maintenance form
        /// ends with OK.
        /// </summary>
        protected virtual void Alterar()
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                focusedRowHandle = this.gridViewPes.FocusedRowHandle;
                if (ValidarManutencao(OperationForm.Update))
                {
                    if (Update(row[Key], OperationForm.Update))
                    {
                        this.LoadData();
                        this.PositionLastKeyValue();
                    }
                }
            }
            else ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void mniExpGridPesExcel_Click(object sender, EventArgs e)
        {
            string save = ControlMessage.ShowSaveFileDialog("Documento Excel",this.Chave, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(save))
            {
                // The path decides the format: "dados.XLSX" or "dados.xlsx" goes to ExportToXlsx,
                // and any other name, such as "dados.xls", goes to ExportToXls.
                if (save.ToUpper().Contains(".XLSX"))
                    this.gridViewPes.ExportToXlsx(save);
                else
                    this.gridViewPes.ExportToXls(save);
            }
        }

        private void mniExpGridPesTXT_Click(object sender, EventArgs e)
        {
            string save = ControlMessage.ShowSaveFileDialog("Documento Texto", this.Chave, "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(save))
                this.gridViewPes.ExportToText(save);
        }

        private void mniExpGridPesPDF_Click(object sender, EventArgs e)
        {
            string save = ControlMessage.ShowSaveFileDialog("Documento PDF", this.Chave, "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(save))
                this.gridViewPes.ExportToPdf(save);
        }

        private void mniExpGridPesHTML_Click(object sender, EventArgs e)
        {
            string save = ControlMessage.ShowSaveFileDialog("Documento HTML", this.Chave, "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(save))
                this.gridViewPes.ExportToHtml(save);
        }

        private void mniSalvarLayoutGridPes_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(this.gridViewPes, "GRID");
        }

        private void mniRestauraLayoutGridPes_Click(object sender, EventArgs e)
        {
            // Only removes the saved layout; the grid on screen keeps its current layout.
            grid_DeleteConfXml("GRID");
        }

        /// <summary>
        /// Only a double-click on a row counts. In lookup mode it closes the form as a row pick;
        /// otherwise it edits when the edit button is enabled and visible.
        /// </summary>
        protected virtual void gridViewPes_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
            if (info.InRow)
            {
                if (isLookup)
                {
                    this.UserClosing = true;
                    this.Close();
                }
                else if (btnEdit.Enabled && btnEdit.Visible)
                     Alterar();
            }
        }

        private void FormPes_Shown(object sender, EventArgs e)
        {
            if (this.isLookup)
                this.gridControlPes.Focus();

            // Insert is only ever switched off here: a button enabled when the form is shown stays
            // enabled only while the licence has not expired.
            if (btnInsert.Enabled)
                this.btnInsert.Enabled = !LicencaBLL.LicencaEstaExpirada(Util.GlobalConfig.ConfigLicenca);
        }

        /// <summary>
        /// Opens the focused record in view mode without calling ValidarManutencao, and reloads
        /// only when the form ends with OK.
        /// </summary>
        private void Consultar()
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                focusedRowHandle = this.gridViewPes.FocusedRowHandle;
                    if (Update(row[Key], OperationForm.View))
                    {
                        this.LoadData();
                        this.PositionLastKeyValue();
                    }
            }
            else ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        protected override void FormBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // Enter becomes Tab in MDI children, and in other windows while focus is outside
                // the grid; inside the grid of a non-MDI lookup window it closes the form as a row
                // pick.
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

        private void gridControlPes_Enter(object sender, EventArgs e)
        {
            habilitarNavEnter = false;
        }

        private void gridControlPes_Leave(object sender, EventArgs e)
        {
            habilitarNavEnter = true;
        }

        /// <summary>
        /// Only a user close sets donotlookup: false after a row pick, true otherwise, for example
        /// after the Close button or Alt+H. Any other reason leaves it as it was.
        /// </summary>
        private void FormPes_FormClosing(object sender, FormClosingEventArgs e)
        {
            switch (e.CloseReason)
            {
                case CloseReason.ApplicationExitCall: break;
                case CloseReason.FormOwnerClosing: break;
                case CloseReason.MdiFormClosing: break;
                case CloseReason.None: break;
                case CloseReason.TaskManagerClosing: break;
                case CloseReason.UserClosing:
                    if (this.UserClosing) this.donotlookup = false;
                    else this.donotlookup = true;
                    break;
                case CloseReason.WindowsShutDown: break;
            }
        }

        protected virtual void FormPes_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut needs Alt alone as the modifier; insert, edit, delete and view run
            // only while their button is enabled, while Alt+H closes regardless.
            if (e.KeyCode == Keys.I && e.Modifiers == Keys.Alt && btnInsert.Enabled)
                this.btnInsert_Click(sender, e);

            if (e.KeyCode == Keys.A && e.Modifiers == Keys.Alt && btnEdit.Enabled)
                this.btnEdit_Click(sender, e);

            if (e.KeyCode == Keys.E && e.Modifiers == Keys.Alt && btnDelete.Enabled)
                this.btnDelete_Click(sender, e);

            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Alt && btnView.Enabled)
                this.btnView_Click(sender, e);

            if (e.KeyCode == Keys.H && e.Modifiers == Keys.Alt)
                this.btnClose_Click(sender, e);
        }

        private void mniImprimirGrid_Click(object sender, EventArgs e)
        {
            this.gridViewPes.ShowPrintPreview();
        }

        private void gridViewPes_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            // Every preview or print of the grid uses A4 landscape with margins of 20 on all
            // sides.
            DevExpress.XtraPrinting.PrintingSystemBase ps = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
            ps.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            ps.PageSettings.Landscape = true;
            ps.PageSettings.RightMargin = 20;
            ps.PageSettings.LeftMargin = 20;
            ps.PageSettings.TopMargin = 20;
            ps.PageSettings.BottomMargin = 20;
        }

        private void mniExibirRodape_Click(object sender, EventArgs e)
        {
            // Switches the grid footer on or off each time.
            this.gridViewPes.OptionsView.ShowFooter = !this.gridViewPes.OptionsView.ShowFooter;
        }
}

        #endregion
}
