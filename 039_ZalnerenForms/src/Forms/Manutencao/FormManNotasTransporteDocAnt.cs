/*
 * Edits one NotaTransporteDocAnt header (issuer name, CNPJ/CPF, IE and UF), bound through
 * bsNotasTransporteDocAnt, together with two child lists of earlier transport documents: paper
 * ones and electronic ones, each shown in its own grid. The header is saved early: the first time
 * a child is added, setIncluirNotaDocAnt inserts it so the child dialog has a parent handle, and
 * Save later updates it. Children are edited in modal FormManNotasTransporteDocAntPapel or
 * FormManNotasTransporteDocAntCte dialogs. After a dialog returns OK, the list is reloaded from
 * NotasBLL and the grid is rebound. Deleting a child removes it from the database at once, and
 * ValidateBeforeSave refuses to save a header that has no children.
 */
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

using Zalneren.Forms.Properties;
using Zalneren.Forms.Controls;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Forms.Pesquisa;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporteDocAnt : FormMan
    {
        /// <summary>
        /// Parent transport note set by the caller. It becomes NtrHandle whenever the header is
        /// inserted, and on Insert the Shown handler copies the issuer data from it.
        /// </summary>
        public NotaTransporte notaTransporte {get;set;}
        /// <summary>
        /// Child lists shown in the grids. Each is replaced as a whole whenever NotasBLL reloads
        /// it, and may become null if a load returns null, which is why most handlers test for null
        /// before Count.
        /// </summary>
        private IList<NotaTransporteDocAntPapel> _notaTransporteDocAntPapel;
        private IList<NotaTransporteDocAntCte> _notaTransporteDocAntCte;

        public FormManNotasTransporteDocAnt()
        {
            InitializeComponent();

            // A fresh entity has Handle 0, which the rest of the form reads as "header not yet
            // inserted".
            bsNotasTransporteDocAnt.DataSource = new NotaTransporteDocAnt();
            _notaTransporteDocAntCte = new List<NotaTransporteDocAntCte>();
            _notaTransporteDocAntPapel = new List<NotaTransporteDocAntPapel>();

            // Two-way bindings, so anything typed in these editors lands on the entity that Save
            // or setIncluirNotaDocAnt persists.
            edtNome.DataBindings.Add("EditValue", this.bsNotasTransporteDocAnt, "xNome");
            edtCnpjCpf.DataBindings.Add("EditValue", this.bsNotasTransporteDocAnt, "CnpjCpf");
            edtIE.DataBindings.Add("EditValue", this.bsNotasTransporteDocAnt, "Ie");
            lkpUF.DataBindings.Add("EditValue", this.bsNotasTransporteDocAnt, "Uf");

            // The UF list is loaded once, when the form is built.
            lkpUF.SetDataSource<Uf>(new EntityManagerBLL().List<Uf>()
                                  , "Sigla", "Sigla");

            // Only the name and CNPJ/CPF are required. ValidarCamposObrigatorios checks them
            // before any child dialog opens, because opening one may insert the header.
            dxValidationProvider.SetValidationRule(edtCnpjCpf, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
        }


        /// <summary>
        /// Loads an existing header by its integer key, then its paper and electronic children. The
        /// header is bound last, after both grids have their data.
        /// </summary>
        protected override void LoadKey(object value)
        {
            var notaTransporteDocAnt = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NotaTransporteDocAnt>((int)value);

            _notaTransporteDocAntPapel = new NotasBLL().listNotaTransporteDocAntPapel(notaTransporteDocAnt);
            _notaTransporteDocAntCte = new NotasBLL().listNotaTransporteDocAntCte(notaTransporteDocAnt);

            // If a list comes back null, the grid keeps its previous source, but the field is
            // still null.
            if (_notaTransporteDocAntPapel != null) bsNotaTransporteAntPapel.DataSource = _notaTransporteDocAntPapel;
            if (_notaTransporteDocAntCte != null) bsNotaTransporteAntCte.DataSource = _notaTransporteDocAntCte;
            
            bsNotasTransporteDocAnt.DataSource = notaTransporteDocAnt;
        }

        /// <summary>
        /// At least one child of either kind is required. For example, one paper document and no
        /// electronic ones passes; two empty or null lists show the message and block the save.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if ((_notaTransporteDocAntCte == null || _notaTransporteDocAntCte.Count == 0)
                  && (_notaTransporteDocAntPapel == null || _notaTransporteDocAntPapel.Count == 0))
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 registro referente aos Documentos Anteriores.");
                return false;
            }

            return true;
        }



        /// <summary>
        /// Clears the entity manager first, then inserts the header if it still has Handle 0 and
        /// updates it otherwise.
        /// </summary>
        protected override bool Save()
        {
            new EntityManagerBLL().Clear();

            if ((bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).Handle == 0)
            {
                try
                {
                    (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).Handle = new HandleBLL().GeraHandle("NOTA_TRANSPORTE_DOCANT",1);
                    (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).NtrHandle = notaTransporte;

                    // If the insert throws, Handle is reset to 0 so that a retry generates a new
                    // handle and takes the insert path again instead of updating a row that was
                    // never written.
                    new EntityManagerBLL().InsertAutoTransaction((bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt));
                }
                catch (Exception)
                {
                    (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).Handle = 0;
                    throw;
                }
            }
            else
            {
                new EntityManagerBLL().UpdateAutoTransaction((bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt), (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).Handle);
            }

            return true;
        }

        /// <summary>
        /// Only the Plus button (F5 in the designer) is handled; the Combo button keeps its normal
        /// dropdown behaviour.
        /// </summary>
        private void lkpUF_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind.Equals(ButtonPredefines.Plus))
            {
                using (FormPesUF form = new FormPesUF())
                {
                    form.ShowDialog();

                    // donotlookup set means the search was left without a choice, so the lookup
                    // text stays unchanged.
                    object value = (!form.donotlookup) ? form.GetValueSelectedByFieldName("sigla") : null;

                    if (value != null)
                        this.lkpUF.Text = value.ToString();
                }

                // Focus goes back to the lookup after the search dialog closes, whether or not a
                // UF was chosen.
                this.lkpUF.Focus();
            }
        }

        /// <summary>
        /// Starts an insert: the child dialog opens with a new, empty paper record.
        /// </summary>
        private void btnIncluirDocAntPapel_Click(object sender, EventArgs e)
        {
            try
            {
                ExecutarManutencaoTransporteDocAntPapel(OperationForm.Insert);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// View mode skips validation so children can be viewed even when the header's required
        /// fields are blank.
        /// </summary>
        private bool ValidarCamposObrigatorios()
        {
            if (Operation == OperationForm.View)
                return true;

            if (!dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Shared flow for inserting, changing or viewing a paper child. The header is validated
        /// and, if still unsaved, inserted so the child has a parent. The dialog then opens with
        /// KeyValue null for a new record or with the focused row's Handle otherwise. If the dialog
        /// is cancelled, nothing is reloaded, but a header inserted in this call stays in the
        /// database.
        /// </summary>
        private DialogResult ExecutarManutencaoTransporteDocAntPapel(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;

            if (ValidarCamposObrigatorios())
            {
                if ((bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).Handle == 0)
                    setIncluirNotaDocAnt();

                NotaTransporteDocAntPapel notaTransporteDocAntPapel;


                // For any mode other than Insert this relies on a focused row; the callers check
                // that one exists.
                if (op.Equals(OperationForm.Insert))
                    notaTransporteDocAntPapel = new NotaTransporteDocAntPapel();
                else
                    notaTransporteDocAntPapel = (NotaTransporteDocAntPapel)grdvwDocAntPapel.GetFocusedRow();


                using (var formManNotasTransporteDocAntPapel = new FormManNotasTransporteDocAntPapel()
                {
                    notaTransporteDocAnt = (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt),
                    KeyValue = notaTransporteDocAntPapel.Handle > 0 ? notaTransporteDocAntPapel.Handle : (int?)null,
                    Operation = op
                })
                {
                    formManNotasTransporteDocAntPapel.ShowDialog();

                    result = formManNotasTransporteDocAntPapel.DialogResult;


                    if (result == DialogResult.OK)
                    {
                        // Keeps the old list so the newly inserted row can be found by comparing
                        // handles.
                        var anterioresPapel = _notaTransporteDocAntPapel;
                        _notaTransporteDocAntPapel = new NotasBLL().listNotaTransporteDocAntPapel((bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt));

                        // Any reloaded item whose Handle is not in the old list counts as new, and
                        // the last one found wins. For example, old handles {5,7} and reloaded
                        // {5,7,9} select 9. If none is new, the blank record with Handle 0 stays
                        // selected.
                        if (op.Equals(OperationForm.Insert) && _notaTransporteDocAntPapel != null)
                            foreach (var item in _notaTransporteDocAntPapel)
                                if (anterioresPapel == null || !anterioresPapel.Any(a => a.Handle == item.Handle))
                                    notaTransporteDocAntPapel = item;

                        AtualizarGridDocAntPapel();

                        // Moves focus in the grid to the inserted or edited row, looked up by
                        // Handle.
                        grid_setPosicionarRegistroNoGrid(grdvwDocAntPapel, 0, "Handle", notaTransporteDocAntPapel.Handle);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Inserts the header on demand, with a new handle and the parent note. On failure, Handle
        /// goes back to 0 so the next attempt inserts again.
        /// </summary>
        private void setIncluirNotaDocAnt()
        {
            try
            {
                (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).Handle = new HandleBLL().GeraHandle("NOTA_TRANSPORTE_DOCANT",1);
                (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).NtrHandle = notaTransporte;

                new EntityManagerBLL().Clear();
                new EntityManagerBLL().InsertAutoTransaction((bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt));
            }
            catch (Exception)
            {
                (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).Handle = 0;
                throw;
            }
        }

        /// <summary>
        /// Setting both sources to null before reassigning makes the grid rebind to the freshly
        /// loaded list object.
        /// </summary>
        private void AtualizarGridDocAntPapel()
        {
            bsNotaTransporteAntPapel.DataSource = null;

            bsNotaTransporteAntPapel.DataSource = _notaTransporteDocAntPapel;

            grdDocAntPapel.DataSource = null;

            grdDocAntPapel.DataSource = bsNotaTransporteAntPapel;
        }
        private void AtualizarGridDocAntEletronico()
        {
            bsNotaTransporteAntCte.DataSource = null;

            bsNotaTransporteAntCte.DataSource = _notaTransporteDocAntCte;

            grdDocAntEletronico.DataSource = null;

            grdDocAntEletronico.DataSource = bsNotaTransporteAntCte;
        }

        /// <summary>
        /// Changing needs a non-empty list and a focused row; otherwise the user is asked to select
        /// one.
        /// </summary>
        private void btnAlterarDocAntPapel_Click(object sender, EventArgs e)
        {
            if (_notaTransporteDocAntPapel != null && _notaTransporteDocAntPapel.Count > 0 && grdvwDocAntPapel.GetFocusedRow() != null)
                ExecutarManutencaoTransporteDocAntPapel(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Deleting needs a current row and a confirmation.
        /// </summary>
        private void btnExcluirDocAntPapel_Click(object sender, EventArgs e)
        {
            if (_notaTransporteDocAntPapel != null && _notaTransporteDocAntPapel.Count > 0 && bsNotaTransporteAntPapel.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The focused position is saved before removal so that focus can be restored
                    // near the same place.
                    int focused = grdvwDocAntPapel.FocusedRowHandle;

                    // Only records with a positive Handle exist in the database; others are just
                    // removed from the list.
                    if ((bsNotaTransporteAntPapel.Current as NotaTransporteDocAntPapel).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsNotaTransporteAntPapel.Current);
                    }

                    // RemoveCurrent removes the item from the underlying IList, so
                    // _notaTransporteDocAntPapel shrinks too and ValidateBeforeSave sees the
                    // change.
                    bsNotaTransporteAntPapel.RemoveCurrent();
                    AtualizarGridDocAntPapel();

                    // With 3 rows and the last one (position 2) deleted, 2 rows remain, so focus
                    // moves to position 1. Deleting position 0 leaves focus at 0, on the row that
                    // moved up.
                    if (grdvwDocAntPapel.DataRowCount > focused)
                        grid_setPosicionarRegistroNoGrid(grdvwDocAntPapel, focused);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwDocAntPapel, focused - 1);
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        /// <summary>
        /// Starts an insert: the child dialog opens with a new, empty electronic record.
        /// </summary>
        private void btnIncluirDocAntEletronico_Click(object sender, EventArgs e)
        {
            try
            {
                ExecutarManutencaoTransporteDocAntEletronico(OperationForm.Insert);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same flow as the paper version, applied to the electronic list, its dialog and its grid,
        /// including lazy insertion of the header and picking out the new row by comparing handles.
        /// </summary>
        private DialogResult ExecutarManutencaoTransporteDocAntEletronico(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;

            if (ValidarCamposObrigatorios())
            {
                if ((bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).Handle == 0)
                    setIncluirNotaDocAnt();

                NotaTransporteDocAntCte notaTransporteDocAntCte;


                if (op.Equals(OperationForm.Insert))
                    notaTransporteDocAntCte = new NotaTransporteDocAntCte();
                else
                    notaTransporteDocAntCte = (NotaTransporteDocAntCte)grdvwDocAntEletronico.GetFocusedRow();


                using (var formManNotasTransporteDocAntCte = new FormManNotasTransporteDocAntCte()
                {
                    notaTransporteDocAnt = (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt),
                    KeyValue = notaTransporteDocAntCte.Handle > 0 ? notaTransporteDocAntCte.Handle : (int?)null,
                    Operation = op
                })
                {
                    formManNotasTransporteDocAntCte.ShowDialog();

                    result = formManNotasTransporteDocAntCte.DialogResult;


                    if (result == DialogResult.OK)
                    {
                        var anterioresCte = _notaTransporteDocAntCte;
                        _notaTransporteDocAntCte = new NotasBLL().listNotaTransporteDocAntCte((bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt));

                        // The last reloaded item whose Handle is not in the old list is taken as
                        // the new one, and that is the row the grid then focuses.
                        if (op.Equals(OperationForm.Insert) && _notaTransporteDocAntCte != null)
                            foreach (var item in _notaTransporteDocAntCte)
                                if (anterioresCte == null || !anterioresCte.Any(a => a.Handle == item.Handle))
                                    notaTransporteDocAntCte = item;

                        AtualizarGridDocAntEletronico();

                        grid_setPosicionarRegistroNoGrid(grdvwDocAntEletronico, 0, "Handle", notaTransporteDocAntCte.Handle);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Opens the selected electronic record for change; needs a focused row.
        /// </summary>
        private void btnAlterarDocAntEletronico_Click(object sender, EventArgs e)
        {
            if (_notaTransporteDocAntCte.Count > 0 && grdvwDocAntEletronico.GetFocusedRow() != null)
                ExecutarManutencaoTransporteDocAntEletronico(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Same delete and refocus steps as for paper documents; the database delete happens only
        /// for records with a positive Handle.
        /// </summary>
        private void btnExcluirDocAntEletronico_Click(object sender, EventArgs e)
        {
            if (_notaTransporteDocAntCte.Count > 0 && bsNotaTransporteAntCte.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int focused = grdvwDocAntEletronico.FocusedRowHandle;

                    if ((bsNotaTransporteAntCte.Current as NotaTransporteDocAntCte).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsNotaTransporteAntCte.Current);
                    }

                    bsNotaTransporteAntCte.RemoveCurrent();
                    AtualizarGridDocAntEletronico();

                    if (grdvwDocAntEletronico.DataRowCount > focused)
                        grid_setPosicionarRegistroNoGrid(grdvwDocAntEletronico, focused);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwDocAntEletronico, focused - 1);
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        /// <summary>
        /// Removes the mask from the text and checks it by length: 11 characters are tested as a
        /// CPF and 14 as a CNPJ. A valid value is shown again with its formatting. An invalid one
        /// shows a message, takes back the focus and stays unmasked. Any other length is written
        /// back unmasked with no message, and empty input stays empty.
        /// </summary>
        private void edtCnpjCpf_Leave(object sender, EventArgs e)
        {
            string cnpjCpf = Validacao.RemoverMascara(edtCnpjCpf.Text);

            if (cnpjCpf != "")
            {
                if (cnpjCpf.Length == 11)
                {
                    if (!Validacao.ValidaCPF(cnpjCpf))
                    {
                        ControlMessage.ShowMessage("CPF inválido.");

                        if (edtCnpjCpf.CanFocus)
                            edtCnpjCpf.Focus();
                    }
                    else
                        cnpjCpf = Validacao.FormatarCPF(cnpjCpf);
                }
                else if (cnpjCpf.Length == 14)
                {
                    if (!Validacao.ValidaCNPJ(cnpjCpf))
                    {
                        ControlMessage.ShowMessage("CNPJ inválido.");

                        if (edtCnpjCpf.CanFocus)
                            edtCnpjCpf.Focus();
                    }
                    else
                        cnpjCpf = Validacao.FormatarCNPJ(cnpjCpf);
                }
            }

            edtCnpjCpf.Text = cnpjCpf;
        }

        /// <summary>
        /// Only on Insert, and only when the parent note and both of its references are set, the
        /// issuer data is filled in from the note's person fields.
        /// </summary>
        private void FormManNotasTransporteDocAnt_Shown(object sender, EventArgs e)
        {
            if (Operation.Equals(OperationForm.Insert))
            {
                if (notaTransporte != null)
                {
                    if (notaTransporte.NtaHandle != null && notaTransporte.PesHandleTomador != null)
                    {
                        (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).XNome = notaTransporte.NtaHandle.PessoaNome;
                        (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).CnpjCpf = notaTransporte.NtaHandle.PessoaCgcCpf;
                        (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).Ie = notaTransporte.NtaHandle.PessoaInsc;
                        (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).Uf = notaTransporte.NtaHandle.PessoaUf;

                        // The editors are also set directly so the copied values appear right
                        // away, not only on the bound entity.
                        edtNome.EditValue = (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).XNome;
                        edtCnpjCpf.EditValue = (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).CnpjCpf;
                        edtIE.EditValue = (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).Ie;
                        lkpUF.Text = (bsNotasTransporteDocAnt.DataSource as NotaTransporteDocAnt).Uf;

                        // Closes any dropdown left open after the UF text was set.
                        lkpUF.CancelPopup();
                    }
                }
            }
        }

        /// <summary>
        /// A double-click opens the focused paper record in View mode when the form itself is in
        /// View mode, and in Update mode otherwise.
        /// </summary>
        private void grdvwDocAntPapel_DoubleClick(object sender, EventArgs e)
        {
            if (_notaTransporteDocAntPapel != null && _notaTransporteDocAntPapel.Count > 0 && grdvwDocAntPapel.GetFocusedRow() != null)
                ExecutarManutencaoTransporteDocAntPapel((OperationForm)(Operation.Equals(OperationForm.View)
                                                                        ? Operation
                                                                        : OperationForm.Update));
        }

        /// <summary>
        /// Same as the paper double-click, for the electronic grid.
        /// </summary>
        private void grdvwDocAntEletronico_DoubleClick(object sender, EventArgs e)
        {
            if (_notaTransporteDocAntCte.Count > 0 && grdvwDocAntEletronico.GetFocusedRow() != null)
                ExecutarManutencaoTransporteDocAntEletronico((OperationForm)(Operation.Equals(OperationForm.View)
                                                                             ? Operation
                                                                             : OperationForm.Update));
        }
    }
}
