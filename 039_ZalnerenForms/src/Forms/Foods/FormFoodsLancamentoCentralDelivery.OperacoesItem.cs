/*
 * Handles the toolbar shortcuts, item maintenance, order totals, the pickup toggle, the saved
 * production time, order scheduling and branch selection of the central delivery order-entry form.
 * Item operations go through executarOperacaoItem, which opens the composition or alteration
 * dialog or calls excluirItem and cancelarItem directly; afterwards it reloads _pedidoItem from
 * FoodsBLL, refreshes the grid and recomputes totals. Handlers share form-level state such as
 * _frete, _tipoPedido, _tipoNota, _indicadorPresenca, _enderecoPessoa and _foodsConfigFilial, so
 * toggling pickup or changing the branch rewrites the order and note types that payment later
 * uses. The production time is kept per login in an XML file whose path is derived from
 * pathConfigForm.
 */
#region Imports

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using FileHelpers;
using Ionic.Zip;
using log4net;
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.Componentes.eDoc;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.EDoc;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System.IO;
using System.Net.Http;

#endregion

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCentralDelivery : FormBase
    {
        #region Telas Pesquisas

        private void bbiProcurarCliente_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnClienteProcurar.Focus();
            // The click handler is called with null sender and arguments, so it must not depend on
            // either.
            btnClienteProcurar_Click(null, null);
        }

        private void bbiProduto_ItemClick(object sender, ItemClickEventArgs e)
        {
            lkpItem.Focus();
        }

        private void bbiRetirarNoBalcao_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.chkRetirarNoBalcao.Focus();
        }

        private void bbiReiniciarSenhaBalcao_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The confirmation is shown only when the counter sequence is already above zero; with
            // a zero sequence the click does nothing.
            if (_foodsConfig.SequenciaSenhaBalcao > 0 && ControlMessage.ShowMessageConfirmation("Deseja realmente reiniciar a senha do balcão ?"))
            {
                var blFoods = new FoodsBLL();
                var restult = blFoods.ReiniciarSenhaBalcao(_foodsConfig, GlobalUsuario.Usuario.Login);

                // The counter password is regenerated and the success message shown only when the
                // BLL reports that the reset succeeded.
                if (restult)
                {
                    this.gerarSenhaBalcao();
                    ControlMessage.ShowMessageInformation("Senha do balcão reiniciada com sucesso.");
                }
            }
        }
        /// <summary>
        /// Checked means pickup at the counter: freight drops to 0 and the courier fields are
        /// cleared. When _paramTransformarDeliveryEmBalcao is set, the order and note types switch
        /// to the branch's counter types, and _frete and the presence indicator are re-derived from
        /// the new note type. Unchecking restores the delivery types under the same parameter, then
        /// recalculates freight from the delivery address.
        /// </summary>
        private void chkRetirarNoBalcao_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkRetirarNoBalcao.Checked)
            {
                _frete = "SEF";
                this._indicadorPresenca = 1;

                atualizarValorFrete(0);

                limparCamposEntregador();

                if (_paramTransformarDeliveryEmBalcao)
                {
                    // A _senhaBalcao of 0 means no counter password has been generated yet, so an
                    // existing one is kept.
                    if (this._senhaBalcao == 0)
                        this.gerarSenhaBalcao();

                    _tipoPedido = _foodsConfigFilial.HandleTipoPedidoBalcao;
                    _tipoNota = _foodsConfigFilial.HandleTipoNotaBalcao;
                    _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                    this._indicadorPresenca = _tipoNota?.IndicadorPresenca ?? 0;
                }
            }
            else
            {
                if (_paramTransformarDeliveryEmBalcao)
                {
                    _tipoPedido = _foodsConfigFilial.HandleTipoPedidoDelivery;
                    _tipoNota = _foodsConfigFilial.HandleTipoNotaDelivery;
                    this._frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                    this._indicadorPresenca = _tipoNota?.IndicadorPresenca ?? 0;
                }

                // These two assignments run whether or not the delivery types were restored above,
                // so _frete and _indicadorPresenca always follow the current _tipoNota.
                this._frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                this._indicadorPresenca = _tipoNota?.IndicadorPresenca ?? 0;

                // The neighbourhood value is used only when freight is enabled and that value is
                // above zero; otherwise the default applies. Example: freight enabled and
                // neighbourhood value 7.50 gives 7.50; a neighbourhood value of 0 gives
                // _paramValorFretePadrao.
                var freteValor = _paramHabilitarFrete && _enderecoPessoa?.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0 ? _enderecoPessoa.BaiHandle.Valor : _paramValorFretePadrao;

                // When the distance table is in use, its result replaces the value chosen above;
                // any exception falls back to the default freight and shows the exception text
                // together with a note that the default was used.
                if (new PessoasBLL().getUtilizaTabelaFreteKm())
                {
                    try
                    {
                        freteValor = gerenciadorFreteTabela.CalcularFrete(_filial, _enderecoPessoa, true);
                    }
                    catch (Exception ex)
                    {
                        var mensagemCalculo = String.Format("{0}\r\n{1}", ex.Message, "Frete gerado utilizando o valor padrão.");
                        freteValor = _paramValorFretePadrao;

                        ControlMessage.ShowMessageInformation(mensagemCalculo);
                    }
                }

                atualizarValorFrete(freteValor);

                // The default carrier is applied and the courier lookup refilled only when a
                // default carrier exists and the presence indicator equals 4.
                if (_transportadoraPadrao != null && _indicadorPresenca == 4)
                {
                    _transportadora = _transportadoraPadrao;
                    preencherLookupEntregador();
                }
            }
        }

        private void bbiListagemPedidosGeral_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FormPesFoodsPedidos frm = new FormPesFoodsPedidos())
                frm.ShowDialog();
        }

        #endregion

        #region MANUTENÇÃO ITENS

        private void grdItens_DoubleClick(object sender, EventArgs e)
        {
            // Acts only when the grid has rows and the alter column is visible; it simulates a
            // press of the alter editor's first button.
            var row = grdvwItens.RowCount;
            if (row > 0 && gridColumnItemAlterar.Visible)
                repositoryItemAlterar_ButtonClick(sender, new ButtonPressedEventArgs(repositoryItemAlterar.Buttons[0]));
        }

        /// <summary>
        /// operacao is compared against the strings "Excecoes", "Alterar", "Excluir" and
        /// "Cancelar". Any other non-null value saves nothing but still refreshes the grid and
        /// totals. rowHandle starts at the item's Handle so the grid can reselect the same row; it
        /// is reset to 0 after a deletion because that row no longer exists.
        /// </summary>
        private void executarOperacaoItem(TempPedidosItem itemPedido, object operacao)
        {
            if (itemPedido != null)
            {
                bool salvar = false;
                int rowHandle = itemPedido.Handle;

                // A null operation returns before the grid and totals are refreshed.
                if (operacao == null)
                    return;

                if (!FoodsUtil.permitirManutencaoItem(itemPedido))
                    return;

                if (operacao.Equals("Excecoes") || operacao.Equals("Alterar"))
                {
                    // Items whose group has a composition use the composition dialog, whose mode
                    // is "Balcão" only when _modeloLancamento is exactly "Balcão" and "Delivery"
                    // otherwise.
                    if (itemPedido.IteHandle.Gr2Handle.PossuiComposicao)
                    {
                        using (FormFoodsPedidoItemComposicao frm = new FormFoodsPedidoItemComposicao(this._modeloLancamento == "Balcão" ? "Balcão" : "Delivery"))
                        {
                            frm._tempPedidosItem = itemPedido;
                            frm._vendedorItem = this._vendedorItem;
                            frm._abrirExcecoes = operacao.Equals("Excecoes");
                            // The dialog results are read as follows: OK means changes were saved,
                            // Yes asks for deletion, and Abort asks for cancellation.
                            var dialogResult = frm.ShowDialog();

                            if (dialogResult == DialogResult.OK)
                            {
                                salvar = true;
                            }
                            else if (dialogResult == DialogResult.Yes)
                            {
                                // Because GpeHandle > 0 is already required, the inner OR is
                                // always true, so deletion is blocked whenever an order with a
                                // GpeHandle has one item or none in the binding source. A null
                                // GpeHandle compares false and allows deletion.
                                if (this._pedido.GpeHandle > 0 && (bsPedidoItem.Count <= 1 && ((bsPedidoItem.Current as TempPedidosItem).GipHandleAux > 0 || this._pedido.GpeHandle > 0)))
                                    ControlMessage.ShowMessage("Operação não permita quando o pedido possuir somente um item");
                                else
                                {
                                    if (excluirItem(itemPedido))
                                    {
                                        salvar = true;
                                        rowHandle = 0;
                                    }
                                }
                            }
                            else if (dialogResult == DialogResult.Abort)
                            {
                                if (cancelarItem(itemPedido))
                                    salvar = true;
                            }
                        }
                    }
                    else
                    {
                        // Items without a composition use the alteration dialog, which receives
                        // the config, order type and delivery address. On OK, the dialog's copy of
                        // the item is persisted through salvarPedidoItemAposAlteracoes.
                        using (FormFoodsPedidoItemAlteracao frm = new FormFoodsPedidoItemAlteracao())
                        {
                            frm._foodsConfig = this._foodsConfig;
                            frm._tempPedidosItem = itemPedido;
                            frm._tipoPedido = this._tipoPedido;
                            frm._enderecoPessoa = this._enderecoPessoa;
                            frm._abrirExcecoes = operacao.Equals("Excecoes");
                            var dialogResult = frm.ShowDialog();

                            if (dialogResult == DialogResult.OK)
                            {
                                salvarPedidoItemAposAlteracoes(itemPedido, frm._tempPedidosItem);
                                salvar = true;
                            }
                            else if (dialogResult == DialogResult.Yes)
                            {
                                if (this._pedido.GpeHandle > 0 && (bsPedidoItem.Count <= 1 && ((bsPedidoItem.Current as TempPedidosItem).GipHandleAux > 0 || this._pedido.GpeHandle > 0)))
                                    ControlMessage.ShowMessage("Operação não permita quando o pedido possuir somente um item");
                                else
                                {
                                    if (excluirItem(itemPedido))
                                    {
                                        salvar = true;
                                        rowHandle = 0;
                                    }
                                }
                            }
                            else if (dialogResult == DialogResult.Abort)
                            {
                                if (cancelarItem(itemPedido))
                                    salvar = true;
                            }
                        }
                    }
                }
                else if (operacao.Equals("Excluir"))
                {
                    if (excluirItem(itemPedido))
                    {
                        salvar = true;
                        rowHandle = 0;
                    }
                }
                else if (operacao.Equals("Cancelar"))
                {
                    if (cancelarItem(itemPedido))
                        salvar = true;
                }

                // The item list is reloaded from the BLL only when some operation reported a
                // change.
                if (salvar)
                    _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);

                // The grid and totals are refreshed even when nothing was saved, for example after
                // a cancelled dialog.
                atualizarGridItens(rowHandle);
                atualizarTotaisPedido();

                lkpItem.Focus();
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Performs a full reload: the items come from the BLL, the suspended snapshot is rebuilt,
        /// the grid returns to row 0 and the totals are recomputed.
        /// </summary>
        private void atualizarItensDaTela()
        {
            _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
            atualizarListaItensSuspensos();
            atualizarGridItens(0);
            atualizarTotaisPedido();
        }

        private void atualizarListaItensSuspensos()
        {
            // The list is cleared and then refilled, so _pedidoItemSuspenso ends up holding
            // exactly the items in _pedidoItem.
            _pedidoItemSuspenso.Clear();
            foreach (TempPedidosItem item in _pedidoItem)
                _pedidoItemSuspenso.Add(item);

            // Records the highest GipHandleAux the BLL reports for this order.
            _bkpUltimoGipHandle = new FoodsBLL().getMaxGipHandleAux(_pedido);
        }

        private bool geraControleDeCaixa()
        {
            // Returns true unless the parameter is set and the note type's RpGera is not 1.
            // Example: parameter off gives true; parameter on with RpGera 0 gives false; parameter
            // on with RpGera 1 gives true.
            return (!_paramDesconsiderarNotaSemFinanceiroCaixa)
                || _tipoNota.RpGera == 1;
        }

        /// <summary>
        /// Items already confirmed in the order (GipHandleAux &gt; 0) follow
        /// ManutencaoItemSalvoNoPedido. "Nunca Permitir" blocks everyone, "Somente Gerente" blocks
        /// non-managers, and "Permitir" asks non-managers for a manager login. Any other value goes
        /// straight to the reason dialog. Unconfirmed items with Handle &gt; 0 are deleted after a
        /// confirmation, which omitirCofirmacao skips, with empty reason and user. A Handle of 0
        /// returns false.
        /// </summary>
        private bool excluirItem(TempPedidosItem itemPedido, bool omitirCofirmacao = false)
        {
            if (itemPedido.GipHandleAux > 0)
            {
                var returnApi = new ReturnApiDTO();

                if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Nunca Permitir")
                {
                    ControlMessage.ShowMessage("Esta operação não será permitida porque o item ja foi confirmado no pedido.\nUtilize a opção de cancelamento caso necessário.");
                    return false;
                }
                else if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Somente Gerente" && !GlobalUsuario.Usuario.Gerente)
                {
                    ControlMessage.ShowMessage("Esta operação não será permitida porque o item ja foi confirmado no pedido.\nUtilize a opção de cancelamento caso necessário.");
                    return false;
                }
                else if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Permitir" && !GlobalUsuario.Usuario.Gerente)
                {
                    returnApi = GlobalUsuario.ExigirLoginGerente();

                    if (!returnApi.IsValid)
                        return false;
                }

                using (FormFoodsPedidoItemCancelamento frm = new FormFoodsPedidoItemCancelamento())
                {
                    frm._tempPedidosItem = itemPedido;
                    frm.Text = "Exclusão Produto";

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var user = "";
                        // With no manager authorization, the current login is recorded as the
                        // authorizing user; otherwise the manager's login is recorded.
                        if (returnApi.Data == null)
                        {
                            user = GlobalUsuario.Usuario.Login;
                        }
                        else
                        {
                            user = (returnApi.Data as Usuario).Login;
                        }
                        new FoodsBLL().excluirTempPedidosItem(itemPedido, GlobalUsuario.Usuario.Login, frm.lkpMotivo.Text, user);
                        // Marks the order so it is saved when the form closes, because a confirmed
                        // item was removed.
                        _forcarSalvarAoSair = true;
                        return true;
                    }
                }
            }
            else if (itemPedido.Handle > 0)
            {
                if (omitirCofirmacao || ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    new FoodsBLL().excluirTempPedidosItem(itemPedido, GlobalUsuario.Usuario.Login, "", "");
                    return true;
                }
            }

            return false;
        }

        private bool cancelarItem(TempPedidosItem itemPedido)
        {
            // Because of short-circuit evaluation, managers are never asked for a login; everyone
            // else must pass ExigirLoginGerente.
            if (!GlobalUsuario.Usuario.Gerente && !GlobalUsuario.ExigirLoginGerente().IsValid)
                return false;

            using (FormFoodsPedidoItemCancelamento frm = new FormFoodsPedidoItemCancelamento())
            {
                frm._tempPedidosItem = itemPedido;
                frm.Text = "Cancelamento Produto";

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    new FoodsBLL().CancelarTempPedidoItem(itemPedido, frm.lkpMotivo.Text, GlobalUsuario.Usuario.Login);

                    // A composition item's children, fetched by the parent's Handle, are cancelled
                    // one by one with the same reason and login as the parent.
                    if (itemPedido.IteHandle.Gr2Handle.PossuiComposicao)
                    {
                        IList<TempPedidosItem> filhos = new FoodsBLL().ListComposicaoTempPedidoItem(itemPedido.Handle);

                        if (filhos.Count > 0)
                        {
                            foreach (TempPedidosItem filho in filhos)
                                new FoodsBLL().CancelarTempPedidoItem(filho, frm.lkpMotivo.Text, GlobalUsuario.Usuario.Login);
                        }
                    }

                    // Returns true only when the reason dialog closed with OK.
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region Itens - TotaisPedido

        private void edtValorFrete_Leave(object sender, EventArgs e)
        {
            // Unboxes EditValue as decimal, so the editor must hold a boxed decimal; null or
            // another numeric type throws here. The same holds for the discount and surcharge
            // handlers below.
            _valorFrete = (decimal)edtValorFrete.EditValue;
            atualizarTotaisPedido();
        }

        private void edtValorDesconto_Leave(object sender, EventArgs e)
        {
            _valorDesconto = (decimal)edtValorDesconto.EditValue;
            atualizarTotaisPedido();
        }

        private void edtValorAcrescimo_Leave(object sender, EventArgs e)
        {
            _valorAcrescimo = (decimal)edtValorAcrescimo.EditValue;
            // _valorOutros is cleared whenever a surcharge is entered, before the totals are
            // recomputed.
            _valorOutros = 0;
            atualizarTotaisPedido();
        }

        private void btnEnderecoEntrega_Click(object sender, EventArgs e)
        {
            using (FormPesPessoaComplemento frm = new FormPesPessoaComplemento())
            {
                frm.handlePessoa = _handlePessoa.ToString();
                frm.ShowDialog();

                // donotlookup set means no row was picked, and then no complement is loaded.
                var complementoId = (!frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null);

                if (complementoId != null)
                {
                    PessoasComplemento objPesComplemento = new EntityManagerBLL().Load<PessoasComplemento>((int)complementoId);
                    // _handlePessoa is cleared before the person lookup is re-run with the chosen
                    // complement and the flag true.
                    _handlePessoa = 0;
                    executarLookupPessoa(objPesComplemento.PesHandle, objPesComplemento, true);
                    lkpItem.Focus();
                }
            }
        }

        #endregion

        #region Botão Menu F12

        private void btnMenu_Click(object sender, EventArgs e)
        {
            btnMenu.ShowDropDown();
        }

        private void FormFoodsLancamentoDeliveryBalcao_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 opens the menu drop-down; Control plus the 8 key on the main keyboard (Keys.D8)
            // opens the report with false.
            if (e.KeyCode == Keys.F12)
                btnMenu_Click(sender, e);
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D8)
                ZalnerenReport.Abrir(false);
        }

        #endregion

        private void btnItemAdicionar_Enter(object sender, EventArgs e)
        {
            // Entering the add button adds the item only when automatic adding is configured, an
            // item is selected and the quantity is above zero.
            if (_foodsConfig.AdicionarItemAutomaticamente && _item != null && (decimal)edtItemQuantidade.EditValue > 0)
                adicionarItemPedido();
        }

        #region Previsão Tempo

        private void edtPrevisaoTempo_Leave(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null EditValue into 0, so an empty editor shows the base
            // time unchanged.
            AtualizarTempo(Convert.ToInt32(edtPrevisaoTempo.EditValue));
        }

        private void AtualizarTempo(int tempo)
        {
            // The order's IHora is used as the base time when it has one, otherwise the current
            // time. Example: IHora 19:10 and tempo 35 give 19:45, shown in the culture's short
            // time format.
            var dtAtual = _pedido.IHora.HasValue ? _pedido.IHora.Value : DateTimeUtil.GetDataHoraAtual();
            var dtPrevisao = dtAtual.AddMinutes(tempo);
            lblHoraPrevisao.Text = dtPrevisao.ToShortTimeString();
        }

        /// <summary>
        /// Método para recuperar o tempo utilizado na operação do Delivery Balcão
        /// </summary>
        private void getValorTempoDeliveryBalcao()
        {
            // The file name is made per user by replacing the form name inside pathConfigForm with
            // a header that includes the login. If the form name does not appear in the path,
            // Replace leaves it unchanged.
            var path = this.pathConfigForm;
            var header = String.Format("FormConfigValorTempoDeliveryBalcao-{0}", GlobalUsuario.Usuario.Login);
            path = path.Replace("FormFoodsLancamentoDeliveryBalcao", header);
            // Reset first, so a missing file, element or text leaves the editor at 0.
            _tempoProducao = 0;

            if (File.Exists(path))
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(path);

                XmlNodeList nodeList = xDoc.SelectNodes("Root/Tempo");

                // Only the first Root/Tempo element is read. Empty text keeps 0; non-numeric text
                // makes Convert.ToInt32 throw a FormatException.
                if (nodeList.Count > 0 && !String.IsNullOrEmpty((nodeList.Item(0) as XmlElement).InnerText))
                    this._tempoProducao = Convert.ToInt32((nodeList.Item(0) as XmlElement).InnerText);
            }

            this.edtPrevisaoTempo.EditValue = this._tempoProducao;
        }

        /// <summary>
        /// Método para salvar o valor utilizado no tempo de operação do Delivery Balcão
        /// </summary>
        private void setValorTempoDeliveryBalcao()
        {
            var path = this.pathConfigForm;
            // The path must be derived exactly as in getValorTempoDeliveryBalcao so that the value
            // saved here is the one read back.
            var header = string.Format("FormConfigValorTempoDeliveryBalcao-{0}", GlobalUsuario.Usuario.Login);

            path = path.Replace("FormFoodsLancamentoDeliveryBalcao", header);

            XmlDocument xDoc = new XmlDocument();

            // XmlUtil creates the file with a Root element when it is absent; the document is then
            // loaded from disk in both cases.
            if (!File.Exists(path))
                XmlUtil.CreateXmlDoc(xDoc, "Root", path);

            xDoc.Load(path);

            XmlElement elem;
            XmlNodeList nodeList = xDoc.SelectNodes("Root/Tempo");

            if (nodeList.Count == 0)
            {
                elem = xDoc.CreateElement("Tempo");
                // The new Tempo element is appended under the document's first child, which is
                // expected to be the Root element.
                xDoc.FirstChild.AppendChild(elem);
            }
            else
                elem = (nodeList.Item(0) as XmlElement);

            // Saves the editor's current value as text; a null EditValue gives an empty string,
            // which the reader treats as 0.
            elem.InnerText = Convert.ToString(this.edtPrevisaoTempo.EditValue);
            xDoc.Save(path);
        }
        #endregion

        #region AGENDAMENTO
        /// <summary>
        /// Checks that a scheduling order type exists and that the customer is not the default
        /// consumer. It then loads any existing scheduling for the first integration order, shows
        /// the scheduling dialog, and pays the order under the scheduling type. Finally it links a
        /// new AgendamentoPedido row to the saved GPedidos.
        /// </summary>
        private void SalvarPedidoAgendamento()
        {
            int handlePedidoSelecionado = 0;

            if (_foodsConfigFilial.HandleTipoPedidoAgendamento == null)
            {
                ControlMessage.ShowMessageInformation("Não foi encontrado um tipo de pedido para agendamento.");
                this.grdvwItens.Focus();
            }
            else if (_infoPessoa.Handle == this._consumidorPadrao.Handle)
            {
                ControlMessage.ShowMessageInformation("Agendamento não é permitido para consumidor.");
                this.grdvwItens.Focus();
            }
            else
            {
                managerBll.Clear();

                // Uses the first integration order's handle, or 0 when the list is empty, in which
                // case a new empty scheduling is edited.
                handlePedidoSelecionado = ListaPedidoIntegracao.FirstOrDefault() == null ? 0 : ListaPedidoIntegracao.FirstOrDefault().Handle;

                AgendamentoPedido agendamentoPedido = new AgendamentoPedido();

                // FirstOrDefault returns null when that order has no scheduling, and that null
                // replaces the new instance passed to the dialog.
                if (handlePedidoSelecionado > 0)
                    agendamentoPedido = managerBll.Consultar<AgendamentoPedido>(c => c.GPedidos.Handle == handlePedidoSelecionado)
                    .FirstOrDefault();

                FormFoodsAgendamentoPedido form = new FormFoodsAgendamentoPedido(agendamentoPedido);

                if (form.ShowDialog() == DialogResult.Cancel)
                {
                    form.Dispose();
                    this.grdvwItens.Focus();
                }
                else
                {
                    agendamentoPedido = form.GetInfoAgendamentoPedido;
                    form.Dispose();
                    // The order type is switched before payment, so executarPagamentoPedido saves
                    // the order as a scheduled one.
                    _tipoPedido = _foodsConfigFilial.HandleTipoPedidoAgendamento;

                    var handlePedido = 0;
                    // A handle of 0 or less means payment did not produce an order, and the method
                    // returns without writing a scheduling.
                    handlePedido = executarPagamentoPedido(false);

                    if (handlePedido > 0)
                    {
                        managerBll.Clear();

                        GPedidos pedido = managerBll.Consultar<GPedidos>(c => c.Handle == handlePedido)
                            .FirstOrDefault();

                        if (pedido == null)
                        {
                            ControlMessage.ShowMessageInformation("Pedido não foi localizado.");
                            this.grdvwItens.Focus();
                            return;
                        }

                        agendamentoPedido.GPedidos = pedido;
                        // Handle is reset to 0 so the scheduling is inserted as a new row, even
                        // when it was loaded from an existing one.
                        agendamentoPedido.Handle = 0;
                        managerBll.InsertAutoTransaction(agendamentoPedido);
                    }
                    else
                    {
                        this.grdvwItens.Focus();
                        return;
                    }

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;

                    // When the form is hosted as an MDI child, the person, item and courier fields
                    // are reset and the form prepared for the next order.
                    if (this.MdiParent != null)
                    {
                        limparCamposPessoa();
                        limparCamposItem();
                        limparCamposEntregador();
                        inicializarInformacoes();
                        chkRetirarNoBalcao.Checked = false;
                        atualizarValorFrete(0);
                        this._vendedor = this._vendedorAberturaTela;
                        atualizarLayout();
                        atualizarTotaisPedido();
                        lkpClienteTelefone.Focus();
                    }

                    // The coupon is cleared after every successful scheduling, whether or not the
                    // form was reset.
                    this._cupom = null;
                }
            }
        }

        private void btnAgendar_Click(object sender, EventArgs e)
        {
            this.SalvarPedidoAgendamento();
        }

        #endregion

        private void bbiAgendarPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The shortcut schedules only when the Agendar button is both enabled and visible,
            // matching what a click on it would allow.
            if (this.btnAgendar.Enabled && this.btnAgendar.Visible)
                this.SalvarPedidoAgendamento();
        }

        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the glyph button opens the branch search; the selected handle is written as
            // text and resolved later, when lkpFilial is validated.
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                using (FormPesFiliais frm = new FormPesFiliais())
                {
                    frm.ShowDialog();

                    var filialId = (!frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null);

                    if (filialId != null)
                    {
                        this.lkpFilial.Text = filialId.ToString();
                    }
                }
                this.lkpFilial.Focus();
            }
        }

        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            // Resolves the typed text to a branch; when none is found, nothing else changes.
            _filial = LookupFilial.LookupFilialGeral<SigFiliais>(this.lkpFilial, "HandleNome");

            if (_filial != null)
            {
                this.lkpFilial.Text = _filial.HandleNome;
                this.lkpFilial.CancelPopup();
                this.lkpFilial.ForeColor = Color.Black;
                filialMaisProxima = _filial;

                // _handlePessoa is cleared so the person lookup below reloads the data for the new
                // branch.
                _handlePessoa = 0;
                if (_enderecoPessoa == null)
                {
                    ControlMessage.ShowMessageInformation("Pessoa não informada verifique!");
                    lkpClienteNome.Focus();
                    // Without a delivery address, the branch selection is undone and focus moves
                    // to the customer name.
                    this.lkpFilial.EditValue = null;
                    return;
                }

                //EXECUTA LOOKUP PESSOA NOVAMENTE E CARREGA DADOS NOVOS
                executarLookupPessoa(_enderecoPessoa.PesHandle, _enderecoPessoa, false);

                // The branch config replaces the current one, and the order and note types are
                // reset to their defaults for the new branch.
                _foodsConfigFilial = new FoodsBLL().getConfigFilial((filialMaisProxima));
                _tipoPedido = this.getTipoPedidoPadrao();
                _tipoNota = this.getTipoNotaPadrao();


                // The seller is taken from the branch only when none is set; the opening seller is
                // updated with it.
                if (_vendedor == null)
                {
                    _vendedor = _foodsConfigFilial.HandleVendedor;
                    _vendedorAberturaTela = _vendedor;
                }

                if (_foodsConfigFilial.HandleConsumidor != null)
                    _consumidorPadrao = _foodsConfigFilial.HandleConsumidor;

                // The default carrier is always replaced, even when the new branch defines none.
                _transportadoraPadrao = _foodsConfigFilial.HandleTransportadora;

                lkpItem.Focus();
            }
        }

        private void btnItensExcluidos_Click(object sender, EventArgs e)
        {
            // A null GpeHandle is passed as 0.
            using (var frm = new FormPesLogExclusaoItensPedidos() { _handleLogPedido = this._pedido.GpeHandle.HasValue ? this._pedido.GpeHandle.GetValueOrDefault() : 0 })
                frm.ShowDialog();
        }

        private static bool IsTransient(SqlException ex)
        {
            // Returns true when any error in the collection has number -2 (the SqlClient timeout)
            // or 1205 (SQL Server deadlock victim), and false otherwise.
            foreach (SqlError error in ex.Errors)
            {
                switch (error.Number)
                {
                    case -2:
                    case 1205:
                        return true;
                }
            }

            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
