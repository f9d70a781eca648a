/*
 * Moves an order item between the maintenance form's editors and the itemPedido entity, and
 * recalculates the values that depend on it. AtualizarCamposTela copies the entity into the
 * editors and AtualizarCamposClasse copies the editors back, so the two mirror each other field by
 * field and share the itemPedido, pedido, _Item, _ItemBarra and _tabela state.
 * setAtualizarImpostos sends the order, the item and the item total to TributacaoBLL and writes
 * the first result row into both the entity and the tax editors. setAtualizarInfoEstoque fills the
 * stock figures, and the event handlers recompute the unit value, quantity or totals when cost,
 * surcharge, width or length change.
 */
using DevExpress.XtraEditors.Repository;
using log4net;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra;
using Zalneren.Entity;
using Zalneren.Entity.Functions;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Component.Infra.Util;
namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPedidoItem : FormMan
    {
        /// <summary>
        /// Copies every editor value into itemPedido. The direct (decimal) casts need each numeric
        /// editor to hold a boxed decimal, so a null or differently typed EditValue throws
        /// InvalidCastException before anything is saved.
        /// </summary>
        private void AtualizarCamposClasse()
        {// Parametros salvar
            // Used only as the divisor that turns the commission percentage into a fraction.
            int id = 100;
            LoteEstoque lote = null;
            if (!String.IsNullOrEmpty(lkpLote.Text))
            {
                // The lot lookup text is split on '|' and its first segment is parsed as the lot
                // handle, so the displayed text must start with a number or Convert.ToInt32 throws
                // FormatException.
                string[] loteTxt = lkpLote.Text.Split('|');
                lote = (LoteEstoque)managerBll.Load<LoteEstoque>(Convert.ToInt32(loteTxt[0]));
            }

            // The order's branch and order type are dereferenced without checks, so pedido must
            // carry both; only Modelo falls back to 0 when absent.
            itemPedido.GpeHandle = pedido;
            itemPedido.FilHandle = pedido.FilHandle.Handle;
            itemPedido.Modelo = pedido.Modelo != null ? pedido.Modelo.Handle : 0;
            itemPedido.TpedHandle = pedido.TpedHandle.Handle;
            itemPedido.IteHandle = _Item;
            // The type test is also false when _ItemBarra is null, so a missing barcode or one
            // with handle 0 clears all three barcode fields together.
            if (_ItemBarra is ItensBarra && _ItemBarra.Handle > 0)
            {
                itemPedido.ItemBarra = _ItemBarra;
                itemPedido.ItemBarraQtd = _ItemBarra.QtdEmbalagem;
                itemPedido.ItemBarraPercAcresDesc = _ItemBarra.PercAcrescDesc;
            }
            else
            {
                itemPedido.ItemBarra = null;
                itemPedido.ItemBarraQtd = null;
                itemPedido.ItemBarraPercAcresDesc = null;
            }
            itemPedido.ItemPedidoExterno = edtItemPedidoExterno.Text;
            itemPedido.ItemPreco = cbbPreco.EditValue.ToString();
            itemPedido.LteHandle = lote != null ? lote : null;
            itemPedido.TabHandle = _tabela;
            itemPedido.ItemDescricao = edtItemDescricao.Text;
            itemPedido.ItemComplemento = edtItemComplemento.Text;
            // An empty date text stores null rather than a default date.
            itemPedido.PrazoEntrega = edtDtEntrega.Text != "" ? DateTimeUtil.RemoveHoras(edtDtEntrega.DateTime) : (DateTime?)null;
            itemPedido.ItemVendido = chkItemVendido.Checked;
            itemPedido.ItemQuant = (decimal)edtItemQuant.EditValue;
            itemPedido.ItemValorCalc = (decimal)edtItemValorCalc.EditValue;
            itemPedido.ItemValor = (decimal)edtItemValor.EditValue;
            itemPedido.ItemDesconto = (decimal)edtItemDesconto.EditValue;
            itemPedido.ItemDescPorc = (decimal)edtItemDescPorc.EditValue;
            itemPedido.ValorAcrescimo = (decimal)edtValorAcrescimo.EditValue;
            itemPedido.ItemSubtotal = (decimal)edtItemSubTotal.EditValue;
            itemPedido.ItemTotal = edtItemTotal.Value;
            itemPedido.IteCustoValor = (decimal)edtIteCustoValor.EditValue;
            itemPedido.IpiBase = edtIpiBase.Value;
            itemPedido.IpiAliq = edtIpiAliq.Value;
            itemPedido.ItemValorIpi = (decimal)edtItemValorIpi.EditValue;
            itemPedido.ZerarIpi = chkZerarIpi.Checked;
            itemPedido.DescLonga1 = edtDescLonga1.Text;
            itemPedido.DescLonga2 = edtDescLonga2.Text;
            itemPedido.DescLonga3 = edtDescLonga3.Text;
            itemPedido.DescLonga4 = edtDescLonga4.Text;
            itemPedido.DescLonga5 = edtDescLonga5.Text;
            itemPedido.DescLonga6 = edtDescLonga6.Text;
            itemPedido.DescLonga = edtDescLonga.Text;
            itemPedido.Observacao = edtObservacao.Text;
            // Contracted quantity is overwritten with the current quantity on every call.
            itemPedido.QtdContratada = itemPedido.ItemQuant;
            // Without an order type the reservation flag is 0.
            itemPedido.ReservaEstoque = pedido.TpedHandle != null ? pedido.TpedHandle.ReservaEstoque : (byte)0; // Manter o padrão do pedido
            itemPedido.PercComissao = _percComissao;
            // Nullable arithmetic keeps TotComissao null when no commission is set; for example a
            // commission of 5 on a total of 200 gives 200 * (5 / 100) = 10.
            itemPedido.TotComissao = _percComissao != null ? (decimal)edtItemTotal.EditValue * (_percComissao / id) : (decimal?)null;
            // The balance field is also reset to the full quantity, like QtdContratada above.
            itemPedido.FSaldo = itemPedido.ItemQuant;
            itemPedido.IcmsBase = (decimal)edtIcmsBase.EditValue;
            itemPedido.IcmsAliquota = (decimal)edtIcmsAliq.EditValue;
            itemPedido.IcmsImposto = (decimal)edtIcmsValor.EditValue;
            itemPedido.CofinsImposto = (decimal)edtCofinsValor.EditValue;
            itemPedido.CofinsAliquota = (decimal)edtCofinsAliq.EditValue;
            itemPedido.PisImposto = (decimal)edtPisValor.EditValue;
            itemPedido.PisAliquota = (decimal)edtPisAliq.EditValue;
            itemPedido.IcmsSubstBase = (decimal)edtIcmsBaseSubst.EditValue;
            itemPedido.IcmsRetido = (decimal)edtIcmsRetido.EditValue;
            itemPedido.IcmsIsentas = (decimal)edtIcmsIsento.EditValue;
            itemPedido.IcmsOutras = (decimal)edtIcmsOutro.EditValue;
            itemPedido.IcmsIsentas = (decimal)edtIcmsIsento.EditValue;
            // The four allocated shares (financial, discount, freight, others) are recalculated
            // from the item total, so edtItemTotal must already hold the final total when this
            // runs.
            itemPedido.RatFinanc = PedidoBLL.getItemRatFinanc(pedido, (decimal)edtItemTotal.EditValue);
            itemPedido.ItemRatDesc = PedidoBLL.getItemRatDesc(pedido, (decimal)edtItemTotal.EditValue);
            itemPedido.RatFrete = PedidoBLL.getItemRatFrete(pedido, (decimal)edtItemTotal.EditValue);
            itemPedido.RatOutros = PedidoBLL.getItemRatOutros(pedido, (decimal)edtItemTotal.EditValue);
        }

        /// <summary>
        /// Fills the editors from itemPedido, the reverse of AtualizarCamposClasse; _ItemBarra and
        /// _Item must not be null because their Handle is read without checks.
        /// </summary>
        private void AtualizarCamposTela()
        {
            // With a barcode the lookup entry shows the item text plus the package quantity, e.g.
            // "ABC - Parafuso | 12"; otherwise it shows the item text alone.
            if (_ItemBarra.Handle > 0)
                lkpItem.Properties.Items.Add(new ItemLookUpValue()
                {
                    Item = _Item,
                    Display = _Item.GetType().GetProperty("Codigo_Descricao_Complemento").GetValue(_Item, null).ToString() + String.Format(" | {0}", _ItemBarra.QtdEmbalagem)
                });
            else if (_Item.Handle > 0)
                lkpItem.Properties.Items.Add(new ItemLookUpValue()
                {
                    Item = _Item,
                    Display = _Item.GetType().GetProperty("Codigo_Descricao_Complemento").GetValue(_Item, null).ToString()
                });
            // Selecting index 0 picks the first entry of the lookup list whenever an item is
            // loaded.
            if (_Item.Handle > 0)
            {
                lkpItem.EditValue = _Item.Codigo_Descricao_Complemento;
                lkpItem.SelectedIndex = 0;
            }
            edtItemPedidoExterno.EditValue = itemPedido.ItemPedidoExterno;
            // An item without its own price list shows the order's price list.
            cbbPreco.EditValue = !String.IsNullOrEmpty(itemPedido.ItemPreco) ? itemPedido.ItemPreco : pedido.Preco;
            // Handle_Lote is what AtualizarCamposClasse later splits on '|' and parses, so the two
            // must stay in the same format.
            lkpLote.EditValue = itemPedido.LteHandle != null ? itemPedido.LteHandle.Handle_Lote : "";
            edtItemDescricao.EditValue = itemPedido.ItemDescricao;
            edtItemComplemento.EditValue = itemPedido.ItemComplemento;
            // The unit comes from the product's unit record, and it is blank while no product or
            // unit is set.
            edtIteUnidade.EditValue = itemPedido.IteHandle != null && itemPedido.IteHandle.UniHandle != null ? itemPedido.IteHandle.UniHandle.Sigla : "";
            edtDtEntrega.EditValue = itemPedido.PrazoEntrega;
            chkItemVendido.Checked = itemPedido.ItemVendido;
            edtItemQuant.EditValue = itemPedido.ItemQuant;
            edtItemValorCalc.EditValue = itemPedido.ItemValorCalc;
            edtItemValor.EditValue = itemPedido.ItemValor;
            edtItemDesconto.EditValue = itemPedido.ItemDesconto;
            edtItemDescPorc.EditValue = itemPedido.ItemDescPorc;
            edtValorAcrescimo.EditValue = itemPedido.ValorAcrescimo;
            edtItemSubTotal.EditValue = itemPedido.ItemSubtotal;
            edtItemTotal.EditValue = itemPedido.ItemTotal;
            edtIteCustoValor.EditValue = itemPedido.IteCustoValor;
            edtIpiBase.EditValue = itemPedido.IpiBase;
            edtIpiAliq.EditValue = itemPedido.IpiAliq;
            edtItemValorIpi.EditValue = itemPedido.ItemValorIpi;
            chkZerarIpi.Checked = itemPedido.ZerarIpi;
            edtDescLonga1.EditValue = itemPedido.DescLonga1;
            edtDescLonga2.EditValue = itemPedido.DescLonga2;
            edtDescLonga3.EditValue = itemPedido.DescLonga3;
            edtDescLonga4.EditValue = itemPedido.DescLonga4;
            edtDescLonga5.EditValue = itemPedido.DescLonga5;
            edtDescLonga6.EditValue = itemPedido.DescLonga6;
            edtDescLonga.EditValue = itemPedido.DescLonga;
            edtObservacao.EditValue = itemPedido.Observacao;
            edtIcmsBase.EditValue = itemPedido.IcmsBase;
            edtIcmsAliq.EditValue = itemPedido.IcmsAliquota;
            edtIcmsValor.EditValue = itemPedido.IcmsImposto;
            edtCofinsValor.EditValue = itemPedido.CofinsImposto;
            edtCofinsAliq.EditValue = itemPedido.CofinsAliquota;
            edtPisValor.EditValue = itemPedido.PisImposto;
            edtPisAliq.EditValue = itemPedido.PisAliquota;
            edtIcmsBaseSubst.EditValue = itemPedido.IcmsSubstBase;
            edtIcmsRetido.EditValue = itemPedido.IcmsRetido;
            edtIcmsIsento.EditValue = itemPedido.IcmsIsentas;
            edtIcmsOutro.EditValue = itemPedido.IcmsOutras;
            edtIcmsIsento.EditValue = itemPedido.IcmsIsentas;
            // Only when the exception parameter is on, the first exception record tied to this
            // item's handle is loaded and shown; with none found the exception fields stay as they
            // were.
            if (_paramMostrarExcecaoPedidoVenda)
            {
                GItensPedExcecao usrComExc = managerBll.Consultar<GItensPedExcecao>(c => c.GipHandle.Handle == itemPedido.Handle).FirstOrDefault();
                if (usrComExc != null)
                {
                    itemGrupos2Excecoes = usrComExc.ExcHandle;
                    lkpExcecao.Text = usrComExc.ExcHandle.Handle_Excecao;
                }
            }
            setPreencherLookupTabela(itemPedido.TabHandle);

        }

        /// <summary>
        /// Runs only for order types with stock reservation (ReservaEstoque == 1).
        /// </summary>
        private void setAtualizarInfoEstoque()
        {
            if (pedido.TpedHandle != null && pedido.TpedHandle.ReservaEstoque == 1)
            {
                // Each query result is read only at row 0, and a null list gives 0. An empty list
                // would throw on the index.
                IList<f_Est_Item> est = PedidoBLL.ConsultaQtdeEstoque(_Item.Handle, pedido.FilHandle.Handle);
                IList<f_PedV_Item> ped = PedidoBLL.ConsultaQtdePedido(_Item.Handle, pedido.FilHandle.Handle);
                IList<f_PedC_Item> ped2 = PedidoBLL.ConsultaQtdeCompra(_Item.Handle, pedido.FilHandle.Handle);
                string localizacao = new PedidoBLL().GetIteLocalizacao(_Item.Handle, pedido.FilHandle.Handle);

                edtEstoqueFisico.EditValue = est != null ? est[0].SALDO : 0;
                edtEstoquePedidoVenda.EditValue = ped != null ? ped[0].SALDO : 0;
                // Effective stock is physical stock minus quantity in sales orders; for example 50
                // physical and 12 ordered gives 38.
                edtEstoqueEfetivo.EditValue = (decimal)edtEstoqueFisico.EditValue - (decimal)edtEstoquePedidoVenda.EditValue;
                edtEstoquePedidoCompra.EditValue = ped2 != null ? ped2[0].SALDO : 0;
                edtEstoqueLocalizacao.EditValue = localizacao;
            }
        }

        /// <summary>
        /// Computes taxes for the current item. atualizarCamposEditaveis chooses whether the
        /// editors the user can tab into are overwritten too.
        /// </summary>
        private void setAtualizarImpostos(bool atualizarCamposEditaveis)
        {
            try
            {
                // Without an order type or its operation nature, the model, tax application and
                // document model all fall back to 0.
                int Modelo = pedido.TpedHandle != null && pedido.TpedHandle.TnoHandle != null ? pedido.TpedHandle.TnoHandle.Modelo.Handle : 0;
                int TribAplic = pedido.TpedHandle != null && pedido.TpedHandle.TnoHandle != null ? pedido.TpedHandle.TnoHandle.TribAplicHandle.Handle : 0;
                int Fil = pedido.FilHandle.Handle;
                int UfEmp = pedido.FilHandle.CidHandle.UfHandle.Handle;
                // The customer's state handle is looked up by the state acronym of the customer's
                // city, and it is 0 when the order has no such customer or the acronym is empty.
                int UfCliFor = pedido.PecHandle != null && !String.IsNullOrEmpty(pedido.PecHandle.CidHandle.Sigla_Uf) ? new UfBLL().GetUfPorSigla(pedido.PecHandle.CidHandle.Sigla_Uf).Handle : 0;
                int Item = _Item != null ? _Item.Handle : 0;
                int CliFor = pedido.PesHandle != null ? pedido.PesHandle.Handle : 0;
                decimal ValorBase = (decimal)edtItemTotal.EditValue;
                decimal RatDesc = PedidoBLL.getItemRatDesc(pedido, (decimal)edtItemTotal.EditValue); // Ratear o desconto
                // Financial and other allocations are summed into one value for the tax
                // calculation, while insurance is always passed as 0.
                decimal RatFin = PedidoBLL.getItemRatFinanc(pedido, (decimal)edtItemTotal.EditValue) + PedidoBLL.getItemRatOutros(pedido, (decimal)edtItemTotal.EditValue); // Ratear o financeiro/outros
                decimal RatFrete = PedidoBLL.getItemRatFrete(pedido, (decimal)edtItemTotal.EditValue); // Ratear o Frete
                decimal RatSeguro = 0;
                DateTime Data = (DateTime)pedido.Data;
                int ModeloDocto = pedido.TpedHandle != null && pedido.TpedHandle.TnoHandle != null ? pedido.TpedHandle.TnoHandle.ModeloDocto : 0;
                int AliquotaDistorcidaCalculoPreco = 0;
                int itemGradeCores = 0;
                // Signals 1 whenever an item object is present, even one with handle 0.
                int gerarItemPedido = _Item == null ? 0 : 1;
                listaImpostos = TributacaoBLL.getCalculoImpostos(Modelo, TribAplic, Fil, UfEmp, UfCliFor, Item, CliFor, ValorBase, RatDesc,
                    RatFin, RatFrete, RatSeguro, Data, ModeloDocto, AliquotaDistorcidaCalculoPreco, itemGradeCores, gerarItemPedido);
                // Only the first row of the result is used, and a formula value above 0 means a
                // tax rule was found.
                if (listaImpostos[0].TRIBUTACAO_FORMULA > 0)
                {
                    new PedidoBLL().setAtualizarCamposImpostosItemPedido(itemPedido, listaImpostos[0], pedido.FilHandle.TipoEmpresa);
                    // Precedence reads as (!atualizarCamposEditaveis && !TabStop) ||
                    // atualizarCamposEditaveis. With true every tax editor takes the calculated
                    // value; with false only editors not reachable by Tab are refreshed, so values
                    // typed into tabbable editors survive.
                    edtIcmsAliq.EditValue = !atualizarCamposEditaveis && edtIcmsAliq.TabStop == false || atualizarCamposEditaveis ? listaImpostos[0].ICMS_ALIQUOTA : edtIcmsAliq.EditValue;
                    edtIcmsBase.EditValue = !atualizarCamposEditaveis && edtIcmsBase.TabStop == false || atualizarCamposEditaveis ? listaImpostos[0].ICMS_BASE : edtIcmsBase.EditValue;
                    edtIcmsValor.EditValue = !atualizarCamposEditaveis && edtIcmsValor.TabStop == false || atualizarCamposEditaveis ? listaImpostos[0].ICMS_IMPOSTO : edtIcmsValor.EditValue;
                    edtIcmsBaseSubst.EditValue = !atualizarCamposEditaveis && edtIcmsBaseSubst.TabStop == false || atualizarCamposEditaveis ? listaImpostos[0].ICMS_SUBST_BASE : edtIcmsBaseSubst.EditValue;
                    edtIcmsRetido.EditValue = !atualizarCamposEditaveis && edtIcmsRetido.TabStop == false || atualizarCamposEditaveis ? listaImpostos[0].ICMS_RETIDO : edtIcmsRetido.EditValue;
                    edtIcmsIsento.EditValue = !atualizarCamposEditaveis && edtIcmsIsento.TabStop == false || atualizarCamposEditaveis ? listaImpostos[0].ICMS_ISENTAS : edtIcmsIsento.EditValue;
                    edtIcmsOutro.EditValue = !atualizarCamposEditaveis && edtIcmsOutro.TabStop == false || atualizarCamposEditaveis ? listaImpostos[0].ICMS_OUTRAS : edtIcmsOutro.EditValue;
                    edtPisAliq.EditValue = !atualizarCamposEditaveis && edtPisAliq.TabStop == false || atualizarCamposEditaveis ? listaImpostos[0].PIS_ALIQUOTA : edtPisAliq.EditValue;
                    edtPisValor.EditValue = !atualizarCamposEditaveis && edtPisValor.TabStop == false || atualizarCamposEditaveis ? listaImpostos[0].PIS_IMPOSTO : edtPisValor.EditValue;
                    edtCofinsAliq.EditValue = !atualizarCamposEditaveis && edtCofinsAliq.TabStop == false || atualizarCamposEditaveis ? listaImpostos[0].COFINS_ALIQUOTA : edtCofinsAliq.EditValue;
                    edtCofinsValor.EditValue = !atualizarCamposEditaveis && edtCofinsValor.TabStop == false || atualizarCamposEditaveis ? listaImpostos[0].COFINS_IMPOSTO : edtCofinsValor.EditValue;
                    edtIpiBase.EditValue = !atualizarCamposEditaveis && edtIpiBase.TabStop == false || atualizarCamposEditaveis ? listaImpostos[0].IPI_BASE : edtIpiBase.EditValue;
                    edtIpiAliq.EditValue = !atualizarCamposEditaveis && edtIpiAliq.TabStop == false || atualizarCamposEditaveis ? listaImpostos[0].IPI_ALIQUOTA : edtIpiAliq.EditValue;
                    edtItemValorIpi.EditValue = !atualizarCamposEditaveis && edtItemValorIpi.TabStop == false || atualizarCamposEditaveis ? listaImpostos[0].IPI_IMPOSTO : edtItemValorIpi.EditValue;
                }
                else if (pedido.TpedHandle != null && pedido.TpedHandle.Modelo.Handle > 0) 
                    ControlMessage.ShowMessage("Não foi encontrada tabela de tributação para calcular os impostos." +
                        "\n\nVerifique o cadastro de Tributação/Fórmulas ou pelo atalho (Ctrl+F7)");
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught and shown; any other exception from the calculation
                // reaches the caller.
                ControlMessage.ShowMessageError("Ocorreu um erro ao calcular os Impostos.\n\n" + ex.Message);
            }
        }        
        #region eventos

        /// <summary>
        /// Recomputes the unit value from a new cost, but only when the cost editor is editable and
        /// its value differs from bkpUltimoCusto.
        /// </summary>
        private void edtIteCustoValor_Validated(object sender, EventArgs e)
        {
            if (!edtIteCustoValor.Properties.ReadOnly && (decimal)edtIteCustoValor.EditValue != bkpUltimoCusto)
            {
                if (_Item == null || _Item.Handle == 0)
                {
                    ControlMessage.ShowMessage("O Item não foi informado.");
                }
                else if (_tabela == 0)
                {
                    ControlMessage.ShowMessage("A Tabela não foi encontrada no Item ou Pedido.");
                }
                else
                {
                    // The price list number is parsed from cbbPreco.Text, so it must be numeric;
                    // the first returned row supplies the unit value.
                    List<_CalcPreco_Valor> valor = ItensBLL.ConsultaValor(_tabela, Convert.ToInt32(cbbPreco.Text), 
                        pedido.FilHandle.Handle, _Item.Handle, Convert.ToDecimal(edtIteCustoValor.EditValue));
                    edtItemValor.EditValue = valor[0].Valor;
                    // Totals are recalculated after the unit value changes, then focus moves on.
                    setAtualizarTotais(2);
                    edtItemComplemento.Focus();
                    // The backup is updated only after a successful lookup, so when a message is
                    // shown the same cost is checked again on the next validation.
                    bkpUltimoCusto = (decimal)edtIteCustoValor.EditValue;
                }
            }
        }

        private void edtItemPedidoExterno_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void edtValorAcrescimo_Leave(object sender, EventArgs e)
        {
            // Totals are recomputed only when the surcharge differs from _bkpAcrescimo, which
            // avoids recalculating when the field is left unchanged.
            if ((decimal)edtValorAcrescimo.EditValue != _bkpAcrescimo)
                setAtualizarTotais(2);
        }

        private void CalcularAreaM2(object sender, EventArgs e)
        {
            // Runs only when width times length is positive; for example 1.25 by 2.4 gives a
            // quantity of 3.000, rounded to three decimals.
            if ((decimal)edtItemLargura.EditValue * (decimal)edtItemComprimento.EditValue > 0)
            {
                edtItemQuant.EditValue = Math.Round((decimal)edtItemLargura.EditValue * (decimal)edtItemComprimento.EditValue, 3);
                setAtualizarTotais(2);
                string obsAdd = "Largura: " + edtItemLargura.EditValue + " Altura: " + edtItemComprimento.EditValue + "|";
                string obsAtual = edtObservacao.Text;
                // Detects an earlier measurement prefix by searching "argura: ", and the match
                // must be at index 1 or later.
                int posLarg = obsAtual.IndexOf("argura: ");
                if (posLarg > 0)
                {
                    int tamanhoSt = obsAtual.Length;
                    // The old prefix runs up to the first '|', and only the text after it is kept;
                    // for example "Largura: 1 Altura: 2|frágil" becomes "Largura: 3 Altura:
                    // 4|frágil". When '|' is the last character, the new prefix replaces
                    // everything.
                    posLarg = obsAtual.IndexOf("|");
                    if (posLarg + 1 < tamanhoSt)
                        edtObservacao.Text = obsAdd + obsAtual.Substring(posLarg + 1, tamanhoSt - (posLarg + 1));
                    else
                        edtObservacao.Text = obsAdd;
                }
                else
                    edtObservacao.Text = obsAdd + edtObservacao.Text;
            }
        }

        private void FormManPedidoItem_Deactivate(object sender, EventArgs e)
        {
        }
        #endregion eventos
    }
}
