/*
 * Edits one blocking-reason record that has only a description. The binding source holds the
 * entity being edited, and Save inserts or updates it depending on whether it already has a
 * handle.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao {
    public partial class FormManMotivoBloqueio : FormMan {
        public FormManMotivoBloqueio() {
            InitializeComponent();
            // A fresh entity has Handle 0, which Save treats as a new record that still needs
            // inserting.
            bsMotivoBloqueio.DataSource = new MotivoBloqueio();
            edtDescricao.DataBindings.Add("EditValue", bsMotivoBloqueio, "Descricao");
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value) {
            // The key must be a boxed int or the cast throws; replacing DataSource rebinds the
            // description editor to the loaded record.
            bsMotivoBloqueio.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<MotivoBloqueio>((int)value);
        }

        protected override bool Save() {
            if ((bsMotivoBloqueio.DataSource as MotivoBloqueio).Handle == 0) {
                try {
                    (bsMotivoBloqueio.DataSource as MotivoBloqueio).Handle = new HandleBLL().GeraHandle("Motivo_Bloqueio", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsMotivoBloqueio.DataSource as MotivoBloqueio);
                }
                catch (Exception) {
                    (bsMotivoBloqueio.DataSource as MotivoBloqueio).Handle = 0;
                    // Handle goes back to 0 before rethrowing, so a retried Save still inserts
                    // instead of updating a row that was never written.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsMotivoBloqueio.DataSource as MotivoBloqueio, (bsMotivoBloqueio.DataSource as MotivoBloqueio).Handle);            
            return true;
        }

        protected override object AfterPersist() {
            // Gives the handle of the saved entity, which was newly generated when the record was
            // inserted.
            return (bsMotivoBloqueio.DataSource as MotivoBloqueio).Handle;
        }
    }
}
