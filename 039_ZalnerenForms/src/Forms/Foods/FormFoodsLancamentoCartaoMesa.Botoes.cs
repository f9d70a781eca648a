/*
 * Handles the button, toolbar and grid actions of a form that records orders against a table or a
 * card: partial payment, statement printing, item search, operations on item rows, and swapping or
 * grouping tables and cards. Each toolbar item forwards to its button handler only when that
 * button allows it, so both entry points share one path. Most actions first persist the order
 * through salvarGerarPedido or executarPagamentoPedido and then call FoodsBLL; when that call
 * fails, carregarPedido reloads the order from the database. executarLookupMesa opens a table
 * according to its status, pulls in reservation data and then loads the table's order. The
 * handlers share form state such as _pedido, _pedidoItem, _foodsMesas, _foodsCartoes and
 * _modeloLancamento.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.CaixasTerminal;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using log4net;
using System.Threading;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCartaoMesa : FormBase
    {


        /// <summary>
        /// Records a payment for the current order and can print a receipt for it. If the order is
        /// left with no items, the handler frees its table or card and deletes the order before
        /// closing the form with OK.
        /// </summary>
        private void btnPgtoParcial_Click(object sender, EventArgs e)
        {
            // The terminal cash check runs only when cash control is on, because
            // geraControleDeCaixa is evaluated first; when the check fails, the handler returns
            // before any payment and before _cupom is reset.
            if (geraControleDeCaixa() && !ValidarCaixaTerminal.Executar())
                return;

            // A handle of zero or less means no payment was recorded. In that case everything
            // below is skipped, the form stays open and only _cupom is cleared.
            var handlePedido = executarPagamentoPedido(false, true);

            if (handlePedido > 0)
            {
                if (_paramImprimirComprovantePagamento)
                {
                    // Sorting by descending Handle puts the newest payment record of the order
                    // first, and that record decides which receipt to print. For example, records
                    // 10, 12 and 11 give 12 as element 0.
                    var handles = new EntityManagerBLL().Consultar<GPedidosPagto>(c => c.GpeHandle.Handle == handlePedido).OrderByDescending(p => p.Handle).ToList();
                    if (handles != null && handles.Count > 0)
                    {
                        // TipoOperacao picks the printout. "Faturamento" prints the full statement
                        // of GpeHandleDestino, while "Pagamento" and "Crédito" print the receipt
                        // for that record's Sequencia. Any other value prints nothing.
                        if (handles[0].TipoOperacao == "Faturamento")
                            new FoodsBLL().ImprimirExtratoPedidoTotal(handles[0].GpeHandleDestino, _modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario());//0102.20
                        else if (handles[0].TipoOperacao == "Pagamento")
                            new FoodsBLL().ImprimirExtratoPagto_MesaCartao(handles[0].GpeHandle.Handle, (int)handles[0].Sequencia, _modeloLancamento,
                                GlobalUsuario.getImpressoraExtratoUsuario(), false);//0102.20
                        else if (handles[0].TipoOperacao == "Crédito")
                            new FoodsBLL().ImprimirComprovantePagtoCredito_MesaCartao(handles[0].GpeHandle.Handle, (int)handles[0].Sequencia, _modeloLancamento,
                                GlobalUsuario.getImpressoraExtratoUsuario(), false);//0102.20
                    }
                }

                // This runs for every successful payment, whether or not the receipt option is on.
                PedidosUtil.ExecutarRelatorioPedido(handlePedido);
                try
                {
                    // The order is read again after payment so that TotalItens shows what is left.
                    // Zero items means the paid order should not stay open.
                    GPedidos gPedido = new PedidoBLL().LoadPedido(handlePedido);
                    string numero = "";

                    if (gPedido != null && gPedido.TotalItens == 0)
                    {
                        // The table is checked before the card, so an order with both handles set
                        // releases only its table. The text in numero is added to the deletion
                        // reason.
                        if (_pedido.FoodsMesaHandle > 0)
                        {
                            FoodsMesas vExistMesa = managerBll.Consultar<FoodsMesas>(c => c.Handle == _pedido.FoodsMesaHandle).FirstOrDefault();
                            new FoodsBLL().LiberarMesa(vExistMesa);
                            numero = string.Format("Mesa: {0}", _pedido.FoodsMesaHandle);
                        }
                        else if (_pedido.FoodsCartaoHandle > 0)
                        {
                            FoodsCartoes vExistCartao = managerBll.Consultar<FoodsCartoes>(c => c.Handle == _pedido.FoodsCartaoHandle).FirstOrDefault();
                            new FoodsBLL().LiberarCartao(vExistCartao);
                            numero = string.Format("Cartão: {0}", _pedido.FoodsCartaoHandle);
                        }

                        // The table or card is released before the order is deleted and unlinked.
                        ExcluirPedidoRetiraVinculo(gPedido, numero);
                    }
                }
                catch (Exception ex)
                {
                    // Failures in the release or delete steps reach the caller. On that path
                    // DialogResult is not set and _cupom is not cleared.
                    throw ex;
                }

                // Setting DialogResult closes the modal form, and the caller sees OK.
                base.DialogResult = DialogResult.OK;
            }

            // This reset runs whether or not a payment was recorded, as long as the cash check
            // passed.
            _cupom = null;                        
        }

        /// <summary>
        /// Removes an emptied order in three steps, in this order: the temporary copy held in
        /// _pedido, the order itself through the deletion routine, then the link between the order
        /// and its card or table. The deletion is recorded with the user's name and a reason such
        /// as "Pedido sem itens Mesa: 5". A null GpeHandle is passed as 0 when unlinking.
        /// </summary>
        private void ExcluirPedidoRetiraVinculo(GPedidos gPedido, string numero)
        {
            //Exclui Temp
            PedidoBLL.ExcluirTempPedido(_pedido);

            //Exclui pedido no gestao
            PedidoBLL.ExcluirPedidoRotinaExclusao(gPedido.Handle, GlobalUsuario.Usuario.Nome, true, false, "Pedido sem itens " + numero);

            //Desvincular pedido do cartão
            new FoodsBLL().DesvincularPedido(_pedido.GpeHandle ?? 0, GlobalUsuario.Usuario.Login);
        }

        


        /// <summary>
        /// Saves the order and prints its full statement. The finally block closes the form with OK
        /// even when printing fails, after the error has been shown.
        /// </summary>
        private void btnExtratoPedido_Click(object sender, EventArgs e)
        {
            var handlePedido = salvarGerarPedido(false);
            if (handlePedido > 0)
            {
                try
                {
                    new FoodsBLL().ImprimirExtratoPedidoTotal(handlePedido, _modeloLancamento, GlobalUsuario.getImpressoraExtratoUsuario());
                }
                catch (ImpressoraException ex)//0102.20
                {//0102.20
                    // The form closes anyway, so the printer message tells the user to load the
                    // order again to reprint.
                    string mensagem = ex.Mensagem + ". Para reimpressão do extrado o pedido deve ser carregado novamente.";//0102.20
                    ControlMessage.ShowMessageError(mensagem);//0102.20
                }//0102.20
                catch (Exception ex)
                {
                    ControlMessage.ShowMessageError(ex.Message);
                }
                finally
                {
                    base.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Returns focus to the item lookup so that item entry can go on after the person screen
        /// closes.
        /// </summary>
        private void btnCadastroCliente_Click(object sender, EventArgs e)
        {
            executarTelaCadastroPessoa();
            lkpItem.Focus();
        }

        /// <summary>
        /// Opens the item search. When a row is picked, meaning donotlookup is false, its "codigo"
        /// value goes into lkpItem. Cancelling leaves the typed text unchanged.
        /// </summary>
        private void btnProdutos_Click(object sender, EventArgs e)
        {
            using (var form = new FormPesItens())
            {
                form._filtrarCombo = true;
                form.ShowDialog();

                var obj = form.donotlookup ? null : form.GetValueSelectedByFieldName("codigo");

                if (obj != null)
                    lkpItem.Text = (obj != null ? obj.ToString() : string.Empty);
            }
            lkpItem.Focus();
        }

        /// <summary>
        /// Runs the same search as btnProdutos_Click, but only for the lookup's Glyph button. The
        /// editor's other buttons are ignored here.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                using (var form = new FormPesItens())
                {
                    form._filtrarCombo = true;
                    form.ShowDialog();

                    var obj = form.donotlookup ? null : form.GetValueSelectedByFieldName("codigo");

                    if (obj != null)
                        lkpItem.Text = (obj != null ? obj.ToString() : string.Empty);
                }
                lkpItem.Focus();
            }
        }


        /// <summary>
        /// The Alterar, Excluir, Cancelar and Transferir handlers act on the row that is current in
        /// bsPedidoItem. They differ only in the operation name passed to executarOperacaoItem.
        /// </summary>
        private void repositoryItemAlterar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            executarOperacaoItem(bsPedidoItem.Current as TempPedidosItem, "Alterar");
        }

        private void repositoryItemExcluir_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Deletion is refused when the order has already been saved (GpeHandle > 0) and the
            // grid holds at most one item; for example, a saved order with one row keeps that row.
            // An order that has not been saved can lose its last item.
            if ((_pedido.GpeHandle ?? 0) > 0 && (bsPedidoItem.Count <= 1 && (((TempPedidosItem)bsPedidoItem.Current).GipHandleAux > 0 || (_pedido.GpeHandle ?? 0) > 0)))
                ControlMessage.ShowMessage("Operação não permita quando o pedido possuir somente um item");
            else
                executarOperacaoItem(bsPedidoItem.Current as TempPedidosItem, "Excluir");
        }

        private void repositoryItemCancelar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            executarOperacaoItem(bsPedidoItem.Current as TempPedidosItem, "Cancelar");
        }

        private void repositoryItemTransferir_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            executarOperacaoItem(bsPedidoItem.Current as TempPedidosItem, "Transferir");
        }


        /// <summary>
        /// Stores the grid layout as XML under the grid's name.
        /// </summary>
        private void mniGridItensSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        /// <summary>
        /// Removes the layout that was stored under the grid's name by the save item.
        /// </summary>
        private void mniGridItensRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwItens.Name);
        }

        /// <summary>
        /// Each toolbar shortcut acts only when its button is both enabled and visible, so a
        /// shortcut cannot start an action the screen currently blocks. Focus moves to the button
        /// first, as a mouse click would, so the editor being left goes through its leave events
        /// before the handler runs.
        /// </summary>
        private void bbiSalvarPedido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (btnSalvarPedido.Enabled && btnSalvarPedido.Visible)
            {
                btnSalvarPedido.Focus();
                btnSalvarPedido_Click(sender, e);
            }
        }

        private void bbiFaturarPedido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (btnFaturarPedido.Enabled && btnFaturarPedido.Visible)
            {
                btnFaturarPedido.Focus();
                btnFaturarPedido_Click(sender, e);
            }
        }

        /// <summary>
        /// When the current person is the default consumer, 0 is passed, so the statement screen
        /// opens with no customer selected.
        /// </summary>
        private void bbiExtratoCliente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var form = new FormRotExtrato())
            {
                form._handlePessoa = _handlePessoa != _consumidorPadrao.Handle ? _handlePessoa : 0;
                form.ShowDialog();
            }
        }

        private void bbiExtratoPedido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (btnExtratoPedido.Enabled && btnExtratoPedido.Visible)
            {
                btnExtratoPedido.Focus();
                btnExtratoPedido_Click(sender, e);
            }
        }

        private void bbiCadastroCliente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (btnCadastroCliente.Enabled && btnCadastroCliente.Visible)
            {
                btnCadastroCliente.Focus();
                btnCadastroCliente_Click(sender, e);
            }
        }

        private void bbiProdutos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (btnProdutos.Enabled && btnProdutos.Visible)
            {
                btnProdutos.Focus();
                btnProdutos_Click(sender, e);
            }
        }

        private void bbiTrocar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (btnTrocar.Enabled && btnTrocar.Visible)
            {
                btnTrocar.Focus();
                btnTrocar_Click(sender, e);
            }
        }

        private void bbiAgrupar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (btnAgrupar.Enabled && btnAgrupar.Visible)
            {
                btnAgrupar.Focus();
                btnAgrupar_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the NFC-e manager with the current branch already filled in its filter.
        /// </summary>
        private void bbiGerenciadorNFCe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var form = new FormPesGerenciadorNFCe())
            {
                form.lkpFilial.Text = _filial.HandleNome;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Loads an order by handle and shows it through carregarPedidoSuspenso. When IsTransient
        /// marks a SQL error as transient, the method tries again, up to six attempts spaced 2 s
        /// apart. A missing order throws SemRegistroException at once, with no retry. Any other
        /// error is logged and thrown again as an Exception that carries the order number.
        /// </summary>
        private void carregarPedido(int handlePedido)
        {
            var tentativa = 1;//0103.13

            while (tentativa <= 6)//0103.13
            {
                try
                {
                    //0105.6#//0106.27 - Somente a classe de alto nível pode usar o método clear, senão gera erro com lazyloading do nhibernate dizendo que a session foi fechada
                    managerBll.Clear();

                    // The order is placed in a new one-item list because carregarPedidoSuspenso
                    // takes a list. This replaces any orders held before in _pedidosSuspensos.
                    GPedidos vExistPedido = managerBll.Consultar<GPedidos>(c => c.Handle == handlePedido).FirstOrDefault();//0106.31 - Pode ser um pedido suspenso

                    if (vExistPedido != null)
                    {
                        _pedidosSuspensos = new List<GPedidos>();
                        _pedidosSuspensos.Add(vExistPedido);
                        carregarPedidoSuspenso(_pedidosSuspensos);
                    }
                    else
                    {
                        Log.Info(String.Format("Pedido {0} não encontrado ou bloqueado. Por favor, tente novamente.", handlePedido));//0105.7
                        // The SemRegistroException clause below throws this again unchanged, so an
                        // order that is not found is never retried.
                        throw new SemRegistroException("Cartão não encontrado ou bloqueado. Por favor, tente novamente.");
                    }
                    // Returns after a successful load, which also ends the retry loop.
                    return;
                }
                catch (SemRegistroException ex)
                {
                    throw ex;
                }
                catch (Exception ex)
                {
                    //Se for Timeout ou Deadlock, faz novamente a tentativa//0103.13
                    if (Funcoes.TratarException(ex) is SqlException && IsTransient(Funcoes.TratarException(ex) as SqlException))//0103.13
                    {
                        // On the sixth transient failure the retries stop. In the worst case that
                        // is five waits of 2 s, about 10 s plus query time, before giving up.
                        if (tentativa == 6)//0103.13
                        {
                            Log.Error(Funcoes.PathError(ex) ?? "");
                            Log.Error("deadlock, timeout, carregarPedido");//0103.13
                            Log.Error("TratarException: " + Funcoes.TratarException(ex).Message);
                            Log.Error("Exception: " + ex.Message);
                            Log.Error(String.Format("Pedido: {0}", handlePedido));

                            throw new Exception(String.Format("Não foi possível carregar o pedido {0}: {1}", handlePedido, ex.Message));
                        }
                        // After a transient failure below the limit, the loop sleeps 2 s and goes
                        // to the next attempt.
                        Thread.Sleep(2000);
                    }
                    else
                    {
                        Log.Error(Funcoes.PathError(ex) ?? "");
                        Log.Error("TratarException: " + Funcoes.TratarException(ex).Message);
                        Log.Error("Exception: " + ex.Message);
                        Log.Error(String.Format("Pedido: {0}", handlePedido));

                        throw new Exception(String.Format("Não foi possível carregar o pedido {0}: {1}", handlePedido, ex.Message));
                    }
                }

                // Counts the attempt. A transient failure reaches this line only when it did not
                // throw.
                tentativa++;//0103.13
            }
        }

        /// <summary>
        /// Moves the order from the current card or table to another one, and needs at least one
        /// item on the order. The user picks the destination in FormFoodsTrocarCartaoMesa and
        /// confirms. The handler then saves the order, calls AgruparTrocarPedidos with "Trocar",
        /// the current handle as text and the new handle, and finally loads the screen onto the new
        /// card or table.
        /// </summary>
        private void btnTrocar_Click(object sender, EventArgs e)
        {
            Log.Debug("btnTrocar_Click INICIO");
            if (_pedidoItem == null || _pedidoItem.Count == 0)
            {
                Log.Info("Para realizar a Troca deve existir pelo menos 1 Produto lançado.");
                ControlMessage.ShowMessage("Para realizar a Troca deve existir pelo menos 1 Produto lançado.");
                if (lkpItem.CanFocus)
                    lkpItem.Focus();
            }
            else
            {
                using (var form = new FormFoodsTrocarCartaoMesa())
                {
                    form._modeloLancamento = _modeloLancamento;
                    form._cartaoAtual = _foodsCartoes;
                    form._mesaAtual = _foodsMesas;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (XtraMessageBox.Show("Deseja confirmar o processo de Troca ?", "Confirmação", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Saving first writes the items on screen to the database, so the swap
                            // carries them. A handle of zero or less ends the handler with no
                            // message.
                            var handlePedido = salvarGerarPedido(false);
                            if (handlePedido > 0)
                            {
                                if (_modeloLancamento == "Cartão")
                                {
                                    try
                                    {
                                        new FoodsBLL(managerBll).AgruparTrocarPedidos("Trocar", _modeloLancamento, form._cartaoAtual.Handle.ToString(), form._cartaoNovo.Handle, GlobalUsuario.Usuario.Login);
                                    }
                                    catch (SqlException ex)
                                    {
                                        Log.Error(Funcoes.PathError(ex) ?? "");
                                        Log.Error("Exception: " + ex.Message);
                                        Log.Error(String.Format("Pedido: {0}", handlePedido));

                                        // On a SQL error the order is read back from the database,
                                        // the message is shown, and the handler returns with the
                                        // original card still loaded. Other exceptions also reload
                                        // the order, then pass to the caller.
                                        carregarPedido(handlePedido);
                                        ControlMessage.ShowMessage(ex.Message);
                                        if (lkpItem.CanFocus)
                                            lkpItem.Focus();
                                        return;
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Error(Funcoes.PathError(ex) ?? "");
                                        Log.Error("Exception: " + ex.Message);
                                        Log.Error(String.Format("Pedido: {0}", handlePedido));

                                        carregarPedido(handlePedido);
                                        throw ex;
                                    }

                                    // After a successful swap, the lookup field and the screen
                                    // move to the new card.
                                    FoodsCartoes vExistCartao = new FoodsBLL().getCartaoPorHandle(form._cartaoNovo.Handle);
                                    lkpCartaoMesa.Text = vExistCartao.Handle.ToString();
                                    executarLookupCartao(vExistCartao, false);
                                }
                                else
                                {
                                    try
                                    {
                                        new FoodsBLL(managerBll).AgruparTrocarPedidos("Trocar", _modeloLancamento, form._mesaAtual.Handle.ToString(), form._mesaNova.Handle, GlobalUsuario.Usuario.Login);
                                    }
                                    catch (SqlException ex)
                                    {
                                        Log.Error(Funcoes.PathError(ex) ?? "");
                                        Log.Error("Exception: " + ex.Message);
                                        Log.Error(String.Format("Pedido: {0}", handlePedido));

                                        carregarPedido(handlePedido);
                                        ControlMessage.ShowMessage(ex.Message);
                                        if (lkpItem.CanFocus)
                                            lkpItem.Focus();
                                        return;
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Error(Funcoes.PathError(ex) ?? "");
                                        Log.Error("Exception: " + ex.Message);
                                        Log.Error(String.Format("Pedido: {0}", handlePedido));

                                        carregarPedido(handlePedido);
                                        throw ex;
                                    }

                                    // After a successful swap, the lookup field and the screen
                                    // move to the new table.
                                    FoodsMesas vExistMesa = new FoodsBLL().getMesaPorHandle(form._mesaNova.Handle);
                                    lkpCartaoMesa.Text = vExistMesa.Handle.ToString();
                                    executarLookupMesa(vExistMesa);
                                }
                                // This message is shown only when the swap call did not throw.
                                ControlMessage.ShowMessageInformation("Processo de troca efetuado com sucesso.");
                            }
                        }
                    }
                }
                Log.Debug("btnTrocar_Click FIM");
            }
        }

        /// <summary>
        /// Merges other cards or tables into the main one, and needs at least one item on the
        /// current order. The handles chosen in FormFoodsAgruparCartaoMesa are passed as the text
        /// of edtListaHandleAgrupamento. The main card or table stays current and is reloaded
        /// afterwards so the merged items appear.
        /// </summary>
        private void btnAgrupar_Click(object sender, EventArgs e)
        {
            Log.Debug("btnAgrupar_Click INICIO");
            if (_pedidoItem == null || _pedidoItem.Count == 0)
            {
                Log.Info("Para realizar o Agrupamento deve existir pelo menos 1 Produto lançado.");
                ControlMessage.ShowMessage("Para realizar o Agrupamento deve existir pelo menos 1 Produto lançado.");
                if (lkpItem.CanFocus)
                    lkpItem.Focus();
            }
            else
            {
                using (var form = new FormFoodsAgruparCartaoMesa())
                {
                    form._modeloLancamento = _modeloLancamento;
                    form._cartaoPrincipal = _foodsCartoes;
                    form._mesaPrincipal = _foodsMesas;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (XtraMessageBox.Show("Deseja confirmar o processo de Agrupamento ?", "Confirmação", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // The order on screen is saved before grouping, just as before a swap.
                            // A handle of zero or less ends the handler with no message.
                            var handlePedido = salvarGerarPedido(false);
                            if (handlePedido > 0)
                            {
                                if (_modeloLancamento == "Cartão")
                                {
                                    try
                                    {
                                        Log.Debug("Cartões Agrupados - " + form.edtListaHandleAgrupamento.Text);
                                        // The handle list is passed as it stands; its format comes
                                        // from the selection form.
                                        new FoodsBLL().AgruparTrocarPedidos("Agrupar", _modeloLancamento, form.edtListaHandleAgrupamento.Text, form._cartaoPrincipal.Handle, GlobalUsuario.Usuario.Login);
                                    }
                                    catch (SqlException ex)
                                    {
                                        Log.Error(Funcoes.PathError(ex) ?? "");
                                        Log.Error("Exception: " + ex.Message);
                                        Log.Error(String.Format("Pedido: {0}", handlePedido));

                                        // The error handling works like the swap: SQL errors
                                        // reload the order, show the message and return, while
                                        // other errors reload the order and are thrown again.
                                        carregarPedido(handlePedido);
                                        ControlMessage.ShowMessage(ex.Message);
                                        if (lkpItem.CanFocus)
                                            lkpItem.Focus();
                                        return;
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Error(Funcoes.PathError(ex) ?? "");
                                        Log.Error("Exception: " + ex.Message);
                                        Log.Error(String.Format("Pedido: {0}", handlePedido));

                                        carregarPedido(handlePedido);
                                        throw ex;
                                    }

                                    // The main card is read again so the lookup and the screen
                                    // show the merged order.
                                    FoodsCartoes vExistCartao = new FoodsBLL().getCartaoPorHandle(form._cartaoPrincipal.Handle);
                                    lkpCartaoMesa.Text = vExistCartao.Handle.ToString();
                                    executarLookupCartao(vExistCartao, false);
                                    Log.Debug("Carregou novamente cartão principal após agrupar.");
                                }
                                else
                                {
                                    try
                                    {
                                        Log.Debug("Mesas Agrupadas - " + form.edtListaHandleAgrupamento.Text);
                                        new FoodsBLL().AgruparTrocarPedidos("Agrupar", _modeloLancamento, form.edtListaHandleAgrupamento.Text, form._mesaPrincipal.Handle, GlobalUsuario.Usuario.Login);
                                    }
                                    catch (SqlException ex)
                                    {
                                        Log.Error(Funcoes.PathError(ex) ?? "");
                                        Log.Error("Exception: " + ex.Message);
                                        Log.Error(String.Format("Pedido: {0}", handlePedido));

                                        carregarPedido(handlePedido);
                                        ControlMessage.ShowMessage(ex.Message);
                                        if (lkpItem.CanFocus)
                                            lkpItem.Focus();
                                        return;
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Error(Funcoes.PathError(ex) ?? "");
                                        Log.Error("Exception: " + ex.Message);
                                        Log.Error(String.Format("Pedido: {0}", handlePedido));

                                        carregarPedido(handlePedido);
                                        throw ex;
                                    }

                                    // The main table is read again, and its status handling and
                                    // order load run through executarLookupMesa.
                                    FoodsMesas vExistMesa = new FoodsBLL().getMesaPorHandle(form._mesaPrincipal.Handle);
                                    lkpCartaoMesa.Text = vExistMesa.Handle.ToString();
                                    executarLookupMesa(vExistMesa);
                                    Log.Debug("Carregou novamente a mesa principal após agrupar.");
                                }
                                ControlMessage.ShowMessageInformation("Processo de agrupamento efetuado com sucesso.");
                            }
                        }
                    }
                }
                Log.Debug("btnAgrupar_Click FIM");
            }
        }

        private void bbiPgtoParcial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This shortcut checks only Enabled, unlike the other toolbar shortcuts, which also
            // require the button to be visible.
            if (btnPgtoParcial.Enabled)
            {
                btnPgtoParcial.Focus();
                btnPgtoParcial_Click(sender, e);
            }
        }

        /// <summary>
        /// Makes the given table current and opens it according to its status, then loads its
        /// order, fills the header labels and locks the card/table lookup. With a null table and
        /// text typed in the lookup, the method shows "not found" and returns. With a null table
        /// and empty text, it only sets _handleMesa to 0.
        /// </summary>
        private void executarLookupMesa(FoodsMesas mesa)
        {
            if (mesa == null)
            {
                if (!String.IsNullOrEmpty(lkpCartaoMesa.Text))
                {
                    Log.Info("Mesa não foi encontrada.");
                    ControlMessage.ShowMessage("Mesa não foi encontrada.");
                    lkpCartaoMesa.Focus();
                    return;
                }
            }
            else
            {
                // Database time is used both for the status change and for the elapsed-time label,
                // so the two agree with each other.
                var dataHoraAtual = FuncoesBLL.getDataHoraAtualBanco();
                _foodsMesas = mesa;

                // A table in AGRUPADA_VAZIA is rejected. The return skips everything below,
                // including the update of _handleMesa, though _foodsMesas already points at this
                // table.
                if (_foodsMesas.Status == "AGRUPADA_VAZIA")
                {
                    Log.Info("Esta mesa foi agrupada, não será possível utilizá-la.");
                    ControlMessage.ShowMessage("Esta mesa foi agrupada, não será possível utilizá-la.");
                    lkpCartaoMesa.Focus();
                    return;
                }
                else if (_foodsMesas.Status == "LIVRE")
                {
                    // A LIVRE table becomes OCUPADA and keeps its GpeHandle. OCUPADA and any other
                    // status not listed here leave the status as it is.
                    atualizarStatusMesa("OCUPADA", _foodsMesas.GpeHandle, dataHoraAtual);
                }
                else if (_foodsMesas.Status == "RESERVADA")
                {
                    edtQuantidadePessoas.EditValue = _foodsMesas.QuantidadePessoas;

                    if ((_foodsMesas.ReservaHandle ?? 0) > 0)
                    {
                        var vExistReserva = new FoodsBLL().getReservaPorHandle(_foodsMesas.ReservaHandle.Value);

                        if (vExistReserva != null)
                        {
                            // ListaHandleMesa holds comma-separated table handles. More than one
                            // handle means the reservation covers several tables, so every other
                            // table is grouped under this one. For example, "4,7,9" opened on
                            // table 7 groups 4 and 9, sets Agrupamento to "4,9" and sets the
                            // status to AGRUPADA_PRINCIPAL.
                            var reservaMesas = vExistReserva.ListaHandleMesa.Split(',');//0106.45
                            if (reservaMesas.Count() > 1)//0106.45
                            {
                                var agrupamento = "";//0106.45
                                foreach (var mesaReservada in reservaMesas)//0106.45
                                {
                                    // The match is made on text against this table's handle, so
                                    // only the other tables get an agrupamento record.
                                    if (mesaReservada != _foodsMesas.Handle.ToString())//0106.45
                                    {
                                        new FoodsBLL().IncluirAgrupamentoDeMesa(_foodsMesas, Convert.ToInt32(mesaReservada));//0106.45

                                        if (!String.IsNullOrEmpty(agrupamento))//0106.45
                                            agrupamento += ",";//0106.45
                                        agrupamento += mesaReservada;//0106.45
                                    }
                                }

                                edtQuantidadePessoas.EditValue = vExistReserva.QuantidadePessoas;
                                _foodsMesas.QuantidadePessoas = vExistReserva.QuantidadePessoas;
                                _foodsMesas.Agrupamento = agrupamento;//0106.45
                                atualizarStatusMesa("AGRUPADA_PRINCIPAL", 0, dataHoraAtual);
                            }
                            else
                                atualizarStatusMesa("OCUPADA", 0, dataHoraAtual);

                            // A registered person on the reservation is looked up. Otherwise the
                            // reservation's name, phone and email are copied into _infoPessoa.
                            if (vExistReserva.PesHandle != null)
                                executarLookupPessoa(vExistReserva.PesHandle);
                            else
                            {
                                _infoPessoa.Nome = vExistReserva.PesNome;
                                _infoPessoa.Telefone = vExistReserva.PesTelefone;
                                _infoPessoa.Email = vExistReserva.PesEmail;
                            }
                        }
                    }
                    else
                        atualizarStatusMesa("OCUPADA", 0, dataHoraAtual);
                }

                // A GpeHandle of zero means the table has no order yet, so nothing is loaded and
                // focus goes to the people count further down. Otherwise focus goes to item entry.
                if (_foodsMesas.GpeHandle > 0)
                    carregarPedido(_foodsMesas.GpeHandle);

                edtQuantidadePessoas.Text = _foodsMesas.QuantidadePessoas.ToString();
                lblNomeCliente.Text = _infoPessoa != null ? _infoPessoa.Nome : "";

                if (_foodsMesas.HorarioAbertura.HasValue)
                {
                    lblHorarioAbertura.Text = _foodsMesas.HorarioAbertura.Value.ToString("HH:mm");
                    // The elapsed time runs from the table's opening time to the database time
                    // read above.
                    lblTempoOcupado.Text = DateTimeUtil.GetHoraMinutosEntreDatas(_foodsMesas.HorarioAbertura.Value, dataHoraAtual);
                }
                lblCartaoMesaAgrupada.Text = _foodsMesas.Agrupamento;

                if (_foodsMesas.GpeHandle == 0)
                    edtQuantidadePessoas.Focus();
                else
                    lkpItem.Focus();

                // The table's registration is checked after the screen has been filled, and the
                // lookup is locked after that.
                validarSituacaoCadastroMesa(mesa);

                desabilitarLookupCartaoMesa();
            }
            // Records the current table handle, or 0 for null. The early returns above leave the
            // previous value in place.
            _handleMesa = mesa != null ? mesa.Handle : 0;
        }
    }
}
