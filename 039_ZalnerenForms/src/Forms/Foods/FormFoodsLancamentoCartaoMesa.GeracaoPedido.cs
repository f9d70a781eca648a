/*
 * Works on a temporary order tied to either a card or a table: it validates and inserts line items
 * into that order, turns it into a definitive order through a server-side procedure, issues an
 * invoice from that order and can transmit it as NFC-e or CF-e, and reloads a temporary order into
 * the form. The methods share the form's fields, such as _pedido, _pedidoItem, _pedidosSuspensos,
 * _modeloLancamento and managerBll, so each call reads and changes that shared state.
 * salvarGerarPedido saves the temporary order and checks stock before gerarPedido runs, and
 * gerarNota takes the order handle that gerarPedido returns. Failures are shown in message boxes
 * and signalled by returning null or 0. The one rethrown exception is caught by the enclosing
 * handler in gerarPedido.
 */
using Zalneren.Component.Infra.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Microsoft.Win32;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.EDoc;
using Zalneren.EDoc.CFE;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCartaoMesa : FormBase
    {


        /// <summary>
        /// Checks the entered total against the item's group rules and against quantity times
        /// price, then saves the temporary order header. It then either lets PedidoBLL expand a
        /// combo into its component items or builds and inserts a single TempPedidosItem. Returns
        /// the new item. Returns null when item is null, when a check fails, when
        /// salvarPedido(false, false) fails, or when the combo path ran; on that path the list is
        /// reloaded from the database instead.
        /// </summary>
        private TempPedidosItem salvarPedidoItem(Itens item, decimal quantidade, decimal valor, decimal total)
        {
            // Stays null on every early return and on the combo path, so atualizarGridItens later
            // receives handle 0.
            TempPedidosItem itensPed = null;

            /*
             *  validações do item do pedido
             */
            if (item != null)
            {

                // When the group allows items without value, a zero total is accepted and only a
                // negative total is refused; e.g. total 0 passes, -1 fails.
                if (item.Gr2Handle != null && item.Gr2Handle.PermiteItemSemValor && total < 0)
                {
                    Log.Info("O Total do Produto é inválido, o valor deve ser maior ou igual a zero.");
                    ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior ou igual a zero.");
                    if (lkpItem.CanFocus) lkpItem.Focus();
                    return null;
                }

                // When the group does not allow items without value, zero is refused too. If
                // Gr2Handle is null, neither check applies and any total passes both.
                if (item.Gr2Handle != null && !item.Gr2Handle.PermiteItemSemValor && total <= 0)
                {
                    Log.Info("O Total do Produto é inválido, o valor deve ser maior que zero.");
                    ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior que zero.");
                    if (lkpItem.CanFocus) lkpItem.Focus();
                    return null;
                }

                // Expected total, rounded to two decimals with decimal.Round's default
                // round-half-to-even. E.g. quantity 3 at 1.335 gives 4.005, which rounds to 4.00.
                decimal totalCalculado = decimal.Round(quantidade * valor, 2);

                // A total below the computed value is allowed and is later stored as a discount;
                // only a total above it is refused.
                if (total > totalCalculado)
                {
                    Log.Info("O Total informado não pode ser maior que o Total calculado");
                    ControlMessage.ShowMessage("O Total informado não pode ser maior que o Total calculado.\nTotal calculado = " + totalCalculado.ToString("N2"));
                    if (edtItemValor.CanFocus) edtItemValor.Focus();
                    return null;
                }

                // Uses the form's _valorUnitarioItem rather than the valor argument, so the combo
                // rule compares against that unit price.
                decimal totalCalculado2 = decimal.Round(quantidade * _valorUnitarioItem, 2);

                // This check reads the _item field, not the item parameter. A combo must total
                // exactly quantity times _valorUnitarioItem, so any discount or increase on it is
                // refused.
                if (_item.Gr1Handle != null && _item.Gr1Handle.Tipo == "Combo" && totalCalculado2 != total)
                {
                    Log.Info("Não será permitido alterar o total do produto tipo Combo");
                    ControlMessage.ShowMessage("Não será permitido alterar o total do produto tipo Combo.\nTotal calculado = " + totalCalculado2.ToString("N2"));
                    if (lkpItem.CanFocus) lkpItem.Focus();
                    return null;
                }

                /*
                 *  insere o item no pedido 
                 */
                if (salvarPedido(false, false))
                {
                    // soma itens do combo
                    bool foiComboSalvoItensBanco = new PedidoBLL().incluirItensComboTempPedido(_pedido, item, _vendedorItem, quantidade, "", GlobalUsuario.Usuario.Login);

                    // When PedidoBLL reports that the combo's items were written to the database,
                    // the whole item list is reloaded instead of one item being appended, and
                    // itensPed stays null.
                    if (foiComboSalvoItensBanco)
                        _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
                    else
                    {
                        // Otherwise the line item is built here; its handle is generated by
                        // HandleBLL for the TempPEDIDOS_ITEM table.
                        itensPed = new TempPedidosItem();
                        itensPed.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                        itensPed.GpeHandle = _pedido;
                        itensPed.IteHandle = item;
                        itensPed.ItemDescricao = item.Descricao;
                        itensPed.ItemQuant = quantidade;
                        itensPed.ItemValor = valor;
                        // The discount is the gap between the computed and the entered total. E.g.
                        // quantity 2 at 5.00 with total 9.00 stores a discount of 1.00 and a total
                        // of 9.00; a total of 10.00 stores a discount of 0.
                        itensPed.ItemDesconto = (totalCalculado > total) ? totalCalculado - total : 0;
                        itensPed.ValorAcrescimo = 0;
                        itensPed.ItemTotal = total;
                        itensPed.ItemPreco = _preco;
                        // Production status falls back to 0 when the item has no group.
                        itensPed.StatusProducao = item.Gr2Handle != null ? item.Gr2Handle.StatusProducao : 0;

                        if (_vendedorItem != null)
                            itensPed.VenHandle = _vendedorItem.Handle;

                        itensPed.IUsu = GlobalUsuario.Usuario.Login;

                        // Uses the database server's clock, split into a date-only IData and a
                        // time-only IHora.
                        DateTime data = FuncoesBLL.getDataHoraAtualBanco();
                        itensPed.IData = DateTimeUtil.RemoveHoras(data); ;
                        itensPed.IHora = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveData(data); ;

                        // With a barcode packaging selected, its pack quantity and percentage are
                        // copied, and both descriptions get the unit and pack size appended. E.g.
                        // "Suco" with unit "CX" and pack 6 becomes "Suco CX | 6".
                        if (_itemBarra != null)
                        {
                            itensPed.ItemBarra = _itemBarra;
                            itensPed.ItemBarraQtd = _itemBarra.QtdEmbalagem;
                            itensPed.ItemBarraPercAcresDesc = _itemBarra.PercAcrescDesc;
                            itensPed._FoodsItemDescricao = itensPed.ItemDescricao.Trim() + string.Format(" {0} | {1}", _itemBarra.Unidade.Descricao, _itemBarra.QtdEmbalagem);
                            itensPed.ItemDescricao = itensPed.ItemDescricao.Trim() + string.Format(" {0} | {1}", _itemBarra.Unidade.Descricao, _itemBarra.QtdEmbalagem);
                        }

                        // Records the source card or table handle as "Cartão:<handle>" or
                        // "Mesa:<handle>". Any model other than exactly "Cartão" is treated as a
                        // table.
                        if (_modeloLancamento == "Cartão")
                            itensPed.OrigemFoods = String.Format("Cartão:{0}", _handleCartao);
                        else
                            itensPed.OrigemFoods = String.Format("Mesa:{0}", _handleMesa);

                        managerBll.Clear();
                        managerBll.InsertAutoTransaction(itensPed);

                        // Runs only after the item has been inserted, and receives the saved item.
                        new FoodsBLL().setLancarExcecoesAutomaticasItem(itensPed);

                        // The list is created on first use so the first item of an empty order can
                        // be appended.
                        if (_pedidoItem == null)
                            _pedidoItem = new List<TempPedidosItem>();

                        _pedidoItem.Add(itensPed);

                    }

                    // Passes 0 when no single item was built, as on the combo path.
                    atualizarGridItens(itensPed != null ? itensPed.Handle : 0);

                    atualizarTotaisPedido();

                    // Focus moves to the grid first while the lookup editor is still active. The
                    // item fields are then cleared and focus returns to the lookup for the next
                    // entry.
                    if (lkpItem.IsEditorActive)
                        grdItens.Focus();

                    limparCamposItem();
                    lkpItem.Focus();

                }

            }

            return itensPed;
        }

        /// <summary>
        /// Saves the temporary order with validation, salvarPedido(true, validarParcelas), then
        /// checks stock, and calls gerarPedido only if both succeed. Because &amp;&amp;
        /// short-circuits, stock is not checked when saving fails. Returns the new order handle, or
        /// 0 when a check fails or gerarPedido returns 0.
        /// </summary>
        private int salvarGerarPedido(Boolean validarParcelas)
        {

            Log.Debug("salvarGerarPedido INICIO");

            int handlePedido = 0;

            if (salvarPedido(true, validarParcelas) && validarEstoqueItens())
            {

                handlePedido = gerarPedido();

            }

            Log.Debug("salvarGerarPedido FIM");

            return handlePedido;
        }

        /// <summary>
        /// Converts the temporary order into a definitive order. It first finds the suspended order
        /// linked to the card or table, and stops if that order is no longer pending or if another
        /// instance added items to it. Inside one transaction it then calls ExcluirPedido on the
        /// suspended orders and runs the front-store order procedure. On success the card or table
        /// is pointed at the new order and three print runs follow. Any exception is shown to the
        /// user and 0 is returned.
        /// </summary>
        private int gerarPedido()
        {

            Log.Debug("gerarPedido INICIO");

            int handlePedido = 0;

            managerBll.Clear();

            try
            {

                // obtem os pedidos suspensos
                if (_modeloLancamento == "Cartão")
                {
                    // Reloads the card from the database so that GpeHandle reflects its current
                    // linked order. That order seeds _pedidosSuspensos only while the list is null
                    // or empty.
                    FoodsCartoes ftCartao = managerBll.Consultar<FoodsCartoes>(c => c.Handle == _foodsCartoes.Handle).FirstOrDefault();

                    if (ftCartao.GpeHandle > 0 && (_pedidosSuspensos == null || _pedidosSuspensos.Count <= 0))
                    {
                        GPedidos pedido = managerBll.Load<GPedidos>(ftCartao.GpeHandle);
                        _pedidosSuspensos = new List<GPedidos>();
                        _pedidosSuspensos.Add(pedido);
                    }
                }
                else
                {
                    // Same lookup for a table.
                    FoodsMesas ftMesa = managerBll.Consultar<FoodsMesas>(c => c.Handle == _foodsMesas.Handle).FirstOrDefault();

                    if (ftMesa.GpeHandle > 0 && (_pedidosSuspensos == null || _pedidosSuspensos.Count <= 0))
                    {
                        GPedidos pedido = managerBll.Load<GPedidos>(ftMesa.GpeHandle);
                        _pedidosSuspensos = new List<GPedidos>();
                        _pedidosSuspensos.Add(pedido);
                    }
                }

                /*
                 * Valida pedidos suspeno de origem
                 */
                Log.Debug("gerarPedido Valida se o pedido suspenso continua pendente");

                if (_pedidosSuspensos != null && _pedidosSuspensos.Count > 0)
                {
                    // Each suspended order is reloaded. Status "Pendente" or "***" lets it
                    // continue; any other status stops the method with 0.
                    foreach (var _pedidoSuspenso in _pedidosSuspensos)
                    {
                        if (_pedidoSuspenso == null)
                            continue;

                        GPedidos pedidoAtual = managerBll.Load<GPedidos>(_pedidoSuspenso.Handle);

                        if (pedidoAtual != null && (pedidoAtual.FSituacao != "Pendente" && pedidoAtual.FSituacao != "***"))
                        {
                            Log.Info("Esta operação não será permitida.");
                            ControlMessage.ShowMessage("Esta operação não será permitida.\r\n" +
                                "Porque o Pedido de Origem (" + pedidoAtual.Handle.ToString() + ") está com status = " + pedidoAtual.FSituacao + ".");
                            return 0;
                        }

                        /*
                         * Atualiza itens inseridos por outra instancia do sistema
                         */
                        IList<GItensPed> itensPedido = new PedidoBLL().ListItensPedidoGipHandleMaiorQue(pedidoAtual, _bkpUltimoGipHandle);

                        // Items with a handle above _bkpUltimoGipHandle are copied into the
                        // temporary order and the screen is refreshed. The method then returns 0
                        // without generating the order, so generation must be triggered again.
                        if (itensPedido != null && itensPedido.Count > 0)
                        {
                            Log.Info("Novos itens foram lançados por outra instância.\nEstes itens serão atualizados na tela.");
                            ControlMessage.ShowMessage("Novos itens foram lançados por outra instância.\nEstes itens serão atualizados na tela.");
                            new PedidoBLL().gerarTempPedidoItemDoItemPedido(_pedido, itensPedido, false);
                            atualizarItensDaTela();
                            return 0;
                        }

                    }
                }

                Log.Debug("gerarPedido PdvBLL.GerarPedidoFrenteLoja INICIO");

                // Ocorrendo algum erro no meio do processo, o servidor continua processando o que ficou pendente, por se tratar de uma procedure.
                // Por esse motivo, na finalização correta é feito o COMMIT e quando dá algum erro é feito o ROLLBACK.
                try
                {
                    // Removing the suspended orders and running the procedure share one
                    // transaction, so a failure in either rolls both back.
                    managerBll.BeginTransaction();

                    // cancela o(s) pedido(s) suspenso(s)
                    // a procedure pPDV_GerarPedidoFrenteLoja limpa o _FoodHANDLE de foodsCartao e foodsMesas,
                    // que é essencial para esse passo, por isso está cancelando o pedido mais acima
                    if (_pedidosSuspensos != null && _pedidosSuspensos.Count > 0)
                    {
                        foreach (var pedidoSuspenso in _pedidosSuspensos)
                        {
                            if (pedidoSuspenso == null)
                                continue;
                            new PedidoBLL().ExcluirPedido(pedidoSuspenso.Handle, GlobalUsuario.Usuario.Login, false, false, "");
                        }
                    }

                    IList<pPDV_GerarPedidoFrenteLoja> handlePedidoSql = new List<pPDV_GerarPedidoFrenteLoja>();
                    // Passes customer data from _infoPessoa. The phone argument falls back to
                    // Celular when Telefone is null or empty, and the full address is built by
                    // PessoasBLL.getEnderecoCompleto.
                    handlePedidoSql = PdvBLL.GerarPedidoFrenteLoja(_pedido.Handle, GlobalUsuario.Usuario.Login, _infoPessoa.Nome, _infoPessoa.Endereco, _infoPessoa.Bairro,
                                                               !string.IsNullOrEmpty(_infoPessoa.Telefone) ? _infoPessoa.Telefone : _infoPessoa.Celular, _infoPessoa.Cidade,
                                                               _infoPessoa.UF, _infoPessoa.CnpjCpf, _infoPessoa.InscRG, _infoPessoa.Numero, _infoPessoa.Complemento, _infoPessoa.Cep,
                                                               _infoPessoa.Email, PessoasBLL.getEnderecoCompleto(_infoPessoa.SiglaLogradouro, _infoPessoa.Endereco, _infoPessoa.Numero.ToString(), _infoPessoa.Complemento)
                                                              );
                    managerBll.CommitTransaction();
                    // The new order handle is read from the first result row. A null result gives
                    // 0, which skips the card or table update and the printing below.
                    handlePedido = handlePedidoSql != null ? handlePedidoSql[0].HANDLE_PEDIDO : 0;
                }
                catch (Exception ex)
                {
                    Log.Error(Zalneren.Util.Funcoes.PathError(ex) ?? "");
                    Log.Error("Exception: " + ex.Message);
                    Log.Error(String.Format("Temp Pedido: {0}", _pedido.Handle));
                    // Rolls back and rethrows, so the outer catch shows the message and returns 0.
                    managerBll.RollBackTransaction();
                    throw;
                }

                Log.Debug("gerarPedido PdvBLL.GerarPedidoFrenteLoja FIM");

                Log.Debug("gerarPedido ATUALIZA CARTAO/MESA INICIO");

                if (handlePedido > 0)
                {
                    if (_modeloLancamento == "Cartão")
                    {
                        // recarrega o objeto pois a procedure pode ter atualizado a situação, handle do vendedor do foods 
                        atualizarObjetoCartao(_foodsCartoes.Handle);
                        // The status changes from LIVRE to OCUPADO only when the card is free; any
                        // other status is kept. The order handle, seller, customer name and people
                        // count are then written over the reloaded values.
                        if (_foodsCartoes.Status == "LIVRE")
                            _foodsCartoes.Status = "OCUPADO";
                        _foodsCartoes.GpeHandle = handlePedido;
                        _foodsCartoes.VenHandle = _vendedor.Handle;
                        _foodsCartoes.NomePessoa = _infoPessoa.Nome;
                        // Convert.ToInt32 turns a null EditValue into 0; a value that cannot be
                        // converted throws and reaches the outer catch.
                        _foodsCartoes.QuantidadePessoas = Convert.ToInt32(edtQuantidadePessoas.EditValue);
                        managerBll.Clear();
                        managerBll.UpdateAutoTransaction(_foodsCartoes, _foodsCartoes.Handle);
                    }
                    else
                    {
                        // Same update for a table, whose occupied status is written as "OCUPADA".
                        atualizarObjetoMesa(_foodsMesas.Handle);
                        if (_foodsMesas.Status == "LIVRE")
                            _foodsMesas.Status = "OCUPADA";
                        _foodsMesas.GpeHandle = handlePedido;
                        _foodsMesas.VenHandle = _vendedor.Handle;
                        _foodsMesas.NomePessoa = _infoPessoa.Nome;
                        _foodsMesas.QuantidadePessoas = Convert.ToInt32(edtQuantidadePessoas.EditValue);
                        managerBll.Clear();
                        managerBll.UpdateAutoTransaction(_foodsMesas, _foodsMesas.Handle);
                    }

                    // The three print runs differ only in their flag combinations and are issued
                    // in this order after the card or table update.
                    new FoodsBLL(managerBll).ImprimirPedidoItem(handlePedido, false, false, _modeloLancamento, false, GlobalUsuario.Usuario.Login, false);
                    new FoodsBLL(managerBll).ImprimirPedidoItem(handlePedido, true, true, _modeloLancamento, false, GlobalUsuario.Usuario.Login, false);
                    new FoodsBLL(managerBll).ImprimirPedidoItem(handlePedido, false, false, _modeloLancamento, true, GlobalUsuario.Usuario.Login, false);
                }

                Log.Debug("gerarPedido ATUALIZA CARTAO/MESA FIM");

                Log.Debug("gerarPedido FIM");

            }
            catch (Exception ex)
            {
                // If the failure happens after the order was created, for example during the card
                // or table update or printing, that order is loaded into the form. The method
                // still returns 0.
                if (handlePedido > 0)
                    carregarPedido(handlePedido);
                handlePedido = 0;
                ControlMessage.ShowMessageError(ex.Message);
            }

            return handlePedido;
        }

        /// <summary>
        /// Turns a generated order into an invoice through the front-store invoice procedure and
        /// retries transient SQL errors. When the NFC-e module is enabled, it can then transmit the
        /// invoice as NFC-e (model 65) or CF-e (model 59). Finally it runs the invoice report.
        /// Returns the invoice handle, or 0 if no invoice was produced or found.
        /// </summary>
        private int gerarNota(int handlePedido)
        {

            Log.Debug(string.Format("gerarNota INICIO [{0}]", handlePedido));

            List<pPDV_GerarNotaFrenteLoja> _listaHandleNotas = null;

            int _handleControleCaixa = 0;

            // The open cash register's handle is passed only when cash control applies; otherwise
            // 0 is passed.
            if (geraControleDeCaixa())
            {
                TerminalBll bllTerminal = new TerminalBll();
                _handleControleCaixa = bllTerminal.BuscarCaixaAberto(GlobalUsuario.Usuario.Login).Handle;
            }

            int handleNota = 0;

            //Faz até 6 tentativas.
            for (int index = 1; index <= 6; ++index)
            {
                // Each attempt clears the manager and opens a fresh transaction. A transient SQL
                // error, as judged by IsTransient, waits two seconds and retries, so up to five
                // waits, about ten seconds, come before the sixth failure gives up. Any other
                // error rolls back, shows the message and stops at once.
                try
                {
                    managerBll.Clear();
                    managerBll.BeginTransaction();
                    _listaHandleNotas = PdvBLL.GerarNotaFrenteLoja(handlePedido, GlobalUsuario.Usuario.Login, _handleControleCaixa, GlobalConfig.ConfigLicenca.CnpjCpfCliente);
                    managerBll.CommitTransaction();
                    // _cupom is reset only after a successful commit.
                    _cupom = null;
                    break;
                }
                catch (Exception ex)
                {
                    if (ex.TratarException() is SqlException && IsTransient(ex.TratarException() as SqlException))
                    {
                        // On the sixth transient failure the error is logged and shown. If the
                        // procedure call itself failed, _listaHandleNotas is still null and
                        // nothing below runs.
                        if (index == 6)
                        {
                            managerBll.RollBackTransaction();
                            Log.Error(Zalneren.Util.Funcoes.PathError(ex) ?? "");
                            Log.Error("deadlock, timeout");
                            Log.Error("Exception: " + ex.Message);
                            Log.Error(String.Format("Pedido: {0}", handlePedido));
                            ControlMessage.ShowMessageError(ex.TratarException().Message);
                            break;
                        }
                        else
                            Thread.Sleep(2000);
                    }
                    else
                    {
                        managerBll.RollBackTransaction();
                        Log.Error(Zalneren.Util.Funcoes.PathError(ex) ?? "");
                        Log.Error("Exception: " + ex.Message);
                        Log.Error(String.Format("Pedido: {0}", handlePedido));
                        ControlMessage.ShowMessageError(ex.TratarException().Message);
                        break;
                    }
                }
            }

            // Only the first returned invoice handle is used, and the invoice is reloaded through
            // a new EntityManagerBLL.
            if (_listaHandleNotas != null)
            {
                var _emp = new EntityManagerBLL();
                var qryNota = _emp.Consultar<Notas>(x => x.Handle == _listaHandleNotas[0].HANDLE_NOTAS);
                if (qryNota.Any())
                {
                    var nota = qryNota.First();
                    var atualizarGerenciadorNfce = false;

                    // Built for the invoice's document model and this form's filial; it is rebuilt
                    // below if the NFC-e configuration changes.
                    docEletronicoBll = new DocEletronicoBll((int)nota.ModeloDocto, this._filial.Handle, GlobalUsuario.Usuario.Login);

                    handleNota = _listaHandleNotas[0].HANDLE_NOTAS;

                    // NFCe 
                    var enviarNfce = "";
                    if (_paramUtilizaModuloNFCe)
                    {
                        // Only a model 65 invoice with origin "P" uses _paramEnvioNFCe. "1" sends
                        // without asking, "2" asks first, and any other value skips sending.
                        enviarNfce = (nota.ModeloDocto == 65 && nota.NfOrigem == "P") ? _paramEnvioNFCe : "0";
                        if (enviarNfce == "1" || (enviarNfce == "2" && ControlMessage.ShowMessageConfirmation($"Foi gerada a nota {_listaHandleNotas[0].HANDLE_NOTAS.ToString()}\n\nDeseja gerar e enviar a NFC-e desta nota ?")))
                        {
                            try
                            {
                                var configNfce = NFCeBLL.getConfiguracoesPorFilial(_filial);

                                var retornoApi = docEletronicoBll.StatusServicoReceita(nota.Handle);

                                // When an interval is configured, the offline prompt is offered
                                // only after the stored UltimoAvisoOffline time has passed or when
                                // none is stored.
                                var tentativasDeVerificacao = true;
                                if (configNfce.IntervaloAvisoOffline > 0)
                                    tentativasDeVerificacao = (DateTime.Now > configNfce.UltimoAvisoOffline || configNfce.UltimoAvisoOffline == null);

                                // If the service answers as valid while the configuration is
                                // OFFLINE, the user may switch it back to NORMAL. The contingency
                                // fields are then cleared and the next notice is pushed forward by
                                // the interval.
                                if (tentativasDeVerificacao && retornoApi.isValid && configNfce.ReceitaModo == "OFFLINE"
                                    && ControlMessage.ShowMessageConfirmation("O servidor para envio da NFC-e está com status '" + retornoApi.msg + "'.\nDeseja trocar agora o modo 'OFFLINE' para o modo 'NORMAL' ?"))
                                {
                                    // trocar o modo 
                                    configNfce.ReceitaModo = "NORMAL";
                                    configNfce.ContingenciaDataHora = null;
                                    configNfce.ContingenciaJustificativa = "";
                                    configNfce.UltimoAvisoOffline = DateTime.Now.AddMinutes(configNfce.IntervaloAvisoOffline);
                                    new EntityManagerBLL().Clear();
                                    new EntityManagerBLL().UpdateAutoTransaction(configNfce, configNfce.Handle);
                                    atualizarGerenciadorNfce = true;
                                }
                                else
                                {
                                    // Otherwise, once the notice time has passed, only the next
                                    // notice time is pushed forward; e.g. with a 30-minute
                                    // interval it becomes now plus 30 minutes.
                                    if (configNfce.IntervaloAvisoOffline > 0 && configNfce.UltimoAvisoOffline < DateTime.Now && (retornoApi.isValid || configNfce.ReceitaModo == "OFFLINE"))
                                    {
                                        configNfce.UltimoAvisoOffline = DateTime.Now.AddMinutes(configNfce.IntervaloAvisoOffline);
                                        new EntityManagerBLL().Clear();
                                        new EntityManagerBLL().UpdateAutoTransaction(configNfce, configNfce.Handle);
                                        atualizarGerenciadorNfce = true;
                                    }
                                    else if (!retornoApi.isValid && configNfce.ReceitaModo != "OFFLINE")
                                    {
                                        // When the service is unavailable and the mode is not
                                        // already OFFLINE, the filial's configuration is switched
                                        // to OFFLINE with the current time and the default
                                        // justification.
                                        Log.Info("ATENÇÃO!\nNão será possível enviar a NFC-e no modo " + configNfce.ReceitaModo);
                                        ControlMessage.ShowMessage("ATENÇÃO!\nNão será possível enviar a NFC-e no modo '" + configNfce.ReceitaModo +
                                                                    "', devido a algum problema de transmissão.\nNesta situação a NFC-e será enviada no modo 'OFFLINE' e assim que resolvido o problema será feita a regularização no modo 'NORMAL'.");
                                        configNfce.ReceitaModo = "OFFLINE";
                                        configNfce.ContingenciaDataHora = DateTime.Now;
                                        configNfce.ContingenciaJustificativa = new NFCeBLL().getJustificativaPadraoOffline();
                                        new EntityManagerBLL().Clear();
                                        new EntityManagerBLL().UpdateAutoTransaction(configNfce, configNfce.Handle);
                                        atualizarGerenciadorNfce = true;
                                    }
                                }

                                ControlMessage.ShowMessageWait($"Gerando NFC-e da nota {_listaHandleNotas[0].HANDLE_NOTAS}, aguarde...");
                                try
                                {
                                    // docEletronicoBll is recreated after any configuration change
                                    // above, before the send.
                                    if (atualizarGerenciadorNfce)
                                        docEletronicoBll = new DocEletronicoBll((int)nota.ModeloDocto, this._filial.Handle, GlobalUsuario.Usuario.Login);

                                    ReturnApiDTO retorno = docEletronicoBll.Enviar(_listaHandleNotas[0].HANDLE_NOTAS, GlobalUsuario.Usuario.Login);

                                    ControlMessage.CloseMessageWait();
                                    // Authorized means a valid return whose cstat is in
                                    // Constantes._cStatNFeAutorizada. Only when
                                    // DanfceImprimirAutomatico is 3 does the user choose print
                                    // (OK) or view (Yes); any other result does neither.
                                    if (retorno.isValid && Constantes._cStatNFeAutorizada.Contains(retorno.cstat))
                                    {
                                        if (configNfce.DanfceImprimirAutomatico == 3)
                                        {
                                            var frmMsg = new FormMessageImprimirVisualizar();
                                            frmMsg.edtMensagem.Text = $"Nota {_listaHandleNotas[0].HANDLE_NOTAS} -> NFC-e autorizada com sucesso.\n\r\n\rClique no botão com a opção desejada.";

                                            var resultado = frmMsg.ShowDialog();
                                            {
                                                if (resultado == DialogResult.OK)
                                                    docEletronicoBll.Imprimir(_listaHandleNotas[0].HANDLE_NOTAS);
                                                else if (resultado == DialogResult.Yes)
                                                    docEletronicoBll.Visualizar(_listaHandleNotas[0].HANDLE_NOTAS);
                                            }
                                        }
                                    }
                                    else if (retorno.isValid)
                                    {
                                        // A valid but not authorized return is reported as sent.
                                        // In OFFLINE mode the user is instead asked, with no as
                                        // the default, whether to view the DANFCE.
                                        if (configNfce.ReceitaModo != "OFFLINE")
                                        {
                                            Log.Info($"Nota {_listaHandleNotas[0].HANDLE_NOTAS} -> NFC-e enviada com sucesso.");
                                            ControlMessage.ShowMessage($"Nota {_listaHandleNotas[0].HANDLE_NOTAS} -> NFC-e enviada com sucesso.");
                                        }
                                        else
                                        {
                                            if (ControlMessage.ShowMessageConfirmationDefaultNo($"Nota {_listaHandleNotas[0].HANDLE_NOTAS} -> NFC-e enviada com sucesso." + "\n\nDeseja visualizar a DANFCE ?"))
                                                docEletronicoBll.Visualizar(_listaHandleNotas[0].HANDLE_NOTAS);
                                        }
                                    }
                                    else
                                    {
                                        Log.Info($"Nota {_listaHandleNotas[0].HANDLE_NOTAS} -> Ocorreu um erro ao enviar a NFC-e {retorno.msg}");
                                        ControlMessage.ShowMessageError($"Nota {_listaHandleNotas[0].HANDLE_NOTAS} -> Ocorreu um erro ao enviar a NFC-e:\n\n{retorno.msg}");
                                        // For cstat 703 or 704 the time zone is updated through
                                        // FaturamentoUtil, and the user is informed only if it was
                                        // processed.
                                        if (retorno.cstat == 704 || retorno.cstat == 703)
                                        {
                                            var processou = new FaturamentoUtil().AtualizarFusoHorario();
                                            if (processou)
                                            {
                                                Log.Info(ResourceMessage.FusoHorarioAtualizado);
                                                ControlMessage.ShowMessageInformation(ResourceMessage.FusoHorarioAtualizado);
                                            }
                                        }
                                    }
                                }
                                catch (Exception e)
                                {
                                    ControlMessage.ShowMessageInformation(e.TratarException().Message);
                                }
                                finally
                                {
                                    // Closed again in finally so that the exception path also
                                    // removes the wait message.
                                    ControlMessage.CloseMessageWait();
                                }

                            }
                            catch (Exception e)
                            {
                                ControlMessage.ShowMessageInformation(e.TratarException().Message);
                            }
                        }

                        // CFe / SAFEWEB
                        var enviarCFe = (nota.ModeloDocto == 59 && nota.NfOrigem == "P") ? _paramEnvioNFCe : "0";
                        // CF-e uses the same _paramEnvioNFCe setting, but only for a model 59
                        // invoice with origin "P". An invalid SAT return is shown to the user, and
                        // a valid one ends without a message.
                        if (enviarCFe == "1" || (enviarCFe == "2" && ControlMessage.ShowMessageConfirmation($"Foi gerada a nota {_listaHandleNotas[0].HANDLE_NOTAS.ToString()}\n\nDeseja enviar o CF-e desta nota ?")))
                        {
                            try
                            {
                                Log.Info($"Enviando CF-e [{_listaHandleNotas[0].HANDLE_NOTAS}], aguarde...");
                                ControlMessage.ShowMessageWait("Enviando CF-e, aguarde...");

                                CFeBll _cfeBll = new CFeBll();

                                RetornoSat _retorno = _cfeBll.GerarVenda(nota);

                                ControlMessage.CloseMessageWait();

                                if (!_retorno.IsValid)
                                {
                                    Log.Info(_retorno.Message ?? "");
                                    ControlMessage.ShowMessage(string.Format("{0}", _retorno.Message));
                                }
                            }
                            catch (Exception e)
                            {
                                // Exceptions here only show a message; the invoice report below
                                // still runs whenever the invoice was found, whatever the NFC-e or
                                // CF-e outcome.
                                ControlMessage.ShowMessageInformation(e.TratarException().Message);
                            }
                        }
                    }

                    // IMPRIMIR NOTA
                    var executarImpressao = NotasUtil.ExecutarRelatorioNota(_listaHandleNotas[0].HANDLE_NOTAS, false);
                }
            }

            Log.Debug(string.Format("gerarNota FIM [PED:{0} / NTA:{1}]", handlePedido, handleNota));

            return handleNota;
        }

        /// <summary>
        /// Loads the temporary order by handle and copies its header values into the form fields.
        /// It then reloads its items, installments and payments, refreshes the suspended list, grid
        /// and totals, and runs the customer lookup. Nothing changes when no order is found.
        /// </summary>
        private void carregarTempPedido(int handleTempPedido)
        {

            Log.Debug(String.Format("carregarTempPedido Inicio [{0}]", handleTempPedido));

            // Carregando pedido do banco.
            _pedido = managerBll.Load<TempPedidos>((object)handleTempPedido);

            if (_pedido != null)
            {

                _filial = _pedido.FilHandle;
                _tipoPedido = _pedido.TPedHandle;
                // A tipo nota handle of 0 or less falls back to getTipoNotaPadrao().
                _tipoNota = _pedido.TnoHandle > 0 ? managerBll.Load<Tiponota>((object)_pedido.TnoHandle) : getTipoNotaPadrao();
                // The seller is overwritten only when the order has one; otherwise the previous
                // _vendedor is kept.
                if (_pedido.VenHandle != null) _vendedor = _pedido.VenHandle;
                _condicao = _pedido.CndHandle;
                _preco = _pedido.Preco;
                _frete = _pedido.Frete;
                _observacao = _pedido.Observacao;
                // The presence indicator falls back to the tipo nota's value when the order has
                // none.
                _indicadorPresenca = _pedido.IndicadorPresenca.HasValue ? _pedido.IndicadorPresenca.Value : _tipoNota.IndicadorPresenca;
                _transportadora = _pedido.TraHandle > 0 ? managerBll.Load<Transportadoras>((object)_pedido.TraHandle) : null;

                _valorAcrescimo = _pedido.ValorAcrescimo;
                _valorOutros = _pedido.ValorOutros;
                _valorDesconto = _pedido.ValorDesconto;
                _valorFrete = _pedido.ValorFrete;
                // Change is reset to 0 on every load instead of being read from the order.
                _valorTroco = 0;

                _pedidoItem = new FoodsBLL(managerBll).ListTempPedidosItemFoods(_pedido);
                _pedidoParc = managerBll.Consultar<TempPedidosParc>(c => c.GpeHandle == _pedido).ToList();
                _pedidoPagto = new FoodsBLL(managerBll).ListTempPedidosPagto(_pedido);

                // obtem os pedidos suspensos
                atualizarListaItensSuspensos();
                // The grid and totals are refreshed only after the items, installments, payments
                // and suspended orders have been loaded.
                atualizarGridItens(0);

                atualizarTotaisPedido();

                executarLookupPessoa(_pedido.PesHandle);

                // Taken after atualizarTotaisPedido, so it holds the total just computed for the
                // loaded order.
                _bkpTotalPedido = _totalPedido;

            }

            Log.Debug(string.Format("carregarTempPedido FIM [{0}]", handleTempPedido));

        }

    }

}
