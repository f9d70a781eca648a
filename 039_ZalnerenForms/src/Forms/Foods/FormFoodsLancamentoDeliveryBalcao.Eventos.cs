/*
 * Handles the events of a delivery and counter order-entry form. It covers manager-authorized item
 * cancellation, freight, discount and surcharge edits, order scheduling, scale-weight item swaps,
 * per-customer repricing, loyalty redemptions and a per-user preparation time kept in an XML file.
 * The handlers share the form's fields, chiefly _pedido, _pedidoItem, _item, _tipoPedido and
 * managerBll, and each edit ends by calling atualizarTotaisPedido so the totals stay current.
 * Order of steps matters in two places. Scheduling switches _tipoPedido before
 * executarPagamentoPedido saves the order, and the scale check runs before adicionarItemPedido so
 * the swapped item is what gets added.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Enum;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoDeliveryBalcao : FormBase
    {
        /// <summary>
        /// Returns true only when the user confirms the cancellation dialog. Any other outcome,
        /// including a failed manager login, returns false and changes nothing.
        /// </summary>
        private bool cancelarItem(TempPedidosItem itemPedido)
        {
            // A non-manager must pass a manager login first. If it is not valid, the method stops
            // before the dialog opens.
            if (!GlobalUsuario.Usuario.Gerente)
                if (!GlobalUsuario.ExigirLoginGerente().IsValid)
                    return false;

            using (FormFoodsPedidoItemCancelamento form = new FormFoodsPedidoItemCancelamento())
            {
                form._tempPedidosItem = itemPedido;
                form.Text = "Cancelamento Produto";
				if (form.ShowDialog() == DialogResult.OK)
                {
                    // The reason comes from the dialog's motive lookup text, and the cancellation
                    // is recorded under the logged-in user's login.
                    new FoodsBLL().CancelarTempPedidoItem(itemPedido, form.lkpMotivo.Text, GlobalUsuario.Usuario.Login);

                    // When the item's group has a composition, its component items, listed by the
                    // parent item's handle, are cancelled with the same reason, so no components
                    // stay active after their parent is cancelled.
                    if (itemPedido.IteHandle.Gr2Handle.PossuiComposicao)
                    {
                        IList<TempPedidosItem> tempPedidoItems = new FoodsBLL().ListComposicaoTempPedidoItem(itemPedido.Handle);
                        if (tempPedidoItems.Count > 0)
                        {
                            foreach (TempPedidosItem tempPedidosItem in tempPedidoItems)
                                new FoodsBLL().CancelarTempPedidoItem(tempPedidosItem, form.lkpMotivo.Text, GlobalUsuario.Usuario.Login);
                        }
                    }

                    return true;
                }
			}

            return false;
		}

        #region Eventos/Handles

        private void edtValorFrete_Leave(object sender, EventArgs e)
        {
            // The editor's value is unboxed straight to decimal before the totals are
            // recalculated.
            _valorFrete = (decimal)(object)edtValorFrete.EditValue;
            atualizarTotaisPedido();
        }

        private void edtValorDesconto_Leave(object sender, EventArgs e)
        {
            _valorDesconto = (decimal)(object)edtValorDesconto.EditValue;
            atualizarTotaisPedido();
        }

        private void edtValorAcrescimo_Leave(object sender, EventArgs e)
        {
            _valorAcrescimo = (decimal)(object)edtValorAcrescimo.EditValue;
            // Entering a surcharge clears any "other" amount, so the recalculated total counts
            // only the surcharge.
            _valorOutros = 0;
            atualizarTotaisPedido();
        }

        private void btnEnderecoEntrega_Click(object sender, EventArgs e)
        {
            using (FormPesPessoaComplemento formPesquisa = new FormPesPessoaComplemento())
            {
                // The address search is limited to the person currently on the order.
                formPesquisa.handlePessoa = _handlePessoa.ToString();
                formPesquisa.ShowDialog();
                // When donotlookup is set, the dialog's selection is ignored and nothing is
                // loaded.
                object result = (!formPesquisa.donotlookup ? formPesquisa.GetValueSelectedByFieldName("handle") : null);
                if (result != null)
                {
                    PessoasComplemento pessoaComplemento = new EntityManagerBLL().Load<PessoasComplemento>((int)result);
                    // The current person handle is zeroed before executarLookupPessoa reloads the
                    // person from the chosen complement's PesHandle.
                    _handlePessoa = 0;
                    executarLookupPessoa(pessoaComplemento.PesHandle, pessoaComplemento);
                    lkpItem.Focus();
                }
            }
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            btnMenu.ShowDropDown();
        }

        private void FormFoodsLancamentoDeliveryBalcao_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 opens the menu drop-down, and Ctrl+8 opens ZalnerenReport.
            if (e.KeyCode == Keys.F12)
                btnMenu_Click(sender, e);
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D8)
                ZalnerenReport.Abrir(false);
        }

        private void btnItemAdicionar_Enter(object sender, EventArgs e)
        {
            // With automatic adding switched on, moving focus onto the add button adds the item.
            // This only happens when an item is selected and its quantity is above zero, so
            // tabbing past an empty line does nothing.
            if (_foodsConfig.AdicionarItemAutomaticamente)
                if (_item != null && (decimal)(object)edtItemQuantidade.EditValue > decimal.Zero)
                    adicionarItemPedido();
        }

        private void edtPrevisaoTempo_Leave(object sender, EventArgs e)
        {
            AtualizarTempo(Convert.ToInt32(edtPrevisaoTempo.EditValue));
        }

        private void AtualizarTempo(int tempo)
        {
            // The base time is the order's own time when it has one, otherwise the current time.
            // For example, 19:40 plus 35 minutes shows 20:15.
            var hora = _pedido.IHora.HasValue ? _pedido.IHora.Value : DateTimeUtil.GetDataHoraAtual();            
            var horaPrevisao = hora.AddMinutes(tempo);

            lblHoraPrevisao.Text = horaPrevisao.ToShortTimeString();
        }

        private void getValorTempoDeliveryBalcao()
        {
            // The file name is built per user by putting
            // "FormConfigValorTempoDeliveryBalcao-<login>" in place of the form name in the form's
            // config path. A login of caixa1 therefore gets its own file.
            var path = pathConfigForm;
            var username = string.Format("FormConfigValorTempoDeliveryBalcao-{0}", GlobalUsuario.Usuario.Login);
            path = path.Replace("FormFoodsLancamentoDeliveryBalcao", username);
            
            // If the file is missing, has no Root/Tempo node or that node's text is empty, the
            // preparation time stays at 0.
            _tempoProducao = 0;
            if (File.Exists(path))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                XmlNodeList tagGrid = doc.SelectNodes("Root/Tempo");
                if (tagGrid.Count > 0)
                    if (!String.IsNullOrEmpty((tagGrid.Item(0) as XmlElement).InnerText))
                        _tempoProducao = Convert.ToInt32((tagGrid.Item(0) as XmlElement).InnerText);
            }

            edtPrevisaoTempo.EditValue = _tempoProducao;
        }

        private void setValorTempoDeliveryBalcao()
        {
            var path = pathConfigForm;
            var username = string.Format("FormConfigValorTempoDeliveryBalcao-{0}", GlobalUsuario.Usuario.Login);
            path = path.Replace("FormFoodsLancamentoDeliveryBalcao", username);

            XmlDocument doc = new XmlDocument();
            if (!File.Exists(path))
            {
                // A missing file is first created with a Root element, so the Load below always
                // has something to open.
                XmlUtil.CreateXmlDoc(doc, "Root", path);
            }

            doc.Load(path);
            XmlElement newElem;
            XmlNodeList tagGrid = doc.SelectNodes("Root/Tempo");
            // Only the first Tempo node is used. One is appended under doc.FirstChild when none
            // exists, so a file whose first node is Root ends up with Root/Tempo.
            if (tagGrid.Count == 0)
            {
                newElem = doc.CreateElement("Tempo");
                doc.FirstChild.AppendChild(newElem);
            }
            else
                newElem = tagGrid.Item(0) as XmlElement;

            newElem.InnerText = Convert.ToString(edtPrevisaoTempo.EditValue);

            doc.Save(path);
        }

        private void SalvarPedidoAgendamento()
        {
            // Scheduling needs a scheduling order type configured for the branch, and it is
            // refused for the default consumer. Each refusal shows a message and returns focus to
            // the item grid.
            if (_foodsConfigFilial.HandleTipoPedidoAgendamento == null)
            {
                ControlMessage.ShowMessageInformation("Não foi encontrado um tipo de pedido para agendamento.");
                grdvwItens.Focus();
                return;
            }

            if (_infoPessoa.Handle == _consumidorPadrao.Handle)
            {
                ControlMessage.ShowMessageInformation("Agendamento não é permitido para consumidor.");
                grdvwItens.Focus();
                return;
            }


            // The manager's cache is cleared so the schedule lookup below reads current data.
            managerBll.Clear();

			// Only the first integration order is considered. When it exists, its existing
			// schedule is loaded for editing; otherwise the dialog starts from an empty schedule.
			int handlePedidoSelecionado = ListaPedidoIntegracao.FirstOrDefault() == null ? 0 : ListaPedidoIntegracao.FirstOrDefault().Handle;
			AgendamentoPedido agendamentoPedido = new AgendamentoPedido();
            if (handlePedidoSelecionado > 0)
                agendamentoPedido = managerBll.Consultar<AgendamentoPedido>().Where(c => c.GPedidos.Handle == handlePedidoSelecionado).FirstOrDefault();
            
            FormFoodsAgendamentoPedido form = new FormFoodsAgendamentoPedido(agendamentoPedido);
            if (form.ShowDialog() == DialogResult.Cancel)
            {
                form.Dispose();
                grdvwItens.Focus();
                return;
            }

            agendamentoPedido = form.GetInfoAgendamentoPedido;
            form.Dispose();

            // The order type must be switched to the scheduling type before payment, because
            // executarPagamentoPedido saves the order with _tipoPedido.
            _tipoPedido = _foodsConfigFilial.HandleTipoPedidoAgendamento;
            int handlePedido = 0;
            // A handle of 0 or less means the order was not saved. In that case the method returns
            // without closing or resetting the form.
            handlePedido = executarPagamentoPedido(false);
            if (handlePedido > 0)
            {
                managerBll.Clear();

                GPedidos gpedidos = managerBll.Consultar<GPedidos>().Where(c => c.Handle == handlePedido).FirstOrDefault();
                if (gpedidos == null)
                {
                    ControlMessage.ShowMessageInformation("Pedido não foi localizado.");
                    grdvwItens.Focus();
                    return;
                }
                agendamentoPedido.GPedidos = gpedidos;
                // Zeroing the handle makes the insert create a new schedule row linked to the
                // saved order, even if an existing schedule was loaded for editing.
                agendamentoPedido.Handle = 0;
                managerBll.InsertAutoTransaction(agendamentoPedido);

                if (_tipoPedido.EhParaImprimirExtrato == true)
                {
                    // The statement is printed automatically or after a confirmation, depending on
                    // the parameter. Any other setting prints nothing.
                    switch (_paramImprimirExtratoConta)
                    {
                        case ImprimirExtratoEnum.Automatico:
                            new FoodsBLL().ImprimirExtratoPedidoTotal(handlePedido, _modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario(), false);
                            break;
                        case ImprimirExtratoEnum.Interativo:

                            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaImprimirExtrato))
                                new FoodsBLL().ImprimirExtratoPedidoTotal(handlePedido, _modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario(), false);

                            break;
                    }
                }
            }
            else
            {
                grdvwItens.Focus();
                return;
            }

            DialogResult = DialogResult.OK;

            // When the form is an MDI child it stays open, and every field is reset for the next
            // order. The seller is restored to the one active when the screen opened, and focus
            // returns to the phone lookup.
            if (MdiParent != null)
            {
                limparCamposPessoa();
                limparCamposItem();
                limparCamposEntregador();
                inicializarInformacoes();
                chkRetirarNoBalcao.Checked = false;
                atualizarValorFrete(0);
                _vendedor = _vendedorAberturaTela;
                atualizarLayout();
                atualizarTotaisPedido();
                lkpClienteTelefone.Focus();
            }

            _cupom = null;
        }

        private void btnAgendar_Click(object sender, EventArgs e)
        {
            SalvarPedidoAgendamento();
        }

        private void bbiAgendarPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The menu item follows the same availability as the button, so it schedules only
            // while the button is enabled and visible.
            if (btnAgendar.Enabled && btnAgendar.Visible)
                SalvarPedidoAgendamento();
        }

        /// <summary>
        /// Both clicking and focusing this button check the scale weight first and then add the
        /// item.
        /// </summary>
        private void sbAdicionarBalanca_Click(object sender, EventArgs e)
        {
            ValidacaoTrocaItemBalancaDeAcordoComPeso();
            adicionarItemPedido();
        }

        private void sbAdicionarBalanca_Enter(object sender, EventArgs e)
        {
            ValidacaoTrocaItemBalancaDeAcordoComPeso();
            adicionarItemPedido();
        }

        private void ValidacaoTrocaItemBalancaDeAcordoComPeso()
        {

            // The swap applies only when the scale module parameter is "SIM". It also needs the
            // typed quantity to exceed the item's weight limit, and that limit must be above zero.
            if (
                managerBll.GetValorParametro("GERAL",
                                    "UTILIZA_MODULO_BALANCA").ToUpper() == "SIM")
            {
                if (_item != null
                && (decimal)(object)edtItemQuantidade.EditValue > _item.PesoLimite
                && _item.PesoLimite > 0)
                {
                    if (_item.IteHandle == null)
                        return;

                    // The current item is replaced by the item its IteHandle points to, with
                    // quantity 1. For example, a limit of 2 with 3.5 typed swaps to the linked
                    // item at quantity 1. Without an IteHandle, nothing changes.
                    Itens item = managerBll.Consultar<Itens>().Where(c => c.Handle == _item.IteHandle.Handle).FirstOrDefault();

                    _item = item;
                    edtItemQuantidade.EditValue = 1;
                    _valorUnitarioItem = 0;

                    // A per-person price is tried first. It needs the order type to use it and an
                    // address with a person.
                    if (_valorUnitarioItem == 0)
                        if (PedidoBLL.getUtilizarPrecoPorPessoa(_tipoPedido) && _enderecoPessoa != null && _enderecoPessoa.PesHandle != null)
                            _valorUnitarioItem = new ItensBLL().getPrecoItemPorPessoa(_enderecoPessoa.PesHandle, _item);

                    // The calculated price is the fallback. Promotions are applied except for
                    // combos, and the channel is "Balcão" for counter orders and "Delivery" for
                    // everything else.
                    if (_valorUnitarioItem == 0)
                        _valorUnitarioItem = new ItensBLL().getCalcPrecoItem(_item.Handle, _preco, _filial.Handle, _tipoPedido.Modelo.Handle, 0, _tipoPedido.TabHandle.Handle,
                                      _item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false
                                    , _modeloLancamento == "Balcão" ? "Balcão" : "Delivery");
                    
                    edtItemValor.EditValue = _valorUnitarioItem;
                    edtItemTotal.EditValue = edtItemQuantidade.Value * _valorUnitarioItem;
                }
            }

        }
        private void recalcularPrecoItens()
        {
            // Repricing runs only when the parameter is "SIM" and the order has no integration
            // attached.
            if (managerBll.GetValorParametro("FRENTE_LOJA / FOODS",
                                    "RECALCULA_PRECO_POR_CLIENTE_ITENS_FOODS").ToUpper() == "SIM"
                && _pedido.Integracao == null)
            {
                foreach (TempPedidosItem pedidoItem in _pedidoItem)
                {
                    // Loyalty redemption items keep their value and are skipped.
                    if (pedidoItem.Resgate == true)
                        continue;
                    
                    
                    // Each value is cleared before pricing, so a zero per-person price falls
                    // through to the calculated price.
                    pedidoItem.ItemValor = 0;
                    if (PedidoBLL.getUtilizarPrecoPorPessoa(_tipoPedido))
                        pedidoItem.ItemValor = new ItensBLL().getPrecoItemPorPessoa(_enderecoPessoa.PesHandle, pedidoItem.IteHandle);
                    if (pedidoItem.ItemValor == 0)
                        pedidoItem.ItemValor = new ItensBLL().getCalcPrecoItem(pedidoItem.IteHandle.Handle, _preco, _filial.Handle, _tipoPedido.Modelo.Handle, 0, _tipoPedido.TabHandle.Handle,
                                      pedidoItem.IteHandle.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false
                                    , _modeloLancamento == "Balcão" ? "Balcão" : "Delivery");

                    // The line total is rebuilt from the stored subtotal plus surcharge minus
                    // discount. It is then copied to _FoodsItemTotal and saved one item at a time,
                    // with each grid row refreshed as it goes.
                    pedidoItem.ItemTotal =  pedidoItem._FoodsItemSubTotal  + pedidoItem._FoodsItemAcrescimo - pedidoItem._FoodsItemDesconto; 
                    pedidoItem._FoodsItemTotal = pedidoItem.ItemTotal;
                    managerBll.UpdateAutoTransaction(pedidoItem, pedidoItem.Handle);
                    atualizarGridItens(pedidoItem != null ? pedidoItem.Handle : 0);
                }

                // The order totals are recalculated once, after every item has been saved.
                atualizarTotaisPedido();
            }
        }

        private void btnFidelidade_Click(object sender, EventArgs e)
        {
            // The available balance is the first entry's balance minus what the current order has
            // already redeemed.
            decimal _saldo = listFidelidadeSaldoDto[0].Saldo;
            decimal resgatados = 0;

            if (_pedidoItem != null && _pedidoItem.Count() > 0)
                resgatados = _pedidoItem.Sum(s => (s.ValorResgate * s.ItemQuant ?? decimal.Zero));

            _saldo -= resgatados;
            FormFidelidadeItensResgate formFidelidadeItensResgate = new FormFidelidadeItensResgate(listFidelidadeSaldoDto, _saldo);
            if (formFidelidadeItensResgate.ShowDialog() == DialogResult.OK)
            {

                // After confirmation, the quantities are read from the same list passed to the
                // dialog. Each entry above zero loads its item and loyalty rule and is added as a
                // redemption item.
                foreach (FidelidadeSaldoDto itensFidelidade in listFidelidadeSaldoDto)
                {
                    if (itensFidelidade.Quantidade > 0)
                    {
                        Itens item = managerBll.Consultar<Itens>().Where(c => c.Handle == itensFidelidade.HandleItem).FirstOrDefault();
                        Fidelidade p = managerBll.Consultar<Fidelidade>().Where(c => c.Handle == itensFidelidade.Handle).FirstOrDefault();

                        adicionarItemPedidoResgate(item, itensFidelidade.Quantidade, itensFidelidade.Pontuacao, p);
                    }
                }
            }
        }

        private void btnItensExcluidos_Click(object sender, EventArgs e)
        {
            using (FormPesLogExclusaoItensPedidos form = new FormPesLogExclusaoItensPedidos())
            {
                // An order with no GpeHandle opens the deleted-items log with handle 0.
                form._handleLogPedido = _pedido.GpeHandle.HasValue ? _pedido.GpeHandle.Value : 0;
                form.ShowDialog();
            }
        }
        private void lkpItem_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Tab or Return set the flag; other keys leave it unchanged.
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                _processarDigitacaoItem = true;
        }

        #endregion

        #region Transaction Transient

        // Determines whether or not the exception is transient.
        private static bool IsTransient(System.Data.SqlClient.SqlException ex)
        {
            // Returns true as soon as any error in the collection carries one of the two listed
            // numbers, otherwise false.
            foreach (var error in ex.Errors)
            {
                switch (((System.Data.SqlClient.SqlError)error).Number)
                {
                    case -2:
                    case 1205:
                        return true;
                }
            }

            return false;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on explicit disposal, and base
            // disposal always runs after it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
