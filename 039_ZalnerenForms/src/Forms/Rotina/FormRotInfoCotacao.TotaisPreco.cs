/*
 * Fills the supplier summary of a quotation item form, lets the user pick one or two payment
 * conditions, and keeps two alternative price blocks (Preco1 and Preco2) with their discounts and
 * running quotation totals in step as fields are left. Each price block recalculates subtotal,
 * discount percent, total and discounted unit price from the edited fields, then adjusts its
 * quotation subtotal by the difference between the previous and the new item discount. That
 * previous discount (descontoPreco01_Old / descontoPreco02_Old) and the backup fields (bkp...) are
 * state shared between the Leave handlers and the recalculation methods. On confirm, ValidarCampos
 * runs first and only then are all values passed to CotacoesBLL.setInfoCotacao and the dialog
 * closed with OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Zalneren.Component;
using Zalneren.Entity;

using Zalneren.Util;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Pesquisa;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotInfoCotacao : FormBase
    {
        /// <summary>
        /// Only delegates to GetDadosFornecedorCotacao.
        /// </summary>
        private void setDadosFornecedor(Pessoas fornecedor)
        {
            GetDadosFornecedorCotacao(fornecedor);
        }

        /// <summary>
        /// Shows the supplier's name and its billing address data in labels; when there is no
        /// billing address, only the supplier label is set and the other labels keep whatever text
        /// they had.
        /// </summary>
        private void GetDadosFornecedorCotacao(Pessoas fornecedor)
        {
            lblFornecedor.Text = fornecedor.Codigo_Nome; 
            PessoasComplemento end = new PessoasBLL().getEnderecoCobranca(fornecedor);
            if (end != null)
            {
                lblEndereco.Text = string.Format("{0},{1}", end.Endereco, end.Numero);
                // City, and below it UF, are read only when the related entities are present; UF
                // is left untouched when either is missing.
                lblCidade.Text = end.CidHandle != null ? end.CidHandle.Nome : "";
                if(end.CidHandle != null)
                if(end.CidHandle.UfHandle != null)
                lblUF.Text = end.CidHandle.UfHandle.Sigla;
                IList<PessoasFone> tel = new PessoasBLL().ListTelefonesDoEndereco(end);
                // Shows only the first phone registered for the address, or empty text when none
                // exists.
                lblTelefone.Text = tel.Count > 0 ? tel[0].Numero : "";
                lblContato.Text = new PessoasBLL().GetPessoaContato(fornecedor);
            }
        }


        /// <summary>
        /// Saves nothing unless ValidarCampos passes; every EditValue is cast directly to decimal,
        /// so each editor must hold a decimal when this runs.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                // The condition text is split on '|' and its first token is taken as the condition
                // handle.
                string[] tokensCondi1 = lkpCondicao.Text.Split('|');
                // When the second condition is empty, a two-element array of nulls is used; Any()
                // is then true, and Convert.ToInt32 of a null string yields 0, so 0 is sent as the
                // second handle.
                string[] tokensCondi2 = !String.IsNullOrEmpty(lkpCondicao2.Text) ? lkpCondicao2.Text.Split('|') : new string[2];
                new CotacoesBLL().setInfoCotacao(cotacoesItens.CtoHandle, cotacoesItens, tipoFornecedor,
                        Convert.ToInt32(tokensCondi1[0]),
                        tokensCondi2.Any() ? Convert.ToInt32(tokensCondi2[0]) : 0,
                        new decimal(0), edtPrazoEntrega.Text,
                        (decimal)edtPreco1Ini.EditValue,
                       (decimal)edtSubTotalPreco1.EditValue,
                       (decimal)edtVlrDescPreco1.EditValue,
                       (decimal)edtPercDescPreco1.EditValue,
                       (decimal)edtTotalPreco1.EditValue,
                       (decimal)edtVlrUnitPreco1.EditValue,
                       (decimal)edtCotDesc01.EditValue,
                       (decimal)edtSubTotalCotacao.EditValue,
                       (decimal)edtTotalCotPreco01.EditValue,

                        (decimal)edtPreco2Ini.EditValue,
                        (decimal)edtSubTotalPreco2.EditValue,
                        (decimal)edtVlrDescPreco2.EditValue,
                        (decimal)edtPercDescPreco2.EditValue,
                        (decimal)edtTotalPreco2.EditValue,
                        (decimal)edtVlrUnitPreco2.EditValue,
                        (decimal)edtCotDesc02.EditValue,
                        (decimal)edtSubTotalCotacao2.EditValue,
                        (decimal)edtTotalCotPreco02.EditValue);

            // The dialog result is set to OK only after the save call returns.
            DialogResult = DialogResult.OK;
                Close();
            }
        }


        /// <summary>
        /// When the field is editable, resolves the typed text through LookupCondicoes and replaces
        /// it with the condition's Handle_Descricao form.
        /// </summary>
        private void lkpCondicao_Validated(object sender, EventArgs e)
        {
            if (lkpCondicao.Enabled && !lkpCondicao.Properties.ReadOnly)
            {
                Condicoes condicao = LookupCondicoes.LookupCondicoesHandleDescricao<Condicoes>(lkpCondicao, "Handle_Descricao");
                if (condicao != null)
                {
                    lkpCondicao.Text = condicao.Handle_Descricao;
                }
            }
        }

        /// <summary>
        /// The ellipsis button opens the condition search; the selected handle is written into the
        /// field only when one was returned and donotlookup is false.
        /// </summary>
        private void lkpCondicao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesCondicoes frmCondicao = new FormPesCondicoes())
                {
                    frmCondicao.ShowDialog();
                    var valueSelected = frmCondicao.donotlookup ? null : frmCondicao.GetValueSelectedByFieldName("handle");
                    if (valueSelected != null)
                    {
                        lkpCondicao.Text = valueSelected != null ? valueSelected.ToString() : "";
                    }
                }
                // Focus goes back to the field whether or not a value was selected.
                lkpCondicao.Focus();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Requires the first condition, rejects it if inactive, and checks the second only when it
        /// has text; each failure shows a message, focuses the field when possible and returns
        /// false.
        /// </summary>
        public bool ValidarCampos()
        {
            // Both texts are split up front; the first token of each is converted to an int handle
            // only in the checks that use it.
            string[] tokensCondi = lkpCondicao.Text.Split('|');
            string[] tokensCondi2 = lkpCondicao2.Text.Split('|');

            if (string.IsNullOrEmpty(lkpCondicao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Condição"));
                if (lkpCondicao.CanFocus)
                    lkpCondicao.Focus();
                return false;
            }
            // Runs after the empty check, so the conversion is only reached when the first
            // condition has text.
            if (CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(tokensCondi[0])).Inativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
                if (lkpCondicao.CanFocus)
                    lkpCondicao.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(lkpCondicao2.Text) && CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(tokensCondi2[0])).Inativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
                if (lkpCondicao2.CanFocus)
                    lkpCondicao2.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same search flow as the first condition's button, writing into the second condition
        /// field.
        /// </summary>
        private void lkpCondicao2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesCondicoes frmCondicao = new FormPesCondicoes())
                {
                    frmCondicao.ShowDialog();
                    var valueSelected = frmCondicao.donotlookup ? null : frmCondicao.GetValueSelectedByFieldName("handle");
                    if (valueSelected != null)
                    {
                        lkpCondicao2.Text = valueSelected != null ? valueSelected.ToString() : "";
                    }
                }
                lkpCondicao2.Focus();
            }
        }


        /// <summary>
        /// Resolves the second condition text to its Handle_Descricao form, like the first
        /// condition's handler.
        /// </summary>
        private void lkpCondicao2_Validated(object sender, EventArgs e)
        {
            if (lkpCondicao2.Enabled && !lkpCondicao.Properties.ReadOnly)
            {
                Condicoes condicao = LookupCondicoes.LookupCondicoesHandleDescricao<Condicoes>(lkpCondicao2, "Handle_Descricao");
                if (condicao != null)
                {
                    lkpCondicao2.Text = condicao.Handle_Descricao;
                }
            }
        }


        /*******PRECO 01************/
        private void AtualizarTotaisPreco1()
        {
            // Example: Preco1Ini 10 and Qtde 3 give subtotal 30; a zero or negative price gives
            // subtotal 0.
            if ((decimal)edtPreco1Ini.EditValue > 0)
                edtSubTotalPreco1.EditValue = (decimal)edtPreco1Ini.EditValue * (decimal)edtQtde.EditValue;
            else
                edtSubTotalPreco1.EditValue = 0m;

            // Percent is derived from the discount value, rounded to 2 places: discount 3 on
            // subtotal 30 gives 10.00; it is 0 when subtotal or discount is not positive.
            if ((decimal)edtSubTotalPreco1.EditValue > 0 && (decimal)edtVlrDescPreco1.EditValue > 0)
                edtPercDescPreco1.EditValue = decimal.Round((decimal)edtVlrDescPreco1.EditValue * 100 / (decimal)edtSubTotalPreco1.EditValue, 2);
            else
                edtPercDescPreco1.EditValue = 0m;

            edtTotalPreco1.EditValue = (decimal)edtSubTotalPreco1.EditValue - (decimal)edtVlrDescPreco1.EditValue;

            // Unit price after discount uses the derived percent: 10 - 10 * 0.10 = 9.
            decimal percdesc = ((decimal)edtPreco1Ini.EditValue) * ((decimal)edtPercDescPreco1.EditValue / 100);
            edtVlrUnitPreco1.EditValue = (decimal)edtPreco1Ini.EditValue - percdesc;


            // The quotation subtotal is adjusted by the change in this item's discount, not
            // rebuilt: subtotal 100, old discount 0, new 3 gives 97; a later discount of 5 gives
            // 97 + 3 - 5 = 95.
            edtSubTotalCotacao.EditValue = (decimal)edtSubTotalCotacao.EditValue + descontoPreco01_Old - (decimal)edtVlrDescPreco1.EditValue;
            // Stored so the next call can undo this discount before applying the new one.
            descontoPreco01_Old = (decimal)edtVlrDescPreco1.EditValue;
            AtualizarTotaisCotacaoPreco01();


            // Backups let the Leave handlers skip recalculation when the discount value or percent
            // did not change.
            bkpDescontoPreco1 = (decimal)edtVlrDescPreco1.EditValue;
            bkpDescPorcPreco1 = (decimal)edtPercDescPreco1.EditValue;
        }

   
        private void AtualizarTotaisPreco2()
        {
            if ((decimal)edtPreco2Ini.EditValue > 0)
                edtSubTotalPreco2.EditValue = (decimal)edtPreco2Ini.EditValue * (decimal)edtQtde.EditValue;
            else
                edtSubTotalPreco2.EditValue = 0m;

            if ((decimal)edtSubTotalPreco2.EditValue > 0 && (decimal)edtVlrDescPreco2.EditValue > 0)
                edtPercDescPreco2.EditValue = decimal.Round((decimal)edtVlrDescPreco2.EditValue * 100 / (decimal)edtSubTotalPreco2.EditValue, 2);
            else
                edtPercDescPreco2.EditValue = 0m;

            edtTotalPreco2.EditValue = (decimal)edtSubTotalPreco2.EditValue - (decimal)edtVlrDescPreco2.EditValue;

            decimal percdesc = ((decimal)edtPreco2Ini.EditValue) * ((decimal)edtPercDescPreco2.EditValue / 100);
            edtVlrUnitPreco2.EditValue = (decimal)edtPreco2Ini.EditValue - percdesc;


            // Same incremental adjustment as the first block, using descontoPreco02_Old for the
            // second quotation subtotal.
            edtSubTotalCotacao2.EditValue = (decimal)edtSubTotalCotacao2.EditValue + descontoPreco02_Old - (decimal)edtVlrDescPreco2.EditValue;
            descontoPreco02_Old = (decimal)edtVlrDescPreco2.EditValue;
            AtualizarTotaisCotacaoPreco02();


            bkpDescontoPreco2 = (decimal)edtVlrDescPreco2.EditValue;
            bkpDesPorcPreco2 = (decimal)edtPercDescPreco2.EditValue;
        }

        /// <summary>
        /// Total equals quotation subtotal minus quotation discount; when the subtotal is not
        /// positive the total is left as it was.
        /// </summary>
        private void AtualizarTotaisCotacaoPreco01()
        {
            if ((decimal)edtSubTotalCotacao.EditValue > 0)
                edtTotalCotPreco01.EditValue = (decimal)edtSubTotalCotacao.EditValue - (decimal)edtCotDesc01.EditValue;
        }

        private void AtualizarTotaisCotacaoPreco02()
        {
            if ((decimal)edtSubTotalCotacao2.EditValue > 0)
                edtTotalCotPreco02.EditValue = (decimal)edtSubTotalCotacao2.EditValue - (decimal)edtCotDesc02.EditValue;
        }



        private void edtPreco1Ini_Leave(object sender, EventArgs e)
        {
            AtualizarTotaisPreco1();
        }

        /// <summary>
        /// Accepts a percent from 0 up to but not including 100; outside that range a message is
        /// shown and focus returns to the field.
        /// </summary>
        private void edtPercDescPreco1_Leave(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(edtPercDescPreco1.EditValue) < 100 && Convert.ToDecimal(edtPercDescPreco1.EditValue) >= 0)
            {
                // A changed percent is turned into a discount value rounded to 2 places, e.g. 15%
                // of 30 gives 4.50; AtualizarTotaisPreco1 then derives the percent back from that
                // value (15.00).
                if ((decimal)edtPercDescPreco1.EditValue != bkpDescPorcPreco1)
                    edtVlrDescPreco1.EditValue = decimal.Round((decimal)edtSubTotalPreco1.EditValue * ((decimal)edtPercDescPreco1.EditValue / 100), 2);

                AtualizarTotaisPreco1();
            }
            else
            {
                ControlMessage.ShowMessage("Não é permitido atribuir um desconto maior do que 100 %  ou menor que zero");
                if (edtPercDescPreco1.CanFocus)
                    edtPercDescPreco1.Focus();
            }
        }

        private void edtVlrDescPreco1_Leave(object sender, EventArgs e)
        {
            // The discount must be strictly below the item subtotal; a discount equal to the
            // subtotal is also rejected with a message.
            if (Convert.ToDecimal(edtVlrDescPreco1.EditValue) < Convert.ToDecimal(edtSubTotalPreco1.EditValue))
            {
                // Recalculates only when the value differs from the last one applied.
                if ((decimal)edtVlrDescPreco1.EditValue != bkpDescontoPreco1)
                    AtualizarTotaisPreco1();
            }
            else
            {
                ControlMessage.ShowMessage("Não permitido atribuir um desconto maior do que o total do Item");
            }
        }

        private void edtPreco2Ini_Leave(object sender, EventArgs e)
        {
            AtualizarTotaisPreco2();
        }

        /// <summary>
        /// Same rules as the first block: the discount must stay below the subtotal and is applied
        /// only when changed.
        /// </summary>
        private void edtVlrDescPreco2_Leave(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(edtVlrDescPreco2.EditValue) < Convert.ToDecimal(edtSubTotalPreco2.EditValue))
            {
                if ((decimal)edtVlrDescPreco2.EditValue != bkpDescontoPreco2)
                    AtualizarTotaisPreco2();
            }
            else
                ControlMessage.ShowMessage("Não permitido atribuir um desconto maior do que o total do Item");
        }

        /// <summary>
        /// Same 0 to under-100 percent rule as the first block, converting a changed percent into a
        /// rounded discount value.
        /// </summary>
        private void edtPercDescPreco2_Leave(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(edtPercDescPreco2.EditValue) < 100 && Convert.ToDecimal(edtPercDescPreco2.EditValue) >= 0)
            {
                if ((decimal)edtPercDescPreco2.EditValue != bkpDesPorcPreco2)
                    edtVlrDescPreco2.EditValue = decimal.Round((decimal)edtSubTotalPreco2.EditValue * ((decimal)edtPercDescPreco2.EditValue / 100), 2);

                AtualizarTotaisPreco2();
            }
            else
            {
                ControlMessage.ShowMessage("Não é permitido atribuir um desconto maior do que 100 %  ou menor que zero");
                if (edtPercDescPreco2.CanFocus)
                    edtPercDescPreco2.Focus();
            }
        }

        /// <summary>
        /// Changing the quotation discount only recomputes the quotation total, not the item
        /// totals.
        /// </summary>
        private void edtCotDesc01_Leave(object sender, EventArgs e)
        {
            AtualizarTotaisCotacaoPreco01();
        }

        private void edtCotDesc02_Leave(object sender, EventArgs e)
        {
            AtualizarTotaisCotacaoPreco02();
        }

        /// <summary>
        /// Disposes the designer's component container when disposing managed resources, then the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
