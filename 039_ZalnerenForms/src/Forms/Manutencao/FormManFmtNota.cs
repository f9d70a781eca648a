/*
 * Edits one Fmtnota record through editors bound to bsFmtNota, and lists its CamposFmtnota rows in
 * a grid bound to bsCamposFmtNota. LoadKey fills both sources, and Save inserts or updates the
 * Fmtnota. The include and alter buttons open FormManCampoFmtNota modally, first inserting the
 * Fmtnota if it has no handle yet, then reload the field list from NotasBLL after OK. The delete
 * button removes the current field both in the database and in the binding source, and
 * _camposFmtnota holds the last loaded list for the button guards.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFmtNota : FormMan
    {
        /// <summary>
        /// Null on a new record until LoadKey runs or a field dialog returns OK, so until then the
        /// alter and delete buttons only show the select-a-record message.
        /// </summary>
        private IList<CamposFmtnota> _camposFmtnota;

        public FormManFmtNota()
        {
            InitializeComponent();
            // An empty Fmtnota gives the bindings below a target; LoadKey later swaps the
            // DataSource, and the bindings follow because they point at the BindingSource.
            bsFmtNota.DataSource = new Fmtnota();
            // DataSourceUpdateMode.Never makes Handle one-way, so the read-only code box can show
            // it but never write it back.
            edtCodigo.DataBindings.Add("EditValue", bsFmtNota, "Handle", true, DataSourceUpdateMode.Never);
            edtLinha.DataBindings.Add("EditValue", bsFmtNota, "Linhas");
            edtCParcelas.DataBindings.Add("EditValue", bsFmtNota, "ColunasParc");
            edtDescricao.DataBindings.Add("EditValue", bsFmtNota, "Descricao");
            edtTCParc.DataBindings.Add("EditValue", bsFmtNota, "TamColunaParc");
            edtMaxItens.DataBindings.Add("EditValue", bsFmtNota, "TotalItens");
            cboGrupo.DataBindings.Add("EditValue", bsFmtNota, "Grupo");
            edtQtdObs.DataBindings.Add("EditValue", bsFmtNota, "QtdObs");
            edtMaxServ.DataBindings.Add("EditValue", bsFmtNota, "TotalServico");
            edtQtdVendedor.DataBindings.Add("EditValue", bsFmtNota, "QtdVendedor");
            chkConsiderarDesc.DataBindings.Add("Checked", bsFmtNota, "ItensDescLonga");
            chkExibirVideo.DataBindings.Add("Checked", bsFmtNota, "Video");
            edtVias.DataBindings.Add("EditValue", bsFmtNota, "Vias");
        }

        private bool ValidarCamposObrigatorios()
        {
            // In View mode validation is skipped, so the field dialog can still be opened.
            if (this.Operation == OperationForm.View)
                return true;
            if (dxValidationProvider.Validate() == false)
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }
            return true;
        }

        private void setIncluirFmtNota()
        {
            // The handle is generated before the insert; if either step throws it is reset to 0,
            // so a later Save or field dialog takes the insert path again.
            try
            {
                (bsFmtNota.DataSource as Fmtnota).Handle = new HandleBLL().GeraHandle("FMTNOTA", 1);
                new EntityManagerBLL().InsertAutoTransaction(bsFmtNota.DataSource as Fmtnota);
            }
            catch (Exception)
            {
                (bsFmtNota.DataSource as Fmtnota).Handle = 0;
                throw;
            }
        }

        private DialogResult ChamarManutencaoCamposFmtNota(OperationForm op = OperationForm.None)
        {
            var _result = DialogResult.None;
            // On failed validation no dialog opens and the method returns DialogResult.None.
            if (this.ValidarCamposObrigatorios())
            {
                // A field needs a saved parent, so the Fmtnota is inserted here, before the user
                // confirms the form.
                if ((bsFmtNota.DataSource as Fmtnota).Handle == 0)
                    setIncluirFmtNota();

                CamposFmtnota _camposFmtNota;
                if(
                    op == OperationForm.Insert)
                {
                    _camposFmtNota = new CamposFmtnota();
                }else
                {
                    // For Update the focused grid row is edited; btnAlterarCampoFormato_Click
                    // checks that it is not null.
                    _camposFmtNota = this.grdvwCamposFormato.GetFocusedRow() as CamposFmtnota;
                }
                // Snapshot taken before the dialog, used after the reload to find the new handle;
                // for example, before {5, 7} and after {5, 7, 9}, field 9 is chosen.
                var _camposAnteriores = _camposFmtnota;
                FormManCampoFmtNota formCampoFmtNota = new FormManCampoFmtNota { formatonota = bsFmtNota.DataSource as Fmtnota, KeyValue = _camposFmtNota.Handle, Operation = op };
                try
                {
                    formCampoFmtNota.ShowDialog();
                    _result = formCampoFmtNota.DialogResult;
                    if (_result == DialogResult.OK)
                    {
                        _camposFmtnota = new NotasBLL().ListCamposFmtNota(bsFmtNota.DataSource as Fmtnota);
                        // Setting the sources to null first forces the binding source and the grid
                        // to rebind to the new list.
                        bsCamposFmtNota.DataSource = null;
                        bsCamposFmtNota.DataSource = _camposFmtnota;
                        grdCamposFormato.DataSource = null;
                        grdCamposFormato.DataSource = bsCamposFmtNota;
                        if (op == OperationForm.Insert && _camposFmtnota != null)
                        {
                            // The new field is the one whose handle was not in the list before the dialog.
                            var _novoCampo = _camposFmtnota.FirstOrDefault(c => _camposAnteriores == null || !_camposAnteriores.Any(a => a.Handle == c.Handle));
                            if (_novoCampo != null)
                                _camposFmtNota = _novoCampo;
                        }
                        // Passes the grid, the Handle column name and the chosen field's handle to
                        // the helper, which refocuses the row that was just edited or added.
                        grid_setPosicionarRegistroNoGrid(grdvwCamposFormato, 0, "Handle", _camposFmtNota.Handle);
                    }
                }
                finally
                {
                    // The dialog is disposed even when ShowDialog or the reload throws.
                    formCampoFmtNota.Dispose();
                }
            }
            return _result;
        }

        protected override void LoadKey(object value)
        {
            var formatoNota = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Fmtnota>((int)value);
            _camposFmtnota = new NotasBLL().ListCamposFmtNota(formatoNota);
            // If NotasBLL returns null, bsCamposFmtNota keeps whatever source it had.
            if (_camposFmtnota != null)
                bsCamposFmtNota.DataSource = _camposFmtnota;
            bsFmtNota.DataSource = formatoNota;
        }

        protected override bool Save()
        {
            new EntityManagerBLL().Clear();
            // If a field dialog already inserted the Fmtnota, its Handle is nonzero and this takes
            // the update path.
            if ((bsFmtNota.DataSource as Fmtnota).Handle == 0)
                setIncluirFmtNota();
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsFmtNota.DataSource as Fmtnota, (bsFmtNota.DataSource as Fmtnota).Handle);
            // Returns true on every path; a failing insert or update throws instead.
            return true;
        }

        private void btnIncluirCampoFormato_Click(object sender, EventArgs e)
        {
            ChamarManutencaoCamposFmtNota(OperationForm.Insert);
        }

        private void btnAlterarCampoFormato_Click(object sender, EventArgs e)
        {
            if (_camposFmtnota != null && _camposFmtnota.Count > 0 && this.grdvwCamposFormato.GetFocusedRow() != null)
                ChamarManutencaoCamposFmtNota(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirCampoFormato_Click(object sender, EventArgs e)
        {
            if (_camposFmtnota != null && _camposFmtnota.Count > 0 && bsCamposFmtNota.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    new EntityManagerBLL().Clear();
                    // The database delete runs before RemoveCurrent, so if it throws the row stays
                    // in the list and in the grid.
                    new EntityManagerBLL().DeleteAutoTransaction(bsCamposFmtNota.Current);
                    bsCamposFmtNota.RemoveCurrent();
                    grdCamposFormato.DataSource = null;
                    grdCamposFormato.DataSource = bsCamposFmtNota;
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void FormManFormatoNota_Shown(object sender, EventArgs e)
        {
            // CanFocus guards the call so no focus is requested while the editor cannot take it.
            if (edtLinha.CanFocus)
                edtLinha.Focus();
        }
    }
}
