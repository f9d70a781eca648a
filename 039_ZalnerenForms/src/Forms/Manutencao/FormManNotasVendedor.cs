/*
 * Edits one NotaVendedor in a dialog built on FormMan. The constructor binds the editors to
 * bsNotaVendedor over a fresh NotaVendedor, and LoadKey rebinds to _notaVendedor, so
 * SetNotaVendedor must run before LoadKey for the caller's object to be edited. The seller and
 * plan editors never write back through binding; their Validated handlers assign the chosen
 * entities by hand. Save persists nothing itself: it stores the bound object in _notaVendedor and
 * sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Nucleo.Forms.Util;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasVendedor : FormMan
    {
        public Zalneren.Entity.NotaVendedor _notaVendedor;
        public Notas _nota { get; set; }

        public FormManNotasVendedor()
        {
            InitializeComponent();
            bsNotaVendedor.DataSource = new NotaVendedor();
            edtParticipacao.DataBindings.Add("EditValue", bsNotaVendedor, "Participacao");
            edtObservacao.DataBindings.Add("EditValue", bsNotaVendedor, "Observacao");
            // Shows VenHandle.Handle_Nome, but typed text is not pushed back; LkpVendedorValidated
            // turns it into an entity.
            lkpVendedor.DataBindings.Add("EditValue", bsNotaVendedor, "VenHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpPlanoVendedor.DataBindings.Add("EditValue", bsNotaVendedor, "VenpHandle.Handle", true, DataSourceUpdateMode.Never);
            // The plan list is loaded once, shown by Descricao and keyed by Handle.
            lkpPlanoVendedor.SetDataSource(new EntityManagerBLL().List<VendedoresPlano>(), "Descricao", "Handle");
            dxValidationProvider.SetValidationRule(lkpVendedor, ValidationRuleNotEmpty);
        }

        internal void SetNotaVendedor(NotaVendedor notaVendedor)
        {
            _notaVendedor = notaVendedor;
        }

        protected override void LoadKey(object value)
        {
            // Replaces the object bound in the constructor with the one given to SetNotaVendedor.
            bsNotaVendedor.DataSource = _notaVendedor;
        }

        protected override bool Save()
        {
            // Reads back whatever object the binding currently holds, including edits made through
            // the bound editors.
            SetNotaVendedor(bsNotaVendedor.DataSource as NotaVendedor);

            DialogResult = DialogResult.OK;

            return true;
        }

        private void FormManNotasVendedorShown(object sender, EventArgs e)
        {
            // Fills _notaVendedor only when none was given; this new object is not the one bound
            // to the editors.
            if (_notaVendedor == null)
                SetNotaVendedor(new NotaVendedor());
        }

        private void LkpPlanoVendedorValidated(object sender, EventArgs e)
        {
            var item = bsNotaVendedor.Current as NotaVendedor;

            if (item != null)
                item.VenpHandle = lkpPlanoVendedor.GetSelectedObject<VendedoresPlano>();
        }

        private void LkpVendedorButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button, also reached with F5, opens the search; the Combo button keeps
            // its default behaviour.
            if (e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                return;

            using (FormPesVendedor form = new FormPesVendedor())
            {
                form.ShowDialog();
                // When donotlookup is set, no value is read and the text stays unchanged.
                object valor = !form.donotlookup ? form.GetValueSelectedByFieldName("nome") : null;

                if (valor != null)
                    lkpVendedor.Text = valor.ToString();
            }
            lkpVendedor.Focus();
        }

        private void LkpVendedorValidated(object sender, EventArgs e)
        {
            if (lkpVendedor.Enabled && !lkpVendedor.Properties.ReadOnly)
            {
                // An unmatched name clears the text and sets VenHandle to null.
                Vendedores vendedor = LookupVendedor.LookupVendedorPorHandleNome<Entity.Vendedores>(lkpVendedor, "Handle_Nome");
                NotaVendedor notaVendedor = bsNotaVendedor.DataSource as NotaVendedor;

                lkpVendedor.Text = vendedor != null ? vendedor.Handle_Nome : "";

                notaVendedor.VenHandle = vendedor;
            }
        }

        protected override bool ValidateBeforeSave()
        {
            // An empty seller text skips the inactive check and lets the save go on.
            if (lkpVendedor.Text != "" && (bsNotaVendedor.DataSource as NotaVendedor).VenHandle.Inativo == 1)
            {
                ControlMessage.ShowMessage(ResourceMessage.VendedorInativo);
                if (lkpVendedor.CanFocus)
                    lkpVendedor.Focus();

                return false;
            }
            else
                return true;
        }
    }
}
