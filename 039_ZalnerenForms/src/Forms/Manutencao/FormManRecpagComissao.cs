/*
 * Edits one vendor-commission record (RpComVend) linked to a parent Recpag, which must be assigned
 * before the form is shown. The record lives in bsRecpagComissao and is bound to the editors. The
 * vendor and category combos are bound with DataSourceUpdateMode.Never, so their Validated
 * handlers look up the entity and write it into the record themselves. Choosing a category copies
 * its percentage, and any change to the category or percentage recomputes Valor as the document
 * value times the percentage / 100. Save checks the percentage range, then inserts the record
 * under a newly generated handle or updates it by its existing handle.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Nucleo.Forms.Util;
using DevExpress.XtraEditors;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManRecpagComissao : FormMan
    {
        /// <summary>
        /// Holds the category text captured when the combo is entered. lkpCategoria_Validated
        /// compares against it so that keeping the same category does not overwrite a nonzero
        /// percentage the user has already typed.
        /// </summary>
        private string categoriaSelecionada;
        /// <summary>
        /// The parent record: Shown reads its Valor, and Save stores it as the commission's
        /// RPHandle.
        /// </summary>
        public Recpag recpag { get; set; }

        public FormManRecpagComissao()
        {
            InitializeComponent();

            // Gives the bindings below a source from the start; LoadKey swaps it for a stored
            // record, and every binding follows the swap.
            this.bsRecpagComissao.DataSource = new RpComVend();

            // Typing in these two combos never writes back to the record; the Validated handlers
            // assign VenHandle and CategoriaVendedor explicitly.
            this.lkpVendedor.DataBindings.Add("EditValue", this.bsRecpagComissao, "VenHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            this.lkpCategoria.DataBindings.Add("EditValue", this.bsRecpagComissao, "CategoriaVendedor.Handle_Descricao", true, DataSourceUpdateMode.Never);
            this.edtValorDocumento.DataBindings.Add("EditValue", this.bsRecpagComissao, "ValorDocumento");
            this.edtPercentualComissao.DataBindings.Add("EditValue", this.bsRecpagComissao, "PercentualComissao");
            this.edtValor.DataBindings.Add("EditValue", this.bsRecpagComissao, "Valor");
            this.edtValorPago.DataBindings.Add("EditValue", this.bsRecpagComissao, "ValorPago");
            this.edtValorCancelado.DataBindings.Add("EditValue", this.bsRecpagComissao, "ValorCancelado");
            this.edtObservacao.DataBindings.Add("EditValue", this.bsRecpagComissao, "Observacao");

            dxValidationProvider.SetValidationRule(lkpVendedor, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpCategoria, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValor, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValorPago, ValidationRuleNotEmpty);

            // Starts empty, so the first category validation cannot match it unless the combo text
            // is also empty, in which case the handler returns early anyway.
            this.categoriaSelecionada = "";
        }

        protected override void LoadKey(object value)
        {
            // The key arrives as an object and is unboxed to int, so the caller must pass an int.
            this.bsRecpagComissao.DataSource = new BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<RpComVend>((int)value);
        }

        protected override bool Save()
        {
            // Values of 0 or less and values above 100 are rejected here. Returning false keeps the
            // window open with focus on the percentage.
            if (this.edtPercentualComissao.Value <= 0 || this.edtPercentualComissao.Value > 100)
            {
                ControlMessage.ShowMessage("O percentual de comissão deve ser superior a 0% e inferior ou igual a 100%");
                this.edtPercentualComissao.Focus();
                return false;
            }

            // A Handle of 0 selects the insert path with a handle generated for "RP_COM_VEND"; any
            // other value updates the row with that handle.
            if ((bsRecpagComissao.DataSource as RpComVend).Handle == 0)
            {
                try
                {
                    (this.bsRecpagComissao.DataSource as RpComVend).Handle = new Zalneren.BLL.HandleBLL().GeraHandle("RP_COM_VEND", 1);
                    (this.bsRecpagComissao.DataSource as RpComVend).RPHandle = this.recpag;
                    new BLL.EntityManagerBLL().InsertAutoTransaction(this.bsRecpagComissao.DataSource as RpComVend);
                }
                catch (Exception)
                {
                    (this.bsRecpagComissao.DataSource as RpComVend).Handle = 0;
                    throw;
                }
            }
            else
            {
                (this.bsRecpagComissao.DataSource as RpComVend).RPHandle = this.recpag;
                new BLL.EntityManagerBLL().UpdateAutoTransaction(this.bsRecpagComissao.DataSource as RpComVend, (this.bsRecpagComissao.DataSource as RpComVend).Handle);
            }

            return true;
        }

        protected override object AfterPersist()
        {
            // Returns the handle of the saved record, which the insert path has just set.
            return (this.bsRecpagComissao.DataSource as RpComVend).Handle;
        }

        private void lkpVendedor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (Pesquisa.FormPesVendedor frm = new Pesquisa.FormPesVendedor())
                {
                    frm.ShowDialog();
                    // When donotlookup is set the selection is ignored; otherwise the chosen
                    // handle becomes the combo text, and Validated resolves it into a vendor when
                    // focus leaves the combo again.
                    object value = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
                    if (value != null) lkpVendedor.Text = value.ToString();
                }

                this.lkpVendedor.Focus();
            }
        }

        private void lkpVendedor_Validated(object sender, EventArgs e)
        {
            // Skipped when the combo is read-only, as Shown makes it for paid or cancelled
            // records. If no vendor is found, the text is cleared and the not-empty rule then
            // flags the field.
            if (this.lkpVendedor.Enabled == true && this.lkpVendedor.Properties.ReadOnly == false)
            {
                Vendedores vendedor = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(this.lkpVendedor, "Handle_Nome");
                (bsRecpagComissao.DataSource as RpComVend).VenHandle = vendedor;
                this.lkpVendedor.Text = vendedor != null ? vendedor.Handle_Nome : "";
            }
        }

        private void FormManRecpagComissao_Shown(object sender, EventArgs e)
        {
            // For example, paid 10.00 plus cancelled 0.00 gives 10.00, which is above 0, so the
            // record is locked and cannot be confirmed.
            if (edtValorPago.Value + edtValorCancelado.Value > 0)
            {
                this.lkpVendedor.ReadOnly = true;
                this.lkpCategoria.ReadOnly = true;
                this.edtPercentualComissao.ReadOnly = true;
                this.edtObservacao.ReadOnly = true;

                this.btnConfirmar.Visible = false;
            }

            // Each time the form is shown, the document value is refreshed from the parent,
            // replacing any loaded value. It is also written straight into the record instead of
            // waiting for the binding to push it.
            this.edtValorDocumento.EditValue = this.recpag.Valor;
            (this.bsRecpagComissao.DataSource as RpComVend).ValorDocumento = (decimal)this.edtValorDocumento.EditValue;
        }

        private void lkpCategoria_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (Pesquisa.FormPesCategoriaVendedor frm = new Pesquisa.FormPesCategoriaVendedor())
                {
                    // This follows the same pattern as the vendor button: the chosen handle
                    // becomes the text, and Validated resolves it.
                    frm.ShowDialog();
                    object value = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
                    if (value != null) lkpCategoria.Text = value.ToString();
                }

                this.lkpCategoria.Focus();
            }
        }

        private void lkpCategoria_Validated(object sender, EventArgs e)
        {
            if (this.lkpCategoria.Enabled == true && this.lkpCategoria.Properties.ReadOnly == false)
            {
                if (string.IsNullOrEmpty(this.lkpCategoria.Text)) return;
                // The part before '|' is read as a code, so "12|Externo" gives codigo 12. If
                // parsing fails, codigo stays 0. The query matches a case-insensitive substring of
                // the whole text in the description, or an equal handle.
                string[] parametro = this.lkpCategoria.Text.Split(new char[] { '|' });
                int codigo;
                int.TryParse(parametro[0], out codigo);

                IQueryable<CategoriaVendedor> categorias = this.managerBll.Consultar<CategoriaVendedor>(c =>
                    c.Descricao.ToLower().Contains(this.lkpCategoria.Text.ToLower()) || c.Handle == codigo);

                // Only a single match is applied. Zero or several matches refill the dropdown,
                // clear the text and reopen the popup so the user can pick.
                if (categorias.Count() == 1)
                {
                    CategoriaVendedor categoria = categorias.FirstOrDefault<CategoriaVendedor>();

                    if (this.categoriaSelecionada == categoria.Handle_Descricao && this.edtPercentualComissao.EditValue != null && Convert.ToDecimal(this.edtPercentualComissao.EditValue) != 0)
                    {
                        return;
                    }

                    (this.bsRecpagComissao.DataSource as RpComVend).CategoriaVendedor = categoria;
                    (this.bsRecpagComissao.DataSource as RpComVend).PercentualComissao = categoria.PercentualComissao;
                    this.lkpCategoria.Text = categoria != null ? categoria.Handle_Descricao : "";
                    this.edtPercentualComissao.EditValue = categoria.PercentualComissao;
                    this.CalculaValor();
                }
                else
                {
                    this.lkpCategoria.Properties.Items.Clear();
                    foreach (CategoriaVendedor categoria in categorias)
                    {
                         this.lkpCategoria.Properties.Items.Add(new ItemLookUpValue
                         {
                             Item = categoria,
                             Display = categoria.Handle_Descricao
                         });
                    }
                    this.lkpCategoria.Text = String.Empty;
                    this.lkpCategoria.Focus();
                    this.lkpCategoria.ShowPopup();
                }
            }
        }

        private void edtPercentualComissao_Validated(object sender, EventArgs e)
        {
            CalculaValor();
        }

        private void CalculaValor()
        {
            // For example, a document of 1500.00 at 5 gives 1500.00 × (5 / 100) = 75.00. Both
            // EditValues must hold decimal values for these unboxing casts.
            this.edtValor.EditValue = (decimal)this.edtValorDocumento.EditValue * ((decimal)this.edtPercentualComissao.EditValue / 100);
            (this.bsRecpagComissao.DataSource as RpComVend).Valor = (decimal)this.edtValor.EditValue;
        }

        private void lkpCategoria_Enter(object sender, EventArgs e)
        {
            // Captured before any edit so that Validated can tell whether the category actually
            // changed.
            this.categoriaSelecionada = lkpCategoria.Text;
        }
    }
}
