/*
 * The partial form class keeps an in-memory temporary order (_pedido plus its item list
 * _pedidoItem) in step with the temp-order tables and the grids that show it, then turns that
 * temporary order into a real order and, from there, a fiscal note. salvarPedido copies the form's
 * header fields onto the temp order and inserts or updates it. salvarPedidoItem validates an
 * item's total, saves the order first, then adds either combo items through PedidoBLL or one new
 * row, and refreshes the grid and totals. salvarGerarPedido chains validation, stock check and
 * gerarPedido, which checks suspended source orders, deletes them and runs the front-counter
 * procedure in a transaction before printing. gerarNota creates the note from the returned order
 * handle and may send and print the NFC-e. carregarPedidoSuspenso and carregarTempPedido go the
 * other way, rebuilding form state from stored orders.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoDeliveryBalcaoL2 : FormBase
    {
        /// <summary>
        /// Renumbers the temp item sequence, rebinds the item grid and, when a positive handle is
        /// given, focuses the row whose Handle column holds it; with 0 the focused row is left
        /// wherever the rebind puts it.
        /// </summary>
        private void atualizarGridItens(int handleItemPosicionar)
        {
            // Sequence numbers are reassigned before binding so the grid shows them in the list's
            // current order after adds and removals.
            PedidoBLL.atualizarSequenciaTempPedidosItem(_pedidoItem);

            // Setting DataSource to null first forces the binding source and the grid to rebind
            // even when the same list instance is assigned again, so items added to or removed
            // from _pedidoItem show up.
            bsPedidoItem.DataSource = null;
            bsPedidoItem.DataSource = _pedidoItem;

            grdItens.DataSource = null;
            grdItens.DataSource = bsPedidoItem;

            // LocateByValue gives a negative row handle when no row matches, and the check below
            // then leaves focus untouched.
            int position = (handleItemPosicionar > 0 ? grdvwItens.LocateByValue("Handle", handleItemPosicionar) : 0);

            if (handleItemPosicionar > 0 && position >= 0)
                grdvwItens.FocusedRowHandle = position;
        }

        /// <summary>
        /// Rebinds the last-orders grid to the current history list, clearing first so a new list,
        /// or null, replaces the old rows.
        /// </summary>
        private void atualizarGridUltimosPedidos()
        {
            bsUltimosPedidos.DataSource = null;
            bsUltimosPedidos.DataSource = _ultimosPedidosDaPessoa;

            grdUltimosPedidos.DataSource = null;
            grdUltimosPedidos.DataSource = bsUltimosPedidos;
        }

        /// <summary>
        /// Same rebind pattern as the last-orders grid, for the products of those orders.
        /// </summary>
        private void atualizarGridUltimosProdutos()
        {
            bsUltimosProdutos.DataSource = null;
            bsUltimosProdutos.DataSource = _ultimosProdutosDaPessoa;

            grdUltimosProdutos.DataSource = null;
            grdUltimosProdutos.DataSource = bsUltimosProdutos;
        }

        /// <summary>
        /// Writes the form's current header values onto _pedido and stores it, returning false only
        /// when validation is requested and fails; errors from the insert or update propagate to
        /// the caller.
        /// </summary>
        private bool salvarPedido(bool validar, bool validarParcelas = false)
        {
            // With validar false, as salvarPedidoItem calls it, the order is stored without checks
            // so that items can be attached to it.
            if (validar && !validarPedido(validarParcelas))
                return false;

            Pessoas pessoa = null;
            PessoasComplemento pessoaComplemento = null;

            // Person and address are reloaded by handle; a handle of 0 leaves them null and the
            // order is saved without them.
            if (_infoPessoa != null)
            {
                if (_infoPessoa.Handle > 0) pessoa = new PessoasBLL().getDadosPessoa(_infoPessoa.Handle);
                if (_infoPessoa.HandleEndereco > 0) pessoaComplemento = new PessoasBLL().getEnderecoPorHandle(_infoPessoa.HandleEndereco);
            }

            // A counter ticket number is kept only for counter orders, or delivery orders marked
            // for pickup when the conversion parameter is on; every other case resets it to 0. An
            // existing nonzero number is reused, so resaving does not issue a new one.
            if (_modeloLancamento == "Balcão" || (chkRetirarNoBalcao.Checked && _paramTransformarDeliveryEmBalcao))
            {
                if (_senhaBalcao == 0)
                    gerarSenhaBalcao();
            }
            else
                _senhaBalcao = 0;

            new EntityManagerBLL().Clear();

            // Handle 0 on a new object marks it as not yet stored, which selects the insert branch
            // below.
            if (_pedido == null)
                _pedido = new TempPedidos();

            _pedido.FilHandle = _filial;
            _pedido.TPedHandle = _tipoPedido;
            _pedido.TnoHandle = _tipoNota != null ? _tipoNota.Handle : 0;
            _pedido.PesHandle = pessoa;
            _pedido.PecHandle = pessoaComplemento;
            _pedido.CndHandle = _condicao;
            _pedido.VenHandle = _vendedor;
            _pedido.Preco = _preco;
            _pedido.Observacao = _observacao;
            // The date is set only on the first save, with the time part removed, so later saves
            // keep the original day.
            _pedido.Data = _pedido.Data != null ? _pedido.Data : DateTimeUtil.RemoveHoras(DateTime.Now);
            _pedido.Frete = _frete;
            _pedido.TraHandle = _transportadora == null ? (int?)null : _transportadora.Handle;
            _pedido.IndicadorPresenca = _indicadorPresenca;
            _pedido.ValorAcrescimo = _valorAcrescimo;
            _pedido.ValorOutros = _valorOutros;
            _pedido.ValorDesconto = _valorDesconto;
            _pedido.ValorFrete = _valorFrete;
            _pedido.ValorTroco = _valorTroco;
            _pedido.FoodsBalcaoSenha = _senhaBalcao;

            // The flags come from comparing the order type with the branch's configured counter
            // and delivery types; if it matches neither, both are false. These lines read the
            // configured types and TPedHandle without null checks.
            _pedido.FoodsBalcao = _foodsConfigFilial.HandleTipoPedidoBalcao.Handle == _pedido.TPedHandle.Handle;
            _pedido.FoodsDelivery = _foodsConfigFilial.HandleTipoPedidoDelivery.Handle == _pedido.TPedHandle.Handle;
            _pedido.FoodsQtdPessoas = 1;
            // Convert.ToInt32 turns a null editor value into 0.
            _pedido.PrevisaoMinutos = Convert.ToInt32(edtPrevisaoTempo.EditValue);

            // Handle 0 means insert: a handle is drawn from the TempPEDIDOS sequence and the
            // insert audit fields are filled.
            if (_pedido.Handle == 0)
            {
                try
                {
                    // If drawing the handle or inserting fails, the catch puts Handle back to 0
                    // before rethrowing, so the next save tries an insert again rather than an
                    // update of a row that was never written.
                    _pedido.Handle = new HandleBLL().GeraHandle("TempPEDIDOS", 1);
                    _pedido.IUsu = GlobalUsuario.Usuario.Login;
                    _pedido.IData = DateTimeUtil.GetDataAtual();
                    _pedido.IHora = DateTimeUtil.GetHoraAtual();
                    new EntityManagerBLL().InsertAutoTransaction(_pedido);
                }
                catch (Exception) { _pedido.Handle = 0; throw; }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(_pedido, _pedido.Handle);

            // Runs after every stored save, both insert and update.
            setValorTempoDeliveryBalcao();

            return true;
        }

        /// <summary>
        /// Validates and adds one item to the temp order, returning the new row, or null when the
        /// item is null, a check fails, the save returns false, or the item was expanded as a
        /// combo. _preco is reset to "1" only on paths that reach the end; the early returns skip
        /// it.
        /// </summary>
        private TempPedidosItem salvarPedidoItem(Itens item, decimal quantidade, decimal valor, decimal total)
        {
            TempPedidosItem pedidoItem = null;

            if (item != null)
            {
                // Groups that allow items without value accept a total of 0 but not a negative
                // one; other groups need a positive total. A total of 0 passes the first case and
                // is rejected in the second.
                if (item.Gr2Handle.PermiteItemSemValor && total < 0)
                {
                    ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior ou igual a zero.");
                    if (lkpItem.CanFocus) lkpItem.Focus();
                    return null;
                }
                else if (!item.Gr2Handle.PermiteItemSemValor && total <= 0)
                {
                    ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior que zero.");
                    if (lkpItem.CanFocus) lkpItem.Focus();
                    return null;
                }
                else
                {
                    // The total may be lowered but not raised: quantity 3 at 2.50 gives 7.50, so
                    // 8.00 is rejected while 7.00 is accepted and the 0.50 becomes the item
                    // discount.
                    decimal totalCalculado = Math.Round(quantidade * valor, 2);
                    if (total > totalCalculado)
                    {
                        ControlMessage.ShowMessage("O Total informado não pode ser maior que o Total calculado.\nTotal calculado = " + totalCalculado.ToString("N2"));
                        if (edtItemValor.CanFocus) edtItemValor.Focus();
                        return null;
                    }

                    // The combo check uses the form fields _item and _valorUnitarioItem, not the
                    // parameters, and requires the total to equal quantity times that unit price
                    // after rounding to two places.
                    var totalCalculadoAutomatico = Math.Round(quantidade * _valorUnitarioItem, 2);
                    if ((_item.Gr1Handle.Tipo == "Combo") && (totalCalculadoAutomatico != total))
                    {
                        ControlMessage.ShowMessage("Não será permitido alterar o total do produto tipo Combo.\nTotal calculado = " + totalCalculadoAutomatico.ToString("N2"));
                        if (lkpItem.CanFocus) lkpItem.Focus();
                        return null;
                    }

                    // The order is stored without validation so it has a handle before any item
                    // row points to it.
                    if (salvarPedido(false, false))
                    {
                        // When the combo routine returns true the whole item list is reloaded from
                        // the database and pedidoItem stays null, so the grid refresh below does
                        // not move focus.
                        bool process = new PedidoBLL().incluirItensComboTempPedido(_pedido, item, _vendedorItem, quantidade, "", GlobalUsuario.Usuario.Login);

                        if (process)
                            _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
                        else
                        {
                            pedidoItem = new TempPedidosItem();
                            pedidoItem.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                            pedidoItem.GpeHandle = _pedido;
                            pedidoItem.IteHandle = item;
                            pedidoItem.ItemDescricao = item.Descricao;
                            pedidoItem.ItemQuant = quantidade;
                            pedidoItem.ItemValor = valor;
                            // Discount is the calculated total minus the entered total, e.g. 7.50
                            // − 7.00 = 0.50; it cannot be negative because larger totals were
                            // already rejected.
                            pedidoItem.ItemDesconto = totalCalculado > total ? totalCalculado - total : 0;
                            pedidoItem.ValorAcrescimo = 0;
                            pedidoItem.ItemTotal = total;
                            pedidoItem.ItemPreco = _preco;
                            pedidoItem.StatusProducao = item.Gr2Handle.StatusProducao;
                            if (_vendedorItem != null) pedidoItem.VenHandle = _vendedorItem.Handle;
                            pedidoItem.IUsu = GlobalUsuario.Usuario.Login;
                            // Insert date and time both come from
                            // FuncoesBLL.getDataHoraAtualBanco, split into a date-only and a
                            // time-only value.
                            var dataAtual = FuncoesBLL.getDataHoraAtualBanco();
                            pedidoItem.IData = DateTimeUtil.RemoveHoras(dataAtual);
                            pedidoItem.IHora = DateTimeUtil.RemoveData(dataAtual);

                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().InsertAutoTransaction(pedidoItem);
                            // Automatic exceptions are launched only after the row is inserted,
                            // and the row joins the in-memory list afterwards.
                            new FoodsBLL().setLancarExcecoesAutomaticasItem(pedidoItem);
                            _pedidoItem.Add(pedidoItem);
                        }

                        // Passing the new handle focuses the added row; after a combo expansion 0
                        // is passed.
                        atualizarGridItens(pedidoItem != null ? pedidoItem.Handle : 0);
                        atualizarTotaisPedido();

                        if (lkpItem.IsEditorActive) grdItens.Focus();

                        limparCamposItem();
                        lkpItem.Focus();
                    }
                }
            }

            // Runs after both success and the null-item case, but not after the early validation
            // returns above.
            _preco = "1";

            return pedidoItem;
        }

        /// <summary>
        /// Returns the generated order handle, or 0 when validation, the stock check or gerarPedido
        /// stops. The validated save runs first so the stored temp order matches the screen before
        /// stock is checked and the procedure reads it.
        /// </summary>
        private int salvarGerarPedido(bool validarParcelas)
        {
            int handlePedido = 0;

            if (salvarPedido(true, validarParcelas))
            {
                if (validarEstoqueItens())
                {
                    handlePedido = gerarPedido();
                }
            }

            return handlePedido;
        }

        /// <summary>
        /// Works in two phases: checks on each suspended source order, which can return 0 before
        /// any write, then one transaction that deletes those orders and generates the new one.
        /// Returns the new order handle, or 0.
        /// </summary>
        private int gerarPedido()
        {
            int handlePedido;

            if (_pedidosSuspensos != null && _pedidosSuspensos.Count > 0)
            {
                foreach (var item in _pedidosSuspensos)
                {
                    GPedidos pedido = new PedidoBLL().LoadPedido(item.Handle);
                    // Only source orders in "Pendente" or "***" may be regenerated; a null loaded
                    // order skips this status check.
                    if (pedido != null && pedido.FSituacao != "Pendente" && pedido.FSituacao != "***")
                    {
                        ControlMessage.ShowMessage("Esta operação não será permitida.\r\nPorque o Pedido de Origem (" + pedido.Handle.ToString() + ") está com status = " + pedido.FSituacao + ".");
                        return 0;
                    }

                    // Items whose handle is above _bkpUltimoGipHandle were added after the order
                    // was loaded; they are copied into the temp order, the screen is reloaded and
                    // generation stops, so the user sees them before trying again.
                    IList<GItensPed> itensPedido = new PedidoBLL().ListItensPedidoGipHandleMaiorQue(pedido, _bkpUltimoGipHandle);

                    if (itensPedido != null && itensPedido.Count > 0)
                    {
                        ControlMessage.ShowMessage("Novos itens foram lançados por outra instância.\nEstes itens serão atualizados na tela.");
                        new PedidoBLL().gerarTempPedidoItemDoItemPedido(_pedido, itensPedido, false);
                        atualizarItensDaTela();
                        return 0;
                    }
                }
            }

            handlePedido = 0;
            // Deletion and generation run between BeginTransaction and CommitTransaction of one
            // EntityManagerNHibernate; any exception rolls it back and is rethrown.
            EntityManagerNHibernate entityManagerNHibernate = new EntityManagerNHibernate();
            try
            {
                entityManagerNHibernate.BeginTransaction();

                if (_pedidosSuspensos != null && _pedidosSuspensos.Count > 0)
                {
                    foreach (var item in _pedidosSuspensos)
                        new PedidoBLL().ExcluirPedido(item.Handle, GlobalUsuario.Usuario.Login, false, false, "");
                }

                IList<pPDV_GerarPedidoFrenteLoja> _listaHandlePedidos = new List<pPDV_GerarPedidoFrenteLoja>();
                // The customer data comes from _infoPessoa, which must be set here; the phone
                // argument falls back to the cellphone when the phone is null or empty.
                _listaHandlePedidos = PdvBLL.GerarPedidoFrenteLoja(_pedido.Handle, GlobalUsuario.Usuario.Login, _infoPessoa.Nome, _infoPessoa.Endereco, _infoPessoa.Bairro, !string.IsNullOrEmpty(_infoPessoa.Telefone) ? _infoPessoa.Telefone : _infoPessoa.Celular, _infoPessoa.Cidade, _infoPessoa.UF,
                                                                       _infoPessoa.CnpjCpf, _infoPessoa.InscRG, _infoPessoa.Numero, _infoPessoa.Complemento, _infoPessoa.Cep, _infoPessoa.Email, PessoasBLL.getEnderecoCompleto(_infoPessoa.SiglaLogradouro, _infoPessoa.Endereco, _infoPessoa.Numero.ToString(), _infoPessoa.Complemento));

                entityManagerNHibernate.CommitTransaction();

                // Only the first returned row's order handle is used.
                handlePedido = _listaHandlePedidos != null ? _listaHandlePedidos[0].HANDLE_PEDIDO : 0;
            }
            catch (Exception) { entityManagerNHibernate.RollBackTransaction(); throw; }

            // Printing runs after the commit, in three calls with different flag combinations, so
            // an exception while printing leaves the order already generated.
            if (handlePedido > 0)
            {
                new FoodsBLL(managerBll).ImprimirPedidoItem(handlePedido, false, false, _modeloLancamento, false, GlobalUsuario.Usuario.Login, false);
                new FoodsBLL(managerBll).ImprimirPedidoItem(handlePedido, true, true, _modeloLancamento, false, GlobalUsuario.Usuario.Login, false);
                new FoodsBLL(managerBll).ImprimirPedidoItem(handlePedido, false, false, _modeloLancamento, true, GlobalUsuario.Usuario.Login, false);
            }

            return handlePedido;
        }

        /// <summary>
        /// Generates the note for an order handle inside a transaction, then, when the NFC-e module
        /// applies, checks the service status, sends the NFC-e and offers printing, and finally
        /// runs the note report. A SQL error stops everything after the rollback and message.
        /// </summary>
        private void gerarNota(int handlePedido)
        {
            List<pPDV_GerarNotaFrenteLoja> _listaHandleNotas = null;
            int _handleControleCaixa = 0;

            // The open cash register's handle is passed only when cash control applies; otherwise
            // 0 is sent. The lookup result is used without a null check, so an open register is
            // required in that case.
            if (geraControleDeCaixa())
            {
                var caixaAberto = new TerminalBll().BuscarCaixaAberto(GlobalUsuario.Usuario.Login);
                _handleControleCaixa = caixaAberto.Handle;
            }

            EntityManagerNHibernate entityManagerNHibernate = new EntityManagerNHibernate();
            try
            {
                entityManagerNHibernate.BeginTransaction();

                // A SqlException is rolled back and shown to the user, leaving _listaHandleNotas
                // null so no NFC-e or report follows; any other exception is rolled back and
                // rethrown.
                _listaHandleNotas = PdvBLL.GerarNotaFrenteLoja(handlePedido, GlobalUsuario.Usuario.Login, _handleControleCaixa, GlobalConfig.ConfigLicenca.CnpjCpfCliente);

                entityManagerNHibernate.CommitTransaction();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                entityManagerNHibernate.RollBackTransaction();
                ControlMessage.ShowMessageError(ex.Message);
            }
            catch (Exception) { entityManagerNHibernate.RollBackTransaction(); throw; }

            if (_listaHandleNotas != null)
            {
                var notaBll = new EntityManagerBLL();
                // Only the first returned note is looked up; if it is not found nothing else
                // happens.
                var queryNota = notaBll.Consultar<Notas>(x => x.Handle == _listaHandleNotas[0].HANDLE_NOTAS);

                if (queryNota.Any())
                {
                    Notas _nota = queryNota.First();
                    string _cEnviaNFCe = "";

                    if (_paramUtilizaModuloNFCe)
                    {
                        // Sending is considered only for ModeloDocto 65 with NfOrigem "P"; other
                        // notes get "0". Value "1" sends without asking, "2" asks first, and any
                        // other value skips sending.
                        _cEnviaNFCe = _nota.ModeloDocto != 65 || _nota.NfOrigem != "P" ? "0" : _paramEnvioNFCe;

                        if (_cEnviaNFCe == "1" || (_cEnviaNFCe == "2" && ControlMessage.ShowMessageConfirmation(
                                                        string.Format("Foi gerada a nota {0}\n\nDeseja gerar e enviar a NFC-e desta nota ?", _listaHandleNotas[0].HANDLE_NOTAS.ToString()))))
                        {
                            ConfigNfce configNFCe = NFCeBLL.getConfiguracoesPorFilial(_filial);

                            using (NFCeController apiNFCeController = new NFCeController())
                            {
                                //Consulta o status do serviço da SEFAZ
                                ReturnApiDTO returnValidar = apiNFCeController.GetStatusServicoReceita(configNFCe);

                                // When the service answers while the local mode is OFFLINE, the
                                // user may switch back to NORMAL, which clears the contingency
                                // time and justification; when it fails outside OFFLINE, the mode
                                // switches to OFFLINE with the current time and the default
                                // justification, without asking. Each change is saved before
                                // sending.
                                if (returnValidar.isValid && configNFCe.ReceitaModo == "OFFLINE")
                                {
                                    //Se a consulta de status retornou OK e o parâmetro local está 'OFFLINE' troca para 'NORMAL'
                                    if (ControlMessage.ShowMessageConfirmation("O servidor para envio da NFC-e está com status '" + returnValidar.msg + "'.\nDeseja trocar agora o modo 'OFFLINE' para o modo 'NORMAL' ?"))
                                    {
                                        configNFCe.ReceitaModo = "NORMAL";
                                        configNFCe.ContingenciaDataHora = null;
                                        configNFCe.ContingenciaJustificativa = "";
                                        new EntityManagerBLL().Clear();
                                        new EntityManagerBLL().UpdateAutoTransaction(configNFCe, configNFCe.Handle);
                                    }
                                }
                                else if (!returnValidar.isValid && configNFCe.ReceitaModo != "OFFLINE")
                                {
                                    //Se a consulta de status retornou um erro altera o parametro local para 'OFFLINE'
                                    ControlMessage.ShowMessage("ATENÇÃO!\nNão será possível enviar a NFC-e no modo '" + configNFCe.ReceitaModo + "', devido a algum problema de transmissão.\nNesta situação a NFC-e será enviada no modo 'OFFLINE' e assim que resolvido o problema será feita a regularização no modo 'NORMAL'.");
                                    configNFCe.ReceitaModo = "OFFLINE";
                                    configNFCe.ContingenciaDataHora = DateTime.Now;
                                    configNFCe.ContingenciaJustificativa = new NFCeBLL().getJustificativaPadraoOffline();
                                    new EntityManagerBLL().Clear();
                                    new EntityManagerBLL().UpdateAutoTransaction(configNFCe, configNFCe.Handle);
                                }

                                // The wait message is closed right after the send returns and
                                // again in finally, so it also closes when the send throws.
                                ControlMessage.ShowMessageWait(String.Format("Gerando NFC-e da nota {0}, aguarde...", _listaHandleNotas[0].HANDLE_NOTAS));

                                try
                                {
                                    ReturnApiDTO enviarNota = apiNFCeController.GetEnviarReceita("enviar", _listaHandleNotas[0].HANDLE_NOTAS.ToString());

                                    ControlMessage.CloseMessageWait();

                                    // Authorization is judged by cstat being in
                                    // Constantes._cStatNFeAutorizada; the options dialog appears
                                    // only when DanfceImprimirAutomatico is 3, where OK prints,
                                    // Yes previews and any other result does nothing.
                                    if (enviarNota.isValid && Constantes._cStatNFeAutorizada.Contains(enviarNota.cstat))
                                    {
                                        if (configNFCe.DanfceImprimirAutomatico == 3) //Tela de opções
                                        {
                                            FormMessageImprimirVisualizar form = new FormMessageImprimirVisualizar();
                                            form.edtMensagem.Text = string.Format("Nota {0} -> NFC-e autorizada com sucesso.\n\r\n\rClique no botão com a opção desejada.", _listaHandleNotas[0].HANDLE_NOTAS);
                                            DialogResult result = form.ShowDialog();
                                            if (result == DialogResult.OK)
                                                apiNFCeController.GetImprimirDanfce("imprimir", _listaHandleNotas[0].HANDLE_NOTAS.ToString());
                                            else if (result == DialogResult.Yes)
                                                apiNFCeController.GetVisualizarDanfce("visualizar", _listaHandleNotas[0].HANDLE_NOTAS.ToString());
                                        }
                                    }
                                    else if (enviarNota.isValid)
                                    {
                                        // A valid answer without an authorized cstat shows plain
                                        // success in non-OFFLINE modes; in OFFLINE it asks whether
                                        // to preview, with No as default.
                                        if (configNFCe.ReceitaModo != "OFFLINE")
                                            ControlMessage.ShowMessage(String.Format("Nota {0} -> NFC-e enviada com sucesso.", _listaHandleNotas[0].HANDLE_NOTAS));
                                        else if (ControlMessage.ShowMessageConfirmationDefaultNo(String.Format("Nota {0} -> NFC-e enviada com sucesso.", _listaHandleNotas[0].HANDLE_NOTAS) + "\n\nDeseja visualizar a DANFCE ?"))
                                            apiNFCeController.GetVisualizarDanfce("visualizar", _listaHandleNotas[0].HANDLE_NOTAS.ToString());
                                    }
                                    else
                                    {
                                        ControlMessage.ShowMessageError(String.Format("Nota {0} -> Ocorreu um erro ao enviar a NFC-e:\n\n{1}", _listaHandleNotas[0].HANDLE_NOTAS, enviarNota.msg));
                                        // For cstat 703 or 704 a time zone update is tried after
                                        // the error is shown, with a notice only when it succeeds.
                                        if (enviarNota.cstat == 704 || enviarNota.cstat == 703)
                                        {
                                            if (new FaturamentoUtil().AtualizarFusoHorario())
                                                ControlMessage.ShowMessageInformation(ResourceMessage.FusoHorarioAtualizado);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Exceptions from sending or printing are shown and not
                                    // rethrown, so the note report below still runs.
                                    ControlMessage.ShowMessageException(ex);
                                }
                                finally
                                {
                                    ControlMessage.CloseMessageWait();
                                }
                            }
                        }
                    }

                    // Runs whenever the note was found, whatever the NFC-e outcome or choice.
                    NotasUtil.ExecutarRelatorioNota(_listaHandleNotas[0].HANDLE_NOTAS, false);
                }
            }
        }

        /// <summary>
        /// Loads the temp order by handle and copies its header into the form's fields, then
        /// reloads items and installments and refreshes labels, grids, totals, customer and
        /// courier. A null load leaves all fields as they were.
        /// </summary>
        private void carregarTempPedido(int handleTempPedido)
        {
            _pedido = new EntityManagerNHibernate().Load<TempPedidos>(handleTempPedido);

            if (_pedido != null)
            {
                _filial = _pedido.FilHandle;
                _tipoPedido = _pedido.TPedHandle;
                // Note type and carrier are loaded only for positive handles; otherwise they
                // become null.
                _tipoNota = _pedido.TnoHandle > 0 ? new EntityManagerNHibernate().Load<Tiponota>(_pedido.TnoHandle) : null;
                if (_pedido.VenHandle != null) _vendedor = _pedido.VenHandle;
                _condicao = _pedido.CndHandle;
                _preco = _pedido.Preco;
                _frete = _pedido.Frete;
                _observacao = _pedido.Observacao;
                // A missing presence indicator falls back to the note type's, which needs
                // _tipoNota to be set in that case.
                _indicadorPresenca = _pedido.IndicadorPresenca.HasValue ? _pedido.IndicadorPresenca.Value : _tipoNota.IndicadorPresenca;
                _transportadora = _pedido.TraHandle > 0 ? new EntityManagerNHibernate().Load<Transportadoras>(_pedido.TraHandle) : null;
                _valorAcrescimo = _pedido.ValorAcrescimo;
                _valorOutros = _pedido.ValorOutros;
                _valorDesconto = _pedido.ValorDesconto;
                _valorFrete = _pedido.ValorFrete;
                _valorTroco = _pedido.ValorTroco;
                // A null ticket becomes 0, so salvarPedido issues one later when the order type
                // needs it.
                _senhaBalcao = _pedido.FoodsBalcaoSenha ?? 0;

                _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
                _pedidoParc = new PedidoBLL().ListTempPedidosParc(_pedido);

                lblSenhaBalcao.Text = "Senha: " + _senhaBalcao.ToString();
                // The pickup box is never checked in counter mode; in delivery mode it is checked
                // exactly when there is no carrier.
                chkRetirarNoBalcao.Checked = ((_modeloLancamento == "Balcão" ? false : (_transportadora != null ? false : true)));
                edtPrevisaoTempo.EditValue = _pedido.PrevisaoMinutos;
                AtualizarTempo(_pedido.PrevisaoMinutos);
                atualizarListaItensSuspensos();

                atualizarGridItens(0);
                atualizarTotaisPedido();
                executarLookupPessoa(_pedido.PesHandle, _pedido.PecHandle);
                // Taken after atualizarTotaisPedido, so it records the total as loaded.
                _bkpTotalPedido = _totalPedido;
                preencherLookupEntregador();
            }
        }

        /// <summary>
        /// Replaces the current temp order with one built from stored orders, optionally converting
        /// between counter and delivery. excluirTempPedido runs before any prompt, so declining a
        /// conversion returns after it has already run.
        /// </summary>
        private void carregarPedidoSuspenso(IList<GPedidos> pedidos)
        {
            bool alterarParaBalcao = false;
            bool alterarParaDelivery = false;

            excluirTempPedido();

            chkRetirarNoBalcao.Checked = false;

            // Only the first order's type is checked: counter mode with a delivery order asks to
            // convert to counter, and delivery mode with the conversion parameter and a counter
            // order asks to convert to delivery. Declining returns without building a temp order.
            if (pedidos != null && _modeloLancamento == "Balcão")
            {
                if (pedidos[0].TpedHandle != null && _foodsConfigFilial.HandleTipoPedidoDelivery != null && pedidos[0].TpedHandle.Handle == _foodsConfigFilial.HandleTipoPedidoDelivery.Handle)
                {
                    if (ControlMessage.ShowMessageConfirmation("Este pedido é do Delivery, deseja trocar para Balcão ?"))
                        alterarParaBalcao = true;
                    else
                        return;
                }
            }
            else if (pedidos != null && _modeloLancamento == "Delivery" && _paramTransformarDeliveryEmBalcao)
            {
                if (pedidos[0].TpedHandle != null && _foodsConfigFilial.HandleTipoPedidoBalcao != null && pedidos[0].TpedHandle.Handle == _foodsConfigFilial.HandleTipoPedidoBalcao.Handle)
                {
                    if (ControlMessage.ShowMessageConfirmation("Este pedido é do Balcão, deseja trocar para Delivery ?"))
                        alterarParaDelivery = true;
                    else
                        return;
                }
            }

            TempPedidos _tmpPedido = new PedidoBLL().gerarTempPedidoDoPedido(pedidos, GlobalUsuario.Usuario.Login, DateTimeUtil.GetDataHoraAtual(), false);

            // A null result from gerarTempPedidoDoPedido leaves the screen without a loaded order.
            if (_tmpPedido != null)
            {
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);
                try
                {
                    // Set before loading, so gerarPedido later checks and deletes exactly these
                    // source orders.
                    _pedidosSuspensos = pedidos;
                    carregarTempPedido(_tmpPedido.Handle);

                    if (alterarParaBalcao)
                    {
                        // The ticket is issued before the type changes, and only when the loaded
                        // order had none.
                        if (_senhaBalcao == 0)
                            gerarSenhaBalcao();

                        _tipoPedido = _foodsConfigFilial.HandleTipoPedidoBalcao;
                        _tipoNota = _foodsConfigFilial.HandleTipoNotaBalcao;
                        if (_tipoNota != null) _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                        _indicadorPresenca = _tipoNota != null ? _tipoNota.IndicadorPresenca : (short)0;

                        // When the counter note type's presence indicator is not 4, freight is
                        // zeroed and the courier fields cleared.
                        if (_indicadorPresenca != 4) //Entrega
                        {
                            atualizarValorFrete(0);
                            limparCamposEntregador();
                        }
                    }

                    if (alterarParaDelivery)
                    {
                        _tipoPedido = _foodsConfigFilial.HandleTipoPedidoDelivery;
                        _tipoNota = _foodsConfigFilial.HandleTipoNotaDelivery;
                        if (_tipoNota != null) _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                        _indicadorPresenca = _tipoNota != null ? _tipoNota.IndicadorPresenca : (short)0;

                        // Freight is the neighborhood's value when freight is enabled and that
                        // value is positive, else the default parameter; e.g. 5.00 for the
                        // neighborhood gives 5.00, while 0 gives the default. It is also written
                        // to pedidos[0] so atualizaDadosPessoa below receives it.
                        decimal valorFrete = (_paramHabilitarFrete && _enderecoPessoa != null && _enderecoPessoa.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0) ? _enderecoPessoa.BaiHandle.Valor : _paramValorFretePadrao;
                        atualizarValorFrete(valorFrete);

                        if (_transportadoraPadrao != null && _indicadorPresenca == 4) //Entrega
                        {
                            _transportadora = _transportadoraPadrao;
                            preencherLookupEntregador();
                        }

                        chkRetirarNoBalcao.Checked = (_transportadora != null ? false : true);
                        pedidos[0].ValorFrete = valorFrete;
                    }

                    try
                    {
                        string _siglaLogradouro = "";
                        string _cliEnderecoCompleto = pedidos[0].CliEndereco;

                        // When a street-type abbreviation is found in the full address, that
                        // abbreviation plus a space is removed from the start of CliEndereco, e.g.
                        // "R Flores" becomes "Flores" for "R". Any exception in this block, such
                        // as Substring on a shorter address, falls back to loading the temp
                        // order's person and address.
                        Tuple<SiglaLogradouro, string> result = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(pedidos[0].CliEnderecoCompleto);
                        if (result.Item1 != null)
                        {
                            _siglaLogradouro = result.Item1.Sigla;

                            if (_cliEnderecoCompleto.Substring(0, _siglaLogradouro.Length + 1) == _siglaLogradouro + " ")
                                _cliEnderecoCompleto = _cliEnderecoCompleto.ReplaceFirst(_siglaLogradouro + " ", "");
                        }

                        string _clienteTelefone = pedidos[0].CliFone;
                        string _clienteCelular = "";
                        // A number recognized as a cellphone moves to the cellphone slot and
                        // leaves the phone empty.
                        if (PessoasBLL.getTelefoneIsCelular(_clienteTelefone))
                        {
                            _clienteCelular = _clienteTelefone;
                            _clienteTelefone = "";
                        }

                        atualizaDadosPessoa(pedidos[0].PesHandle, pedidos[0].PecHandle, pedidos[0].CliNome, pedidos[0].CliCgcCpf, pedidos[0].CliInscRg, _siglaLogradouro, _cliEnderecoCompleto, (pedidos[0].CliNumeroEndereco > 0 ? Convert.ToInt32(pedidos[0].CliNumeroEndereco) : 0),
                                            pedidos[0].CliComplemento, pedidos[0].CliBairro, pedidos[0].CliCep, pedidos[0].CliCidade, pedidos[0].CliEstado, _clienteCelular, _clienteTelefone, pedidos[0].CliEmail, pedidos[0].ValorFrete, pedidos[0].PesHandle.DtNascimento);
                    }
                    catch (Exception)
                    {
                        executarLookupPessoa(_tmpPedido.PesHandle, _tmpPedido.PecHandle);
                    }
                }
                finally
                {
                    // Closes the wait message even when loading throws.
                    ControlMessage.CloseMessageWait();
                }
            }
        }


        /// <summary>
        /// For any person other than the default consumer, loads past orders and the products of
        /// those orders through FoodsBLL and shows the loaded count against the total; for null or
        /// the default consumer both lists stay null and the label shows 0. The grids are rebound
        /// in either case, so an earlier customer's history is cleared.
        /// </summary>
        private void carregarHistoricoPedidosPessoa(Pessoas pessoa)
        {
            _ultimosPedidosDaPessoa = null;
            _ultimosProdutosDaPessoa = null;

            if (pessoa != null && pessoa.Handle != _consumidorPadrao.Handle)
            {
                _ultimosPedidosDaPessoa = new FoodsBLL().ListPedidosBaixadosPorPessoaModelo(pessoa.Handle, 157, 20);
                _ultimosProdutosDaPessoa = new FoodsBLL().ListGItensPedFoodsPorListaPedidos(_ultimosPedidosDaPessoa, 20);

                int totalPedidos = new FoodsBLL().getQtdPedidosBaixadosPorPessoaModelo(pessoa.Handle, 157);
                // With 20 orders loaded out of 35, the label reads "20 de 35"; a null list counts
                // as 0.
                lblUltPedidosQtde.Text = (_ultimosPedidosDaPessoa != null ? _ultimosPedidosDaPessoa.Count().ToString() : "0") + " de " + totalPedidos.ToString();
            }
            else
                lblUltPedidosQtde.Text = "0";

            atualizarGridUltimosPedidos();
            atualizarGridUltimosProdutos();
        }
    }
}
