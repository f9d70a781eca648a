/*
 * Event handlers and helpers for the note form that keep the editors in step with the Notas object
 * bound through bsNotas and recompute the note's totals. Leave handlers for discount, freight and
 * insurance compare the editor with the matching Notas field and call AtualizarTotais only when
 * they differ. AtualizarTotais sums the lines in _itensNota, writes the results into the editors
 * and back into Notas, and spreads values over the items. It rebuilds the installments only when
 * the total held in _Total changes, and it always ends by calling AtualizarTributacao. The layout
 * methods switch fields on and off from the form's Operation and the note's Tiponota.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using Ionic.Zip;
using Zalneren.BLL;
using Zalneren.Componentes.eDoc;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas : FormMan
    {
        /// <summary>
        /// When the note carries a coupon (HandleCupom with Handle above zero), the product
        /// discount may not drop below ValorCupom. For example, with ValorCupom 10 and 5 typed, a
        /// message is shown and the editor is reset to 10. Totals are then recomputed only if the
        /// editor differs from DescontoValor. AtualizarTotais stores the editor back into
        /// DescontoValor, so leaving the field again without a change does nothing.
        /// </summary>
        private void edtProdDesconto_Leave(object sender, EventArgs e)
        {
            if ((bsNotas.DataSource as Notas).HandleCupom != null && (bsNotas.DataSource as Notas).HandleCupom.Handle > 0 && (decimal)edtProdDesconto.EditValue < (bsNotas.DataSource as Notas).ValorCupom)
            {
                ControlMessage.ShowMessage(string.Format("Não será permitida o desconto menor que {0}, valor referente ao {1}", (bsNotas.DataSource as Notas).ValorCupom, lblCupom.Text));
                edtProdDesconto.EditValue = (bsNotas.DataSource as Notas).ValorCupom;
            }

            // Atualizar os totais só é realizado caso o desconto ou seja alterado

            if ((decimal)edtProdDesconto.EditValue != (bsNotas.DataSource as Notas).DescontoValor)
                AtualizarTotais(true, null);
        }
        /// <summary>
        /// Turns the percentage into a value on the product subtotal, rounded to two decimals: a
        /// subtotal of 250.00 at 10 gives 25.00. AtualizarTotais later recomputes the percentage
        /// from this value, so the percentage shown is the one derived from the rounded value.
        /// </summary>
        private void edtProdDescontoPerc_Leave(object sender, EventArgs e)
        {
            edtProdDesconto.EditValue = decimal.Round((decimal)edtProdSubTotal.EditValue * ((decimal)edtProdDescontoPerc.EditValue / 100), 2);

            // Atualizar os totais só é realizado caso o desconto ou seja alterado

            if ((decimal)edtProdDesconto.EditValue != (bsNotas.DataSource as Notas).DescontoValor)
                AtualizarTotais(true, null);
        }
        /// <summary>
        /// PadLeft fills the number with leading zeros up to nine characters, so "123" becomes
        /// "000000123"; longer text is kept as is. The result is copied into edtNtaNumero so both
        /// number fields show the same value.
        /// </summary>
        private void edtNumero_Leave(object sender, EventArgs e)
        {
            edtNumero.Text = edtNumero.Text.ToString().PadLeft(9, '0');
            edtNtaNumero.Text = edtNumero.Text;
        }
        /// <summary>
        /// Mirror of edtNumero_Leave: pads the fiscal-tab number to nine characters and copies it
        /// back into edtNumero.
        /// </summary>
        private void edtNtaNumero_Leave(object sender, EventArgs e)
        {
            edtNtaNumero.Text = edtNtaNumero.Text.ToString().PadLeft(9, '0');
            edtNumero.Text = edtNtaNumero.Text;
        }
        /// <summary>
        /// Freight and insurance follow the same pattern as the discounts: compare with the value
        /// last stored in Notas by AtualizarTotais, and recompute only on a real change.
        /// </summary>
        private void edtFreteValor_Leave(object sender, EventArgs e)
        {
            // Atualizar os totais só é realizado caso o frete seja alterado

            if ((decimal)edtFreteValor.EditValue != (bsNotas.DataSource as Notas).FreteValor)
                AtualizarTotais(true, null);
        }
        private void edtSeguroValor_Leave(object sender, EventArgs e)
        {
            // Atualizar os totais só é realizado caso o seguro seja alterado

            if ((decimal)edtSeguroValor.EditValue != (bsNotas.DataSource as Notas).SeguroValor)
                AtualizarTotais(true, null);
        }
        /// <summary>
        /// Same percentage-to-value step as the product discount, but based on the service subtotal
        /// and compared against IssDescValor, where AtualizarTotais stores the service discount.
        /// </summary>
        private void edtServDescontoPerc_Leave(object sender, EventArgs e)
        {
            edtServDesconto.EditValue = decimal.Round((decimal)edtServSubtotal.EditValue * ((decimal)edtServDescontoPerc.EditValue / 100), 2);

            // Atualizar os totais só é realizado caso o desconto ou seja alterado
            if ((decimal)edtServDesconto.EditValue != (bsNotas.DataSource as Notas).IssDescValor)
                AtualizarTotais(true, null);
        }
        private void edtServDesconto_Leave(object sender, EventArgs e)
        {
            // Atualizar os totais só é realizado caso o desconto ou seja alterado

            if ((decimal)edtServDesconto.EditValue != (bsNotas.DataSource as Notas).IssDescValor)
                AtualizarTotais(true, null);
        }
        /// <summary>
        /// An empty lookup or "0" clears the person's account on the note. Otherwise the account is
        /// looked up among the accounts of the person returned by getHandlePessoaLookup(). When no
        /// account matches, both the editor and LgPctaHandlePessoa become 0.
        /// </summary>
        private void lkpPesConta_Leave(object sender, EventArgs e)
        {
            if (lkpPesConta.Text != "" && lkpPesConta.Text != "0")
            {
                LgPlanoctas lgPlanoCtas = new LookupPlanoCtas().LookupContasPessoa<LgPlanoctas>(lkpPesConta, "Handle", getHandlePessoaLookup());
                lkpPesConta.EditValue = (lgPlanoCtas != null ? lgPlanoCtas.Handle : 0);
                (bsNotas.DataSource as Notas).LgPctaHandlePessoa = (int)lkpPesConta.EditValue;
            }
            else
                (bsNotas.DataSource as Notas).LgPctaHandlePessoa = 0;
        }
        /// <summary>
        /// The date is copied into Notas only when the parsed value is a DateTime. For a null or
        /// non-date value this handler leaves the stored date as it was. The handlers below apply
        /// the same rule to the other dates and times.
        /// </summary>
        private void edtDtEmissao_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsNotas.DataSource as Notas).DataEmissao = (DateTime?)e.Value;
        }
        private void edtData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsNotas.DataSource as Notas).Data = (DateTime?)e.Value;
        }
        private void edtDtDigitacao_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsNotas.DataSource as Notas).DataDigitacao = (DateTime?)e.Value;
        }
        private void edtDtSaida_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsNotas.DataSource as Notas).DataSaida = (DateTime?)e.Value;
        }
        private void edtHrEmissao_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsNotas.DataSource as Notas).HoraEmissao = (DateTime?)e.Value;
        }
        private void edtHrSaida_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsNotas.DataSource as Notas).HoraSaida = (DateTime?)e.Value;
        }
        /// <summary>
        /// Opens the installment editor as a modal dialog for the focused row, passing the row
        /// handle as KeyValue. A form in View stays in View; any other operation opens the dialog
        /// in Update. Only when the dialog reports _alterado are the installments recalculated, and
        /// focus is then put back on the same row position.
        /// </summary>
        private void grdvwParcelas_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwParcelas.RowCount > 0)
            {
                p_Gera_Parcelas _parcelas = (p_Gera_Parcelas)grdvwParcelas.GetFocusedRow();
                int _posicao = grdvwParcelas.FocusedRowHandle;

                using (FormManParcelas_Faturamento frmManParcelas_Faturamento = new FormManParcelas_Faturamento
                {
                    _parcela = _parcelas,
                    KeyValue = _posicao,
                    Operation = Operation == OperationForm.View ? Operation : OperationForm.Update
                })
                {
                    frmManParcelas_Faturamento.ShowDialog();

                    if (frmManParcelas_Faturamento._alterado)
                    {
                        AtualizarParcela();
                        grid_setPosicionarRegistroNoGrid(grdvwParcelas, _posicao, "", 0);
                    }
                }
            }
        }
        /// <summary>
        /// Opens the focused item for maintenance, read-only when the form is in View and in Update
        /// otherwise; an empty grid does nothing.
        /// </summary>
        private void grdvwItens_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwItens.RowCount > 0)
                ExecutarManutencaoItemNota(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }
        /// <summary>
        /// Restores the saved grid layouts and enables the discount and surcharge editors only
        /// outside View. The address button is enabled only when the person has more than one
        /// address. Removing all items is allowed only while inserting. The type-dependent and
        /// condition-dependent layouts and the item masks are applied last.
        /// </summary>
        private void AtualizarLayout()
        {
            grid_LoadConfXml(grdvwItens, grdvwItens.Name);
            grid_LoadConfXml(grdvwAbatimentos, grdvwAbatimentos.Name);

            edtServDesconto.Enabled = Operation != OperationForm.View;
            edtServDescontoPerc.Enabled = Operation != OperationForm.View;
            edtProdAcrescimo.Enabled = Operation != OperationForm.View;
            edtProdDescontoPerc.Enabled = Operation != OperationForm.View;
            edtProdDesconto.Enabled = Operation != OperationForm.View;
            edtPesEnderecoCompleto.Properties.Buttons[0].Enabled = new PessoasBLL().PossuiMaisDeUmEndereco((bsNotas.DataSource as Notas).PesHandle);
            btnExcluirTodosItensNota.Enabled = (Operation == OperationForm.Insert);
            mniGridItemDuplicar.Enabled = (Operation != OperationForm.View);

            AtualizarLayoutTipoNota();
            AtualizarLayoutCondicao();
            setAplicarMascaraQtdVlrItem();
        }
        /// <summary>
        /// The note's Tiponota may be null, and every test here checks for null first. The one
        /// exception is the fiscal-tab branch, which runs only when the page is visible, and that
        /// already requires a non-null type.
        /// </summary>
        private void AtualizarLayoutTipoNota()
        {
            Tiponota tiponota = (bsNotas.DataSource as Notas).TnoHandle;

            gpbVendedores.Visible = (tiponota != null && Convert.ToBoolean(tiponota.Comissao));
            lkpCondicao.TabStop = !lkpCondicao.Properties.ReadOnly;
            lkpCentroCusto.Properties.ReadOnly = (tiponota != null && tiponota.UtilizaCc == 0);
            lkpCentroCusto.TabStop = !lkpCentroCusto.Properties.ReadOnly;
            // The person label reads "Fornec.:" for inbound types (_EntSai "E") and "Cliente :"
            // for any other type, including no type.
            lblPessoa.Text = (tiponota != null && tiponota._EntSai == "E" ? "Fornec.:" : "Cliente :");

            // The number is locked when the type has NfOrigem "P" and a document model above zero
            // and the note's series does not enable manual numbering. SnfHandle is read only when
            // the first condition holds, because && stops early.
            if ((tiponota != null && tiponota.NfOrigem == "P" && tiponota.ModeloDocto > 0)
                && !(bsNotas.DataSource as Notas).SnfHandle.HabilitarNumeroNota)
            {
                edtNumero.Properties.ReadOnly = true;
                edtNumero.TabStop = false;
            }
            else
            {
                edtNumero.Properties.ReadOnly = false;
                // When the number is editable, it takes a tab stop only for NfOrigem "T".
                edtNumero.TabStop = tiponota != null && tiponota.NfOrigem == "T";
            }

            tabNotaFiscal.PageVisible = (tiponota != null && tiponota.ModeloDocto > 0);

            if (tabNotaFiscal.PageVisible)
            {
                // Series is editable only for inbound notes with origin "T", and the access key is
                // locked for origin "P". The start and end city lookups and their two buttons are
                // usable only for document model 57.
                edtNtaSerie.Properties.ReadOnly = !(tiponota._EntSai == "E" && tiponota.NfOrigem == "T");
                edtChave.Properties.ReadOnly = (tiponota.NfOrigem == "P");
                lkpCidHandleIni.Properties.ReadOnly = !(tiponota.ModeloDocto == 57);
                lkpCidHandleIni.Properties.Buttons[0].Enabled = (tiponota.ModeloDocto == 57);
                lkpCidHandleIni.Properties.Buttons[1].Enabled = (tiponota.ModeloDocto == 57);
                lkpCidHandleFim.Properties.ReadOnly = !(tiponota.ModeloDocto == 57);
                lkpCidHandleFim.Properties.Buttons[0].Enabled = (tiponota.ModeloDocto == 57);
                lkpCidHandleFim.Properties.Buttons[1].Enabled = (tiponota.ModeloDocto == 57);
            }
            else
            {
                // Without a fiscal page every field is left editable, and the city lookups follow
                // the access key, so they are editable too.
                edtNtaSerie.Properties.ReadOnly = false;
                edtChave.Properties.ReadOnly = false;
                lkpCidHandleIni.Properties.ReadOnly = edtChave.Properties.ReadOnly;
                lkpCidHandleFim.Properties.ReadOnly = edtChave.Properties.ReadOnly;
            }

            // Tab stops follow the read-only flags, so Tab skips locked fields, and the city
            // lookups follow the key's tab stop.
            edtNtaSerie.TabStop = !edtNtaSerie.Properties.ReadOnly;
            edtChave.TabStop = !edtChave.Properties.ReadOnly;
            lkpCidHandleIni.TabStop = edtChave.TabStop;
            lkpCidHandleFim.TabStop = edtChave.TabStop;
            grpAbatimentos.Visible = HabilitarAbatimentos();
            tabInfImportacaoExportacao.PageVisible = (tiponota != null && tiponota.HabilitarInformacoesImportacao);
            tabTransporte.PageVisible = (tiponota != null && tiponota.Transporte == 1);
            // The referenced-notes page is shown when the type enables it or when its model is a
            // return or complementary model by ModelosBLL.
            tabNotaReferenciada.PageVisible = (tiponota != null && (tiponota.HabilitarNotasReferenciadas || ModelosBLL.getIsModeloNotaDevolucao(tiponota.Modelo.Handle) || ModelosBLL.getIsModeloNotaComplementar(tiponota.Modelo.Handle) ));
            lblMunicipioCredor.Visible = HabilitarAbatimentos();
            lkpMunicipioCredor.Visible = HabilitarAbatimentos();
        }
        private void AtualizarParcela()
        {
            // The amount spread over the installments is the note total plus change (troco). ICMS
            // retained is passed as an extra for the first installment only when
            // SubstTribSomarParcela1 is set, and zero otherwise. The returned list replaces
            // _listpGeraParcelas before the grid is refreshed.
            _listpGeraParcelas = new p_Gera_ParcelasBLL().setAtualizarListaParcelas(_listpGeraParcelas, ((decimal)edtTotalNota.EditValue) + ((decimal)edtValorTroco.EditValue), (bsNotas.DataSource as Notas).SubstTribSomarParcela1 ? (bsNotas.DataSource as Notas).IcmsRetido : 0);
            AtualizarGridParcelas();
        }
        private void AtualizarNotaImcs()
        {
            // Rebuilds the ICMS breakdown from the note and its items. The grid source is set to
            // null first so that giving it the new list makes it rebind.
            _notaIcms = new NotasBLL().setGerar_Nota_Icms(bsNotas.DataSource as Notas, _itensNota);
            grdNotaIcms.DataSource = null;
            grdNotaIcms.DataSource = _notaIcms;
        }
        /// <summary>
        /// The order of steps matters: item sums, product total, weights, deductions and the note
        /// total are worked out before the values are spread over the items. Installments are
        /// updated only after that, and tax comes last. When the note has a general surcharge or
        /// discount, the single item in itemNota_AtualizarImposto is not passed on, and null is
        /// sent to AtualizarTributacao instead.
        /// </summary>
        private void AtualizarTotais(bool atualizarImpostosItemNota, ItensNota itemNota_AtualizarImposto = null)
        {
            try
            {
                // Totalizadores de Itens

                edtTotalItens.EditValue = new NotasBLL().getQuantidadeItens(_itensNota);

                // Servicos
                edtServSubtotal.EditValue = new NotasBLL().getTotalItens_Servicos(_itensNota);

                // Produtos
                edtProdSubTotal.EditValue = new NotasBLL().getTotalItens_Produtos(_itensNota);
                // A null item list counts as zero for every sum here.
                edtProdIcmsRetido.EditValue = _itensNota != null ? _itensNota.Sum(p => p.IcmsRetido) : 0;
                decimal totalIPI = _itensNota != null ? _itensNota.Sum(p => p.IpiValor) : 0;
                decimal totalIPI_Devolucao = _itensNota != null ? _itensNota.Sum(p => p.vIPIDevol) : 0;
                // Product total = subtotal + ICMS retained + IPI + returned IPI − discount +
                // surcharge + freight + insurance + other, rounded to two decimals. For example,
                // 100 + 5 + 10 + 0 − 8 + 2 + 15 + 3 + 1 = 128.00.
                edtProdTotal.EditValue = decimal.Round(((decimal)edtProdSubTotal.EditValue + (decimal)edtProdIcmsRetido.EditValue + totalIPI + totalIPI_Devolucao - (decimal)edtProdDesconto.EditValue + (decimal)edtProdAcrescimo.EditValue + (decimal)edtFreteValor.EditValue + (decimal)edtSeguroValor.EditValue + (decimal)edtValorOutros.EditValue), 2);
                // For types flagged ImportacaoSomaIcmsTotalNota, the ICMS value is added after
                // rounding.
                if ((bsNotas.DataSource as Notas).TnoHandle.ImportacaoSomaIcmsTotalNota)
                    edtProdTotal.EditValue = (decimal)edtProdTotal.EditValue + (decimal)edtIcmsValor.EditValue;

                // Totalizador do Volume e Pesos

                if (_paramTotalizarPeso == "SIM")
                {
                    // Weights and volume are summed from the items only when the matching
                    // parameter is "SIM". Otherwise the editors keep their typed values, which are
                    // still written into Notas below.
                    edtVolPesoBruto.EditValue = _itensNota != null ? _itensNota.Sum(p => p.QuantPesoBru) : 0;
                    edtVolPesoLiquido.EditValue = _itensNota != null ? _itensNota.Sum(p => p.QuantPesoLiq) : 0;
                }

                if (_paramTotalizarVolume == "SIM")
                {
                    edtVolQuantidade.EditValue = _itensNota != null ? _itensNota.Sum(p => p.QuantVolume) : 0;
                }

                // Total Abatimentos

                if (bsNotaAbatimento.DataSource != null && bsNotaAbatimento.Count > 0)
                {
                    (bsNotas.DataSource as Notas).AbtBase = (decimal)edtServSubtotal.EditValue;
                    // The service subtotal is the base for deductions. The list is recalculated on
                    // that base, and the grid is refreshed before the total is read.
                    _notaAbatimento = new NotasBLL().setAtualizarListaAbatimentos((bsNotaAbatimento.DataSource as List<NotaAbatimento>), (bsNotas.DataSource as Notas).AbtBase);
                    AtualizarGridAbatimentos();

                    // The rate is value × 100 / base, so deductions of 50 on a base of 1000 give
                    // 5. A zero base gives a rate of 0, and no deduction rows zero all three
                    // fields.
                    decimal _totalAbatimentos = new NotasBLL().getTotalNotaAbatimento(bsNotaAbatimento.DataSource as List<NotaAbatimento>);

                    (bsNotas.DataSource as Notas).AbtValor = _totalAbatimentos;
                    (bsNotas.DataSource as Notas).AbtAliquota = (bsNotas.DataSource as Notas).AbtBase > 0 ? ((bsNotas.DataSource as Notas).AbtValor * 100) / ((bsNotas.DataSource as Notas).AbtBase) : 0;
                }
                else
                {
                    (bsNotas.DataSource as Notas).AbtBase = 0;
                    (bsNotas.DataSource as Notas).AbtValor = 0;
                    (bsNotas.DataSource as Notas).AbtAliquota = 0;
                }

                // Total Suframa

                edtTotalAbatimento.EditValue = (bsNotas.DataSource as Notas).AbtValor;
                // The SUFRAMA ICMS is summed from the items and stored on the note.
                edtTotalSuframa.EditValue = _itensNota != null ? _itensNota.Sum(p => p.IcmsSuframa) : 0;
                (bsNotas.DataSource as Notas).IcmsSuframa = (decimal)edtTotalSuframa.EditValue;

                // Totalizadores da Nota

                (bsNotas.DataSource as Notas).Total = (decimal)edtProdTotal.EditValue;
                // The net service total is the subtotal minus the service discount: 500 − 25 =
                // 475.
                edtServTotal.EditValue = ((decimal)edtServSubtotal.EditValue - (decimal)edtServDesconto.EditValue);
                (bsNotas.DataSource as Notas).IssTotalLiq = (decimal)edtServTotal.EditValue;
                // The note total is read from the entity's _TotalNota only after Total and
                // IssTotalLiq have been assigned.
                edtTotalNota.EditValue = (bsNotas.DataSource as Notas)._TotalNota;
                // The percentages are derived back from the values: 25 on 250 gives 10.00. A zero
                // subtotal gives 0 rather than a division.
                if ((decimal)edtProdSubTotal.EditValue > 0) edtProdDescontoPerc.EditValue = decimal.Round((((decimal)edtProdDesconto.EditValue * 100) / (decimal)edtProdSubTotal.EditValue), 2);
                else edtProdDescontoPerc.EditValue = 0;
                if ((decimal)edtServSubtotal.EditValue > 0) edtServDescontoPerc.EditValue = decimal.Round((((decimal)edtServDesconto.EditValue * 100) / (decimal)edtServSubtotal.EditValue), 2);
                else edtServDescontoPerc.EditValue = 0;

                (bsNotas.DataSource as Notas).ItensQuant = new NotasBLL().getQuantidadeItens_Produtos(_itensNota);
                (bsNotas.DataSource as Notas).ItensTotal = (decimal)edtProdSubTotal.EditValue;
                (bsNotas.DataSource as Notas).DescontoValor = (decimal)edtProdDesconto.EditValue;
                (bsNotas.DataSource as Notas).DescontoPorc = (decimal)edtProdDescontoPerc.EditValue;
                (bsNotas.DataSource as Notas).IssQuant = new NotasBLL().getQuantidadeItens_Servicos(_itensNota);
                (bsNotas.DataSource as Notas).IssTotal = (decimal)edtServSubtotal.EditValue;
                (bsNotas.DataSource as Notas).IssDescValor = (decimal)edtServDesconto.EditValue;
                (bsNotas.DataSource as Notas).IssDescPorc = (decimal)edtServDescontoPerc.EditValue;
                (bsNotas.DataSource as Notas).AcrescimoValor = (decimal)edtProdAcrescimo.EditValue;
                (bsNotas.DataSource as Notas).IcmsRetido = (decimal)edtProdIcmsRetido.EditValue;
                (bsNotas.DataSource as Notas).IpiValor = totalIPI;
                (bsNotas.DataSource as Notas).vIPIDevol = totalIPI_Devolucao;
                (bsNotas.DataSource as Notas).FreteValor = (decimal)edtFreteValor.EditValue;
                (bsNotas.DataSource as Notas).SeguroValor = (decimal)edtSeguroValor.EditValue;
                (bsNotas.DataSource as Notas).ValorOutros = (decimal)edtValorOutros.EditValue;
                (bsNotas.DataSource as Notas).VolQuant = (decimal)edtVolQuantidade.EditValue;
                (bsNotas.DataSource as Notas).VolPesoBruto = (decimal)edtVolPesoBruto.EditValue;
                (bsNotas.DataSource as Notas).VolPesoLiq = (decimal)edtVolPesoLiquido.EditValue;

                // Values are spread over the items only after every header field in Notas has been
                // updated.
                new NotasBLL().setRatearValoresItensNota(_itensNota);

                // _Total keeps the last total seen. Installments are touched only when the total
                // changes: an existing list is adjusted through AtualizarParcela, and otherwise
                // setListaParcelas is called.
                if (_Total != (decimal)edtTotalNota.EditValue)
                {
                    _Total = (decimal)edtTotalNota.EditValue;

                    if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                        AtualizarParcela();
                    else
                        setListaParcelas();
                }

                // Atualizar Tributação
                AtualizarTributacao(atualizarImpostosItemNota, notaPossuiAcrescimoOuDescontoGeral(bsNotas.DataSource as Notas) ? null : itemNota_AtualizarImposto, false);

            }
            catch (Exception ex)
            {
                // Any exception ends the recalculation with a message that includes ex.Message.
                // Assignments made before the failure stay in place.
                ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", "Ocorreu um erro ao atualizar os totais da Nota.", ex.Message));
            }
        }
    }
}
