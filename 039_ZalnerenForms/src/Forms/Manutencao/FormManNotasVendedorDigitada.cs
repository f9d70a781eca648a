/*
 * Edits one seller's share of a note's commission, showing a calculated column next to a typed
 * column. The constructor binds the editors to a NotaVendedor through bsNotaVendedor, and LoadKey
 * swaps in _notaVendedor. The Shown handler copies the note totals, derives the base value and
 * recomputes both commissions. Leaving the seller, base, participation or percentage editors
 * triggers another recomputation. Save does not persist anything; it hands the bound object back
 * through setNotaVendedor and closes with DialogResult OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Formulario de manuteção de notas vendedor
    /// </summary>
    public partial class FormManNotasVendedorDigitada : FormMan
    {
        /// <summary>
        /// Identificação da Nota de Vendedor
        /// </summary>
        public NotaVendedor _notaVendedor;

        /// <summary>
        /// Handle do vendedor selecionado por último.
        /// </summary>
        private int handleVendedor;

        /// <summary>
        /// Supplies the items total, discount and total read in the Shown handler, so it must be
        /// set before the form is shown.
        /// </summary>
        public Notas _nota { get; set; }

        public FormManNotasVendedorDigitada()
        {
            InitializeComponent();

            // Gives the bindings a data source until LoadKey replaces it with _notaVendedor.
            bsNotaVendedor.DataSource = new NotaVendedor();

            // DataSourceUpdateMode.Never keeps combo edits from writing back; lkpVendedor_Leave
            // assigns VenHandle after resolving the typed text.
            lkpVendedor.DataBindings.Add("EditValue", bsNotaVendedor, "VenHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            edtValorBase.DataBindings.Add("EditValue", bsNotaVendedor, "VlrBaseComissao");
            edtValorBaseDigitada.DataBindings.Add("EditValue", bsNotaVendedor, "VlrBaseComissaoDigitada");
            edtParticipacao.DataBindings.Add("EditValue", bsNotaVendedor, "Participacao");
            edtPercComissao.DataBindings.Add("EditValue", bsNotaVendedor, "PorcComMedia");
            edtPercComissaoDigitada.DataBindings.Add("EditValue", bsNotaVendedor, "PorcComDigitada");
            edtValorComissao.DataBindings.Add("EditValue", bsNotaVendedor, "VlrComissao");
            edtValorComissaoDigitada.DataBindings.Add("EditValue", bsNotaVendedor, "VlrComissaoLanc");
            edtObservacao.DataBindings.Add("EditValue", bsNotaVendedor, "Observacao");

            dxValidationProvider.SetValidationRule(lkpVendedor, ValidationRuleNotEmpty);
        }

        private void FormManNotasVendedorDigitadaShown(object sender, EventArgs e)
        {
            edtTotalItens.EditValue = _nota.ItensTotal;
            edtDesconto.EditValue = _nota.DescontoValor;
            edtTotalNota.EditValue = _nota.Total;

            // Without a seller record supplied by the caller, the form starts from a blank one.
            if(_notaVendedor == null)
                setNotaVendedor(new NotaVendedor());

            edtParticipacaoDigitada.EditValue = _notaVendedor.Participacao;

            // On insert both participation columns default to 100 percent.
            if(Operation == OperationForm.Insert)
            {
                _notaVendedor.Participacao = 100;
                edtParticipacao.EditValue = _notaVendedor.Participacao;
                edtParticipacaoDigitada.EditValue = _notaVendedor.Participacao;
            }

            // Equality is captured before the base is recomputed. A typed base that matched the
            // old calculated base follows the new one, while a different typed value is kept. For
            // example, if both were 500 and items 600 minus discount 50 gives 550, the typed base
            // becomes 550; a typed 400 stays 400.
            bool igual = _notaVendedor.VlrBaseComissao == _notaVendedor.VlrBaseComissaoDigitada;
            _notaVendedor.VlrBaseComissao = (_nota.ItensTotal - _nota.DescontoValor);
            edtValorBase.EditValue = _notaVendedor.VlrBaseComissao;

            if(igual)
            {
                _notaVendedor.VlrBaseComissaoDigitada = _notaVendedor.VlrBaseComissao;
                edtValorBaseDigitada.EditValue = _notaVendedor.VlrBaseComissaoDigitada;
            }

            setAtualizarComissao();

            // Remembers the loaded seller so lkpVendedor_Leave can tell whether the seller
            // changed.
            handleVendedor = _notaVendedor.VenHandle != null ? _notaVendedor.VenHandle.Handle : 0;
        }

        internal void setNotaVendedor(NotaVendedor pNotaVendedor)
        {
            _notaVendedor = pNotaVendedor;
        }

        /// <summary>
        /// Each column is base × participation/100 × percent/100, rounded to 2 decimals. For
        /// example, 550 × 100/100 × 5/100 gives 27.50. The casts require the EditValues to hold
        /// decimals.
        /// </summary>
        private void setAtualizarComissao()
        {
            edtValorComissao.EditValue = decimal.Round(edtValorBase.Value * (((decimal)edtParticipacao.EditValue) / 100) * (((decimal)edtPercComissao.EditValue) / 100), 2);
            edtValorComissaoDigitada.EditValue = decimal.Round(edtValorBaseDigitada.Value * (((decimal)edtParticipacaoDigitada.EditValue) / 100) * (((decimal)edtPercComissaoDigitada.EditValue) / 100), 2);
            _notaVendedor.VlrComissao = (decimal)edtValorComissao.EditValue;
            _notaVendedor.VlrComissaoLanc = (decimal)edtValorComissaoDigitada.EditValue;
        }

        /// <summary>
        /// The key value is ignored; the form always edits the record set through setNotaVendedor.
        /// </summary>
        protected override void LoadKey(dynamic value)
        {
            bsNotaVendedor.DataSource = _notaVendedor;
        }

        protected override bool Save()
        {
            setNotaVendedor(bsNotaVendedor.DataSource as NotaVendedor);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            return true;
        }

        /// <summary>
        /// Only the Plus button (F5) opens the search. The chosen name is written as text, and the
        /// seller object is resolved later in lkpVendedor_Leave.
        /// </summary>
        private void LkpVendedorButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if(e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                return;

            using(FormPesVendedor pesquisa = new FormPesVendedor())
            {
                pesquisa.ShowDialog();

                // A name is read only when donotlookup is false; otherwise the text stays
                // unchanged.
                object valorPesquisado = pesquisa.donotlookup == false ? pesquisa.GetValueSelectedByFieldName("nome") : null;
                if(valorPesquisado != null)
                    lkpVendedor.Text = valorPesquisado.ToString();
            }
            lkpVendedor.Focus();
        }

        /// <summary>
        /// The calculated percentage is always reset to the seller's Comissao1. The typed
        /// percentage is reset only when the seller differs from handleVendedor, so an override
        /// survives leaving the field with the same seller. It becomes 0 when no seller is found.
        /// </summary>
        private void lkpVendedor_Leave(object sender, EventArgs e)
        {
            if(lkpVendedor.Enabled && !lkpVendedor.Properties.ReadOnly)
            {
                Vendedores objLookupVendedor = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpVendedor, "Handle_Nome");
                NotaVendedor notaVendedor = bsNotaVendedor.DataSource as NotaVendedor;

                lkpVendedor.Text = objLookupVendedor != null ? objLookupVendedor.Handle_Nome : "";
                notaVendedor.VenHandle = objLookupVendedor;

                notaVendedor.PorcComMedia = objLookupVendedor != null ? objLookupVendedor.Comissao1 : 0;
                edtPercComissao.EditValue = notaVendedor.PorcComMedia;

                if (objLookupVendedor == null)
                    notaVendedor.PorcComDigitada = 0;
                else if (handleVendedor != objLookupVendedor.Handle)
                    notaVendedor.PorcComDigitada = objLookupVendedor != null ? objLookupVendedor.Comissao1 : 0;

                edtPercComissaoDigitada.EditValue = notaVendedor.PorcComDigitada;

                setAtualizarComissao();

                handleVendedor = objLookupVendedor != null ? objLookupVendedor.Handle : 0;
            }
        }

        protected override bool ValidateBeforeSave()
        {
            // Save is blocked for an inactive seller (Inativo == 1) or for a typed base above the
            // calculated base, and focus returns to the seller field in both cases.
            if(lkpVendedor.Text != "" && (bsNotaVendedor.DataSource as NotaVendedor).VenHandle.Inativo == 1)
            {
                ControlMessage.ShowMessage(ResourceMessage.VendedorInativo);
                if(lkpVendedor.CanFocus)
                    lkpVendedor.Focus();
                return false;
            }
            else if((decimal)edtValorBaseDigitada.EditValue > (decimal)edtValorBase.EditValue)
            {
                ControlMessage.ShowMessage("O Valor Base digitado não pode ser maior que o Valor Base calculado.");
                if(lkpVendedor.CanFocus)
                    lkpVendedor.Focus();
                return false;
            }

            return true;
        }

        private void edtValorBaseDigitada_Leave(object sender, EventArgs e)
        {
            setAtualizarComissao();
        }

        private void edtParticipacaoDigitada_Leave(object sender, EventArgs e)
        {
            // The typed participation is copied into the calculated column, so both commissions
            // use the same share.
            edtParticipacao.EditValue = edtParticipacaoDigitada.EditValue;
            _notaVendedor.Participacao = (decimal)edtParticipacao.EditValue;
            setAtualizarComissao();
        }

        private void edtPercComissaoDigitada_Leave(object sender, EventArgs e)
        {
            // Leaving the typed percentage editor recomputes both commission values.
            setAtualizarComissao();
        }
    }
}
