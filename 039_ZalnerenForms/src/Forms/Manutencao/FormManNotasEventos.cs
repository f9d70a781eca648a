/*
 * Manages the referenced-document grids and several lookup editors of the note maintenance form.
 * Each reference kind (NFe, NF, NFP, CTe, ECF) follows the same path: a button or a double-click
 * calls its ExecutarManutencaoNotaRef method, which runs ValidarCamposObrigatorios, opens a modal
 * child form and, on OK, reloads that kind's cached list from NotasBLL by a type string before
 * refreshing its grid. Deletion drops the focused row from its binding source, and removes it from
 * the database first only when its Handle is positive. Lookup editors work in two steps: a button
 * writes a handle picked in a search form into the editor text and refocuses it. A Leave or
 * Validated handler then turns that text into an entity stored on the bound Notas or
 * NotaTransporte.
 */
using Zalneren.Forms.Forms.Pesquisa;
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Zalneren.DAL;
using Zalneren.Entity;
using NHibernate;
using Zalneren.Util;
using Zalneren.Forms.Controls;
using Zalneren.BLL;
using Zalneren.Forms.Util;
using DevExpress.Utils.Gesture;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using System.Transactions;
using DevExpress.XtraPrinting;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas : FormMan
    {
        #region NFe
        /// <summary>
        /// Opens the NFe reference dialog for one operation and returns its DialogResult. When
        /// ValidarCamposObrigatorios fails, no dialog opens and DialogResult.None comes back, so
        /// the insert loop in btnIncluirRefNFe_Click stops.
        /// </summary>
        private DialogResult ExecutarManutencaoNotaRefNFe(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                // A note whose Handle is still 0 goes through setIncluirNota(true) before the
                // dialog is built, so the child form is handed the note after that step.
                if ((bsNotas.DataSource as Notas).Handle == 0)
                    setIncluirNota(true);

                NotaReferenciada vNotaRefNFe;
                // Insert works on a fresh entity and passes its Handle as KeyValue; Update and
                // View take the focused grid row, so callers must check that a row is focused
                // first.
                if (op == OperationForm.Insert)
                    vNotaRefNFe = new NotaReferenciada();
                else
                    vNotaRefNFe = ((NotaReferenciada)grdvwRefNFe.GetFocusedRow());

                // The child form receives the parent note, the key of the entry and the operation,
                // and it is disposed when the using block ends, whatever result it returns.
                using (var frmManRefNFe = new FormManNotasRefNFe
                {
                    nota = (bsNotas.DataSource as Notas),
                    KeyValue = vNotaRefNFe.Handle,
                    Operation = op
                })
                {
                    result = frmManRefNFe.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // Only an OK result reloads _notaRefNFe from the database, filtered by
                        // this note and the "NFE" type string, so the cached list matches what the
                        // dialog saved before the grid is refreshed.
                        _notaRefNFe = new NotasBLL().ListNotaReferenciadaPorNotaTipo((bsNotas.DataSource as Notas), "NFE");

                        AtualizarGridRefNFe();
                        // Focus goes back to the row whose Handle matches the entry that was
                        // edited, which keeps the user on the same record after the grid is
                        // rebound.
                        grid_setPosicionarRegistroNoGrid(grdvwRefNFe, 0, "Handle", vNotaRefNFe.Handle);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reopens the insert dialog for as long as it returns OK, so several references can be
        /// added one after another. Cancel, or a failed validation returning None, ends the loop.
        /// </summary>
        private void btnIncluirRefNFe_Click(object sender, EventArgs e)
        {
            bool loop = true;
            while (loop)
            {
                try
                {
                    loop = this.ExecutarManutencaoNotaRefNFe(OperationForm.Insert) == DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // An exception stops the loop and is passed on to the caller rather than
                    // handled here.
                    loop = false;
                    throw ex;
                }
            }
        }

        private void btnAlterarRefNFe_Click(object sender, EventArgs e)
        {
            // Editing needs a loaded, non-empty cached list and a focused row; without them only
            // the select-a-record message is shown.
            if (_notaRefNFe != null && _notaRefNFe.Count > 0 && grdvwRefNFe.GetFocusedRow() != null)
                this.ExecutarManutencaoNotaRefNFe(OperationForm.Update);
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirRefNFe_Click(object sender, EventArgs e)
        {
            // Deletion checks bsNtaRefNFe.Current instead of the grid's focused row, so the
            // binding source's position decides which entry is removed.
            if (_notaRefNFe != null && _notaRefNFe.Count > 0 && bsNtaRefNFe.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The focused index is saved before removal because it is used afterwards to
                    // choose the row that gets focus.
                    int selectedRecno = grdvwRefNFe.FocusedRowHandle;
                    // Only entries with a positive Handle exist in the database and are deleted
                    // there; entries not yet saved are only taken out of the binding source.
                    if ((bsNtaRefNFe.Current as NotaReferenciada).Handle > 0)
                    {
                        // The entity manager is cleared before the delete, which is then run with
                        // DeleteAutoTransaction on the current entry.
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsNtaRefNFe.Current);
                    }

                    bsNtaRefNFe.RemoveCurrent();
                    AtualizarGridRefNFe();
                    // The same index now points at the row that followed the deleted one; when
                    // nothing is left past it, focus moves back one. Example: with 3 rows,
                    // deleting index 2 leaves DataRowCount 2, which is not greater than 2, so
                    // index 1 gets focus; deleting index 0 leaves 2 rows and focus stays at index
                    // 0.
                    if (grdvwRefNFe.DataRowCount > selectedRecno)
                        grid_setPosicionarRegistroNoGrid(grdvwRefNFe, selectedRecno, "", 0);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwRefNFe, selectedRecno - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        #region NF
        /// <summary>
        /// Same flow as the NFe dialog, but it uses the NF grid, the FormManNotasRefNF child form
        /// and the "NF" type string; it returns None when validation fails.
        /// </summary>
        private DialogResult ExecutarManutencaoNotaRefNF(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                // An unsaved note (Handle 0) goes through setIncluirNota(true) before the NF
                // dialog receives it.
                if ((bsNotas.DataSource as Notas).Handle == 0)
                    setIncluirNota(true);

                NotaReferenciada vNotaRefNF;
                if (op == OperationForm.Insert)
                    vNotaRefNF = new NotaReferenciada();
                else
                    vNotaRefNF = ((NotaReferenciada)grdvwRefNF.GetFocusedRow());

                using (var frmManRefNF = new FormManNotasRefNF
                {
                    nota = (bsNotas.DataSource as Notas),
                    KeyValue = vNotaRefNF.Handle,
                    Operation = op
                })
                {
                    result = frmManRefNF.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // The NF list is reloaded only after an OK result, by this note and the
                        // "NF" type string.
                        _notaRefNF = new NotasBLL().ListNotaReferenciadaPorNotaTipo((bsNotas.DataSource as Notas), "NF");

                        AtualizarGridRefNF();
                        grid_setPosicionarRegistroNoGrid(grdvwRefNF, 0, "Handle", vNotaRefNF.Handle);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Keeps adding NF references until the dialog returns something other than OK.
        /// </summary>
        private void btnIncluirRefNF_Click(object sender, EventArgs e)
        {
            bool loop = true;
            while (loop)
            {
                try
                {
                    loop = this.ExecutarManutencaoNotaRefNF(OperationForm.Insert) == DialogResult.OK;
                }
                catch (Exception ex)
                {
                    loop = false;
                    throw ex;
                }
            }
        }

        private void btnAlterarRefNF_Click(object sender, EventArgs e)
        {
            // Editing an NF reference requires a non-empty cached list and a focused row in
            // grdvwRefNF.
            if (_notaRefNF != null && _notaRefNF.Count > 0 && grdvwRefNF.GetFocusedRow() != null)
                this.ExecutarManutencaoNotaRefNF(OperationForm.Update);
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Deletes the current NF reference after confirmation, removing it from the database only
        /// when its Handle is positive.
        /// </summary>
        private void btnExcluirRefNF_Click(object sender, EventArgs e)
        {
            if (_notaRefNF != null && _notaRefNF.Count > 0 && bsNtaRefNF.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int selectedRecno = grdvwRefNF.FocusedRowHandle;
                    if ((bsNtaRefNF.Current as NotaReferenciada).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsNtaRefNF.Current);
                    }

                    bsNtaRefNF.RemoveCurrent();
                    AtualizarGridRefNF();
                    // Focus stays on the same index when rows remain past it, otherwise it moves
                    // to the previous row, as in the NFe grid.
                    if (grdvwRefNF.DataRowCount > selectedRecno)
                        grid_setPosicionarRegistroNoGrid(grdvwRefNF, selectedRecno, "", 0);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwRefNF, selectedRecno - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        #region NFP
        /// <summary>
        /// Same flow as the other reference kinds, using FormManNotasRefNFP and the "NFP" type
        /// string to reload _notaRefNFP after an OK result.
        /// </summary>
        private DialogResult ExecutarManutencaoNotaRefNFP(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                // A note with Handle 0 goes through setIncluirNota(true) before the NFP dialog is
                // built.
                if ((bsNotas.DataSource as Notas).Handle == 0)
                    setIncluirNota(true);

                NotaReferenciada vNotaRefNFP;
                if (op == OperationForm.Insert)
                    vNotaRefNFP = new NotaReferenciada();
                else
                    vNotaRefNFP = ((NotaReferenciada)grdvwRefNFP.GetFocusedRow());

                using (var frmManRefNFP = new FormManNotasRefNFP
                {
                    nota = (bsNotas.DataSource as Notas),
                    KeyValue = vNotaRefNFP.Handle,
                    Operation = op
                })
                {
                    result = frmManRefNFP.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        _notaRefNFP = new NotasBLL().ListNotaReferenciadaPorNotaTipo((bsNotas.DataSource as Notas), "NFP");

                        AtualizarGridRefNFP();
                        grid_setPosicionarRegistroNoGrid(grdvwRefNFP, 0, "Handle", vNotaRefNFP.Handle);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Repeats the NFP insert dialog while each run returns OK.
        /// </summary>
        private void btnIncluirRefNFP_Click(object sender, EventArgs e)
        {
            bool loop = true;
            while (loop)
            {
                try
                {
                    loop = this.ExecutarManutencaoNotaRefNFP(OperationForm.Insert) == DialogResult.OK;
                }
                catch (Exception ex)
                {
                    loop = false;
                    throw ex;
                }
            }
        }

        private void btnAlterarRefNFP_Click(object sender, EventArgs e)
        {
            // Editing an NFP reference requires a non-empty cached list and a focused row.
            if (_notaRefNFP != null && _notaRefNFP.Count > 0 && grdvwRefNFP.GetFocusedRow() != null)
                this.ExecutarManutencaoNotaRefNFP(OperationForm.Update);
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Deletes the current NFP entry. Only a positive Handle causes a database delete before
        /// the row leaves bsNtaRefNFP.
        /// </summary>
        private void btnExcluirRefNFP_Click(object sender, EventArgs e)
        {
            if (_notaRefNFP != null && _notaRefNFP.Count > 0 && bsNtaRefNFP.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int selectedRecno = grdvwRefNFP.FocusedRowHandle;
                    if ((bsNtaRefNFP.Current as NotaReferenciada).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsNtaRefNFP.Current);
                    }

                    bsNtaRefNFP.RemoveCurrent();
                    AtualizarGridRefNFP();
                    // Reselects the row at the old index, or the one before it when the deleted
                    // row was last.
                    if (grdvwRefNFP.DataRowCount > selectedRecno)
                        grid_setPosicionarRegistroNoGrid(grdvwRefNFP, selectedRecno, "", 0);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwRefNFP, selectedRecno - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }
        #endregion

        #region CTe
        /// <summary>
        /// Same flow as the other reference kinds, with FormManNotasRefCTe; the list is reloaded
        /// with the upper-case "CTE" type string after an OK result.
        /// </summary>
        private DialogResult ExecutarManutencaoNotaRefCTe(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                // setIncluirNota(true) runs first when the note's Handle is 0, so the CTe dialog
                // gets the note after that step.
                if ((bsNotas.DataSource as Notas).Handle == 0)
                    setIncluirNota(true);

                NotaReferenciada vNotaRefCTe;
                if (op == OperationForm.Insert)
                    vNotaRefCTe = new NotaReferenciada();
                else
                    vNotaRefCTe = ((NotaReferenciada)grdvwRefCTe.GetFocusedRow());

                using (var frmManRefCTe = new FormManNotasRefCTe
                {
                    nota = (bsNotas.DataSource as Notas),
                    KeyValue = vNotaRefCTe.Handle,
                    Operation = op
                })
                {
                    result = frmManRefCTe.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        _notaRefCTe = new NotasBLL().ListNotaReferenciadaPorNotaTipo((bsNotas.DataSource as Notas), "CTE");

                        AtualizarGridRefCTe();
                        grid_setPosicionarRegistroNoGrid(grdvwRefCTe, 0, "Handle", vNotaRefCTe.Handle);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Keeps opening the CTe insert dialog until it returns something other than OK.
        /// </summary>
        private void btnIncluirRefCTe_Click(object sender, EventArgs e)
        {
            bool loop = true;
            while (loop)
            {
                try
                {
                    loop = this.ExecutarManutencaoNotaRefCTe(OperationForm.Insert) == DialogResult.OK;
                }
                catch (Exception ex)
                {
                    loop = false;
                    throw ex;
                }
            }
        }

        private void btnAlterarRefCTe_Click(object sender, EventArgs e)
        {
            // Editing a CTe reference requires a non-empty cached list and a focused row.
            if (_notaRefCTe != null && _notaRefCTe.Count > 0 && grdvwRefCTe.GetFocusedRow() != null)
                this.ExecutarManutencaoNotaRefCTe(OperationForm.Update);
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Deletes the current CTe reference after confirmation; only persisted entries (Handle
        /// &gt; 0) are deleted in the database.
        /// </summary>
        private void btnExcluirRefCTe_Click(object sender, EventArgs e)
        {
            if (_notaRefCTe != null && _notaRefCTe.Count > 0 && bsNtaRefCTe.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int selectedRecno = grdvwRefCTe.FocusedRowHandle;
                    if ((bsNtaRefCTe.Current as NotaReferenciada).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsNtaRefCTe.Current);
                    }

                    bsNtaRefCTe.RemoveCurrent();
                    AtualizarGridRefCTe();
                    // Focus follows the same rule as the other grids: same index if rows remain
                    // past it, else one row up.
                    if (grdvwRefCTe.DataRowCount > selectedRecno)
                        grid_setPosicionarRegistroNoGrid(grdvwRefCTe, selectedRecno, "", 0);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwRefCTe, selectedRecno - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        #region ECF
        /// <summary>
        /// Same flow as the other reference kinds, with FormManNotasRefECF and the "ECF" type
        /// string used to reload _notaRefECF.
        /// </summary>
        private DialogResult ExecutarManutencaoNotaRefECF(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                // A note with Handle 0 goes through setIncluirNota(true) before the ECF dialog
                // opens.
                if ((bsNotas.DataSource as Notas).Handle == 0)
                    setIncluirNota(true);

                NotaReferenciada vNotaRefECF;
                if (op == OperationForm.Insert)
                    vNotaRefECF = new NotaReferenciada();
                else
                    vNotaRefECF = ((NotaReferenciada)grdvwRefECF.GetFocusedRow());

                using (var frmManRefECF = new FormManNotasRefECF
                {
                    nota = (bsNotas.DataSource as Notas),
                    KeyValue = vNotaRefECF.Handle,
                    Operation = op
                })
                {
                    result = frmManRefECF.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        _notaRefECF = new NotasBLL().ListNotaReferenciadaPorNotaTipo((bsNotas.DataSource as Notas), "ECF");

                        AtualizarGridRefECF();
                        grid_setPosicionarRegistroNoGrid(grdvwRefECF, 0, "Handle", vNotaRefECF.Handle);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Repeats the ECF insert dialog while each run returns OK.
        /// </summary>
        private void btnIncluirRefECF_Click(object sender, EventArgs e)
        {
            bool loop = true;
            while (loop)
            {
                try
                {
                    loop = this.ExecutarManutencaoNotaRefECF(OperationForm.Insert) == DialogResult.OK;
                }
                catch (Exception ex)
                {
                    loop = false;
                    throw ex;
                }
            }
        }

        private void btnAlterarRefECF_Click(object sender, EventArgs e)
        {
            // Editing an ECF reference requires a non-empty cached list and a focused row.
            if (_notaRefECF != null && _notaRefECF.Count > 0 && grdvwRefECF.GetFocusedRow() != null)
                this.ExecutarManutencaoNotaRefECF(OperationForm.Update);
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Deletes the current ECF reference, calling the database only for a positive Handle.
        /// </summary>
        private void btnExcluirRefECF_Click(object sender, EventArgs e)
        {
            if (_notaRefECF != null && _notaRefECF.Count > 0 && bsNtaRefECF.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int selectedRecno = grdvwRefECF.FocusedRowHandle;
                    if ((bsNtaRefECF.Current as NotaReferenciada).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsNtaRefECF.Current);
                    }

                    bsNtaRefECF.RemoveCurrent();
                    AtualizarGridRefECF();
                    // Reselects the row at the deleted index, or the previous one when the last
                    // row was removed.
                    if (grdvwRefECF.DataRowCount > selectedRecno)
                        grid_setPosicionarRegistroNoGrid(grdvwRefECF, selectedRecno, "", 0);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwRefECF, selectedRecno - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        #region Lookup

        /// <summary>
        /// Only the ellipsis button opens the managerial-group search; other button kinds are
        /// ignored here.
        /// </summary>
        private void lkpGrupoGerencial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var frm = new FormPesGrupoGerencial())
                {
                    frm.ShowDialog();
                    // A search closed with donotlookup set yields null, which leaves the editor
                    // text unchanged; otherwise the "handle" column of the chosen row is written
                    // as text.
                    object objValue = frm.donotlookup == false ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (objValue != null)
                        lkpGrupoGerencial.Text = objValue != null ? objValue.ToString() : "";
                }
                // Focus returns to the editor so that leaving it runs lkpGrupoGerencial_Leave,
                // which turns the typed or picked text into an entity.
                lkpGrupoGerencial.Focus();
            }
        }

        private void lkpGrupoGerencial_Leave(object sender, EventArgs e)
        {
            // Resolution runs only while the editor is enabled and editable, so read-only views
            // never change the note's group.
            if ((lkpGrupoGerencial.Enabled) && (lkpGrupoGerencial.Properties.ReadOnly == false))
            {
                // The editor text is resolved by LookupGrupoGerencialPorHandleReduzido. The editor
                // then shows Handle_Reduzido, and GrgHandle is set to the match, or to null and
                // empty text when nothing matches.
                GrupoGerencial vGrupoGeric = new LookupGrupoGerencial().LookupGrupoGerencialPorHandleReduzido<GrupoGerencial>(lkpGrupoGerencial, "Handle_Reduzido");
                lkpGrupoGerencial.Text = vGrupoGeric != null ? vGrupoGeric.Handle_Reduzido : "";
                (bsNotas.DataSource as Notas).GrgHandle = vGrupoGeric;
            }
        }

        /// <summary>
        /// Returns true when at least one of five note-level values is above zero: freight,
        /// surcharge, discount, other charges or insurance. Zero or negative values do not count;
        /// for example, freight 0 with insurance 12.50 gives true.
        /// </summary>
        private bool notaPossuiAcrescimoOuDescontoGeral(Notas nota)
        {
            if ((nota.FreteValor > 0) || (nota.AcrescimoValor > 0) || (nota.DescontoValor > 0) || (nota.ValorOutros > 0) || (nota.SeguroValor > 0))
                return true;
            else
                return false;
        }

        #endregion

        #region Grids

        /// <summary>
        /// A double-click opens the NFe dialog only when the grid has rows and one is focused. A
        /// form in View mode keeps the dialog in View; any other mode opens it for Update.
        /// </summary>
        private void grdvwRefNFe_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwRefNFe.RowCount > 0 && grdvwRefNFe.GetFocusedRow() != null)
                this.ExecutarManutencaoNotaRefNFe(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        /// <summary>
        /// A double-click opens the NF dialog only on a focused row, in View when the form is in
        /// View, otherwise in Update.
        /// </summary>
        private void grdvwRefNF_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwRefNF.RowCount > 0 && grdvwRefNF.GetFocusedRow() != null)
                this.ExecutarManutencaoNotaRefNF(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        /// <summary>
        /// A double-click on a focused NFP row opens its dialog, read-only when the form itself is
        /// in View.
        /// </summary>
        private void grdvwRefNFP_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwRefNFP.RowCount > 0 && grdvwRefNFP.GetFocusedRow() != null)
                this.ExecutarManutencaoNotaRefNFP(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        /// <summary>
        /// A double-click on a focused CTe row opens its dialog in View or Update, following the
        /// form's own operation.
        /// </summary>
        private void grdvwRefCTe_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwRefCTe.RowCount > 0 && grdvwRefCTe.GetFocusedRow() != null)
                this.ExecutarManutencaoNotaRefCTe(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        /// <summary>
        /// A double-click on a focused ECF row opens its dialog in View or Update, following the
        /// form's own operation.
        /// </summary>
        private void grdvwRefECF_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwRefECF.RowCount > 0 && grdvwRefECF.GetFocusedRow() != null)
                this.ExecutarManutencaoNotaRefECF(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        #endregion

        #region Lookup

        /// <summary>
        /// The ellipsis button picks a city by its "Handle" column, and the delete button clears
        /// EditValue. Both checks are independent, but a button has only one kind, so at most one
        /// runs.
        /// </summary>
        private void lkpMunicipioCredor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesCidades index = new FormPesCidades())
                {
                    index.ShowDialog();
                    // A cancelled search (donotlookup true) gives null and leaves the current text
                    // in place.
                    object objValue = index.donotlookup == false ? index.GetValueSelectedByFieldName("Handle") : null;
                    if (objValue != null)
                        lkpMunicipioCredor.Text = objValue.ToString();
                }
                lkpMunicipioCredor.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpMunicipioCredor.EditValue = null;
            }
        }

        // Preechera o lookup txt_MunicipioCredor com nome cidade + uf (Idressaid) ao sair do lookup txt_MunicipioCredor.
        private void lkpMunicipioCredor_Validated(object sender, EventArgs e)
        {
            // Only a matching city updates the editor text and the note's MunicipioCredor. When
            // nothing matches, both keep their earlier values.
            if ((lkpMunicipioCredor.Enabled) && (lkpMunicipioCredor.Properties.ReadOnly == false))
            {
                Cidades vCidade = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpMunicipioCredor, "Cidade_Uf");
                if (vCidade != null)
                {
                    lkpMunicipioCredor.Text = vCidade.Cidade_Uf;

                    Notas nota = (Zalneren.Entity.Notas)bsNotas.DataSource;
                    nota.MunicipioCredor = vCidade;
                }
            }
        }

        #endregion

        #region NotaTransporte

        /// <summary>
        /// Shared by the start-city and end-city editors: opens the city search and writes the
        /// chosen "Handle" into the given editor, then refocuses it so its Leave handler resolves
        /// the city.
        /// </summary>
        private void ExecutarButtonClickLookupCidade(DevExpress.XtraEditors.ComboBoxEdit lookup)
        {
            using (FormPesCidades index = new FormPesCidades())
            {
                index.ShowDialog();
                object objValue = index.donotlookup == false ? index.GetValueSelectedByFieldName("Handle") : null;
                if (objValue != null)
                    lookup.Text = objValue.ToString();
            }
            lookup.Focus();
        }

        private void lkpCidHandleIni_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Here the combo button, not the ellipsis, starts the city search.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                ExecutarButtonClickLookupCidade(lkpCidHandleIni);
        }

        private void lkpCidHandleIni_Leave(object sender, EventArgs e)
        {
            // When editable, the text is resolved to a city. A match sets CidHandleIni on the
            // bound NotaTransporte and shows Cidade_Uf; no match clears both, so an invalid entry
            // never keeps an old start city.
            if ((lkpCidHandleIni.Enabled) && (lkpCidHandleIni.Properties.ReadOnly == false))
            {
                Cidades vCidade = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidHandleIni, "Cidade_Uf");
                if (vCidade != null)
                {
                    (bsNotaTransporte.DataSource as NotaTransporte).CidHandleIni = vCidade;
                    lkpCidHandleIni.Text = vCidade.Cidade_Uf;
                }
                else
                {
                    (bsNotaTransporte.DataSource as NotaTransporte).CidHandleIni = null;
                    lkpCidHandleIni.Text = "";
                }
            }
        }

        /// <summary>
        /// Uses the combo button to start the end-city search through the shared helper.
        /// </summary>
        private void lkpCidHandleFim_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                ExecutarButtonClickLookupCidade(lkpCidHandleFim);
        }

        private void lkpCidHandleFim_Leave(object sender, EventArgs e)
        {
            // Same resolution as the start city, applied to CidHandleFim. A missing match sets the
            // field to null and empties the text.
            if ((lkpCidHandleFim.Enabled) && (lkpCidHandleFim.Properties.ReadOnly == false))
            {
                Cidades vCidade = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidHandleFim, "Cidade_Uf");
                if (vCidade != null)
                {
                    (bsNotaTransporte.DataSource as NotaTransporte).CidHandleFim = vCidade;
                    lkpCidHandleFim.Text = vCidade.Cidade_Uf;
                }
                else
                {
                    (bsNotaTransporte.DataSource as NotaTransporte).CidHandleFim = null;
                    lkpCidHandleFim.Text = "";
                }
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
           
        }

        #endregion

        #region PessoaComplementoEntrega

        /// <summary>
        /// The address search is limited to the person in _HandlePessoa, passed as a string to the
        /// search form.
        /// </summary>
        private void lkpRetirada_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (var frm = new FormPesPessoaComplemento())
                {
                    frm.handlePessoa = _HandlePessoa.ToString();
                    frm.ShowDialog();
                    object objValue = frm.donotlookup == false ? frm.GetValueSelectedByFieldName("Handle") : null;
                    if (objValue != null)
                    {
                        lkpRetirada.Text = objValue.ToString();
                        // After a new address handle is written, _HandleLocalRetirada is reset to
                        // 0 so the stored value stays empty until lkpRetirada_Leave resolves the
                        // text.
                        _HandleLocalRetirada = 0;
                    }
                }
                lkpRetirada.Focus();
            }
        }

        /// <summary>
        /// The person is taken from the lkpPessoa editor text, by "Codigo_Nome_Documento". Then the
        /// address typed in lkpRetirada is looked up among that person's addresses.
        /// </summary>
        private void lkpRetirada_Leave(object sender, EventArgs e)
        {
            if ((lkpRetirada.Enabled) && (lkpRetirada.Properties.ReadOnly == false))
            {
                Pessoas vPessoa = new Pessoas();
                vPessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "");
                PessoasComplemento vComplemento = new PessoasComplemento();
                vComplemento = new LookupPessoa().LookupPessoasEnderecos<PessoasComplemento>(lkpRetirada, "_Handle_Endereco", vPessoa);

                // A found address stores its Handle and shows _Handle_Endereco; when none is
                // found, the handle becomes 0 and the text is emptied.
                _HandleLocalRetirada = vComplemento != null ? vComplemento.Handle : 0;
                lkpRetirada.Text = vComplemento != null ? vComplemento._Handle_Endereco : string.Empty;
            }
        }

        /// <summary>
        /// Same as the pickup editor but for delivery: the search is limited to _HandlePessoa, and
        /// the chosen handle becomes the text.
        /// </summary>
        private void lkpEntrega_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (var frm = new FormPesPessoaComplemento())
                {
                    frm.handlePessoa = _HandlePessoa.ToString();
                    frm.ShowDialog();
                    object objValue = frm.donotlookup == false ? frm.GetValueSelectedByFieldName("Handle") : null;
                    if (objValue != null)
                    {
                        lkpEntrega.Text = objValue.ToString();
                        // _HandleLocalEntrega is reset to 0 whenever a new delivery address handle
                        // is written into the editor.
                        _HandleLocalEntrega = 0;
                    }
                }
                lkpEntrega.Focus();
            }
        }
        #endregion
    }
}
