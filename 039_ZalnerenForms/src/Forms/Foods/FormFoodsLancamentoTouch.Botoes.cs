/*
 * Sets up the touch order-entry screen from the branch's Foods configuration and handles the
 * buttons and toolbar items that save an order, invoice it or show its statement.
 * inicializarInformacoes must run first. It fills the order lists, branch, order type, note type,
 * default consumer and seller, and validarPedido checks all of these before each save, invoice or
 * statement. A customer choice goes from executarLookupPessoa into atualizaDadosPessoa, which
 * fills _infoPessoa, updates the customer label and passes the freight value to
 * atualizarValorFrete. Each method logs its name with seqExecucao, which inicializarInformacoes
 * resets to 1 and every other method here increments, so the log shows the call order.
 */
using Zalneren.EDoc.Entity;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.CaixasTerminal;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using static Zalneren.BLL.FoodsBLL;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoTouch : FormBase
    {
        /// <summary>
        /// Resets the screen for a new order. It runs on opening and again after a saved order when
        /// the form is an MDI child, so it replaces every list and total instead of adding to them.
        /// </summary>
        private void inicializarInformacoes()
        {
            // Restarting the counter at 1 makes the log numbering start over for each new order.
            seqExecucao = 1;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            if (_modeloLancamento == "Touch") //Para versões de releases antigas que utilizava modelo Touch (trocado para Balcao na versao 9.1.20).
                _modeloLancamento = "Balcão";

            // Zeroing the current customer handle makes executarLookupPessoa treat the default
            // consumer as a new person, so the consumer's data loads again further down.
            _handlePessoa = 0;
            _pedido = new TempPedidos();
            _pedidoItem = new List<TempPedidosItem>();
            _pedidoItemSuspenso = new List<TempPedidosItem>();
            _pedidoParc = new List<TempPedidosParc>();
            _infoPessoa = new InformacoesPessoa();
            _foodsConfig = new FoodsBLL().getConfig();
            _listaGrupos2 = new GruposBLL().listaGrupos2VisiveisLancto();
            _listCondicoesPagamento = new CondicoesBLL().ListCondicoesVisiveisModuloFoods();
            _listPagamentos = new List<InformacoesPagamento>();
            _pedidosSuspensos = new List<GPedidos>();
            // The branch and its Foods settings are read only while no branch is set. On a later
            // reset the branch and _foodsConfigFilial already loaded are reused.
            if (_filial == null)
            {
                _filial = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                _foodsConfigFilial = _filial != null ? new FoodsBLL().getConfigFilial(_filial) : null;
            }

            // Without branch settings, order type, note type, seller and default consumer are not
            // touched, and validarPedido later stops the order if any of them is still null.
            if (_foodsConfigFilial != null)
            {
                _tipoPedido = getTipoPedidoPadrao();
                _tipoNota = getTipoNotaPadrao();

                // The branch seller is used only when no seller is set yet, so a seller that is
                // already set is kept.
                if (_vendedor == null)
                    _vendedor = _foodsConfigFilial.HandleVendedor;

                // A branch without a default consumer leaves _consumidorPadrao as it was instead
                // of clearing it.
                if (_foodsConfigFilial.HandleConsumidor != null)
                    _consumidorPadrao = _foodsConfigFilial.HandleConsumidor;

                _transportadoraPadrao = _foodsConfigFilial.HandleTransportadora;
            }

            // The price table comes from the order type and falls back to "1" when there is no
            // order type or its Preco is empty.
            _preco = _tipoPedido != null && !string.IsNullOrEmpty(_tipoPedido.Preco) ? _tipoPedido.Preco : "1";
            _condicao = _tipoPedido != null && _tipoPedido.CndHandle != null ? _tipoPedido.CndHandle : null;

            // With a note type, the lookup handler sets up freight and presence from it. Without
            // one, fixed defaults are used, and presence 4 means delivery, so freight can apply.
            if (_tipoNota != null)
                executarLookupTipoNota(_tipoNota);
            else
            {
                _frete = "TER";
                _indicadorPresenca = 4;
            }

            // The seller for items is worked out from the branch settings, the order seller and
            // the logged-in user's seller.
            _vendedorItem = FoodsBLL.getVendedorDoItem(_foodsConfigFilial, _vendedor, GlobalUsuario.Usuario.VenHandle);

            // Only the Balcão model loads the default consumer as the customer. Other models start
            // without a customer and only get the default carrier when presence is delivery.
            if (_modeloLancamento == "Balcão")
            {
                lblSenhaBalcao.Visible = true;
                executarLookupPessoa(_consumidorPadrao);
            }
            else
            {
                if (_transportadoraPadrao != null && _indicadorPresenca == 4) //4-Entrega.
                    _transportadora = _transportadoraPadrao;
            }

            // The binding sources must point at the lists just created, because the old lists were
            // replaced and the grids would otherwise keep showing the previous order.
            bsPedidoItem.DataSource = _pedidoItem;
            bsInformacoesPagto.DataSource = _listPagamentos;
            bsGrupos2.DataSource = _listaGrupos2;
            bsCondicoesPagto.DataSource = _listCondicoesPagamento;

            carregarItensDoGrupos2();
            carregarValoresParametros();

            // The check only warns. The screen still opens when NFC-e is on but the branch has no
            // NFC-e settings.
            if (_paramUtilizaModuloNFCe &&
                (_paramEnvioNFCe == "1" || _paramEnvioNFCe == "2"))
            {
                if (NFCeBLL.getConfiguracoesPorFilial(_filial) == null)
                    ControlMessage.ShowMessage("O sistema está parametrizado para utilizar o módulo NFC-e, porém não foram encontradas configurações da Filial que são necessárias para utilizar o módulo NFC-e.\n\nFavor realizar as configurações no 'Gerenciador NFC-e (ALT + G)'");
            }

            // The percent editors are set together with the values behind them so the screen
            // starts at zero for acréscimo and desconto.
            _valorAcrescimo = 0;
            edtPercAcrescimo.Value = _valorAcrescimo;
            _valorOutros = 0;
            _valorDesconto = 0;
            edtPercDesconto.Value = _valorDesconto;
            _valorFrete = 0;
            _valorTroco = 0;
            _totalProdutos = 0;
            _totalPedido = 0;
            _valorUnitarioItem = 0;
            _observacao = string.Empty;

            // Skipped when the user has no default branch, leaving validarPedido to stop the order
            // with a message.
            if (_filial != null)
                docEletronicoBll = new DocEletronicoBll(55, _filial.Handle, GlobalUsuario.Usuario.Login);

        }

        /// <summary>
        /// Saves the current order, or opens the payment tab first, depending on the Foods
        /// AcaoSalvarLancamento setting. Parcel checks are left out here.
        /// </summary>
        private void btnSalvarPedido_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            if (!validarPedido(false))
                return;

            if (_foodsConfig.AcaoSalvarLancamento == "Solicitar Pagamento")
                atualizarLayoutAba("Salvar");
            else
            {
                // The condition is true when the order has no handle or its handle is 0, so the
                // customer prompt opens only for an order that was never saved.
                if (_foodsConfig.AcaoSalvarLancamento == "Identificar Cliente" &&
                    (!_pedido.GpeHandle.HasValue ||
                     _pedido.GpeHandle.HasValue && _pedido.GpeHandle.GetValueOrDefault() == 0))
                    btnInformarCliente_Click(null, null);

                // A handle above zero means the order was saved, and only then are the report, the
                // dialog result and the reset done.
                int handlePedido = executarPagamentoPedido(false);

                if (handlePedido > 0)
                {
                    PedidosUtil.ExecutarRelatorioPedido(handlePedido, false);

                    // Setting DialogResult closes the form when it is shown modally. As an MDI
                    // child the form stays open and is reset in place for the next order.
                    DialogResult = DialogResult.OK;

                    if (MdiParent != null)
                    {
                        inicializarInformacoes();
                        atualizarValorFrete(0);
                        // The seller chosen when the screen opened is restored after the reset,
                        // because inicializarInformacoes keeps any seller already set and would
                        // otherwise carry over the previous order's seller.
                        _vendedor = _vendedorAberturaTela;
                        atualizarLayout();
                        atualizarTotaisPedido();
                        atualizarLayoutAba("Lançar");
                    }
                }
                // The coupon is cleared after each direct save attempt, whether it worked or not.
                // The "Solicitar Pagamento" path leaves it as it is.
                _cupom = null;
            }
        }

        private void btnFaturarPedido_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            if (!validarPedido(false))
                return;

            // The cash-terminal check runs only when cash control is generated, and a failed check
            // keeps the screen from moving to the invoice tab.
            if (geraControleDeCaixa())
                if (!ValidarCaixaTerminal.Executar())
                    return;

            atualizarLayoutAba("Faturar");
        }

        private void btnExtratoPedido_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            if (!validarPedido(false))
                return;

            atualizarLayoutAba("Extrato");
        }

        /// <summary>
        /// Lets the user pick a suspended order, then shows the deleted-items button when the
        /// deletion log has entries for that order.
        /// </summary>
        private void btnPedidos_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            chamarSelecaoPedidoSuspenso();

            // Without an order handle, the deleted-items button keeps its previous visibility.
            if (_pedido.GpeHandle.HasValue)
            {
                var lista = managerBll.Consultar<LogExclusao_G_ITENS_PED>(c => c.GPE_HANDLE.Handle == _pedido.GpeHandle).ToList();
                if (lista.Count > 0)
                    btnItensExcluidos.Visible = true;
                else
                    btnItensExcluidos.Visible = false;
            }
        }

        private void btnCadastroCliente_Click(object sender, EventArgs e)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            executarTelaCadastroPessoa(false);
        }

        /// <summary>
        /// Toolbar shortcuts forward to a button only while it is enabled and visible, so a
        /// shortcut can't run an action the screen has turned off.
        /// </summary>
        private void bbiSalvarPedido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            if (btnSalvarPedido.Enabled && btnSalvarPedido.Visible)
                btnSalvarPedido_Click(sender, e);
        }

        private void bbiFaturarPedido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            if (btnFaturarPedido.Enabled && btnFaturarPedido.Visible)
                btnFaturarPedido_Click(sender, e);
        }

        private void bbiExtratoCliente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            // Opens the customer statement in touch mode as a modal dialog with this form as its
            // source.
            using (FormRotExtrato form = new FormRotExtrato())
            {
                form.modoTouch = true;
                // Passing 0 opens the statement without a customer filter when the current
                // customer is the default consumer. With no default consumer, the current customer is passed.
                form._handlePessoa = _consumidorPadrao == null || _handlePessoa != _consumidorPadrao.Handle ? _handlePessoa : 0;
                form.Source = this;
                form.ShowDialog();
            }
        }

        private void bbiExtratoPedido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            if (btnExtratoPedido.Enabled && btnExtratoPedido.Visible)
                btnExtratoPedido_Click(sender, e);

        }

        private void bbiCadastroCliente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            // The same shortcut opens the customer register on the entry tab and the customer
            // prompt on the payment tab. On any other tab it does nothing.
            if (tbcPrincipal.SelectedTabPage == tabLancamento)
            {
                if (btnCadastroCliente.Enabled && btnCadastroCliente.Visible)
                    btnCadastroCliente_Click(sender, e);
            }
            else if (tbcPrincipal.SelectedTabPage == tabPagamento)
            {
                if (btnInformarCliente.Enabled && btnInformarCliente.Visible)
                    btnInformarCliente_Click(sender, e);
            }
        }

        private void bbiProdutos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            // Opens the item search in touch mode, filtered by the combo, with this form as its
            // source.
            using (FormPesItens form = new FormPesItens())
            {
                form.modoTouch = true;
                form._filtrarCombo = true;
                form.Source = this;
                form.ShowDialog();

                var valor = !form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null;
            }
        }

        private void bbiPedidos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            if (btnPedidos.Enabled && btnPedidos.Visible)
                btnPedidos_Click(sender, e);
        }

        private void bbiGerenciadorNFCe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            // Opens the NFC-e manager in touch mode with the branch name already in the filter.
            using (FormPesGerenciadorNFCe form = new FormPesGerenciadorNFCe())
            {
                form.modoTouch = true;
                form.lkpFilial.Text = _filial.HandleNome;
                form.Source = this;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Handles three cases. A person other than the current one loads their billing address and
        /// phones. Null clears every customer field and zeroes freight. The same person again
        /// reloads nothing. The status check at the end runs in every case.
        /// </summary>
        private void executarLookupPessoa(Pessoas pessoa)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            if (pessoa != null && pessoa.Handle != _handlePessoa)
            {
                _enderecoPessoa = new PessoasBLL().getEnderecoCobranca(pessoa);
                string celular = new PessoasBLL().getCelularEndereco(_enderecoPessoa);
                string telefone = new PessoasBLL().getTelefoneEndereco(_enderecoPessoa);

                // A CgcCpf of 14 characters sends Rg as the second document, and any other value
                // sends Insc. Freight uses the neighbourhood's value when freight is enabled and
                // that value is above zero, otherwise the default freight. For example, a
                // neighbourhood value of 8 with freight enabled gives 8, and a neighbourhood value
                // of 0 gives _paramValorFretePadrao.
                atualizaDadosPessoa(
                    pessoa,
                    _enderecoPessoa,
                    pessoa.Nome,
                    !string.IsNullOrEmpty(pessoa.CgcCpf) ? pessoa.CgcCpf : "",
                    !string.IsNullOrEmpty(pessoa.CgcCpf) && pessoa.CgcCpf.Length == 14 ? pessoa.Rg : pessoa.Insc,
                    _enderecoPessoa.SigHandle != null ? _enderecoPessoa.SigHandle.Sigla : "",
                    _enderecoPessoa.Endereco,
                    _enderecoPessoa.Numero.HasValue ? Convert.ToInt32(_enderecoPessoa.Numero) : 0,
                    _enderecoPessoa.Complemento,
                    _enderecoPessoa.Bairro,
                    _enderecoPessoa.Cep,
                    _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.Nome : "",
                    _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.UfHandle.Sigla : "",
                    celular,
                    telefone,
                    pessoa.Email1,
                    _paramHabilitarFrete && _enderecoPessoa.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0 ? _enderecoPessoa.BaiHandle.Valor : _paramValorFretePadrao,
                    pessoa.DtNascimento);
            }
            else if (pessoa == null)
            {
                // Empty values and zero freight clear the customer. Zero freight also removes any
                // freight from the totals through atualizarValorFrete.
                atualizaDadosPessoa(
                    null,
                    null,
                    "",
                    "",
                    "",
                    "",
                    "",
                    0,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    0,
                    null);
                _enderecoPessoa = null;
            }

            // Reselecting the same person still shows the blocked or inactive warnings.
            validarSituacaoCadastroPessoa(pessoa, _enderecoPessoa);
        }

        private void executarLookupTipoNota(Tiponota tipoNota)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            // A null note type puts 0 in the lookup.
            lkpTipoNota.EditValue = tipoNota != null ? tipoNota.Handle : 0;
            // Calling the Leave handler directly applies the chosen note type as if the user had
            // left the field, and closing the popup hides any list left open.
            lkpTipoNota_Leave(null, null);
            lkpTipoNota.CancelPopup();
        }

        /// <summary>
        /// Only warns about a blocked or inactive person. It does not stop the selection, and
        /// validarPedido blocks these cases when the order is used.
        /// </summary>
        private void validarSituacaoCadastroPessoa(Pessoas pessoa, PessoasComplemento endereco)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            if (pessoa != null)
            {
                if (pessoa.Bloqueado)
                    ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);

                if (!pessoa.Ativo)
                    ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure with a message,
        /// sometimes moving to the tab and field to fix. Returns true only when every check passes,
        /// and checks parcels only when asked to.
        /// </summary>
        private bool validarPedido(bool validarParcelas)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            if (_tipoPedido == null)
            {
                ControlMessage.ShowMessage("Não foi encontrado o Tipo de Pedido.\nVerifique configurações da Filial no Foods.");
                return false;
            }

            if (_tipoNota == null)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo de Nota"));
                tbcPrincipal.SelectedTabPage = tabPagamento;

                if (lkpTipoNota.CanFocus)
                    lkpTipoNota.Focus();

                return false;
            }

            if (_consumidorPadrao == null)
            {
                ControlMessage.ShowMessage("Não foi encontrado o Consumidor Padrão.\nVerifique configurações da Filial no Foods.");
                return false;
            }

            if (_vendedor == null)
            {
                ControlMessage.ShowMessage("Não foi encontrado o Vendedor Padrão.\nVerifique configurações da Filial no Foods.");
                return false;
            }

            if (_vendedor.Inativo == 1)
            {
                ControlMessage.ShowMessage(ResourceMessage.VendedorInativo);
                return false;
            }

            // An order with no items goes back to the entry tab and focuses the group-items grid.
            if (_pedidoItem == null || _pedidoItem.Count == 0)
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Produto no Pedido.");
                tbcPrincipal.SelectedTabPage = tabLancamento;
                if (grdItensGrupo2.CanFocus)
                    grdItensGrupo2.Focus();
                return false;
            }

            if (_totalPedido < 0)
            {
                ControlMessage.ShowMessage("O Total do Pedido não é válido.");
                return false;
            }

            // A handle of 0 is what atualizaDadosPessoa stores when no person is chosen, so a
            // cleared customer fails here.
            if (_infoPessoa == null || _infoPessoa.Handle == 0)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Cliente"));
                return false;
            }

            // The CPF/CNPJ is checked only for a customer other than the default consumer, and
            // only when the system setting asks for it.
            if (_infoPessoa.Handle != _consumidorPadrao.Handle && new PessoasBLL().getValidarCnpjCpf())
            {
                if (!Validacao.ValidaCnpjCpf(_infoPessoa.CnpjCpf))
                {
                    ControlMessage.ShowMessage(ResourceMessage.CnpjCpfInvalido);
                    return false;
                }
            }

            if (_infoPessoa.Bloqueado)
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaBloqueada);
                return false;
            }

            if (!_infoPessoa.Ativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaInativa);
                return false;
            }

            // A customer whose Cartao is exactly "X" can't be used for the order.
            if (!string.IsNullOrEmpty(_infoPessoa.Cartao) && _infoPessoa.Cartao.Equals("X"))
            {
                ControlMessage.ShowMessage(ResourceMessage.PessoaCartaoX);
                return false;
            }

            // Every call here passes false, so parcels are checked only by callers that pass true.
            if (validarParcelas)
            {
                if (!PedidosUtil.ValidarParcelasTempPedidoFoods(_pedido, _pedidoParc,
                    _totalPedido, _valorTroco, _consumidorPadrao.Handle, true, false))
                {
                    tbcPrincipal.SelectedTabPage = tabPagamento;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks stock only when the order type has an output model and reserves stock. Otherwise
        /// it returns true without checking.
        /// </summary>
        private bool validarEstoqueItens()
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            if (_pedido.TPedHandle != null && _pedido.TPedHandle.Modelo != null &&
                     ModelosBLL.getIsModeloSaidaPedido(_pedido.TPedHandle.Modelo.Handle) && _pedido.TPedHandle.ReservaEstoque == 1)
            {
                // Grouping by item handle and description sums lines of the same product into one
                // check. For example, two lines of one item with 2 and 3 units are checked as 5.
                var lstDados =
                    (from p in _pedidoItem
                     group p by new { ItemHandle = p.IteHandle.Handle, ItemDescricao = p.IteHandle.Descricao } into g
                     select new
                     {
                         ItemHandle = g.Key.ItemHandle,
                         ItemDescricao = g.Key.ItemDescricao,
                         ItemQuant = g.Sum(p => p.ItemQuant)
                     }).ToList();
                foreach (var item in lstDados)
                {
                    // The quantity of the same item in suspended orders is passed along with the
                    // order quantity. It is 0 when there are no suspended items.
                    decimal quantPedidoSuspenso = _pedidoItemSuspenso != null && _pedidoItemSuspenso.Count > 0 ?
                        _pedidoItemSuspenso.Where(p => p.IteHandle.Handle == item.ItemHandle).Select(p => p.ItemQuant).Sum() : 0;

                    // The first item without enough stock focuses the order grid and stops the
                    // loop, so later items are not checked.
                    if (!EstoqueUtil.ValidarEstoqueItem(_pedido.FilHandle.Handle,
                        item.ItemHandle, item.ItemDescricao, item.ItemQuant, quantPedidoSuspenso))
                    {
                        if (grdPedidoItem.CanFocus)
                            grdPedidoItem.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the given customer fields into _infoPessoa, then refreshes the label and freight.
        /// A wait message stays up during the work and is always closed in finally, and any failure
        /// is rethrown with a touch-screen error message.
        /// </summary>
        private void atualizaDadosPessoa(Pessoas pessoa, PessoasComplemento pessoaComplemento, string nome, string cpfCnpj,
            string inscRg, string siglaLogradouro, string endereco, int numero, string complemento, string bairro,
            string cep, string cidade, string uf, string celular, string telefone, string email, decimal valorFrete, DateTime? dtNascimento)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);
            try
            {
                string strEndereco = PessoasBLL.getEnderecoCompleto(siglaLogradouro, endereco, numero.ToString(), complemento);
                // Both phones give "A, B", and when one is empty only the other is used. For
                // example, celular "A" and telefone "" give "A".
                string strCelTel = celular != "" && telefone != "" ? celular + ", " + telefone : celular != "" ? celular : telefone;

                _infoPessoa.Handle = pessoa != null ? pessoa.Handle : 0;
                _infoPessoa.HandleEndereco = pessoaComplemento != null ? pessoaComplemento.Handle : 0;
                _infoPessoa.Nome = nome;
                _infoPessoa.CnpjCpf = cpfCnpj;
                _infoPessoa.InscRG = inscRg;
                _infoPessoa.SiglaLogradouro = siglaLogradouro;
                _infoPessoa.Endereco = endereco;
                _infoPessoa.Numero = numero;
                _infoPessoa.Complemento = complemento;
                _infoPessoa.Cep = cep;
                _infoPessoa.Bairro = bairro;
                _infoPessoa.Cidade = cidade;
                _infoPessoa.UF = uf;
                _infoPessoa.Celular = celular;
                _infoPessoa.Telefone = telefone;
                _infoPessoa.Email = email;
                _infoPessoa.DataNascimento = dtNascimento;
                // With no person, the card is empty, Bloqueado is false and Ativo is true, so a
                // cleared customer fails validarPedido only on its zero handle.
                _infoPessoa.Cartao = pessoa != null ? pessoa.Cartao : "";
                _infoPessoa.Bloqueado = pessoa != null ? pessoa.Bloqueado : false;
                _infoPessoa.Ativo = pessoa != null ? pessoa.Ativo : true;
                // _handlePessoa follows the stored handle, so executarLookupPessoa can tell when
                // the same person is chosen again.
                _handlePessoa = _infoPessoa.Handle;
                _telefonePessoa = strCelTel;

                atualizarInfoPessoa(_infoPessoa);
                atualizarValorFrete(valorFrete);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao atualizar dados da pessoa. [Touch]", ex);
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }

        private void atualizarInfoPessoa(InformacoesPessoa infoPessoa)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            if (infoPessoa != null)
            {
                lblCliente.Text = infoPessoa.CnpjCpf + " - " + infoPessoa.Nome;
                lblCliente.Visible = true;
            }
            else
            {
                lblCliente.Text = "";
                lblCliente.Visible = false;
            }
        }

        /// <summary>
        /// Freight applies only when presence is 4, delivery, and any other presence forces it to
        /// 0. Totals are recalculated only when the value changes. For example, presence 1 with 8
        /// stores 0, and nothing is recalculated if freight was already 0.
        /// </summary>
        private void atualizarValorFrete(decimal valorFrete = 0)
        {
            seqExecucao++;
            Logger.append(string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name), Logger.TELAS);

            if (_indicadorPresenca != 4)
                valorFrete = 0;

            if (_valorFrete != valorFrete)
            {
                _valorFrete = valorFrete;
                atualizarTotaisPedido();
            }
        }
    }
}
