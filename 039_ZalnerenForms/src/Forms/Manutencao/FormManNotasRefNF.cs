/*
 * Edits one NotaReferenciada record of type "NF" that belongs to a parent Notas. The constructor
 * binds six editors to a single BindingSource and gives each a not-empty validation rule. In
 * update mode, LoadKey swaps in the stored record. Save stamps the type and whatever nota holds at
 * that moment, then persists the record.
 */
using Zalneren.Forms.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.Windows.Forms;
namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasRefNF : FormMan
    {
        public Notas nota { get; set; }
        public FormManNotasRefNF()
        {
            InitializeComponent();
            // A blank entity is bound first so insert mode has an object to edit. LoadKey replaces
            // it only when updating.
            this.bsNotaReferenciada.DataSource = new NotaReferenciada();

            lkpRefNF_cUF.DataBindings.Add("EditValue", this.bsNotaReferenciada, "refNF_cUF");
            edtRefNF_dataEmissao.DataBindings.Add("EditValue", this.bsNotaReferenciada, "refNF_dataEmissao");
            edtRefNF_CNPJ.DataBindings.Add("EditValue", this.bsNotaReferenciada, "refNF_CNPJ");
            cbbRefNF_mod.DataBindings.Add("EditValue", this.bsNotaReferenciada, "refNF_mod");
            edtRefNF_nNF.DataBindings.Add("EditValue", this.bsNotaReferenciada, "refNF_nNF");
            edtRefNF_serie.DataBindings.Add("EditValue", this.bsNotaReferenciada, "refNF_serie");

            dxValidationProvider.SetValidationRule(lkpRefNF_cUF, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtRefNF_dataEmissao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtRefNF_CNPJ, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(cbbRefNF_mod, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtRefNF_nNF, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtRefNF_serie, ValidationRuleNotEmpty);

            // Lookups
            lkpRefNF_cUF.SetDataSource(new UfBLL().ListaUf(), "Sigla", "Ibge");
        }

        protected override void LoadKey(object value)
        {
            if (this.Operation == OperationForm.Update)
            {
                // The key arrives as object and is unboxed with (int), so callers must pass a
                // boxed int.
                var notaReferenciada = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NotaReferenciada>((int)value);
                bsNotaReferenciada.DataSource = notaReferenciada;
                // The bound value is the IBGE code, so the state abbreviation is looked up and
                // written to Text for display. CancelPopup then keeps the lookup closed.
                lkpRefNF_cUF.Text = new UfBLL().GetUfPorIbge(notaReferenciada.refNF_cUF).Sigla;
                lkpRefNF_cUF.CancelPopup();
            }
        }

        protected override bool Save()
        {
            (this.bsNotaReferenciada.DataSource as NotaReferenciada).Tipo = "NF";
            (this.bsNotaReferenciada.DataSource as NotaReferenciada).NtaHandle = nota;
            new EntityManagerBLL().SaveAutoTransaction(this.bsNotaReferenciada.DataSource as NotaReferenciada);
            return true;
        }

        private void edtRefNF_nNF_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Code 8 is backspace, so only digits and deletion get through. Typing 'a' sets
            // Handled and drops the key.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void edtRefNF_serie_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void edtRefNF_dataEmissao_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // Only a DateTime result is copied to the entity directly. Any other type, such as a
            // string, leaves the stored date unchanged.
            if (bsNotaReferenciada.DataSource is NotaReferenciada && e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsNotaReferenciada.DataSource as NotaReferenciada).refNF_dataEmissao = (DateTime?)e.Value;
        }
    }
}
