/*
 * Handles loading a FoodsCartoes record into the form, copying client data into _infoPessoa,
 * checking an order before it is saved, and writing the order to TempPedidos. executarLookupCartao
 * either opens the card's existing order through carregarPedido or marks a LIVRE card as OCUPADO,
 * then fills the screen and locks the card/table lookup. atualizarTotaisPedido derives products,
 * discount, surcharge, total and balance from _pedidoItem and the default percentage parameters,
 * and salvarPedido later copies those same fields into _pedido. validarPedido and
 * validarEstoqueItens share the form's fields and stop at the first failed rule, showing one
 * message each.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using log4net;
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Enum;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Util;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCartaoMesa : FormBase
    {
        #region Atributos Variaveis


        #endregion Atributos Variaveis

        #region Eventos

        /// <summary>
        /// When origemLookup is true and _paramValidarConsumoCartao is on, the user must confirm
        /// first; answering No clears the lookup and returns with _foodsCartoes and _handleCartao
        /// unchanged.
        /// </summary>
        private void executarLookupCartao(FoodsCartoes cartao, bool origemLookup = false)
        {
            try
            {
                // A null card with empty lookup text is not an error: execution falls through and
                // _handleCartao becomes 0.
                if (cartao == null)
                {
                    if (!string.IsNullOrEmpty(lkpCartaoMesa.Text))
                    {
                        Log.Info("Cartão não foi encontrado.");
                        ControlMessage.ShowMessage("Cartão não foi encontrado.");
                        lkpCartaoMesa.Focus();
                        return;
                    }
                }
                else
                {
                    // The database clock is read once, so the status update and the elapsed-time
                    // label use the same instant.
                    var dataHoraAtual = FuncoesBLL.getDataHoraAtualBanco();

                    if (_paramValidarConsumoCartao && origemLookup)
                    {
                        var formMessage = new Zalneren.Forms.Util.FormMessageValidacaoCartao();

                        // A GpeHandle above 0 means the card already has an order; the yellow or
                        // green message text comes from parameters.
                        if (cartao.GpeHandle > 0)
                        {
                            formMessage.CorMensagem = CorMensagemValidacaoCartaoEnum.Yellow;
                            formMessage.Mensagem = _paramMensagemPossuiConsumoCartao;

                            if (formMessage.ShowDialog() == DialogResult.No)
                            {
                                Log.Info("Cartão possui consumo e usuário optou por não carregar o cartão.");
                                // The dialog is disposed on each exit path: here, in the other
                                // branch, and after both when the user accepts.
                                formMessage.Dispose();
                                lkpCartaoMesa.EditValue = "";
                                lkpCartaoMesa.Focus();
                                return;
                            }
                        }
                        else
                        {
                            formMessage.CorMensagem = CorMensagemValidacaoCartaoEnum.Green;
                            formMessage.Mensagem = _paramMensagemNaoPossuiConsumoCartao;

                            if (formMessage.ShowDialog() == DialogResult.No)
                            {
                                Log.Info("Cartão possui NÃO consumo e usuário optou por não carregar o cartão.");
                                formMessage.Dispose();
                                lkpCartaoMesa.EditValue = "";
                                lkpCartaoMesa.Focus();
                                return;
                            }
                        }
                        formMessage.Dispose();
                    }

                    // _foodsCartoes is assigned before the AGRUPADO_VAZIO check, so it still holds
                    // the rejected card after that early return, while _handleCartao keeps its old
                    // value.
                    _foodsCartoes = cartao;

                    if (_foodsCartoes.Status == "AGRUPADO_VAZIO")
                    {
                        Log.Info("Este cartão foi agrupado, não será possível utilizá-lo.");
                        ControlMessage.ShowMessage("Este cartão foi agrupado, não será possível utilizá-lo.");
                        lkpCartaoMesa.Focus();
                        return;
                    }

                    // A card with an order loads it; a LIVRE card with no order is saved as
                    // OCUPADO with order handle 0 and opening time set to now; any other status is
                    // only displayed. The status update reads quantity and table from the edit
                    // fields before they are filled from the record below.
                    if (_foodsCartoes.GpeHandle > 0)
                        carregarPedido(_foodsCartoes.GpeHandle);
                    else if (_foodsCartoes.Status == "LIVRE")
                        atualizarStatusCartao("OCUPADO", 0, dataHoraAtual);

                    edtQuantidadePessoas.Text = _foodsCartoes.QuantidadePessoas.ToString();
                    edtNumeroMesa.Text = _foodsCartoes.Mesa.ToString();
                    // Shows whatever _infoPessoa holds at this point, or an empty label when it is
                    // null.
                    lblNomeCliente.Text = _infoPessoa != null ? _infoPessoa.Nome : "";
                    // Opening time and elapsed time are only refreshed when the card has an
                    // opening time; otherwise the labels keep their previous text.
                    if (_foodsCartoes.HorarioAbertura != null)
                    {
                        lblHorarioAbertura.Text = _foodsCartoes.HorarioAbertura.Value.ToString("HH:mm");
                        lblTempoOcupado.Text = DateTimeUtil.GetHoraMinutosEntreDatas(_foodsCartoes.HorarioAbertura.Value, dataHoraAtual);
                    }
                    lblCartaoMesaAgrupada.Text = _foodsCartoes.Agrupamento;

                    lkpItem.Focus();

                    //Valida situação do cadastro
                    validarSituacaoCadastroCartao(cartao);

                    //Desabilitar Componentes de Cartao e Mesa
                    desabilitarLookupCartaoMesa();
                }

                _handleCartao = cartao != null ? cartao.Handle : 0;

            }
            catch (SemRegistroException ex)
            {
                // SemRegistroException is shown to the user without being rethrown; any other
                // error is logged and rethrown with the card code.
                ControlMessage.ShowMessage(ex.Mensagem);
                lkpCartaoMesa.Focus();
            }
            catch (Exception ex)
            {

                Log.Error("Dificuldade ao carregar o cartão " + cartao.Codigo + ".");
                throw new Exception("Dificuldade ao carregar o cartão " + cartao.Codigo + ": (" + Zalneren.Util.Funcoes.TratarException(ex, 999).Message + ")");
            }

        }

        private void executarLookupPessoa(Pessoas pessoa)
        {
            // Reloading is skipped when the same person is already loaded, because
            // atualizaDadosPessoa keeps _handlePessoa equal to _infoPessoa.Handle.
            if (pessoa != null && pessoa.Handle != _handlePessoa)
            {
                _enderecoPessoa = new PessoasBLL().getEnderecoCobranca(pessoa);

                var celular = new PessoasBLL().getCelularEndereco(_enderecoPessoa);

                var telefone = new PessoasBLL().getTelefoneEndereco(_enderecoPessoa);

                atualizaDadosPessoa(pessoa,
                    _enderecoPessoa,
                    pessoa.Nome,
                    !string.IsNullOrEmpty(pessoa.CgcCpf) ? pessoa.CgcCpf : "",
                    !(string.IsNullOrEmpty(pessoa.CgcCpf) || pessoa.CgcCpf.Length != 14) ? pessoa.Rg : pessoa.Insc,
                    _enderecoPessoa.SigHandle != null ? _enderecoPessoa.SigHandle.Sigla : "",
                    _enderecoPessoa.Endereco,
                    _enderecoPessoa.Numero != null ? Convert.ToInt32(_enderecoPessoa.Numero) : 0,
                    _enderecoPessoa.Complemento,
                    _enderecoPessoa.Bairro,
                    _enderecoPessoa.Cep,
                    _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.Nome : "",
                    _enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.UfHandle.Sigla : "",
                    celular,
                    telefone,
                    pessoa.Email1,
                    pessoa.DtNascimento
                    );
            }
            else if (pessoa == null)
            {
                // Clearing passes blanks and zero; atualizaDadosPessoa then sets Handle 0,
                // Bloqueado false and Ativo true.
                atualizaDadosPessoa(null, null, "", "", "", "", "", 0, "", "", "", "", "", "", "", "", null); 
                this._enderecoPessoa = null;
            }
        }

        private void afterValidated_CamposItem()
        {
            // Both editors must hold boxed decimals, because unboxing a null or another numeric
            // type throws. decimal.Round uses banker's rounding by default, so 1 × 0.125 gives
            // 0.12, not 0.13.
            edtItemTotal.EditValue = decimal.Round((decimal)edtItemQuantidade.EditValue * (decimal)edtItemValor.EditValue, 2);
        }

        #endregion Eventos

        #region Metodos Parametros

        private void validarSituacaoCadastroCartao(FoodsCartoes cartao)
        {
            // Only shows a message and moves focus; it returns nothing, so callers cannot tell
            // that the card was inactive.
            if (cartao != null)
            {
                if (!cartao.Ativo)
                {
                    Log.Info("O cartão informado está inativo.");
                    ControlMessage.ShowMessage("O cartão informado está inativo.");

                    if (lkpCartaoMesa.CanFocus)
                        lkpCartaoMesa.Focus();
                }
            }
        }

        /// <summary>
        /// Same rule as the card check, but for FoodsMesas; focus still goes to lkpCartaoMesa,
        /// which serves both models.
        /// </summary>
        private void validarSituacaoCadastroMesa(FoodsMesas mesa)
        {
            if (mesa != null)
            {
                if (!mesa.Ativo)
                {
                    Log.Info("A mesa informada está inativa.");
                    ControlMessage.ShowMessage("A mesa informada está inativa.");

                    if (lkpCartaoMesa.CanFocus)
                        lkpCartaoMesa.Focus();
                }
            }
        }

        #endregion Metodos Parametros

        #region Metodos Funcoes

        /// <summary>
        /// Rules run in a fixed order and the first failure logs, shows its message and returns
        /// false. Null checks on _vendedor and _consumidorPadrao must stay ahead of the lines that
        /// read their fields.
        /// </summary>
        private bool validarPedido(bool validarParcelas)
        {
            // _modeloLancamento fills the field name in the required-field message, so it names
            // either the card or the table.
            if (string.IsNullOrEmpty(lkpCartaoMesa.Text))
            {
                Log.Info(string.Format(ResourceMessage.CampoObrigatorio, _modeloLancamento));
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, _modeloLancamento));

                if (lkpCartaoMesa.CanFocus)
                    lkpCartaoMesa.Focus();
                return false;
            }

            if (_tipoPedido == null)
            {
                Log.Info("Não foi encontrado o Tipo de Pedido.\nVerifique configurações da Filial no Foods.");
                ControlMessage.ShowMessage("Não foi encontrado o Tipo de Pedido.\nVerifique configurações da Filial no Foods.");
                return false;
            }

            if (_tipoNota == null)
            {
                Log.Info("Não foi encontrado o Tipo de Nota.\nVerifique configurações da Filial no Foods.");
                ControlMessage.ShowMessage("Não foi encontrado o Tipo de Nota.\nVerifique configurações da Filial no Foods.");
                return false;
            }

            if (_consumidorPadrao == null)
            {
                Log.Info("Não foi encontrado o Consumidor Padrão.\nVerifique configurações da Filial no Foods.");
                ControlMessage.ShowMessage("Não foi encontrado o Consumidor Padrão.\nVerifique configurações da Filial no Foods.");
                return false;
            }

            if (_vendedor == null)
            {
                Log.Info("Não foi encontrado o Vendedor Padrão.\nVerifique configurações da Filial no Foods.");
                ControlMessage.ShowMessage("Não foi encontrado o Vendedor Padrão.\nVerifique configurações da Filial no Foods.");
                return false;
            }

            if (_vendedor.Inativo == 1)
            {
                Log.Info(ResourceMessage.VendedorInativo);
                ControlMessage.ShowMessage(ResourceMessage.VendedorInativo);
                return false;
            }

            if (_pedidoItem == null || _pedidoItem.Count == 0)
            {
                Log.Info("Deve-se incluir ao menos 1 Produto no Pedido.");
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Produto no Pedido.");
                if (lkpItem.CanFocus)
                    lkpItem.Focus();
                return false;
            }

            if (_totalPedido < 0)
            {
                Log.Info("O Total do Pedido não é válido.");
                ControlMessage.ShowMessage("O Total do Pedido não é válido.");
                return false;
            }

            #region Validar Pessoa

            // A Handle of 0 counts as no client, which is the state left by
            // executarLookupPessoa(null).
            if (_infoPessoa == null || _infoPessoa.Handle == 0)
            {
                Log.Info(string.Format(ResourceMessage.CampoObrigatorio, "Cliente"));
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Cliente"));
                return false;
            }

            // CPF/CNPJ is validated only when the client is not the default consumer and the
            // global PessoasBLL setting asks for it.
            if (_infoPessoa.Handle != _consumidorPadrao.Handle && new PessoasBLL().getValidarCnpjCpf() && !Validacao.ValidaCnpjCpf(_infoPessoa.CnpjCpf))
            {
                Log.Info(ResourceMessage.CnpjCpfInvalido);
                ControlMessage.ShowMessage(ResourceMessage.CnpjCpfInvalido);
                return false;
            }

            if (_infoPessoa.Bloqueado)
            {
                Log.Info(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaBloqueada);
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaBloqueada);
                return false;
            }

            if (!_infoPessoa.Ativo)
            {
                Log.Info(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaInativa);
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaInativa);
                return false;
            }

            // A person whose Cartao is exactly "X" is refused.
            if (!string.IsNullOrEmpty(_infoPessoa.Cartao) && _infoPessoa.Cartao.Equals("X"))
            {
                Log.Info(ResourceMessage.PessoaCartaoX);
                ControlMessage.ShowMessage(ResourceMessage.PessoaCartaoX);
                return false;
            }

            #endregion Validar Pessoa

            #region Validar Parcelas

            if (validarParcelas)
            {
                // Installments are checked against total, change and default consumer; the
                // discount limit below runs only when the note model is an output model.
                if (!PedidosUtil.ValidarParcelasTempPedidoFoods(_pedido, _pedidoParc, _totalPedido, _valorTroco, _consumidorPadrao.Handle, true))
                    return false;

                // The order discount becomes a percentage of products, e.g. 15.00 of 120.00 gives
                // 12.50; with no products it is 0, which avoids dividing by zero.
                var percentualDescontoItens = _totalProdutos > 0 ? decimal.Round((_valorDesconto * 100) / _totalProdutos, 2) : 0;
                if (ModelosBLL.getIsModeloSaidaNota(_tipoNota.Modelo.Handle) &&
                    !new PedidosUtil().ValidarLimiteDescontoItensPedido(_pedido.Handle, _filial.Handle, _condicao != null ? _condicao.Handle : 0, percentualDescontoItens))
                    return false;

            }

            #endregion Validar Parcelas

            return true;
        }

        private bool validarEstoqueItens()
        {
            #region Validar Estoque Itens

            // Stock is checked only for order types whose model is an output order and that
            // reserve stock; every other order passes.
            if (_pedido.TPedHandle != null && _pedido.TPedHandle.Modelo != null && ModelosBLL.getIsModeloSaidaPedido(_pedido.TPedHandle.Modelo.Handle) && _pedido.TPedHandle.ReservaEstoque == 1)
            {
                // Lines are grouped by item handle and description so each item is checked once
                // with its combined quantity, e.g. two lines of 2 and 3 are checked as 5.
                var agrupados = _pedidoItem.GroupBy(p => new { ItemHandle = p.IteHandle.Handle, ItemDescricao = p.IteHandle.Descricao })
                    .Select(g => new { ItemHandle = g.Key.ItemHandle, ItemDescricao = g.Key.ItemDescricao, Quantidade = g.Sum(p => p.ItemQuant) });

                foreach (var item in agrupados)
                {
                    // Suspended quantities for the same item handle are summed and passed on, so
                    // EstoqueUtil can take them into account; with no suspended list the value is
                    // 0.
                    var quantSuspenso = _pedidoItemSuspenso != null && _pedidoItemSuspenso.Count > 0 ?
                        _pedidoItemSuspenso.Where(p => p.IteHandle.Handle == item.ItemHandle).Select(p => p.ItemQuant).Sum() : 0;

                    // The first item that fails stops the loop; EstoqueUtil is expected to show
                    // its own message, since none is shown here.
                    if (!EstoqueUtil.ValidarEstoqueItem(_pedido.FilHandle.Handle, item.ItemHandle, item.ItemDescricao, item.Quantidade, quantSuspenso))
                    {
                        if (lkpItem.CanFocus)
                            lkpItem.Focus();

                        return false;
                    }
                }
            }

            #endregion Validar Estoque Itens

            return true;
        }

        /// <summary>
        /// Overwrites status, order handle, people, table, seller and user on _foodsCartoes and
        /// saves it at once, so _foodsCartoes and _vendedor must already be set.
        /// </summary>
        private void atualizarStatusCartao(string status, int handlePedido, DateTime? dataHoraAtual)
        {
            try
            {
                _foodsCartoes.Status = status;
                _foodsCartoes.GpeHandle = handlePedido;
                // Convert.ToInt32 turns a null EditValue into 0; non-numeric table text throws.
                _foodsCartoes.QuantidadePessoas = Convert.ToInt32(edtQuantidadePessoas.EditValue);
                _foodsCartoes.Mesa = !string.IsNullOrEmpty(edtNumeroMesa.Text) ? Convert.ToInt32(edtNumeroMesa.Text) : 0;
                _foodsCartoes.VenHandle = _vendedor.Handle;
                _foodsCartoes.AUsuario = GlobalUsuario.Usuario.Login;

                // A null time leaves the opening, last-change and audit times as they were.
                if (dataHoraAtual != null)
                {
                    _foodsCartoes.HorarioAbertura = dataHoraAtual;
                    _foodsCartoes.HorarioUltimaAlteracao = dataHoraAtual;
                    _foodsCartoes.ADataHora = dataHoraAtual;
                }

                // The entity manager is cleared before the update.
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction(_foodsCartoes, _foodsCartoes.Handle);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same steps as atualizarStatusCartao for _foodsMesas, without the table number and with
        /// any exception propagating directly.
        /// </summary>
        private void atualizarStatusMesa(string status, int handlePedido, DateTime? dataHoraAtual)
        {
            _foodsMesas.Status = status;
            _foodsMesas.GpeHandle = handlePedido;
            _foodsMesas.QuantidadePessoas = Convert.ToInt32(edtQuantidadePessoas.EditValue);
            _foodsMesas.VenHandle = _vendedor.Handle;
            _foodsMesas.AUsuario = GlobalUsuario.Usuario.Login;
            if (dataHoraAtual != null)
            {
                _foodsMesas.HorarioAbertura = dataHoraAtual;
                _foodsMesas.HorarioUltimaAlteracao = dataHoraAtual;
                _foodsMesas.ADataHora = dataHoraAtual;
            }

            new EntityManagerBLL().Clear();
            new EntityManagerBLL().UpdateAutoTransaction(_foodsMesas, _foodsMesas.Handle);
        }

        #endregion Metodos Funcoes

        #region Metodos

        /// <summary>
        /// Copies every given value into _infoPessoa, which must already exist; a null pessoa gives
        /// Handle 0, empty Cartao, not blocked and active.
        /// </summary>
        private void atualizaDadosPessoa(Pessoas pessoa, PessoasComplemento pessoaComplemento,
            string nome,
            string cpfCnpj,
            string inscRg,
            string siglaLogradouro,
            string endereco,
            int numero,
            string complemento,
            string bairro,
            string cep,
            string cidade,
            string uf,
            string celular,
            string telefone,
            string email,
            DateTime? dtNascimento
            )
        {
            // The wait message is closed in finally, so an exception during the copy does not
            // leave it open.
            ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);
            try
            {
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
                _infoPessoa.Cartao = pessoa != null ? pessoa.Cartao : "";
                _infoPessoa.Bloqueado = pessoa != null ? pessoa.Bloqueado : false;
                _infoPessoa.Ativo = pessoa != null ? pessoa.Ativo : true;

                // Keeping _handlePessoa in step lets executarLookupPessoa skip reloading the same
                // person.
                _handlePessoa = _infoPessoa.Handle;
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }

        private void atualizarTotaisPedido()
        {
            // Only item totals above zero are added; zero or negative lines do not lower the
            // products total.
            _totalProdutos = _pedidoItem != null ? _pedidoItem.Where(p => p._FoodsItemTotal > 0).Select(p => p._FoodsItemTotal).Sum() : 0;

            // Default percentages apply to products only, e.g. 200.00 with 10% discount and 5%
            // surcharge gives 20.00 and 10.00, and a total of 190.00 plus other and freight
            // values.
            _valorDesconto = decimal.Round(_paramPercentualDescontoPadrao > 0 ? _totalProdutos * (_paramPercentualDescontoPadrao / 100) : 0, 2);
            _valorAcrescimo = decimal.Round(_paramPercentualAcrescimoPadrao > 0 ? _totalProdutos * (_paramPercentualAcrescimoPadrao / 100) : 0, 2);

            _totalPedido = decimal.Round(_totalProdutos + _valorAcrescimo + _valorOutros + _valorFrete -_valorDesconto, 2);

            lblTotalDesconto.Text = _valorDesconto.ToString("N2");
            // The surcharge label shows surcharge plus other values together.
            lblTotalAcrescimo.Text = (_valorAcrescimo + _valorOutros).ToString("N2");
            lblTotalProdutos.Text = _totalProdutos.ToString("N2");
            lblTotalPedido.Text = _totalPedido.ToString("N2");

            if (_pedidoPagto != null && _pedidoPagto.Count > 0)
            {
                // Only payments whose GpeHandleDestino is 0 are counted, each net of its change,
                // e.g. 100.00 paid with 10.00 change counts 90.00 and leaves 60.00 of a 150.00
                // order.
                decimal totalPedidosPagtos = _pedidoPagto.Where(p => p.GpeHandleDestino == 0).Select(p => p.ValorPago - p.ValorTroco).Sum();

                lblTotPagtos.Visible = true;
                lblPgtosAnteriores.Visible = true;
                lblPgtosAnteriores.Text = totalPedidosPagtos.ToString("N2");
                lblSalPedido.Visible = true;
                lblSaldoPedido.Visible = true;
                lblSaldoPedido.Text = (_totalPedido - totalPedidosPagtos).ToString("N2");
            }
            else
            {
                lblTotPagtos.Visible = false;
                lblPgtosAnteriores.Visible = false;
                // The reset texts are fixed literals, not formatted with N2.
                lblPgtosAnteriores.Text = "0,00";
                lblSalPedido.Visible = false;
                lblSaldoPedido.Visible = false;
                lblSaldoPedido.Text = "0,00";
            }
        }

        private void atualizarGridItens(int handleItemPosicionar)
        {
            // Sequence numbers are renumbered before binding so the grid shows them in order.
            PedidoBLL.atualizarSequenciaTempPedidosItem(_pedidoItem);

            // The row is located before rebinding, while the view still shows the old rows; a
            // handle of 0 or less means no repositioning.
            var index = handleItemPosicionar > 0 ? grdvwItens.LocateByValue("Handle", handleItemPosicionar) : 0;

            // Both data sources are set to null first to force the grid to reload the same list.
            bsPedidoItem.DataSource = null;
            bsPedidoItem.DataSource = _pedidoItem;

            grdItens.DataSource = null;
            grdItens.DataSource = bsPedidoItem;

            // Only an index above 0 moves the focus.
            if (index > 0)
                grdvwItens.FocusedRowHandle = index;
        }

        /// <summary>
        /// Returns false only when validation fails; any save error is thrown, not returned.
        /// </summary>
        private bool salvarPedido(bool validar, bool validarParcelas)
        {
            Log.Debug("salvarPedido INICIO");

            if (validar && !validarPedido(validarParcelas))
                return false;

            Pessoas pessoa = null;
            PessoasComplemento pescom = null;

            // Person and billing address are reloaded from the database by handle, so _pedido gets
            // current entities rather than the values copied into _infoPessoa.
            if (_infoPessoa != null)
            {
                if (_infoPessoa.Handle > 0)
                    pessoa = new PessoasBLL().getDadosPessoa(_infoPessoa.Handle);

                if (_infoPessoa.HandleEndereco > 0)
                    pescom = new PessoasBLL().getEnderecoPorHandle(_infoPessoa.HandleEndereco);
            }

            // Cleared before the fields are set and the order is inserted or saved.
            managerBll.Clear();

            if (_pedido == null)
                _pedido = new TempPedidos();

            #region Campos

            _pedido.FilHandle = _filial;
            _pedido.TPedHandle = _tipoPedido;
            _pedido.TnoHandle = _tipoNota != null ? _tipoNota.Handle : 0;
            _pedido.PesHandle = pessoa;
            _pedido.PecHandle = pescom;
            _pedido.CndHandle = _condicao;
            _pedido.VenHandle = _vendedor;
            _pedido.Preco = _preco;
            _pedido.Observacao = _observacao;
            // An existing date is kept; a new order gets today with the time removed.
            _pedido.Data = _pedido.Data != null ? _pedido.Data : DateTimeUtil.RemoveHoras(DateTime.Now);
            _pedido.Frete = _frete;
            _pedido.TraHandle = _transportadora != null ? (int?)_transportadora.Handle : null;
            #endregion

            #region Foods

            _pedido.IndicadorPresenca = _indicadorPresenca;
            _pedido.ValorAcrescimo = _valorAcrescimo;
            _pedido.ValorOutros = _valorOutros;
            _pedido.ValorDesconto = _valorDesconto;
            _pedido.ValorFrete = _valorFrete;
            _pedido.ValorTroco = _valorTroco;
            _pedido.FoodsQtdPessoas = Convert.ToInt32(edtQuantidadePessoas.EditValue);

            #endregion Foods

            // An existing coupon handle is kept; _cupom is used only when none is set.
            _pedido.HandleCupom = _pedido.HandleCupom == null ? _cupom : _pedido.HandleCupom;

            // Only the handle for the current model is written; any other _modeloLancamento text
            // counts as the table model.
            if (_modeloLancamento == "Cartão")
                _pedido.FoodsCartaoHandle = _handleCartao;
            else
                _pedido.FoodsMesaHandle = _handleMesa;

            #region Salvar Entidade

            if (_pedido.Handle == 0)
            {
                try
                {
                    // A new handle is generated from TempPEDIDOS only when the order has none yet.
                    _pedido.Handle = new HandleBLL().GeraHandle("TempPEDIDOS", 1);
                    managerBll.InsertAutoTransaction(_pedido);
                }
                catch (Exception ex)
                {
                    Log.Error(Zalneren.Util.Funcoes.PathError(ex) ?? "");
                    Log.Error("Exception: " + ex.Message);
                    Log.Error(String.Format("Temp Pedido: {0}", _pedido.Handle));
                    // The handle is reset to 0 on failure so a later call tries to insert again
                    // instead of saving an order that was never inserted.
                    _pedido.Handle = 0;
                    throw ex;
                }
            }
            else
            {
                managerBll.SaveAutoTransaction(_pedido);
            }

            #endregion Salvar Entidade

            Log.Debug("salvarPedido FIM");

            return true;
        }

        #endregion Metodos
    }
}
