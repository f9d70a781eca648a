/*
 * Edits a cancellation-reason record with a required code and description. Save first rejects a
 * code that another record already uses and returns false without writing anything. Otherwise it
 * inserts the bound entity when its Handle is 0, generating the handle first, or updates it by
 * handle. AfterPersist then returns the handle of whichever entity the binding source holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Manutencao {
    public partial class FormManMotivoCancelamento : FormMan {
        public FormManMotivoCancelamento() {
            InitializeComponent();
            bsMotivoCancelamento.DataSource = new MotivoCancelamento();
            edtCodigo.DataBindings.Add("EditValue", bsMotivoCancelamento, "Codigo");
            edtDescricao.DataBindings.Add("EditValue", bsMotivoCancelamento, "Descricao");
            dxValidationProvider.SetValidationRule(edtCodigo, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value) {
            bsMotivoCancelamento.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<MotivoCancelamento>((int)value);
        }

        protected override bool Save() {
            // The duplicate check runs before any handle is generated, so a rejected save leaves
            // the entity's Handle unchanged.
            if (getCodigoJaExiste()) {
                ControlMessage.ShowMessage("Já existe motivo com este código.");
                edtCodigo.Focus();
                return false;
            }

            if ((bsMotivoCancelamento.DataSource as MotivoCancelamento).Handle == 0) {
                try {
                    (bsMotivoCancelamento.DataSource as MotivoCancelamento).Handle = new HandleBLL().GeraHandle("Motivo_Cancelamento", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsMotivoCancelamento.DataSource as MotivoCancelamento);
                }
                catch (Exception) {
                    (bsMotivoCancelamento.DataSource as MotivoCancelamento).Handle = 0;
                    // Resetting Handle on failure keeps the next Save on the insert path.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsMotivoCancelamento.DataSource as MotivoCancelamento, (bsMotivoCancelamento.DataSource as MotivoCancelamento).Handle);

            return true;
        }

        protected override object AfterPersist() {
            return (bsMotivoCancelamento.DataSource as MotivoCancelamento).Handle;
        }

        /// <summary>
        /// Verifica se no banco de dados já existe outro motivo com o mesmo código
        /// </summary>
        private bool getCodigoJaExiste() {

            // Excluding the current handle lets a record keep its own code. For a new record
            // Handle is 0, so any stored row with the typed code counts. Example: editing handle 7
            // with code "A1" while handle 3 also holds "A1" finds one match and returns true.
            List<MotivoCancelamento> lstMotivo = new EntityManagerBLL().Consultar<MotivoCancelamento>(x => x.Codigo == edtCodigo.Text
                                            && x.Handle != (this.bsMotivoCancelamento.DataSource as MotivoCancelamento).Handle).ToList();

            if (lstMotivo == null || lstMotivo.Count == 0) {
                return false;
            }
            return true;
        }
    }
}
