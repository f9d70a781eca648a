/*
 * Edits one contract record: a required description plus a grid of its clauses, kept in memory in
 * _listClausulas. The constructor binds a blank contract; LoadKey swaps in the stored contract and
 * queries its clauses. The three buttons open a clause dialog or delete a clause. A contract with
 * Handle 0 is saved before any clause dialog opens. Save inserts or updates by that same Handle
 * test, and AfterPersist returns the Handle.
 */
using System;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManContratosLGPD : FormMan
    {
        /// <summary>
        /// List behind bsClausulas; dialog results are written here, and ValidateBeforeSave rejects
        /// saving while it is empty.
        /// </summary>
        public IList<LGPD_Clausulas> _listClausulas;

        public FormManContratosLGPD()
        {
            InitializeComponent();
            _listClausulas = new List<LGPD_Clausulas>();

            // Starts with a blank contract; Save and ChamarManutencaoClausulas treat a Handle of 0
            // as not yet stored.
            bsContratosLGPD.DataSource = new LGPD_Contratos();
            edtDescricao.DataBindings.Add("EditValue", bsContratosLGPD, "Descricao");

            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(Object value)
        {
            // The key must be an int, since it is unboxed with a direct cast.
            LGPD_Contratos contratoslgpd = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<LGPD_Contratos>((int)value);
            // Loads only the clauses whose parent contract Handle matches the loaded contract.
            List<LGPD_Clausulas> _listClausulasLGPD = managerBll.Consultar<LGPD_Clausulas>(x => x.LgpdContratos.Handle == contratoslgpd.Handle).ToList();

            _listClausulas = _listClausulasLGPD;
            if (_listClausulas != null)
                bsClausulas.DataSource = _listClausulas;

            bsContratosLGPD.DataSource = contratoslgpd;
        }

        protected override bool ValidateBeforeSave()
        {
            // Blocks saving a contract that has no clauses.
            if (_listClausulas != null && !_listClausulas.Any())
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 cláusula de contrato.");
                return false;
            }

            return true;
        }

        protected override bool Save()
        {
            // Handle 0 means insert; any other value updates the row keyed by the contract's own
            // Handle.
            if ((bsContratosLGPD.DataSource as LGPD_Contratos).Handle == 0)
            {
                try
                {
                    new EntityManagerBLL().InsertAutoTransaction(bsContratosLGPD.DataSource as LGPD_Contratos);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsContratosLGPD.DataSource as LGPD_Contratos, (bsContratosLGPD.DataSource as LGPD_Contratos).Handle);

            return true;
        }

        protected override object AfterPersist()
        {
            return (bsContratosLGPD.DataSource as LGPD_Contratos).Handle;
        }

        private DialogResult ChamarManutencaoClausulas(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;
            // The clause dialog receives the parent contract, so an unsaved contract is validated
            // and saved first. If the description fails validation, no dialog opens and None is
            // returned.
            if ((bsContratosLGPD.DataSource as LGPD_Contratos).Handle == 0)
            {
                if (!dxValidationProvider.Validate())
                    return result;
                Save();
            }

            LGPD_Clausulas clausulas;
            // Insert starts from a blank clause. Any other operation edits the focused grid row,
            // which btnAlterarGrupo_Click checks exists.
            if (op == OperationForm.Insert)
                clausulas = new LGPD_Clausulas();
            else
                clausulas = (LGPD_Clausulas)grdvwClausulas.GetFocusedRow();

            FormManClausulasLGPD formManualClausulas = new FormManClausulasLGPD()
            {
                contratosLGPD = bsContratosLGPD.DataSource as LGPD_Contratos,
                KeyValue = clausulas.Handle > 0 ? (object)clausulas.Handle : null,
                Operation = op
            };

            try
            {
                formManualClausulas.ShowDialog();
                result = formManualClausulas.DialogResult;

                if (result == DialogResult.OK)
                {
                    if (op == OperationForm.Insert)
                        this._listClausulas.Add(formManualClausulas.bsClausulas.DataSource as LGPD_Clausulas);
                    else
                    {
                        // Update replaces the list entry at the position of the binding source's
                        // current item, so that item must be in _listClausulas.
                        int indice = this._listClausulas.IndexOf(this.bsClausulas.Current as LGPD_Clausulas);
                        this._listClausulas[indice] = formManualClausulas.bsClausulas.DataSource as LGPD_Clausulas;
                    }

                    AtualizarGrid();
                    // Refocuses the grid on the row whose Handle matches the clause returned by
                    // the dialog.
                    grid_setPosicionarRegistroNoGrid(grdvwClausulas, 0, "Handle", (formManualClausulas.bsClausulas.DataSource as LGPD_Clausulas).Handle);
                }
            }
            finally
            {
                formManualClausulas.Dispose();
            }

            return result;
        }

        private void AtualizarGrid()
        {
            // Clearing and reassigning both sources makes the binding and grid re-read the list
            // after its contents changed in place.
            bsClausulas.DataSource = null;
            bsClausulas.DataSource = this._listClausulas;
            grdClausulas.DataSource = null;
            grdClausulas.DataSource = bsClausulas;
        }

        private void btnIncluirGrupo_Click(object sender, EventArgs e)
        {
            ChamarManutencaoClausulas(OperationForm.Insert);
        }

        private void btnAlterarGrupo_Click(object sender, EventArgs e)
        {
            if (grdvwClausulas.GetFocusedRow() != null && _listClausulas.Count > 0)
                ChamarManutencaoClausulas(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirGrupo_Click(object sender, EventArgs e)
        {
            if (bsClausulas.Current != null && _listClausulas.Count > 0)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The focused row is kept so focus can move one row up after removal; deleting
                    // row 3 focuses row 2.
                    int index = grdvwClausulas.FocusedRowHandle;
                    new EntityManagerBLL().Clear();
                    // The clause is deleted from storage right away, independent of saving the
                    // contract, then removed from the binding source.
                    new EntityManagerBLL().DeleteAutoTransaction(bsClausulas.Current);
                    bsClausulas.RemoveCurrent();

                    AtualizarGrid();
                    grid_setPosicionarRegistroNoGrid(grdvwClausulas, index - 1);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
    }
}
