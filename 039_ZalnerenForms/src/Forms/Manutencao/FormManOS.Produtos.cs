/*
 * Keeps a service order's item totals, discount and surcharge, and installment list in step as the
 * user edits them, as part of the FormManOS form. Leaving a discount or surcharge editor checks
 * the range and syncs the percentage with the value, then calls AtualizaPreco. AtualizaPreco fills
 * the total editors and writes the per-type discount and surcharge amounts onto the Os bound to
 * bsOs. The installment routines then rebuild _listpGeraParcelas from those totals and rebind
 * grdParcelas. AtualizaPreco has to run first each time, because each product or service net value
 * is read back from the Os fields it sets.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using log4net;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.EDoc;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManOS : FormMan
    {
        /// <summary>
        /// Recomputes the subtotal, the product and service totals, and the general total, then
        /// asks OsBLL to split the discount and surcharge between products and services. A null
        /// list leaves its editor as it was. Discount and surcharge are applied to the base from
        /// getValorAplicarDescontoAcrescimo, not to the subtotal.
        /// </summary>
        private void AtualizaPreco(IList<OsItens> lItens, IList<OsItens> lProdutos = null, IList<OsItens> lServicos = null)
        {
            // Despite its name, _per_desconto holds the surcharge percentage as a fraction, and
            // _Per_acrescimo holds the discount percentage. They feed _VlTotalAcrescimo and
            // _VlTotalDesconto, so each amount still uses its own percentage.
            var _per_desconto = (Convert.ToDecimal(edtAcrescimoPercentual.EditValue) / 100);
            var _Per_acrescimo = (Convert.ToDecimal(edtDescontoPercentual.EditValue) / 100);
            decimal _TotalGeral = 0;
            decimal _VlTotalAcrescimo = 0;
            decimal _VlTotalDesconto = 0;
            // Convert.ToDecimal turns a null EditValue into 0, so an empty editor counts as "no
            // surcharge" here.
            var _temAcrescimo = (edtAcrescimoPercentual.EditValue != null && Convert.ToDecimal(edtAcrescimoPercentual.EditValue) > 0);
            var _temDesconto = (edtDescontoPercentual.EditValue != null && Convert.ToDecimal(edtDescontoPercentual.EditValue) > 0);
            if (lItens != null)
            {
                edtSubTotal.EditValue = getTotalItens(lItens);
                // The rounded subtotal is the starting point for every general-total branch below.
                _TotalGeral = Decimal.Round((decimal)edtSubTotal.EditValue, 2);
                edtTotalGeral.EditValue = _TotalGeral;
            }
            if (lProdutos != null)
            {
                edtTotalProdutos.EditValue = getTotalItens(lProdutos);
            }

            if (lServicos != null)
            {
                edtTotalServicos.EditValue = getTotalItens(lServicos);
            }

            // Both amounts are rounded to cents. For example, a base of 333.33 at 10% gives
            // 33.333, stored as 33.33.
            _VlTotalAcrescimo = Decimal.Round((getValorAplicarDescontoAcrescimo() * _per_desconto), 2);
            _VlTotalDesconto = Decimal.Round((getValorAplicarDescontoAcrescimo() * _Per_acrescimo), 2);
            // Worked case with a base equal to a subtotal of 1000, a 10% discount and a 5%
            // surcharge: discount 100.00, surcharge 50.00, general total 1000 - 100 + 50 = 950.
            if (_temAcrescimo & _temDesconto)
            {
                edtTotalGeral.EditValue = (_TotalGeral - _VlTotalDesconto + _VlTotalAcrescimo);
                edtDesconto.EditValue = _VlTotalDesconto;
                edtAcrescimo.EditValue = _VlTotalAcrescimo;
            }
            else
            {
                // With only one of the two set, the other amount editor is forced to 0. If neither
                // is set, the general total stays at the rounded subtotal.
                if ((_temDesconto))
                {
                    edtTotalGeral.EditValue = (_TotalGeral - _VlTotalDesconto);
                    edtDesconto.EditValue = (_VlTotalDesconto);
                }
                else
                    edtDesconto.EditValue = 0; //#5666: nao modificar valor de acrescimo   

                if (_temAcrescimo)
                {
                    edtTotalGeral.EditValue = (_TotalGeral + _VlTotalAcrescimo);
                    edtAcrescimo.EditValue = (_VlTotalAcrescimo);
                }
                else
                    edtAcrescimo.EditValue = 0;
            }
            // Null editors are sent as 0. The split comes back as a list, and only its first entry
            // is used.
            var _Desconto_Acrescimo = OsBLL.getDescontoAcrescimo((edtTotalProdutos.EditValue == null ? 0 : (decimal)edtTotalProdutos.EditValue), (edtTotalServicos.EditValue == null ? 0 : (decimal)edtTotalServicos.EditValue)
                                                       , (edtDesconto.EditValue == null ? 0 : (decimal)edtDesconto.EditValue)
                                                       , (edtAcrescimo.EditValue == null ? 0 : (decimal)edtAcrescimo.EditValue), _paramAplicarDescAcrescEm);
            // If OsBLL returns no split, all four per-type amounts on the Os are reset to 0. The
            // installment routines then treat the product and service totals as net of nothing.
            if (_Desconto_Acrescimo != null && _Desconto_Acrescimo.Count > 0)
            {
                (bsOs.DataSource as Os).ValorDescontoProduto = _Desconto_Acrescimo[0].ValorDescontoProduto;
                (bsOs.DataSource as Os).ValorDescontoServico = _Desconto_Acrescimo[0].ValorDescontoServico;
                (bsOs.DataSource as Os).ValorAcrescimoProduto = _Desconto_Acrescimo[0].ValorAcrescimoProduto;
                (bsOs.DataSource as Os).ValorAcrescimoServico = _Desconto_Acrescimo[0].ValorAcrescimoServico;
            }
            else
            {
                (bsOs.DataSource as Os).ValorDescontoProduto = 0;
                (bsOs.DataSource as Os).ValorDescontoServico = 0;
                (bsOs.DataSource as Os).ValorAcrescimoProduto = 0;
                (bsOs.DataSource as Os).ValorAcrescimoServico = 0;
            }
        }

        /// <summary>
        /// Turns the typed discount value into a percentage of the same base that AtualizaPreco
        /// uses. For example, 50 on a base of 400 gives 12.5. A zero or negative base sets 0 and
        /// avoids dividing by zero. The result is not rounded.
        /// </summary>
        private void SetaPercentualDesconto()
        {
            var _totalImposto = getValorAplicarDescontoAcrescimo();
            if ((edtDesconto.EditValue != null) && _totalImposto > 0)
                edtDescontoPercentual.EditValue = (Convert.ToDecimal(edtDesconto.EditValue) / _totalImposto) * 100;
            else
                edtDescontoPercentual.EditValue = 0;
        }
        /// <summary>
        /// Same conversion as SetaPercentualDesconto, but for the surcharge. For example, 20 on a
        /// base of 400 gives 5.
        /// </summary>
        private void SetaPercentualAcrescimo()
        {
            var _totalImposto = getValorAplicarDescontoAcrescimo();
            if ((edtAcrescimo.EditValue != null) && _totalImposto > 0)
                edtAcrescimoPercentual.EditValue = (Convert.ToDecimal(edtAcrescimo.EditValue) / _totalImposto) * 100;
            else
                edtAcrescimoPercentual.EditValue = 0;
        }

        /// <summary>
        /// Accepts a discount percentage from 0 to 100; an empty value counts as 0. Otherwise it
        /// shows a message and sends focus back to the editor.
        /// </summary>
        private void edtDescontoPercentual_Leave(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(edtDescontoPercentual.EditValue) <= 100 && Convert.ToDecimal(edtDescontoPercentual.EditValue) >= 0)
            {
                // Prices are updated before installments, because AtualizaParcela reads the
                // general total and the Os per-type amounts set here.
                AtualizaPreco((IList<OsItens>)bsOsItens.DataSource, (IList<OsItens>)bsOsProdutos.DataSource, (IList<OsItens>)bsOsServicos.DataSource);

                // Installments are only rebuilt while the general total shown is positive. When
                // products and services are ungrouped, each type is rebuilt separately; otherwise
                // the single "Geral" set is rebuilt.
                if ((Convert.ToDecimal(edtTotalGeral.Text) > 0))
                {
                    if (Desagrupado())
                    {
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Produto"), "Produto");
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Serviço"), "Serviço");
                    }
                    else
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Geral"), "Geral");
                }
                // The item-level discount limit is checked only when the percentage differs from
                // bkpPercDesconto. The backup moves only when the check passes, so a rejected
                // percentage is checked again on the next leave.
                if (Convert.ToDecimal(edtDescontoPercentual.EditValue) > 0)
                {
                    if (bkpPercDesconto != (decimal)edtDescontoPercentual.EditValue)
                    {
                        if (ValidarLimiteDescontoItensOs(Convert.ToDecimal(edtDescontoPercentual.EditValue)))
                            bkpPercDesconto = (decimal)edtDescontoPercentual.EditValue;
                    }
                }
            }
            else
            {
                ControlMessage.ShowMessage("Não é permitido atribuir um desconto maior do que 100 % ou menor que zero");
                edtDescontoPercentual.Focus();
            }
        }

        /// <summary>
        /// Same flow as the discount percentage, without the item-limit check. The surcharge
        /// percentage must lie between 0 and 100.
        /// </summary>
        private void edtAcrescimoPercentual_Leave(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(edtAcrescimoPercentual.EditValue) <= 100 && Convert.ToDecimal(edtAcrescimoPercentual.EditValue) >= 0)
            {
                AtualizaPreco((IList<OsItens>)bsOsItens.DataSource, (IList<OsItens>)bsOsProdutos.DataSource, (IList<OsItens>)bsOsServicos.DataSource);

                if ((Convert.ToDecimal(edtTotalGeral.Text) > 0))
                {
                    if (Desagrupado())
                    {
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Produto"), "Produto");
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Serviço"), "Serviço");
                    }
                    else
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Geral"), "Geral");
                }
            }
            else
            {
                ControlMessage.ShowMessage("Não é permitido atribuir um acréscimo maior do que 100 % ou menor que zero");
                edtAcrescimoPercentual.Focus();
            }
        }

        /// <summary>
        /// A discount value must lie between 0 and the current subtotal. The surcharge value below
        /// has only a lower bound.
        /// </summary>
        private void edtDesconto_Leave(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(edtDesconto.EditValue) <= Convert.ToDecimal(edtSubTotal.EditValue) && Convert.ToDecimal(edtDesconto.EditValue) >= 0)
            {
                // The percentage must be derived first, because AtualizaPreco rebuilds the
                // discount value from the percentage. Without this step the typed value would be
                // overwritten using the old percentage. For example, 50 on a base of 400 becomes
                // 12.5%, and AtualizaPreco turns that back into 50.00.
                SetaPercentualDesconto();
                AtualizaPreco((IList<OsItens>)bsOsItens.DataSource, (IList<OsItens>)bsOsProdutos.DataSource, (IList<OsItens>)bsOsServicos.DataSource);

                if ((Convert.ToDecimal(edtTotalGeral.Text) > 0))
                {
                    if (Desagrupado())
                    {
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Produto"), "Produto");
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Serviço"), "Serviço");
                    }
                    else
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Geral"), "Geral");
                }
            }
            else
            {
                ControlMessage.ShowMessage("Não permitido atribuir um desconto maior do que o total da Os ou menor do que zero");
                edtDesconto.Focus();
            }
        }

        /// <summary>
        /// Any non-negative surcharge value is accepted. The percentage is derived from it before
        /// prices and installments are refreshed, in the same order as for the discount.
        /// </summary>
        private void edtAcrescimo_Leave(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(edtAcrescimo.EditValue) >= 0)
            {
                SetaPercentualAcrescimo();
                AtualizaPreco((IList<OsItens>)bsOsItens.DataSource, (IList<OsItens>)bsOsProdutos.DataSource, (IList<OsItens>)bsOsServicos.DataSource);
                if ((Convert.ToDecimal(edtTotalGeral.Text) > 0))
                {
                    if (Desagrupado())
                    {
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Produto"), "Produto");
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Serviço"), "Serviço");
                    }
                    else
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Geral"), "Geral");
                }
            }
            else
            {
                ControlMessage.ShowMessage("Não é possível atribuir um acréscimo negativo ! ");
                edtAcrescimo.Focus();
            }           
        }

        /// <summary>
        /// Opens the product-item flow through InserirItem with the "Produto" type.
        /// </summary>
        private void btnIncluirProduto_Click(object sender, EventArgs e)
        {
            // _Validar is false only while InserirItem runs, and is reset even when InserirItem
            // throws.
            _Validar = false;
            try
            {
                InserirItem("Produto");
            }
            finally
            {
                _Validar = true;
            }
        }

        /// <summary>
        /// Adds items through a modal dialog, one after another, until the user closes it without
        /// OK. After each pass it reloads the item lists, the totals and the installments. Nothing
        /// runs unless the form's required fields pass validation.
        /// </summary>
        private void InserirItem(String Tipo)
        {
            // The first '|' segment of the branch lookup text is passed to the product dialog as
            // _filHandle. Service items do not use it.
            var _itensFil = new string[0];
            if (!string.IsNullOrEmpty(lkpFilial.Text))
                _itensFil = lkpFilial.Text.Split('|');
            if (dxValidationProvider.Validate())
            {
                continuaInclusao = true;
                // The dialog result drives the loop, so each OK opens another insert dialog
                // straight away. The lists and totals below are refreshed after each dialog,
                // including the one that ends the loop.
                while (continuaInclusao)
                {
                    try
                    {

                        //Salva OS somente para poder inserir o item.
                        if ((bsOs.DataSource as Os).Handle == 0)
                            Save();
                        if (Tipo == "Serviço")
                        {
                            using (FormManOsItensServicos _ItensOs = new FormManOsItensServicos()
                            {
                                _ordemServico = bsOs.DataSource as Os,
                                _Tipo = Tipo,
                                Operation = OperationForm.Insert,
                                _Preco = cbbPreco.EditValue.ToString()
                            })
                            {
                                continuaInclusao = _ItensOs.ShowDialog() == DialogResult.OK;
                            }
                            // The DataSource is set to null and then reloaded, so the binding
                            // source and the grid both take the freshly queried list.
                            bsOsServicos.DataSource = null;
                            bsOsServicos.DataSource = OsBLL.ListItensdaOS(bsOs.Current as Os, Tipo);
                            grdServico.DataSource = null;
                            grdServico.DataSource = bsOsServicos;
                        }
                        else
                        {
                            using (FormManOsItensProdutos _ItensOs = new FormManOsItensProdutos()
                            {
                                _OrdemServico = bsOs.DataSource as Os,
                                _Tipo = Tipo,
                                Operation = OperationForm.Insert,
                                _Preco = cbbPreco.EditValue.ToString(),
                                _filHandle = _itensFil[0]
                            })
                            {
                                continuaInclusao = _ItensOs.ShowDialog() == DialogResult.OK;
                            }
                            bsOsProdutos.DataSource = null;
                            bsOsProdutos.DataSource = OsBLL.ListItensdaOS(bsOs.Current as Os, Tipo);
                            grdProduto.DataSource = null;
                            grdProduto.DataSource = bsOsProdutos;
                        }


                        // Null total editors are set to 0 before the totals and installment steps.
                        // Those steps unbox the editor values to decimal and would fail on null.
                        if (edtDesconto.EditValue == null)
                            edtDesconto.EditValue = 0;

                        if (edtAcrescimo.EditValue == null)
                            edtAcrescimo.EditValue = 0;

                        if (edtSubTotal.EditValue == null)
                            edtSubTotal.EditValue = 0;

                        if (edtTotalServicos.EditValue == null)
                            edtTotalServicos.EditValue = 0;

                        if (edtTotalProdutos.EditValue == null)
                            edtTotalProdutos.EditValue = 0;

                        if (edtTotalGeral.EditValue == null)
                            edtTotalGeral.EditValue = 0;

                        // The full item list of the order is reloaded, so AtualizaPreco's subtotal
                        // includes both products and services.
                        bsOsItens.DataSource = OsBLL.ListItensdaOS(bsOs.DataSource as Os);
                        AtualizaPreco((IList<OsItens>)bsOsItens.DataSource, (IList<OsItens>)bsOsProdutos.DataSource, (IList<OsItens>)bsOsServicos.DataSource);

                        // If installments already exist, each type that has some is recalculated.
                        // Ungrouped types that have none are generated from their payment
                        // condition and net value through setarLista. With no installments at all,
                        // the whole list is generated by setListaParcelas.
                        if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                        {
                            if (Desagrupado())
                            {
                                IList<p_Gera_Parcelas> _Produto = OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Produto");
                                if (_Produto != null && _Produto.Count > 0)
                                    AtualizaParcela(_Produto, "Produto");
                                else
                                    setarLista("Produto", CondicoesBLL.getCondicaoPorHandle((int)lkpCondicao.EditValue), (decimal)edtTotalProdutos.EditValue - (bsOs.DataSource as Os).ValorDescontoProduto + (bsOs.DataSource as Os).ValorAcrescimoProduto);

                                IList<p_Gera_Parcelas> _Servico = OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Serviço");
                                if (_Servico != null && _Servico.Count > 0)
                                    AtualizaParcela(_Servico, "Serviço");
                                else
                                    setarLista("Serviço", string.IsNullOrEmpty(lkpCondicaoServico.Text) ? null : CondicoesBLL.getCondicaoPorHandle((int)lkpCondicaoServico.EditValue), (decimal)edtTotalServicos.EditValue - (bsOs.DataSource as Os).ValorDescontoServico + (bsOs.DataSource as Os).ValorAcrescimoServico);
                            }
                            else
                                AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Geral"), "Geral");
                        }
                        else
                            setListaParcelas();
                    }
                    catch (Exception)
                    {
                        // The loop is stopped before the exception is rethrown, so the insert flow
                        // ends on any failure.
                        continuaInclusao = false;
                        throw;
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
        }
        /// <summary>
        /// Replaces the installments of one type with a fresh set built from a payment condition, a
        /// value and the order date. Existing entries of that type, and any "Geral" entries, are
        /// removed only when the new set is not empty. The grid is rebound in every case.
        /// </summary>
        private void setarLista(string Tipo, Condicoes Condicao, decimal Valor)
        {
            if (Condicao != null && _listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
            {
                IList<p_Gera_Parcelas> _ListapGeraParcelas = p_Gera_ParcelasBLL.getParcelas(Condicao.Handle, Valor, edtData.DateTime, Tipo, 0);
                if (_ListapGeraParcelas != null && _ListapGeraParcelas.Count > 0)
                {
                    // i only advances when nothing is removed, because Remove shifts the later
                    // entries down. For example, with [Produto, Serviço, Geral] and Tipo
                    // "Produto", index 0 is removed, Serviço stays, Geral is removed, and
                    // [Serviço] is left.
                    for (int i = 0; i < _listpGeraParcelas.Count; )
                    {
                        if (_listpGeraParcelas[i].Tipo == Tipo || _listpGeraParcelas[i].Tipo == "Geral")
                            _listpGeraParcelas.Remove(_listpGeraParcelas[i]);
                        else
                            i++;
                    }
                    // With a zero or negative value the old entries are still removed, but no new
                    // ones are added.
                    if ((Valor > 0) && _ListapGeraParcelas != null)
                    {
                        foreach (p_Gera_Parcelas item in _ListapGeraParcelas)
                            _listpGeraParcelas.Add(item);
                    }
                }
            }
            grdParcelas.DataSource = null;
            grdParcelas.DataSource = _listpGeraParcelas;
        }

        /// <summary>
        /// Edits the product item selected in the grid in update mode.
        /// </summary>
        private void btnAlterarProduto_Click(object sender, EventArgs e)
        {
            AlterarOSItens("Produto", OperationForm.Update);
        }

        /// <summary>
        /// Fills empty dates from the order date, then deals with a changed order date. The budget
        /// date becomes the order date without its time. The validity date becomes the budget date
        /// plus 30 days, or plus 31 when day 30 falls on a Sunday. For example, a Friday budget
        /// date plus 30 days lands on a Sunday, so the following Monday is used.
        /// </summary>
        private void edtData_Leave(object sender, EventArgs e)
        {
            if (edtDataOrcamento.EditValue == null)
                edtDataOrcamento.DateTime = DateTimeUtil.RemoveHoras(edtData.DateTime);

            if (edtDataValidade.EditValue == null)
            {
                if (edtDataOrcamento.DateTime.AddDays(30).DayOfWeek.Equals(DayOfWeek.Sunday))
                    edtDataValidade.DateTime = DateTimeUtil.RemoveHoras(edtDataOrcamento.DateTime.AddDays(31));
                else
                    edtDataValidade.DateTime = DateTimeUtil.RemoveHoras(edtDataOrcamento.DateTime.AddDays(30));

            }
            //4804 - [2022-07-27 15:10] Só aplica a troca de parcelas se não é o primeiro carregamento da tela E a OS não está uenviada para aprovação
            if (bkpDataOs != edtData.DateTime)
            {
                // In update mode, with the validation parameter set to "SIM", a date change must
                // pass ExecutarValidacaoAlteracaoData. If it fails, both the bound Os and the
                // editor go back to bkpDataOs. In every other case the new date is accepted at
                // once.
                if (_paramValidarAlteracaoData == "SIM" && Operation == OperationForm.Update)
                {
                    if (ExecutarValidacaoAlteracaoData())
                    {
                        // bkpDataOs moves only on an accepted change, so leaving again with the
                        // same date does nothing.
                        bkpDataOs = edtData.DateTime;
                        AtualizarParcelas(_listpGeraParcelas, sender, e);
                    }
                    else
                    {
                        (bsOs.DataSource as Os).Data = bkpDataOs;
                        edtData.DateTime = bkpDataOs;
                        if (edtData.CanFocus)
                            edtData.Focus();
                    }
                }
                else
                {
                    bkpDataOs = edtData.DateTime;
                    AtualizarParcelas(_listpGeraParcelas, sender, e);
                }               
            }
        }

        /// <summary>
        /// Only when installments exist, and after the user confirms, hands over to the
        /// chkAgrupar_EditValueChanged handler, passing on the original sender and arguments.
        /// </summary>
        private void AtualizarParcelas(IList<p_Gera_Parcelas> listaParcelas, object sender, EventArgs e)
        {
            if (listaParcelas != null && listaParcelas.Count > 0)
            {
                if (ControlMessage.ShowMessageConfirmation("Deseja atualizar as parcelas?"))
                    chkAgrupar_EditValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Builds the whole installment list from scratch. It needs a product condition, a general
        /// total and an order date. It passes the grouped flag (the inverse of Desagrupado), both
        /// conditions, the date and the three totals. The service condition is null when its lookup
        /// is empty.
        /// </summary>
        private void setListaParcelas()
        {
            if (lkpCondicao.Text != string.Empty && edtTotalGeral.EditValue != null && edtData.EditValue != null)
            {
                // Net product value is the product total minus its discount plus its surcharge.
                // For example, 600 - 30 + 10 = 580. The service value is worked out the same way.
                _listpGeraParcelas = new OsBLL().setGerarListaParcelas(!Desagrupado(),
                                                                        CondicoesBLL.getCondicaoPorHandle((int)lkpCondicao.EditValue),
                                                                        string.IsNullOrEmpty(lkpCondicaoServico.Text) ? null : CondicoesBLL.getCondicaoPorHandle((int)lkpCondicaoServico.EditValue),
                                                                        edtData.DateTime,
                                                                        (decimal)edtTotalGeral.EditValue,
                                                                        (decimal)edtTotalProdutos.EditValue - (bsOs.DataSource as Os).ValorDescontoProduto + (bsOs.DataSource as Os).ValorAcrescimoProduto,
                                                                        (decimal)edtTotalServicos.EditValue - (bsOs.DataSource as Os).ValorDescontoServico + (bsOs.DataSource as Os).ValorAcrescimoServico);
                grdParcelas.DataSource = null;
                grdParcelas.DataSource = _listpGeraParcelas;
            }
        }

        /// <summary>
        /// Opens the focused service item for editing, then restores the focused row handle, since
        /// editing can rebind the grid. In update mode the edit runs only if
        /// ValidarManutencaoItemServico allows it.
        /// </summary>
        private void grdvwServico_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwServico.RowCount > 0)
            {
                int _HandleTemp = grdvwServico.FocusedRowHandle;

                if (Operation == OperationForm.Update)
                {
                    //testa a data da última alteração do item/produto em relação ao estado da OS - 2701                    
                    if (ValidarManutencaoItemServico())
                        AlterarOSItens("Serviço", Operation);
                }
                else
                    AlterarOSItens("Serviço", Operation);

                grdvwServico.FocusedRowHandle = _HandleTemp;
            }
        }

        /// <summary>
        /// A product item opens in view mode when the form is in view mode, and in update mode
        /// otherwise, including while inserting.
        /// </summary>
        private void grdvwProduto_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwProduto.RowCount > 0)
            {
                int _HandleTemp = grdvwProduto.FocusedRowHandle;

                //Produto não será validado
                AlterarOSItens("Produto", Operation == OperationForm.View ? Operation : OperationForm.Update);

                grdvwProduto.FocusedRowHandle = _HandleTemp;

            }
        }

        /// <summary>
        /// After confirmation, deletes the selected product item from storage and from the binding
        /// source. It then reloads all items, recomputes the totals, reloads the product list and
        /// rebuilds the installments in that order.
        /// </summary>
        private void btnExcluirProduto_Click(object sender, EventArgs e)
        {
            if (registroFoiSelecionado(bsOsProdutos, grdvwProduto))
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro))
                {
                    int _HandleTemp = grdvwProduto.FocusedRowHandle;

                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().DeleteAutoTransaction(bsOsProdutos.Current);

                    bsOsProdutos.RemoveCurrent();

                    bsOsItens.DataSource = OsBLL.ListItensdaOS((Os)bsOs.Current);
                    AtualizaPreco((IList<OsItens>)bsOsItens.DataSource, (IList<OsItens>)bsOsProdutos.DataSource, (IList<OsItens>)bsOsServicos.DataSource);

                    bsOsProdutos.DataSource = null;
                    bsOsProdutos.DataSource = OsBLL.ListItensdaOS(bsOs.Current as Os, "Produto");
                    grdProduto.DataSource = null;
                    grdProduto.DataSource = bsOsProdutos;

                    if (Desagrupado())
                    {
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Produto"), "Produto");
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Serviço"), "Serviço");
                    }
                    else
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Geral"), "Geral");

                    // Keeps the focus near the deleted row. For example, with 3 rows and the last
                    // one (index 2) deleted, 2 rows remain, so index 1 is focused; deleting index
                    // 0 keeps index 0, which is now the next row.
                    if (grdvwProduto.DataRowCount > _HandleTemp)
                        grid_setPosicionarRegistroNoGrid(grdvwProduto, _HandleTemp, "");
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwProduto, _HandleTemp - 1, "");
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Edits the focused installment in a modal dialog with its notes disabled. The dialog
        /// opens in update mode when Operation's underlying value is 0, and in the form's own mode
        /// otherwise.
        /// </summary>
        private void grdvwParcelas_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwParcelas.RowCount > 0)
            {
                p_Gera_Parcelas _Current = (p_Gera_Parcelas)grdvwParcelas.GetFocusedRow();

                int _HandleTemp = grdvwParcelas.FocusedRowHandle;

                using (FormManParcelas _ManParcelas = new FormManParcelas()
                {
                    _parcela = _Current,
                    KeyValue = _HandleTemp,
                })
                {
                    _ManParcelas.Operation = (int)Operation == 0 ? OperationForm.Update : Operation;
                    _ManParcelas._desabilitarObs = true;
                    _ManParcelas.ShowDialog();

                    // Only a changed installment triggers a rebuild, and only for installments of
                    // its own type.
                    if (_ManParcelas._alterado)
                    {
                        AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, _Current.Tipo), _Current.Tipo);

                        grid_setPosicionarRegistroNoGrid(grdvwParcelas, _HandleTemp, "");
                    }
                }
            }
        }

        /// <summary>
        /// Sends the full installment list and the subset of one type to OsBLL, together with the
        /// general total and the net product and service values. The returned list replaces
        /// _listpGeraParcelas, and the grid is rebound to it. It unboxes the total editors, so they
        /// must hold values when it is called.
        /// </summary>
        private void AtualizaParcela(IList<p_Gera_Parcelas> lista, string tipo)
        {
            _listpGeraParcelas = new OsBLL().setAtualizarListaParcelas(_listpGeraParcelas, lista, tipo,
                                                                        (decimal)edtTotalGeral.EditValue,
                                                                        (decimal)edtTotalProdutos.EditValue - (bsOs.DataSource as Os).ValorDescontoProduto + (bsOs.DataSource as Os).ValorAcrescimoProduto,
                                                                        (decimal)edtTotalServicos.EditValue - (bsOs.DataSource as Os).ValorDescontoServico + (bsOs.DataSource as Os).ValorAcrescimoServico);
            grdParcelas.DataSource = null;
            grdParcelas.DataSource = _listpGeraParcelas;
        }

        /// <summary>
        /// The order status is recalculated only when an approval date is present.
        /// </summary>
        private void edtDataAprovacao_Leave(object sender, EventArgs e)
        {
            if (edtDataAprovacao.EditValue != null)
                SetOSStatus();
        }

        /// <summary>
        /// The order status is recalculated only when a conclusion date is present.
        /// </summary>
        private void edtDataConclusao_Leave(object sender, EventArgs e)
        {
            if (edtDataConclusao.EditValue != null)
                SetOSStatus();
        }
    }
}
