/*
 * Imports a sales order into the invoice being edited and decides whether an invoice item's
 * quantity may still be changed by hand. ExecutarRotinaImportarPedido opens an order search dialog
 * and reloads the chosen order to check that its situation and financial status allow invoicing.
 * In insert mode it copies the order's header data into the Notas object bound to bsNotas and into
 * the matching lookups. In both modes it turns the order items into ItensNota entries in
 * _itensNota, adds the prorated header amounts, refreshes totals and taxes, and copies the order's
 * installments. The order links recorded in _notaPedido are what PermitirEditarQuantidadeItemNota
 * later checks to lock the quantity of linked items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using DevExpress.XtraEditors;
using Zalneren.Util;
using Zalneren.Forms.Controls;
using System.Windows.Forms.VisualStyles;
using System.Collections;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Relatorio;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Component.Infra.Util;
using DevExpress.XtraGrid.Views.Layout;
using System.Drawing.Imaging;
using Zalneren.Componentes.eDoc;
using DevExpress.XtraReports.UI;
using Ionic.Zip;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.Service;
using DevExpress.XtraReports.Extensions;
using System.Windows.Forms.Design;
using DevExpress.XtraGrid;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraCharts;
using System.Windows.Controls;
using Control = System.Windows.Forms.Control;
using DataTable = System.Data.DataTable;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Security.Cryptography;
using DevExpress.XtraEditors.Filtering.Templates;
using System.Transactions;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Controls;
namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas : FormMan
    {
        #region eventos

        /// <summary>
        /// Runs the whole import from one key event; sender and e are passed on to
        /// lkpTransportadora_Leave when the carrier is filled from the order. In update mode the
        /// order header, installments and vendors are ignored, and only the items and the order's
        /// header amounts are applied.
        /// </summary>
        private void ExecutarRotinaImportarPedido(object sender, KeyEventArgs e)
        {
            // pedido stays this empty object unless an order is imported in insert mode; the
            // header amounts added to the invoice after the item loop are read from it.
            GPedidos pedido = new GPedidos();
            Pessoas pessoa = null, pessEndEntrega = new Pessoas();
            Tiponota tiponota = (bsNotas.DataSource as Notas).TnoHandle;
            IList<GItensPed> itensPedido = null;
            IList<GPedidosParc> parcelas = new List<GPedidosParc>();
            IList<GPedidoVendedor> vendedores = new List<GPedidoVendedor>();
            // The note type decides whether the dialog lets the user pick individual order items.
            Boolean permiteSelectItensPed = Convert.ToBoolean(tiponota.PermiteSelectItens);

            Boolean geraNovasParcelasPed = false, enviarObservacoesPed = false;
            decimal multiplicadorPed = 0;
            string observacoesPed = string.Empty;
            // Nullable because the item totals summed into them are nullable; they stay 0 when the
            // order has no items.
            decimal? sumItensTotal = 0,
                sumItensRatDesc = 0,
                sumItensRatFinanc = 0,
                sumItensRatFrete = 0,
                sumItensRatOutros = 0;

            // The person lookup text holds the person code before the first '|', so "123|..."
            // loads person code 123.
            if (!string.IsNullOrEmpty(lkpPessoa.Text))
            {
                string[] PedHandle = lkpPessoa.Text.Split('|');
                pessoa = PessoasBLL.GetPessoaPorCodigo(Convert.ToInt32(PedHandle[0]));
            }

            using (FormRotBuscaPedido form = new FormRotBuscaPedido())
            {
                // New installments can only be requested when a new invoice is being inserted.
                form.chkGerarNovasParcelas.Enabled = (Operation == OperationForm.Insert ? true : false);

                form.permiteSelectItePed = permiteSelectItensPed;
                // The invoice's current person is offered as the dialog's default only when an
                // existing invoice is being edited.
                form.pessoaDefault = Operation == OperationForm.Update ? pessoa : null;
                form.ShowDialog();

                // Any other dialog result leaves the invoice untouched.
                if (form.DialogResult == DialogResult.OK)
                {
                    // The order is reloaded by handle so the situation and financial checks use
                    // its stored state rather than the dialog's copy.
                    GPedidos baixarPedido = new PedidoBLL().LoadPedido(form._pedido.Handle);
                    bool ped_sitPermiteFaturar = PedidoBLL.getSituacaoPedidoPermiteFaturar(baixarPedido.FSituacao);
                    bool ped_financStatus = PedidoBLL.getStatusFinanceiroPedido(baixarPedido.Financeiro);
                    // Adds the last change's user, date and time to the rejection messages, but
                    // only when the order records a change user.
                    string pedFrm_auData = string.IsNullOrEmpty(baixarPedido.AUsu) ? "" : " \n\nUsuário Alteração: " + baixarPedido.AUsu + " \nData Alteração: " + DateTimeUtil.RemoveHoras(baixarPedido.AData).ToString("dd/MM/yyyy") + " \nHora Alteração: " + DateTimeUtil.RemoveData(baixarPedido.AHora).ToString("HH:mm:ss");
                    // Import is refused when the situation does not allow invoicing. Otherwise it
                    // is refused when the financial status is not released. Only when both checks
                    // pass does the import go ahead.
                    if (!ped_sitPermiteFaturar) ControlMessage.ShowMessage("O pedido " + form._pedido.Handle + " não poderá ser faturado porque sua situação é (" + baixarPedido.FSituacao + ")" + pedFrm_auData);
                    else if (!ped_financStatus)
                    {
                        // A financial code of "A" is shown as awaiting release, and any other
                        // refused code as not released.
                        string pedFrm_txtNaoLib = baixarPedido.Financeiro == "A" ? "A - Aguarda Liberação" : "N - Não Liberado";
                        ControlMessage.ShowMessage("O pedido " + form._pedido.Handle + " não poderá ser faturado porque seu financeiro está com status (" + pedFrm_txtNaoLib + ")" + pedFrm_auData);
                    }
                    else
                    {
                        itensPedido = form._itensPed;
                        // Only a new invoice takes the order's header data: person, installments,
                        // vendors, multiplier, observations and the lookups below.
                        if (Operation == OperationForm.Insert)
                        {
                            pedido = form._pedido;
                            pessEndEntrega = form._pessoa;
                            parcelas = form._parcelas;
                            geraNovasParcelasPed = form.geraNovasParcelasPed;
                            enviarObservacoesPed = form.enviarObservacoes;
                            observacoesPed = form.observacoes;

                            if (vendedores == null) vendedores = new List<GPedidoVendedor>();
                            else if (vendedores.Count > 0) vendedores.RemoveAt(0);
                            vendedores = form._vendedores;

                            multiplicadorPed = form.multiplicadorItem;

                            // The delivery person chosen in the dialog replaces the invoice
                            // person. The order's own address, when it has one, is then applied on
                            // top.
                            setAtualizaDadosPessoa(pessEndEntrega);
                            if (pedido.PecHandle != null) setInformacoesPessoaEndereco(pedido.PecHandle);

                            _HandlePessoa = pessEndEntrega.Handle;

                            // Each lookup is overwritten only when the user may edit it and the
                            // order has a value. Both the Notas property and the editor are set,
                            // and CancelPopup closes any popup the assignment opened.
                            if (!lkpCentroCusto.Properties.ReadOnly && pedido.LgCcHandle != null)
                            {
                                (bsNotas.DataSource as Notas).LgCcHandle = pedido.LgCcHandle;
                                lkpCentroCusto.EditValue = (bsNotas.DataSource as Notas).LgCcHandle;
                                lkpCentroCusto.Text = pedido.LgCcHandle != null ? pedido.LgCcHandle.Codigo_Descricao : "";
                                lkpCentroCusto.CancelPopup();
                            }

                            if (!lkpCondicao.Properties.ReadOnly && pedido.CndHandle != null)
                            {
                                (bsNotas.DataSource as Notas).CndHandle = pedido.CndHandle;
                                lkpCondicao.EditValue = (bsNotas.DataSource as Notas).CndHandle;
                                lkpCondicao.Text = pedido.CndHandle != null ? pedido.CndHandle.Handle_Descricao : "";
                                lkpCondicao.CancelPopup();
                                // Runs only when the payment condition was replaced from the
                                // order.
                                setListaParcelas();
                            }

                            if (!lkpGrupoGerencial.Properties.ReadOnly && pedido.GrgHandle != null)
                            {
                                (bsNotas.DataSource as Notas).GrgHandle = pedido.GrgHandle;
                                lkpGrupoGerencial.EditValue = (bsNotas.DataSource as Notas).GrgHandle;
                                lkpGrupoGerencial.Text = pedido.GrgHandle != null ? pedido.GrgHandle.Handle_Reduzido : "";
                                lkpGrupoGerencial.CancelPopup();
                            }

                            // Unlike the lookups above, the carrier is taken from the order even
                            // when its editor is read-only. Its Leave handler is called directly
                            // so the same follow-up as a manual exit runs.
                            if (pedido.TraHandle != null)
                            {
                                (bsNotas.DataSource as Notas).TraHandle = pedido.TraHandle;
                                lkpTransportadora.EditValue = (bsNotas.DataSource as Notas).TraHandle;
                                lkpTransportadora.Text = pedido.TraHandle != null ? pedido.TraHandle.Handle_Nome : "";

                                if (!string.IsNullOrEmpty(lkpTransportadora.Text))
                                {
                                    lkpTransportadora_Leave(sender, e);
                                    lkpTransportadora.CancelPopup();
                                }
                            }

                            // When the order's observations are sent, they replace the invoice
                            // observation. If _paramReplicaPesObs is "SIM", the delivery person's
                            // observation and a space are put in front.
                            if (enviarObservacoesPed && !string.IsNullOrEmpty(observacoesPed))
                            {
                                (bsNotas.DataSource as Notas).Observacao = (_paramReplicaPesObs == "SIM" ? pessEndEntrega.Observacao + " " : "");
                                (bsNotas.DataSource as Notas).Observacao += observacoesPed;
                                edtObservacao.Text = (bsNotas.DataSource as Notas).Observacao;
                            }

                            if (vendedores != null)
                            {
                                // Vendors are copied only when the invoice has none yet, and only
                                // when the note type handles commission. Each order vendor becomes
                                // one NotaVendedor with the same share.
                                if (_notaVendedor.Count == 0)
                                {
                                    if (Convert.ToBoolean(tiponota.Comissao))
                                    {
                                        foreach (GPedidoVendedor v in vendedores)
                                        {
                                            NotaVendedor n = new NotaVendedor();
                                            n.NtaHandle = (bsNotas.DataSource as Notas);
                                            n.VenHandle = v.VenHandle;
                                            n.Participacao = v.Participacao;
                                            _notaVendedor.Add(n);
                                        }
                                    }

                                    // Clearing DataSource before assigning the same list makes the
                                    // grid reload it.
                                    grdVendedores.DataSource = null;
                                    grdVendedores.DataSource = _notaVendedor;
                                    bsNotaVendedor.DataSource = _notaVendedor;
                                }
                            }

                            (bsNotas.DataSource as Notas).TransfFrete = FaturamentoBLL.getConverterFretePedidoParaFreteNota(pedido.Frete);
                            rdgFretePago.EditValue = (bsNotas.DataSource as Notas).TransfFrete;

                            if (pedido.IndicadorPresenca != null)
                            {
                                (bsNotas.DataSource as Notas).IndicadorPresenca = pedido.IndicadorPresenca.GetValueOrDefault();
                                // The displayed text is the description of the presence code from
                                // the "NFE_indPres" list.
                                lkpIndicadorPresenca.Text = new FuncoesBLL().getDescricaoTradeListas("NFE_indPres", pedido.IndicadorPresenca.ToString());
                                lkpIndicadorPresenca.CancelPopup();
                            }
                        }

                        // Items are loaded only when the dialog returned items and the order is
                        // not in the "Baixado" situation.
                        if (itensPedido != null && baixarPedido.FSituacao != "Baixado")
                        {
                            // The wait message is closed in the finally block, so it disappears
                            // even if loading an item throws.
                            ControlMessage.ShowMessageWait("Aguarde... carregando itens da nota.");
                            try
                            {
                                // Read once before the loop. When it is "VALOR_UNIT", the dialog's
                                // multiplier scales the unit value; any other value scales the
                                // quantity.
                                string paramMultiplicador = managerBll.GetValorParametro("FATURAMENTO", "ALVO_MULTIPLICADOR_F6").ToUpper();
                                foreach (GItensPed itemPed in itensPedido)
                                {
                                    // Order items whose item is not an Itens are skipped
                                    // completely: no invoice item, no order link and no quantity.
                                    if ((itemPed.IteHandle as Itens) != null)
                                    {
                                        ItensNota itemNota = null;
                                        // With grouping on, an invoice item that already has the
                                        // same item handle is reused, and this order item's
                                        // quantity is added to it.
                                        if (_paramAgruparItensFaturarPedidoF6) itemNota = new NotasBLL().getItemNotaPorIteHandle(_itensNota, itemPed.IteHandle.Handle);
                                        // True when no existing invoice item was found, so a new
                                        // one is built here and appended to _itensNota at the end
                                        // of the iteration.
                                        bool itemNotaExiste = (itemNota == null) ? true : false;
                                        if (itemNotaExiste)
                                        {
                                            itemNota = new ItensNota();
                                            itemNota.NtaHandle = (bsNotas.DataSource as Notas);
                                            itemNota.IteHandle = itemPed.IteHandle;
                                            itemNota.IteDescricao = itemPed.ItemDescricao;
                                            itemNota.IteComplemento = itemPed.ItemComplemento;
                                            itemNota.DescLonga1 = itemPed.DescLonga1;
                                            itemNota.DescLonga2 = itemPed.DescLonga2;
                                            itemNota.DescLonga3 = itemPed.DescLonga3;
                                            itemNota.DescLonga4 = itemPed.DescLonga4;
                                            itemNota.DescLonga5 = itemPed.DescLonga5;
                                            itemNota.DescLonga6 = itemPed.DescLonga6;
                                            // Unit and fiscal classification come from the item
                                            // record, not from the order item.
                                            itemNota.IteUnid = itemPed.IteHandle.UniHandle.Sigla;
                                            itemNota.IteCf = itemNota.IteHandle.ClasFiscal;
                                            itemNota.Preco = itemPed.ItemPreco;
                                            itemNota.LteHandle = (itemPed.LteHandle != null) ? itemPed.LteHandle : null;
                                            itemNota.Valor = itemPed.ItemValor;
                                            itemNota.Desconto = itemPed.ItemDesconto;
                                            itemNota.DescPorc = itemPed.ItemDescPorc;
                                            itemNota.ValorAcrescimo = itemPed.ValorAcrescimo;
                                            // The invoice's cost center is used when it has one.
                                            // Otherwise it is 0, so the item's own classification
                                            // below may fill it.
                                            itemNota.LgCcHandle = (bsNotas.DataSource as Notas).LgCcHandle != null ? (bsNotas.DataSource as Notas).LgCcHandle.Handle : 0;

                                            // Insert audit fields are split from the database
                                            // server's current date and time, which is read once
                                            // per new item.
                                            itemNota.IUsu = GlobalUsuario.Usuario.Login;
                                            DateTime ItemNotaDtHrAtualizacao = FuncoesBLL.getDataHoraAtualBanco();
                                            itemNota.IData = DateTimeUtil.RemoveHoras(ItemNotaDtHrAtualizacao);
                                            itemNota.IHora = DateTimeUtil.RemoveData(ItemNotaDtHrAtualizacao);

                                            // Only the first classification entry is used. With no
                                            // entries the accounts stay unset, and the note type
                                            // fallbacks below are not consulted either.
                                            contasItem = new ItensBLL().ListEnquadramentoItem(itemPed.IteHandle);
                                            if (contasItem.Count > 0)
                                            {
                                                if (contasItem[0].LgPctaHandleFin != null) itemNota.LgPctaHandleFin = contasItem[0].LgPctaHandleFin.Handle;
                                                if (contasItem[0].LgPctaHandle != null) itemNota.LgPctaHandleCtb = contasItem[0].LgPctaHandle.Handle;
                                                if (itemNota.LgCcHandle == 0 && contasItem[0].LgCcHandle != null) itemNota.LgCcHandle = contasItem[0].LgCcHandle.Handle;

                                                // A condition with AVista equal to 1 selects the
                                                // cash accounts, and any other condition or none
                                                // selects the term accounts. For each account, the
                                                // item's classification wins over the note type's
                                                // default.
                                                if ((bsNotas.DataSource as Notas).CndHandle != null && (bsNotas.DataSource as Notas).CndHandle.AVista == 1)
                                                {
                                                    if (contasItem[0].LgPctaFinAv != null) itemNota.RlgPctaHandleFin = contasItem[0].LgPctaFinAv.Handle;
                                                    else if (tiponota.LgPctaHandleFinAv != null) itemNota.RlgPctaHandleFin = tiponota.LgPctaHandleFinAv.Handle;

                                                    if (contasItem[0].LgPctaAv != null) itemNota.RlgPctaHandleCtb = contasItem[0].LgPctaAv.Handle;
                                                    else if (tiponota.LgPctaHandleAv != null) itemNota.RlgPctaHandleCtb = tiponota.LgPctaHandleAv.Handle;
                                                }
                                                else
                                                {
                                                    if (contasItem[0].LgPctaFinAp != null) itemNota.RlgPctaHandleFin = contasItem[0].LgPctaFinAp.Handle;
                                                    else if (tiponota.LgPctaHandleFinAp != null) itemNota.RlgPctaHandleFin = tiponota.LgPctaHandleFinAp.Handle;

                                                    if (contasItem[0].LgPctaAp != null) itemNota.RlgPctaHandleCtb = contasItem[0].LgPctaAp.Handle;
                                                    else if (tiponota.LgPctaHandleAp != null) itemNota.RlgPctaHandleCtb = tiponota.LgPctaHandleAp.Handle;
                                                }
                                            }

                                            // IPI base, rate and value are copied only when the
                                            // order item carries a positive IPI value.
                                            if (itemPed.ItemValorIpi > 0)
                                            {
                                                itemNota.IpiBase = itemPed.IpiBase;
                                                itemNota.IpiAliq = itemPed.IpiAliq;
                                                itemNota.IpiValor = itemPed.ItemValorIpi;
                                            }

                                            itemNota.TabHandle = itemPed.TabHandle;
                                            itemNota.PercComissao = itemPed.PercComissao;
                                            itemNota.TotComissao = itemPed.TotComissao;
                                            // Runs for new items only; a reused item keeps the
                                            // fields it already had.
                                            new NotasBLL().setAtualizarCamposNaoEditaveisItemNota(bsNotas.DataSource as Notas, itemNota);
                                        }

                                        // The quantity added is the order item's open balance,
                                        // before any multiplier.
                                        decimal quantito = itemPed.FSaldo;

                                        // Example: with a balance of 10, a value of 5 and a
                                        // multiplier of 3, VALOR_UNIT gives value 15 and quantity
                                        // 10, and any other setting gives value 5 and quantity 30.
                                        // A multiplier of 0 leaves both as they are.
                                        if (paramMultiplicador == "VALOR_UNIT")
                                        {
                                            itemNota.Valor = multiplicadorPed > 0 ? itemPed.ItemValor * multiplicadorPed : itemPed.ItemValor;
                                            itemNota.ValorAcrescimo = multiplicadorPed > 0 ? itemPed.ValorAcrescimo * multiplicadorPed : itemPed.ValorAcrescimo;
                                            itemNota.Desconto = multiplicadorPed > 0 ? itemPed.ItemDesconto * multiplicadorPed : itemPed.ItemDesconto;
                                        }
                                        else quantito = multiplicadorPed > 0 ? itemPed.FSaldo * multiplicadorPed : itemPed.FSaldo;

                                        // Quantity accumulates so a reused item sums the balances
                                        // of every grouped order item. Weights and totals are then
                                        // recomputed from the new quantity. Example: quantity 10,
                                        // value 5, discount 2 and increase 1 give subtotal 50 and
                                        // total 49.
                                        itemNota.Quantidade = itemNota.Quantidade + quantito;
                                        itemNota.QuantPesoBru = itemNota.Quantidade * itemNota.IteHandle.PesoBruto;
                                        itemNota.QuantPesoLiq = itemNota.Quantidade * itemNota.IteHandle.PesoLiquido;
                                        itemNota.Subtotal = itemNota.Quantidade * itemNota.Valor;
                                        itemNota.Total = itemNota.Subtotal - itemNota.Desconto + itemNota.ValorAcrescimo;

                                        // Volume is quantity divided by the item's AssociadoFator,
                                        // with 1 used when the factor is 0. Example: 25 over 12 is
                                        // 2.0833. Setting "0" rounds it to 2.08, "1" takes the
                                        // ceiling of the rounded value (3), and "2" takes its
                                        // floor (2). Any other non-empty setting leaves the volume
                                        // unchanged, and an empty one keeps the unrounded
                                        // quotient.
                                        if (!string.IsNullOrEmpty(_paramArredondarVolumeItens))
                                        {
                                            switch (_paramArredondarVolumeItens) {
                                                case "0":
                                                    itemNota.QuantVolume = decimal.Round(itemNota.Quantidade / (itemNota.IteHandle.AssociadoFator != 0 ? itemNota.IteHandle.AssociadoFator : 1),2);
                                                    break;
                                                case "1":
                                                    itemNota.QuantVolume = Math.Ceiling(decimal.Round(itemNota.Quantidade / (itemNota.IteHandle.AssociadoFator != 0 ? itemNota.IteHandle.AssociadoFator : 1),2));
                                                    break;
                                                case "2":
                                                    itemNota.QuantVolume = Math.Floor(decimal.Round(itemNota.Quantidade / (itemNota.IteHandle.AssociadoFator != 0 ? itemNota.IteHandle.AssociadoFator : 1),2));
                                                    break;
                                            }
                                        }
                                        else itemNota.QuantVolume = itemNota.Quantidade / (itemNota.IteHandle.AssociadoFator != 0 ? itemNota.IteHandle.AssociadoFator : 1);

                                        // With grouping, each order item gets its own NotaPedido
                                        // link that carries the quantity it contributed, because
                                        // one invoice item may serve several order items. Without
                                        // grouping, the item points straight at its order item,
                                        // but only when the balance is positive and the note type
                                        // updates orders.
                                        if (_paramAgruparItensFaturarPedidoF6)
                                        {
                                            NotaPedido notaPed = new NotaPedido();
                                            notaPed.NtaHandle = itemNota.NtaHandle;
                                            notaPed.InoHandle = itemNota;
                                            notaPed.GpeHandle = itemPed.GpeHandle;
                                            notaPed.GipHandle = itemPed.Handle;
                                            notaPed.Quantidade = quantito;

                                            _notaPedido.Add(notaPed);
                                        }
                                        else itemNota.GipHandle = (itemPed.FSaldo > 0 && tiponota.AtualizaPedido == 1) ? itemPed : null;

                                        // Reused items are already in _itensNota and are not added
                                        // again.
                                        if (itemNotaExiste) _itensNota.Add(itemNota);
                                    }
                                }
                            }
                            finally
                            {
                                ControlMessage.CloseMessageWait();
                            }

                            // Sums run over every order item returned, including those skipped
                            // above. LINQ Sum ignores null values in the nullable totals.
                            if (itensPedido.Count > 0)
                            {
                                sumItensTotal = 0;
                                sumItensRatDesc = 0;
                                sumItensRatFinanc = 0;
                                sumItensRatFrete = 0;
                                sumItensRatOutros = 0;

                                sumItensTotal = itensPedido.Select(p => p.ItemTotal).Sum();
                                sumItensRatDesc = itensPedido.Select(p => p.ItemRatDesc).Sum();
                                sumItensRatFinanc = itensPedido.Select(p => p.RatFinanc).Sum();
                                sumItensRatFrete = itensPedido.Select(p => p.RatFrete).Sum();
                                sumItensRatOutros = itensPedido.Select(p => p.RatOutros).Sum();
                            }

                            (bsNotas.DataSource as Notas).IpiValor = (bsNotas.DataSource as Notas).IpiValor + pedido.ValorIpi;
                            edtIpiValor.EditValue = (bsNotas.DataSource as Notas).IpiValor;

                            // Each prorated amount is added to the invoice header only when the
                            // order has that header amount and its items carry a positive prorated
                            // sum.
                            if (pedido.DescontoPorc > 0 && sumItensRatDesc > 0)
                            {
                                (bsNotas.DataSource as Notas).DescontoValor = (bsNotas.DataSource as Notas).DescontoValor + sumItensRatDesc.Value;
                                edtProdDesconto.EditValue = (bsNotas.DataSource as Notas).DescontoValor;
                            }

                            if (pedido.ValorFinanc > 0 && sumItensRatFinanc > 0)
                            {
                                (bsNotas.DataSource as Notas).AcrescimoValor = (bsNotas.DataSource as Notas).AcrescimoValor + sumItensRatFinanc.Value;
                                edtProdAcrescimo.EditValue = (bsNotas.DataSource as Notas).AcrescimoValor;
                            }

                            if (pedido.ValorFrete > 0 && sumItensRatFrete > 0)
                            {
                                (bsNotas.DataSource as Notas).FreteValor = (bsNotas.DataSource as Notas).FreteValor + sumItensRatFrete.Value;
                                edtFreteValor.EditValue = (bsNotas.DataSource as Notas).FreteValor;
                            }

                            if (pedido.ValorOutros > 0 && sumItensRatOutros > 0)
                            {
                                (bsNotas.DataSource as Notas).ValorOutros = (bsNotas.DataSource as Notas).ValorOutros + sumItensRatOutros.Value;
                                edtValorOutros.EditValue = (bsNotas.DataSource as Notas).ValorOutros;
                            }
                            // Totals are refreshed before the tax decision, so ItensTotal is
                            // current when it is compared for the installments, and again after
                            // taxes may have changed.
                            AtualizarTotais(false, null);

                            // The user is asked before taxes are recalculated when the note type
                            // allows editing taxes: origin "T", the permit flag, or a purchase
                            // return model. Origin "P" recalculates without asking. Any other
                            // origin keeps the copied taxes.
                            bool modeloPermiteEditarImpostos =
                                (tiponota.NfOrigem == "T" ||
                                 tiponota.PermitirEditarImpostos ||
                                 ModelosBLL.getIsModeloSaidaNotaDevolucaoCompra(tiponota.Modelo.Handle));

                            if (modeloPermiteEditarImpostos)
                            {
                                if (ControlMessage.ShowMessageConfirmation("Deseja atualizar os impostos ?"))
                                    new NotasBLL().setAtualizarImpostosItensNota(_itensNota);
                            }
                            else if (tiponota.NfOrigem == "P")
                                new NotasBLL().setAtualizarImpostosItensNota(_itensNota);

                            AtualizarTotais(false, null);
                            AtualizarGridItens();

                            //Atualiza a grid de parcelas na nota
                            if (itensPedido != null && itensPedido.Count > 0)
                            {
                                // Installments are copied only when the note type uses a payment
                                // condition and has a default condition, and only when the user
                                // did not ask for new installments.
                                if (Convert.ToBoolean(tiponota.Condicao) && tiponota.CndHandle != null)
                                {
                                    // Order installments overwrite the generated ones index by
                                    // index. Order installments beyond the entries in
                                    // _listpGeraParcelas are not copied. Values are copied only
                                    // when the order total, the selected items total and the
                                    // invoice items total all match; otherwise only due dates and
                                    // payment details are copied, and the generated amounts are
                                    // kept.
                                    if (geraNovasParcelasPed == false && parcelas != null)
                                    {
                                        for (int i = 0; i < parcelas.Count && i < _listpGeraParcelas.Count; i++)
                                        {
                                            if (pedido.TotalItens == sumItensTotal && sumItensTotal == (bsNotas.DataSource as Notas).ItensTotal)
                                                _listpGeraParcelas[i].Valor_da_Parcela = parcelas[i].Valor;

                                            _listpGeraParcelas[i].Vencimento_da_Parcela = parcelas[i].Vencimento;
                                            _listpGeraParcelas[i].Observacao = parcelas[i].Observacao;
                                            _listpGeraParcelas[i].ChBanco = parcelas[i].CheBanco;
                                            _listpGeraParcelas[i].ChAgencia = parcelas[i].CheAgencia;
                                            _listpGeraParcelas[i].ChConta = parcelas[i].CheConta;
                                            _listpGeraParcelas[i].ChCheque = parcelas[i].CheCheque;
                                            _listpGeraParcelas[i].ChEmitente = parcelas[i].CheEmitente;
                                            _listpGeraParcelas[i].ChEmitenteCpfCnpj = parcelas[i].CheEmitenteCpfCnpj;
                                            _listpGeraParcelas[i].ChEmitenteFone = parcelas[i].CheEmitenteFone;
                                            _listpGeraParcelas[i].NrAutorizacaoCartao = parcelas[i].NrAutorizacaoCartao;
                                            _listpGeraParcelas[i].CndHandle = parcelas[i].CndHandle;
                                        }

                                        // Clearing DataSource before assigning the same list makes
                                        // the grid show the changed installments.
                                        grdParcelas.DataSource = null;
                                        grdParcelas.DataSource = _listpGeraParcelas;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when the item is tied to an order. That is the case when an in-memory link
        /// points to this instance or, for a saved item, to the same handle. It is also the case
        /// when, with grouping on, the stored data shows a link for the saved item. Items never
        /// saved are checked only against the in-memory links.
        /// </summary>
        private bool PermitirEditarQuantidadeItemNota(ItensNota itemNota)
        {
            if (_notaPedido != null && _notaPedido.Count > 0)
            {
                for (int i = 0; i < _notaPedido.Count; i++)
                {
                    if (_notaPedido[i].InoHandle == itemNota || (itemNota.Handle > 0 && _notaPedido[i].InoHandle.Handle == itemNota.Handle))
                        return false;
                }
            }

            // The stored check applies only to items that already have a handle and only while the
            // grouping parameter is active.
            if (itemNota.Handle > 0 && (FaturamentoBLL.getAgruparItensFaturarPedidoF6() && new NotasBLL().getItemNotaPossuiNotaPedido(itemNota)))
                return false;

            return true;
        }

        #endregion
    }
}
