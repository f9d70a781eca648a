/*
 * Gathers restaurant order helpers that join WinForms dialogs to the BLL classes, reading the
 * current branch from GlobalConfig and the login from GlobalUsuario. The reservation helpers open
 * the reservation form, reload the saved reservation, and pick the plain or the confirmation email
 * from whether it is confirmed. Each email goes through a modal email dialog, and the "email sent"
 * mark is written only when that dialog returns OK. The payment helper refuses to delete payments
 * once any has a destination order; otherwise it zeroes the paid amounts on items and their
 * composition children before deleting the payment and partial records. The keypad helpers restyle
 * a DevExpress CalcEdit popup, and item inclusion builds a scratch temp order, fills it with items
 * and moves them to the real order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Forms.Forms.Foods;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Properties;
using System.IO;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// All members are static except incluirItensPedido, which needs an instance of the class.
    /// </summary>
    public class FoodsUtil
    {


        #region Reservas

        /// <summary>
        /// Envio de Email
        /// </summary>
        public static bool enviarEmail(string enderecoEmail, string assunto, string mensagem)
        {
            // The dialog is disposed by the using block, and its result is the only signal of
            // success.
            using (FormRotEnviarEmail frm = new FormRotEnviarEmail())
            {
                // The dialog receives the mail host, user, password, port, timeout and SSL flag of
                // the current branch from GlobalConfig.Config.FilHandle, so each email uses that
                // branch's settings.
                frm.ConfigFilNome = GlobalConfig.Config.FilHandle.Nome;
                frm.ConfigFilHost = GlobalConfig.Config.FilHandle.ConfigEmailHost;
                frm.ConfigFilUsuario = GlobalConfig.Config.FilHandle.ConfigEmailUsuario;
                frm.ConfigFilSenha = GlobalConfig.Config.FilHandle.ConfigEmailSenha;
                frm.ConfigFilPorta = GlobalConfig.Config.FilHandle.ConfigEmailPorta;
                frm.ConfigFilTimeout = GlobalConfig.Config.FilHandle.ConfigEmailTimeout;
                frm.ConfigFilAtivarSsl = GlobalConfig.Config.FilHandle.ConfigEmailAtivarSsl;
                frm.EmailDestinatario = enderecoEmail;
                frm.EmailCC = "";
                frm.Assunto = assunto;
                frm.Mensagem = mensagem;
                // Only DialogResult.OK counts as sent; cancelling or closing the dialog returns
                // false, and callers then skip marking the email as sent.
                if (frm.ShowDialog() == DialogResult.OK) return true;
            }
            return false;
        }

        /// <summary>
        /// Apenas itens NÃO cancelados e que não possuem pagamentos parciais serão permitidos
        /// </summary>
        /// <returns>True = Permitir | False = Não Permitir</returns>
        public static bool permitirManutencaoItem(TempPedidosItem itemPedido)
        {
            // The paid check runs first, so an item that is both paid and cancelled gets the
            // payment message. It reads the working field _FoodsItemTotalPago, not ItemTotalPago,
            // and zero or negative values pass.
            if (itemPedido._FoodsItemTotalPago > 0)
            {
                ControlMessage.ShowMessage("Este produto possui algum pagamento efetuado.\nNão será permitida esta operação.");
                return false;
            }
            else if (itemPedido.QtdCancelada > 0)
            {
                ControlMessage.ShowMessage("Este produto está cancelado.\nNão será permitida esta operação.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Abre Tela de Cadastro de Reserva de Mesas
        /// </summary>
        public static int abrirCadastroReservaMesa(FoodsConfig config, OperationForm operacao, object handle = null, string mesaDefault = "")
        {
            // Stays 0 when the dialog is not OK, when KeyValue comes back null, or when an
            // exception occurs before the assignment.
            int handleManutencao = 0;

            try
            {
                using (FormManFoodsReservas frmManReserva = new FormManFoodsReservas())
                {
                    // The operation and the optional key go to the form, and mesaDefault is handed
                    // to _ListaHandleMesa as a preselected table list.
                    frmManReserva.Operation = operacao;
                    frmManReserva.KeyValue = handle;
                    frmManReserva._ListaHandleMesa = mesaDefault;

                    if (frmManReserva.ShowDialog() == DialogResult.OK)
                    {
                        // The cast needs KeyValue to hold a boxed int; any other type throws
                        // InvalidCastException, which the catch below shows as an error.
                        if (frmManReserva.KeyValue != null) handleManutencao = (int)frmManReserva.KeyValue;

                        // The reservation is reloaded from the database by handle, so the email
                        // decision uses its stored Confirmada flag rather than the form's state.
                        FoodsReservas reservaGerada = new FoodsBLL().getReservaPorHandle(handleManutencao);
                        // A confirmed reservation selects the confirmation template, and an
                        // unconfirmed one the plain reservation template; either email is sent
                        // only when its template path is set and the file exists, and otherwise
                        // nothing is sent and no message is shown.
                        if (reservaGerada.Confirmada)
                        {
                            if (!string.IsNullOrEmpty(config.ArquivoMensagemEmailReservaConfirmada) && File.Exists(config.ArquivoMensagemEmailReservaConfirmada)) enviarEmailConfirmacaoReserva(reservaGerada, config);
                        }
                        else 
                        {
                            if (!string.IsNullOrEmpty(config.ArquivoMensagemEmailReserva) && File.Exists(config.ArquivoMensagemEmailReserva)) enviarEmailReserva(reservaGerada, config);
                        }
                    }
                }
            }
            catch (Exception exMan)
            {
                // Errors from the form, the reload or the email are shown with their inner
                // message, and the method still returns whatever handle was set. For example,
                // handle 57 assigned before a failing reload is still returned.
                ControlMessage.ShowMessageError(exMan.InnerException != null ? string.Format("{0}\n\n{1}", exMan.Message, exMan.InnerException.Message) : string.Format("{0}\n", exMan.Message));
            }

            return handleManutencao;
        }

        /// <summary>
        /// Envia um Email de Reserva para a Reserva Informada.
        /// </summary>
        public static bool enviarEmailReserva(FoodsReservas reserva, FoodsConfig config)
        {
            // A confirmed reservation may not receive the plain reservation email, so a message is
            // shown and the method returns false without opening the email dialog.
            if (reserva.Confirmada) ControlMessage.ShowMessage(ResourceMessage.ReservaConfirmadaOperacaoNaoPermitida);
            else
            {
                // The body comes from FoodsBLL.getMensagemEmail, built from the template path and
                // the reservation, and is sent to PesEmail. This method does not itself check that
                // the template file exists.
                bool retornoEmail = FoodsUtil.enviarEmail(reserva.PesEmail, "Reserva de Mesa", FoodsBLL.getMensagemEmail(config.ArquivoMensagemEmailReserva, reserva));
                if (retornoEmail)
                {
                    // The sent mark is stored with the current login only after the dialog
                    // returned OK.
                    new FoodsBLL().setEmailEnviadoReservaDeMesas(reserva, GlobalUsuario.Usuario.Login);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Envia um Email de Confirmação de Reserva para a Reserva Informada.
        /// </summary>
        public static bool enviarEmailConfirmacaoReserva(FoodsReservas reserva, FoodsConfig config)
        {
            // Mirrors enviarEmailReserva with the opposite guard: only a confirmed reservation may
            // receive the confirmation email.
            if (!reserva.Confirmada) ControlMessage.ShowMessage("Esta reserva ainda não foi confirmada, confirme a reserva para enviar o e-mail.");
            else
            {
                bool retornoEmail = enviarEmail(reserva.PesEmail, "Confirmação Reserva de Mesa", FoodsBLL.getMensagemEmail(config.ArquivoMensagemEmailReservaConfirmada, reserva));
                if (retornoEmail)
                {
                    // Records that the confirmation email was sent, under the current login.
                    new FoodsBLL().setEmailConfirmacaoEnviadoReservaDeMesas(reserva, GlobalUsuario.Usuario.Login);
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Pagamentos

        /// <summary>
        /// Antes de excluir os pagamentos efetuados anteriormente, risca os itens marcados como pago
        /// e remove pagamentos parcial dos itens.
        /// </summary>
        public static bool excluirPagamentosAnteriores(TempPedidos pedido, IList<TempPedidosPagto> listPagamentosAnteriores, System.Collections.Generic.IList<TempPedidosItem> listItensPedido)
        {
            // Set when any previous payment has GpeHandleDestino above zero; the scan stops at the
            // first such payment.
            bool controleGPagto = false;
            bool retorno;
            if (listPagamentosAnteriores != null)
            {
                foreach (TempPedidosPagto pagtoTemp in listPagamentosAnteriores)
                {
                    if (pagtoTemp.GpeHandleDestino > 0)
                    {
                        controleGPagto = true;
                        break;
                    }
                }
            }

            // If such a payment exists, nothing is changed or deleted and the method returns
            // false.
            if (controleGPagto)
            {
                ControlMessage.ShowMessage("Existe pagamento que já foi faturado, não será permitida a exclusão.");
                retorno = false;
            }
            else
            {
                #region | Antes de excluir os pagamentos, retira o pagamento de todos os itens desse pedido |
                // Paid values are removed from the items before the payments are deleted, so each
                // item goes back to fully open.
                if (listItensPedido != null)
                {
                    foreach (TempPedidosItem tmpItemPedido in listItensPedido)
                    {
                        // Only items with a paid total or a paid quantity are reset; the others
                        // are left untouched.
                        if (tmpItemPedido.ItemTotalPago > 0 || tmpItemPedido.ItemQuantPago > 0)
                        {
                            #region | Remove valores de pagamento do Item |
                            // The stored paid fields are zeroed, and each item is saved with its
                            // own auto transaction after the entity manager is cleared.
                            tmpItemPedido.ItemQuantPago = 0;
                            tmpItemPedido.ItemTotalPago = 0;
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().UpdateAutoTransaction(tmpItemPedido, tmpItemPedido.Handle);
                            #endregion

                            #region | Retorna o pagamento, ficando apenas o item para ser pago |
                            // The in-memory working fields are reset as well: the item is unmarked
                            // for processing, its working paid values become zero, and the amounts
                            // to process are set to its outstanding total and quantity.
                            tmpItemPedido._Processar = false;
                            tmpItemPedido._FoodsItemQuantPago = 0;
                            tmpItemPedido._FoodsItemTotalPago = 0;
                            tmpItemPedido._ItemTotalProcessar = tmpItemPedido._FoodsItemTotalFaltaPagar;
                            tmpItemPedido._ItemQuantProcessar = tmpItemPedido._FoodsItemQuantFaltaPagar;
                            #endregion

                            #region | Verifica se existe algum complemento para este item |
                            // Composition children are loaded by the parent's handle only when the
                            // product's Gr2Handle is present and marked PossuiComposicao. Every
                            // child is reset, even one with no paid value of its own.
                            if (tmpItemPedido.IteHandle.Gr2Handle != null && tmpItemPedido.IteHandle.Gr2Handle.PossuiComposicao)
                            {
                                IList<TempPedidosItem> itensPedidoComposicao = new FoodsBLL().ListComposicaoTempPedidoItem(tmpItemPedido.Handle);
                                foreach (TempPedidosItem tmpItemPedidoFilho in itensPedidoComposicao)
                                {
                                    tmpItemPedidoFilho.ItemQuantPago = 0;
                                    tmpItemPedidoFilho.ItemTotalPago = 0;
                                    new EntityManagerBLL().Clear();
                                    new EntityManagerBLL().UpdateAutoTransaction(tmpItemPedidoFilho, tmpItemPedidoFilho.Handle);

                                    tmpItemPedidoFilho._Processar = false;
                                    tmpItemPedidoFilho._FoodsItemQuantPago = 0;
                                    tmpItemPedidoFilho._FoodsItemTotalPago = 0;
                                    tmpItemPedidoFilho._ItemTotalProcessar = tmpItemPedidoFilho._FoodsItemTotalFaltaPagar;
                                    tmpItemPedidoFilho._ItemQuantProcessar = tmpItemPedidoFilho._FoodsItemQuantFaltaPagar;
                                }
                            }
                            #endregion
                        }
                    }
                }
                #endregion

                #region | Exclui Pagamentos Anteriores |
                // The method returns true only if at least one payment was deleted; a null or
                // empty list returns false even though the items above were reset.
                retorno = false;
                if (listPagamentosAnteriores != null)
                {
                    // Each pass deletes element i, removes it and steps i back, so the loop always
                    // works on index 0 and empties the caller's list in place. With three
                    // payments, index 0 is deleted three times and the count ends at 0.
                    for (int i = 0; i < listPagamentosAnteriores.Count; i++)
                    {
                        new EntityManagerBLL().DeleteAutoTransaction(listPagamentosAnteriores[i]);
                        listPagamentosAnteriores.RemoveAt(i);
                        i--;
                        retorno = true;
                    }
                }
                // The order's partial-payment records are deleted in every case of this branch,
                // including when the payment list was null or empty.
                new PedidoBLL().ExcluirTempPedidosParc(pedido);
                #endregion

            }

            return retorno;
        }

        #endregion

        #region .: Teclado Numérico :.

        /// <summary>
        /// Abre o teclado popup numérico de um determinado CalcEdit.
        /// </summary>
        public static void abrirPopupTecladoNumerico(CalcEdit calcEdit)
        {
            // Lista de botões que o componente deverar manter habilitado e reformatar
            string[] buttons = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "C", ",", "Cancel" };

            // Responsável por carregar as propriedades do componente teclado numéro
            System.Windows.Forms.Control.ControlCollection controlsTeclado = ((DevExpress.Utils.Win.IPopupControl)calcEdit).PopupWindow.Controls;
            ((DevExpress.Utils.Win.IPopupControl)calcEdit).PopupWindow.Height = 215;
            ((DevExpress.Utils.Win.IPopupControl)calcEdit).PopupWindow.Width = 210;
            // Matching is by exact Text: controls whose caption is in the button list are restyled
            // and placed, and every other control in the popup is hidden.
            for (int i = 0; i < controlsTeclado.Count; i++)
            {
                if (buttons.Contains(controlsTeclado[i].Text))
                {
                    // Oculta botões que não serão utilizados e ajusta o posicionamento
                    controlsTeclado[i].Font = new Font("Tahoma", 20.25f, FontStyle.Bold);
                    // Cancel gets a small 30x20 button, and each other kept key gets 65x40 inside
                    // the 210x215 popup.
                    controlsTeclado[i].Size = (controlsTeclado[i].Text == "Cancel" ? new Size(30, 20) : new Size(65, 40));

                    // The keys form a 3-column grid with x at 2, 72 and 142 and rows at y 2, 46,
                    // 91 and 136: 7-8-9 on top, then 4-5-6, 1-2-3, and 0, comma and C. Cancel sits
                    // alone near the bottom-right at 175,193.
                    if (controlsTeclado[i].Text == "7") controlsTeclado[i].Location = new Point(2, 2);
                    else if (controlsTeclado[i].Text == "8") controlsTeclado[i].Location = new Point(72, 2);
                    else if (controlsTeclado[i].Text == "9") controlsTeclado[i].Location = new Point(142, 2);
                    else if (controlsTeclado[i].Text == "4") controlsTeclado[i].Location = new Point(2, 46);
                    else if (controlsTeclado[i].Text == "5") controlsTeclado[i].Location = new Point(72, 46);
                    else if (controlsTeclado[i].Text == "6") controlsTeclado[i].Location = new Point(142, 46);
                    else if (controlsTeclado[i].Text == "1") controlsTeclado[i].Location = new Point(2, 91);
                    else if (controlsTeclado[i].Text == "2") controlsTeclado[i].Location = new Point(72, 91);
                    else if (controlsTeclado[i].Text == "3") controlsTeclado[i].Location = new Point(142, 91);
                    else if (controlsTeclado[i].Text == "0") controlsTeclado[i].Location = new Point(2, 136);
                    else if (controlsTeclado[i].Text == ",") controlsTeclado[i].Location = new Point(72, 136);
                    else if (controlsTeclado[i].Text == "C") controlsTeclado[i].Location = new Point(142, 136);
                    else if (controlsTeclado[i].Text == "Cancel") controlsTeclado[i].Location = new Point(175, 193);

                }
                else controlsTeclado[i].Visible = false;
            }
        }

        /// <summary>
        /// Fecha o popup aceitando o valor inserido no campo calcedit.
        /// </summary>
        public static void fecharPopupTecladoNumerico(object sender, CloseUpEventArgs e)
        {
            // The popup window is cast to PopupCalcEditForm so the value currently typed in it can
            // be read.
            DevExpress.XtraEditors.Popup.PopupCalcEditForm form = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow as DevExpress.XtraEditors.Popup.PopupCalcEditForm;
            // When the popup closes in Cancel mode, its ResultValue is still accepted into the
            // editor, so the Cancel key works as a confirm key. Other close modes are left
            // unchanged.
            if (e.CloseMode == PopupCloseMode.Cancel)
            {
                e.Value = form.ResultValue;
                e.AcceptValue = true;
            }
        }

        #endregion

        #region .: Processos Diversos :.

        /// <summary>
        /// Processo rotina inclusão de itens no pedido informado
        /// </summary>
        public bool incluirItensPedido(string modeloLancamento, int handlePedido, List<InclusaoItensPedido> listaItensInclusao, bool abrirTelaManutencao)
        {
            // The method returns true only after the items reach the real order. There is no
            // catch, so exceptions reach the caller after the finally block runs.
            bool retorno = false;
            TempPedidos tempPedido = null;
            try
            {
                List<TempPedidosItem> listaItens = new List<TempPedidosItem>();

                // The real order is loaded, and its branch, order type, payment condition and
                // price are copied to a scratch TempPedidos with a new handle from HandleBLL.
                GPedidos gPedidoParaInserirItem = new PedidoBLL().LoadPedido(handlePedido);
                tempPedido = new TempPedidos();
                tempPedido.Handle = new HandleBLL().GeraHandle("TempPEDIDOS", 1);
                tempPedido.FilHandle = gPedidoParaInserirItem.FilHandle;
                tempPedido.TPedHandle = gPedidoParaInserirItem.TpedHandle;
                tempPedido.CndHandle = gPedidoParaInserirItem.CndHandle;
                tempPedido.Preco = gPedidoParaInserirItem.TpedHandle.Preco;

                // The scratch order is inserted before any item so the items can reference it
                // through GpeHandle.
                new EntityManagerBLL().InsertAutoTransaction(tempPedido);

                foreach (InclusaoItensPedido itemInclusao in listaItensInclusao)
                {
                    // A true return means the combo path inserted the items itself; the items on
                    // the scratch order are read back and those not yet in the list are appended.
                    if (new PedidoBLL().incluirItensComboTempPedido(tempPedido, itemInclusao.Item, itemInclusao.Vendedor, itemInclusao.QuantidadeItem, itemInclusao.Observacao, GlobalUsuario.Usuario.Login))
                    {
                        IList<TempPedidosItem> listaItensCombo = new FoodsBLL().ListTempPedidosItemFoods(tempPedido);
                        foreach (TempPedidosItem tmpPedItem in listaItensCombo)
                        {
                            // The readback returns every item on the scratch order, including
                            // earlier manual items and earlier combos, so only handles not yet
                            // collected are added. For example, a manual item 10 followed by a
                            // combo adding 11 and 12 reads back 10, 11 and 12, and only 11 and 12
                            // are added.
                            if (!listaItens.Any(x => x.Handle.Equals(tmpPedItem.Handle))) listaItens.Add(tmpPedItem);
                        }
                    }
                    else
                    {
                        // This is the manual path: the item is built by hand and inserted into the
                        // scratch order.
                        TempPedidosItem tmpPedidoItem = new TempPedidosItem();
                        tmpPedidoItem.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                        tmpPedidoItem.GpeHandle = tempPedido;
                        tmpPedidoItem.ItemPreco = tempPedido.TPedHandle.Preco;
                        tmpPedidoItem.IteHandle = itemInclusao.Item;
                        tmpPedidoItem.LteHandle = itemInclusao.Lote;
                        tmpPedidoItem.ItemDescricao = itemInclusao.Item.Descricao;
                        tmpPedidoItem.ItemQuant = itemInclusao.QuantidadeItem;
                        // ItensBLL computes the unit value from the item, the order's price,
                        // branch, model and price table. The sales promotion flag is passed only
                        // for products whose Gr1Handle type is not "Combo", and Combo products
                        // always get false.
                        tmpPedidoItem.ItemValor = new ItensBLL().getCalcPrecoItem(itemInclusao.Item.Handle, tempPedido.TPedHandle.Preco, tempPedido.FilHandle.Handle, tempPedido.TPedHandle.Modelo.Handle, 0,
                            tempPedido.TPedHandle.TabHandle.Handle, (itemInclusao.Item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false), "Geral");

                        // The total is the quantity times the unit value; for example, 3 × 12.50
                        // gives 37.50.
                        tmpPedidoItem.ItemTotal = tmpPedidoItem.ItemQuant * tmpPedidoItem.ItemValor;
                        tmpPedidoItem.ItemPreco = tempPedido.TPedHandle.Preco;
                        tmpPedidoItem.StatusProducao = itemInclusao.Item.Gr2Handle.StatusProducao;
                        tmpPedidoItem.ExcecoesListaHandle = itemInclusao.ExcecaoListaHandle;
                        tmpPedidoItem.Observacao = itemInclusao.Observacao;
                        if (itemInclusao.Vendedor != null) tmpPedidoItem.VenHandle = itemInclusao.Vendedor.Handle;
                        tmpPedidoItem.IUsu = GlobalUsuario.Usuario.Login;
                        // A single database timestamp is split into the date-only IData and the
                        // time-only IHora, so both parts match.
                        DateTime dataAtual = FuncoesBLL.getDataHoraAtualBanco();
                        tmpPedidoItem.IData = DateTimeUtil.RemoveHoras(dataAtual);
                        tmpPedidoItem.IHora = DateTimeUtil.RemoveData(dataAtual);
                        new EntityManagerBLL().InsertAutoTransaction(tmpPedidoItem);

                        // Automatic exceptions are applied after the insert, once the item exists
                        // in the database.
                        new FoodsBLL().setLancarExcecoesAutomaticasItem(tmpPedidoItem);

                        // The maintenance dialogs open only when the caller asks for them; without
                        // that, the item is kept as inserted.
                        if (abrirTelaManutencao)
                        {
                            // A composition product opens the composition form with its delete
                            // button hidden. On OK the item is reloaded by handle, so the list
                            // holds the edited version; otherwise the local object is kept.
                            if (tmpPedidoItem.IteHandle.Gr2Handle.PossuiComposicao)
                            {
                                using (FormFoodsPedidoItemComposicao frmFoodsPedidoItemComposicao = new FormFoodsPedidoItemComposicao(""))
                                {
                                    frmFoodsPedidoItemComposicao._tempPedidosItem = tmpPedidoItem;
                                    frmFoodsPedidoItemComposicao._abrirExcecoes = (itemInclusao.Item.Gr2Handle != null ? itemInclusao.Item.Gr2Handle.AbrirTelaExcecoes : false);
                                    frmFoodsPedidoItemComposicao.btnExcluir.Visible = false; // Força a não exibição do botão de exclusão

                                    if (frmFoodsPedidoItemComposicao.ShowDialog() == DialogResult.OK)
                                    {
                                        tmpPedidoItem = new PedidoBLL().getTempPedidosItemPorHandle(tmpPedidoItem.Handle);
                                    }
                                }
                            }
                            else
                            {
                                // A product without composition opens the alteration form only
                                // when its Gr2Handle asks for the exceptions screen, and the item
                                // object is not reloaded after that dialog.
                                bool abrirExcecoesAlteracao = (itemInclusao.Item.Gr2Handle != null ? itemInclusao.Item.Gr2Handle.AbrirTelaExcecoes : false);
                                if (abrirExcecoesAlteracao)
                                {
                                    using (FormFoodsPedidoItemAlteracao frmFoodsPedidoItemAlteracao = new FormFoodsPedidoItemAlteracao())
                                    {
                                        frmFoodsPedidoItemAlteracao._tempPedidosItem = tmpPedidoItem;
                                        frmFoodsPedidoItemAlteracao._abrirExcecoes = true;
                                        frmFoodsPedidoItemAlteracao.ShowDialog();
                                    }
                                }
                            }
                        }

                        listaItens.Add(tmpPedidoItem);
                    }
                }

                // All collected items are moved to the real order with the given posting model and
                // the current login.
                new FoodsBLL().IncluirGItensPedComTempPedidoItem(gPedidoParaInserirItem, listaItens, modeloLancamento, GlobalUsuario.Usuario.Login);
                retorno = true;
            }
            finally
            {
                // The scratch order is deleted whether inclusion succeeded or threw, but only if
                // it was created; a failure in LoadPedido leaves nothing to delete.
                if (tempPedido != null) PedidoBLL.ExcluirTempPedido(tempPedido);
            }
            return retorno;
        }
        #endregion
    }

}
