/*
 * Validates, saves and totals a delivery or counter order in this order-entry form.
 * salvarGerarPedido runs salvarPedido with validation (validarPedido), then validarEstoqueItens,
 * and only then gerarPedido. salvarPedidoItem first saves the order header without validation so
 * that each new item has an order to point to. The methods share form state: the _pedido header,
 * the _pedidoItem list, the _infoPessoa customer snapshot and the money fields. Every change to
 * freight goes through atualizarValorFrete, which calls atualizarTotaisPedido to recompute
 * _totalProdutos, _valorDesconto and _totalPedido and to refresh the labels.
 */
using IndicadorPresenca = Zalneren.EDoc.NFCe.IndicadorPresencaComprador;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Foods
{
    /// <summary>
    /// Lancamento de pedido para tipo de modelo "Delivery" e "Balcão" do Foods.
    /// </summary>
    public partial class FormFoodsLancamentoDeliveryBalcao : FormBase
    {
        /// <summary>
        /// Verifica se pessoa esta bloqueada/inativo e exibe uma mensagem de informacao
        /// </summary>
        private void validarSituacaoCadastroPessoa(Pessoas pessoa, PessoasComplemento endereco)
        {
            // Blocked or inactive customers only get a warning here; validarPedido is what refuses
            // to save them. A null customer skips the warnings, but the freight step below still
            // runs.
            if (pessoa != null)
            {
                if (pessoa.Bloqueado)
                {
                    ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                    if (lkpClienteTelefone.CanFocus) { lkpClienteTelefone.Focus(); }
                    // Only a blocked customer has the name lookup text cleared; an inactive one
                    // keeps it.
                    lkpClienteNome.Text = "";
                }

                if (!pessoa.Ativo)
                {
                    ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                    if (lkpClienteTelefone.CanFocus) { lkpClienteTelefone.Focus(); }
                }

                // This runs after the earlier Focus calls, so the item lookup ends up focused
                // unless the delivery branch below moves focus back to the phone lookup.
                if (lkpItem.CanFocus) { lkpItem.Focus(); }
            }

            // Freight is looked up only when the form is in "Delivery" mode, the freight setting
            // is on and the presence indicator is Delivery. Otherwise _valorFrete is left as it
            // was.
            if ((_modeloLancamento == "Delivery") && _paramHabilitarFrete && (_indicadorPresenca == (short)IndicadorPresenca.Delivery))
            {
                // Without an address, or when neighborhood registration is not required, freight
                // is not changed at all.
                if ((endereco != null) && new PessoasBLL().getCadastroBairroObrigatorio())
                {
                    bool bairroPessoaEnderecoVinculado = (endereco.BaiHandle != null);

                    if (!bairroPessoaEnderecoVinculado)
                        bairroPessoaEnderecoVinculado = PessoasUtil.VincularBairroNoEnderecoPessoa(endereco);

                    if (bairroPessoaEnderecoVinculado)
                    {
                        // Resetting _valorFrete to 0 makes the next atualizarValorFrete call see a
                        // change and recompute totals, even when the new value equals the old one.
                        // It also lets the check below detect that no neighborhood value was
                        // applied.
                        _valorFrete = 0;

                        // A positive neighborhood value is applied directly. Otherwise the user
                        // may open the neighborhood for editing.
                        if (endereco.BaiHandle.Valor > 0)
                            atualizarValorFrete(endereco.BaiHandle.Valor);
                        else if (ControlMessage.ShowMessageConfirmation("O bairro (" + endereco.Bairro + ") não possui valor de frete definido.\n\nDeseja alterar o cadastro deste bairro ?"))
                        {
                            FormManBairros frmManBairros = new FormManBairros();
                            frmManBairros.KeyValue = endereco.BaiHandle.Handle;
                            frmManBairros.Operation = OperationForm.Update;

                            // Only an OK result applies the edited value. The value is also
                            // written back to the in-memory neighborhood, so later reads of this
                            // address see it. The cast expects the editor to hold a decimal.
                            if (frmManBairros.ShowDialog() == DialogResult.OK)
                            {
                                atualizarValorFrete((decimal)frmManBairros.edtValor.EditValue);
                                endereco.BaiHandle.Valor = (decimal)frmManBairros.edtValor.EditValue;
                            }
                        }

                        // Quando o valor do frete nao esta cadastrado no bairro, utiliza o valor padrao do foods
                        if (_valorFrete <= 0)
                        {
                            // This fallback covers a neighborhood with no value, a cancelled edit
                            // dialog and an edited value that is still zero or negative. In each
                            // case the branch applies the default delivery freight.
                            ControlMessage.ShowMessage("Não foi definido valor de frete para o bairro (" + endereco.Bairro + ").\n\nNeste caso será considerado o valor de frete definido como padrão para delivery (" + _paramValorFretePadrao.ToString("N2") + ").");
                            atualizarValorFrete(_paramValorFretePadrao);
                        }
                    }
                    else
                    {
                        // No neighborhood could be linked, so freight stays unchanged. The user
                        // can only be offered the neighborhood search for the address's city.
                        if (ControlMessage.ShowMessageConfirmation("O bairro (" + endereco.Bairro + ") não foi encontrado na cidade (" + endereco.CidHandle.Nome + ").\n" + "O nome do bairro do cliente deve ser exatamente igual ao do cadastro de bairros.\n\nDeseja abrir o cadastro de bairros da cidade ?"))
                        {
                            FormPesBairros frmPesBairros = new FormPesBairros();
                            frmPesBairros.isLookup = false;
                            frmPesBairros._cidades = endereco.CidHandle;
                            // The dialog result is not used, and no freight is applied after it
                            // closes.
                            frmPesBairros.ShowDialog();
                        }
                    }
                }

                if (lkpClienteTelefone.CanFocus) { lkpClienteTelefone.Focus(); }
            }
        }

        /// <summary>
        /// Verifica se o pedido pode salvar e gerar.
        /// </summary>
        private bool validarPedido(bool validarParcelas)
        {
            // Checks run in a fixed order: configuration, vendor, items, total, customer, then
            // installments. The first failure shows its message, sometimes moves focus, and
            // returns false.
            if (_tipoPedido == null)
            {
                ControlMessage.ShowMessage("Não foi encontrado o Tipo de Pedido.\nVerifique configurações da Filial no Foods.");
                return false;
            }

            if (_tipoNota == null)
            {
                ControlMessage.ShowMessage("Não foi encontrado o Tipo de Nota.\nVerifique configurações da Filial no Foods.");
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

            // The vendor's inactive state is a numeric flag, and only the value 1 counts as
            // inactive.
            if (_vendedor.Inativo == 1)
            {
                ControlMessage.ShowMessage(ResourceMessage.VendedorInativo);
                return false;
            }

            if ((_pedidoItem == null) || (_pedidoItem.Count == 0))
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Produto no Pedido.");
                if (lkpItem.CanFocus) { lkpItem.Focus(); }
                return false;
            }

            // A zero total passes; only a negative total is rejected.
            if (_totalPedido < 0)
            {
                ControlMessage.ShowMessage("O Total do Pedido não é válido.");
                return false;
            }

            // atualizaDadosPessoa stores Handle 0 when no customer record was given. So a
            // typed-in, unregistered customer fails here.
            if (_infoPessoa == null || _infoPessoa.Handle == 0)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Cliente"));
                if (lkpClienteTelefone.CanFocus) { lkpClienteTelefone.Focus(); }
                return false;
            }

            // CPF/CNPJ is checked only when the customer is not the default consumer and the
            // CPF/CNPJ validation setting is on. The default consumer always skips it.
            bool permiteOperacaoPessoaConsumidorFinalDeliveryBalcao = (_infoPessoa.Handle != _consumidorPadrao.Handle && new PessoasBLL().getValidarCnpjCpf());

            if ((permiteOperacaoPessoaConsumidorFinalDeliveryBalcao) && (!Validacao.ValidaCnpjCpf(_infoPessoa.CnpjCpf)))
            {
                ControlMessage.ShowMessage(ResourceMessage.CnpjCpfInvalido);
                if (lkpClienteTelefone.CanFocus) { lkpClienteTelefone.Focus(); }
                return false;
            }

            if (_infoPessoa.Bloqueado)
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaBloqueada);
                if (lkpClienteTelefone.CanFocus) { lkpClienteTelefone.Focus(); }
                return false;
            }

            if (!_infoPessoa.Ativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaInativa);
                if (lkpClienteTelefone.CanFocus) { lkpClienteTelefone.Focus(); }
                return false;
            }

            // A card value of exactly "X" stops the order. A null or empty card passes.
            if (!string.IsNullOrEmpty(_infoPessoa.Cartao) && _infoPessoa.Cartao.Equals("X"))
            {
                ControlMessage.ShowMessage(ResourceMessage.PessoaCartaoX);
                if (lkpClienteTelefone.CanFocus) { lkpClienteTelefone.Focus(); }
                return false;
            }

            // Installment and discount-limit checks run only when the caller asks for them.
            // salvarPedidoItem never does, because it calls salvarPedido with validation off.
            if (validarParcelas)
            {
                if (!PedidosUtil.ValidarParcelasTempPedidoFoods(_pedido, _pedidoParc, _totalPedido, _valorTroco, _consumidorPadrao.Handle, true, _tipoPedido.Modelo.Handle == 160)) return false;

                // The discount is turned into a percentage of products, rounded to 2 places. For
                // example, a discount of 5.00 on 40.00 of products gives 12.50. With no products
                // the result is 0, which avoids dividing by zero.
                decimal percentualGeralDescontoPedido = _totalProdutos > 0 ? decimal.Round((_valorDesconto * 100) / _totalProdutos, 2) : 0;

                // The item discount limit is checked only for note models that are outgoing, and 0
                // is passed when no payment condition is set.
                if (ModelosBLL.getIsModeloSaidaNota(_tipoNota.Modelo.Handle) && !new PedidosUtil().ValidarLimiteDescontoItensPedido(_pedido.Handle, _filial.Handle, _condicao != null ? _condicao.Handle : 0, percentualGeralDescontoPedido))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Realiza a validacao do estoque dos itens do pedido e exibe mensagem informando sobre falta de estoque.
        /// </summary>
        private bool validarEstoqueItens()
        {
            // Stock is checked only when the order type is an outgoing order model that reserves
            // stock (ReservaEstoque == 1). Any other type returns true.
            if (_pedido.TPedHandle != null && _pedido.TPedHandle.Modelo != null && ModelosBLL.getIsModeloSaidaPedido(_pedido.TPedHandle.Modelo.Handle) && _pedido.TPedHandle.ReservaEstoque == 1)
            {
                // Lines are grouped by item so that repeated lines of one product are checked as a
                // single quantity. For example, lines of 2 and 3 of the same item are checked as
                // 5.
                var itensPedido = _pedidoItem.GroupBy(p => new { p.IteHandle.Handle, p.IteHandle.Descricao })
                                     .Select(g => new
                                     {
                                         ItemHandle = g.Key.Handle,
                                         ItemDescricao = g.Key.Descricao,
                                         Quantidade = g.Sum(p => p.ItemQuant)
                                     });

                foreach (var item in itensPedido)
                {
                    // The quantity of the same item on suspended lines (_pedidoItemSuspenso) is
                    // summed and passed to the stock check. It is 0 when there are no suspended
                    // lines.
                    decimal quantidadeItensJaReservados = _pedidoItemSuspenso != null && _pedidoItemSuspenso.Count > 0 ? _pedidoItemSuspenso.Where(p => p.IteHandle.Handle == item.ItemHandle).Sum(p => p.ItemQuant) : 0;

                    // The loop stops at the first item that fails, so later items are not checked.
                    if (!EstoqueUtil.ValidarEstoqueItem(_pedido.FilHandle.Handle, item.ItemHandle, item.ItemDescricao, item.Quantidade, quantidadeItensJaReservados))
                    {
                        if (lkpItem.CanFocus) { lkpItem.Focus(); }
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Fills the customer panel and the _infoPessoa snapshot, loads the customer's history and
        /// financial data, and then applies freight. A wait message is shown meanwhile and always
        /// closed in finally. Any exception is shown as an information message and not rethrown, so
        /// the caller cannot tell that the update failed.
        /// </summary>
        private void atualizaDadosPessoa(Pessoas pessoa, PessoasComplemento pessoaComplemento, string nome, string cpfCnpj, string inscRg, string siglaLogradouro, string endereco, int numero, string complemento, string bairro, string cep, string cidade, string uf, string celular, string telefone, string email, decimal valorFrete, DateTime? dtNascimento)
        {
            ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);
            try
            {
                String enderecoCompleto = Zalneren.BLL.PessoasBLL.getEnderecoCompleto(siglaLogradouro, endereco, numero.ToString(), complemento);
                // Joins the phones with a comma when both are non-empty: "A" and "B" become "A,
                // B". Otherwise the one that is present is used. Only empty strings are treated as
                // missing.
                String telefonePessoa = celular != "" && telefone != "" ? celular + ", " + telefone : celular != "" ? celular : telefone;

                lblClienteNome.Text = nome;
                lblClienteCpf.Text = cpfCnpj;
                lblClienteEmail.Text = email;
                lblClienteTelefones.Text = telefonePessoa;

                // On the birthday (as decided by DateTimeUtil), the date is shown between
                // asterisks in magenta. On other days it is black. With no birth date the label is
                // cleared.
                if (dtNascimento != null)
                {
                    bool diaAniversario = DateTimeUtil.GetDiaAniversario((DateTime)dtNascimento);

                    if (diaAniversario)
                    {
                        lblClienteNascimento.Text = "*** " + ((DateTime)dtNascimento).ToString("dd/MM/yyyy") + " ***";
                        lblClienteNascimento.ForeColor = Color.Magenta;
                    }
                    else
                    {
                        lblClienteNascimento.Text = ((DateTime)dtNascimento).ToString("dd/MM/yyyy");
                        lblClienteNascimento.ForeColor = Color.Black;
                    }
                }
                else
                    lblClienteNascimento.Text = "";



                String msgInfoGoogleApiFrete = "";

                // When the per-km freight table is in use, the text from gerenciadorFreteTabela is
                // appended to the address block.
                if (new PessoasBLL().getUtilizaTabelaFreteKm())
                    msgInfoGoogleApiFrete = gerenciadorFreteTabela.InfoGoogleApiFrete(_filial, pessoaComplemento, false);

                // The address block has three lines: the street address, then "cep - bairro", then
                // "cidade - uf / " followed by the freight text. It is shown only when the
                // composed street address is not blank.
                if (!string.IsNullOrEmpty(enderecoCompleto.Trim()))
                    edtClienteEnderecoCompleto.Text = enderecoCompleto + "\r\n" + (!String.IsNullOrEmpty(cep) ? cep : "") + " - " + (!String.IsNullOrEmpty(bairro) ? bairro : "") + "\r\n" + (!String.IsNullOrEmpty(cidade) ? cidade + " - " + uf : "") + " / " + msgInfoGoogleApiFrete;
                else
                    edtClienteEnderecoCompleto.Text = "";

                // Without a customer record the snapshot gets Handle 0, an empty card, not blocked
                // and active. validarPedido then rejects it through Handle 0.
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
                _infoPessoa.Km = pessoaComplemento.Km;

                carregarHistoricoPedidosPessoa(pessoa);
                exibirInformacoesFinanceirasPessoa(pessoa);

                // _handlePessoa and _telefonePessoa copy the snapshot only after history and
                // financial data have loaded, so an exception earlier leaves them unchanged.
                _handlePessoa = _infoPessoa.Handle;
                _telefonePessoa = lblClienteTelefones.Text;

                // Freight is applied last. Totals are recomputed only if the value differs from
                // the current _valorFrete.
                atualizarValorFrete(valorFrete);
            }
            catch (Exception ex)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessageInformation(ex.ToString());
            }
            finally { ControlMessage.CloseMessageWait(); }
        }

        private void atualizarValorFrete(decimal valorFrete)
        {
            // Any presence indicator other than Delivery forces freight to 0, so counter orders
            // never carry freight.
            if (_indicadorPresenca != (short)IndicadorPresenca.Delivery) valorFrete = 0;

            if (_valorFrete != valorFrete)
            {
                _valorFrete = valorFrete;
                atualizarTotaisPedido();
            }
        }

        private void atualizarTotaisPedido()
        {
            // Only lines with a positive _FoodsItemTotal are summed, so zero-value lines add
            // nothing.
            _totalProdutos = _pedidoItem != null ? _pedidoItem.Where(p => p._FoodsItemTotal > 0).Sum(p => p._FoodsItemTotal) : 0;

            // A positive default discount percentage replaces any discount on every recalculation.
            // For example, 10% of 40.00 gives 4.00. With a percentage of 0, the current
            // _valorDesconto is kept.
            if (_paramPercentualDescontoPadrao > 0)
                _valorDesconto = decimal.Round(_totalProdutos * (_paramPercentualDescontoPadrao / 100), 2);

            // For example, 40.00 in products, no surcharge or other values, 5.00 freight and a
            // 4.00 discount give a total of 41.00, rounded to 2 places.
            _totalPedido = decimal.Round(_totalProdutos + _valorAcrescimo + _valorOutros + _valorFrete - _valorDesconto, 2);

            edtValorFrete.EditValue = _valorFrete;
            edtValorDesconto.EditValue = _valorDesconto;
            // The surcharge editor shows surcharge and other values added together, as a formatted
            // string.
            edtValorAcrescimo.EditValue = (_valorAcrescimo + _valorOutros).ToString("N2");

            lblTotalProdutos.Text = _totalProdutos.ToString("N2");
            lblTotalPedido.Text = _totalPedido.ToString("N2");
        }

        private void atualizarGridItens(int handleItemPosicionar)
        {
            // Lines are renumbered before binding, so the grid shows the current sequence.
            BLL.PedidoBLL.atualizarSequenciaTempPedidosItem(_pedidoItem);

            // The row is located before rebinding. The result is a row handle: 0 is the first row,
            // and a negative value means not found. Only a value above 0 refocuses a row.
            int rowHandle = handleItemPosicionar > 0 ? grdvwItens.LocateByValue("Handle", handleItemPosicionar) : 0;

            // Setting the data source to null and then back forces the binding and grid to reload
            // the list.
            bsPedidoItem.DataSource = null;
            bsPedidoItem.DataSource = _pedidoItem;

            grdItens.DataSource = null;
            grdItens.DataSource = bsPedidoItem;

            if (rowHandle > 0) grdvwItens.FocusedRowHandle = rowHandle;
        }

        /// <summary>
        /// Uses the same null-then-rebind pattern as atualizarGridItens, so the grid shows the
        /// current _ultimosPedidosDaPessoa list.
        /// </summary>
        private void atualizarGridUltimosPedidos()
        {
            bsUltimosPedidos.DataSource = null;
            bsUltimosPedidos.DataSource = _ultimosPedidosDaPessoa;

            grdUltimosPedidos.DataSource = null;
            grdUltimosPedidos.DataSource = bsUltimosPedidos;
        }

        /// <summary>
        /// Rebinds _ultimosProdutosDaPessoa the same way.
        /// </summary>
        private void atualizarGridUltimosProdutos()
        {
            bsUltimosProdutos.DataSource = null;
            bsUltimosProdutos.DataSource = _ultimosProdutosDaPessoa;

            grdUltimosProdutos.DataSource = null;
            grdUltimosProdutos.DataSource = bsUltimosProdutos;
        }

        private bool salvarPedido(bool validar, bool validarParcelas = false)
        {
            // With validation off, the method returns true unless an exception is thrown.
            if (validar && (!validarPedido(validarParcelas))) return false;

            Pessoas pessoa = null;
            PessoasComplemento pessoaComplemento = null;

            if (_infoPessoa != null)
            {
                // Customer and address are reloaded from the database by the handles in the
                // snapshot. A handle of 0 leaves the field null on the order.
                if (_infoPessoa.Handle > 0) pessoa = new PessoasBLL().getDadosPessoa(_infoPessoa.Handle);
                if (_infoPessoa.HandleEndereco > 0) pessoaComplemento = new PessoasBLL().getEnderecoPorHandle(_infoPessoa.HandleEndereco);
            }

            // A counter password is created when the mode is "Balcão", or when delivery is turned
            // into a counter order (checkbox plus setting). It is generated only while it is 0, so
            // later saves keep it. Any other case resets it to 0.
            if ((_modeloLancamento == "Balcão") || ((chkRetirarNoBalcao.Checked && _paramTransformarDeliveryEmBalcao)))
            {
                if (_senhaBalcao == 0) gerarSenhaBalcao();
            }
            else
                _senhaBalcao = 0;

            new EntityManagerBLL().Clear();

            if (_pedido == null) _pedido = new TempPedidos();

            _pedido.FilHandle = _filial;
            _pedido.TPedHandle = _tipoPedido;
            _pedido.Integracao = _integracao;
            _pedido.TnoHandle = (_tipoNota != null ? _tipoNota.Handle : 0);
            _pedido.PesHandle = pessoa;
            _pedido.PecHandle = pessoaComplemento;
            _pedido.CndHandle = _condicao;
            _pedido.VenHandle = _vendedor;
            _pedido.Preco = _preco;
            _pedido.Observacao = _observacao;
            // The date set on the first save is kept. A new order gets today's date with the time
            // removed.
            _pedido.Data = (_pedido.Data.HasValue ? _pedido.Data : DateTimeUtil.RemoveHoras(DateTime.Now));
            _pedido.Frete = _frete;
            _pedido.TraHandle = _transportadora == null ? null : (int?)_transportadora.Handle;
            _pedido.IndicadorPresenca = _indicadorPresenca;
            _pedido.ValorAcrescimo = _valorAcrescimo;
            _pedido.ValorOutros = _valorOutros;
            _pedido.ValorDesconto = _valorDesconto;
            _pedido.ValorFrete = _valorFrete;
            _pedido.ValorTroco = _valorTroco;

            _pedido.FoodsBalcaoSenha = _senhaBalcao;
            // The counter and delivery flags come from comparing the order type with the types set
            // in the branch's Foods configuration.
            _pedido.FoodsBalcao = _foodsConfigFilial.HandleTipoPedidoBalcao.Handle == _pedido.TPedHandle.Handle;
            _pedido.FoodsDelivery = _foodsConfigFilial.HandleTipoPedidoDelivery.Handle == _pedido.TPedHandle.Handle;
            _pedido.FoodsQtdPessoas = 1;
            _pedido.PrevisaoMinutos = Convert.ToInt32(edtPrevisaoTempo.EditValue);
            // When no coupon is selected now, the coupon already on the order is kept.
            _pedido.HandleCupom = (_cupom == null ? _pedido.HandleCupom : _cupom);
            _pedido.PedidoParaViagem = chkPedidoParaViagem.Checked;

            // Handle 0 marks an order that was never inserted. If the insert fails, the handle is
            // reset to 0 so the next save tries an insert again, and the exception is rethrown.
            if (_pedido.Handle == 0)
            {
                try
                {
                    _pedido.Handle = new HandleBLL().GeraHandle("TempPEDIDOS", 1);
                    _pedido.IUsu = GlobalUsuario.Usuario.Login;
                    _pedido.IData = DateTimeUtil.GetDataAtual();
                    _pedido.IHora = DateTimeUtil.GetHoraAtual();

                    managerBll.InsertAutoTransaction(_pedido);
                }
                catch (Exception)
                {
                    _pedido.Handle = 0;
                    throw;
                }
            }
            else
                managerBll.SaveAutoTransaction(_pedido);

            // Quando configurado para utilizar o vendedor da pessoa e a pessoa possuir vendedor, atualiza o vendedor em todos os itens do pedido
            if (_paramUtilizarVendedorPessoa && pessoa != null && pessoa.VenHandle != null)
            {
                // Each saved item of this order is updated with the handle of _vendedor, one
                // update per item.
                List<TempPedidosItem> pedidosItem = managerBll.Consultar<TempPedidosItem>(c => c.GpeHandle == _pedido).ToList();
                foreach (var item in pedidosItem)
                {
                    item.VenHandle = _vendedor.Handle;
                    managerBll.UpdateAutoTransaction(item, item.Handle);
                }
            }

            // Runs after every successful save, for both insert and update.
            setValorTempoDeliveryBalcao();

            return true;
        }

        /// <summary>
        /// Returns null when validation fails, when no item is given, or when combo lines were
        /// added. It returns the new line only when a single line was inserted. The order header is
        /// saved first, without validation, so the line always has a stored order.
        /// </summary>
        private TempPedidosItem salvarPedidoItem(Itens item, decimal quantidade, decimal valor, decimal total, decimal valorResgate = 0, Fidelidade fidelidade = null)
        {
            TempPedidosItem pedidoItem = null;

            if (item != null)
            {
                // Items whose group allows no value may total 0 but not less. Items of any other
                // group must total more than 0.
                if (item.Gr2Handle.PermiteItemSemValor && total < 0)
                {
                    ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior ou igual a zero.");
                    if (lkpItem.CanFocus) { lkpItem.Focus(); }
                    return null;
                }

                if (!item.Gr2Handle.PermiteItemSemValor && total <= 0)
                {
                    ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior que zero.");
                    if (lkpItem.CanFocus) { lkpItem.Focus(); }
                    return null;
                }

                // For example, a quantity of 2 at 7.50 gives 15.00. A total of 14.00 is accepted
                // and stored with a 1.00 discount. A total of 16.00 is rejected.
                decimal valorCalculado = decimal.Round(quantidade * valor, 2);

                if (total > valorCalculado)
                {
                    ControlMessage.ShowMessage("O Total informado não pode ser maior que o Total calculado.\nTotal calculado = " + valorCalculado.ToString("N2"));
                    if (edtItemValor.CanFocus) { edtItemValor.Focus(); }
                    return null;
                }

                // For "Combo" items the total must equal quantity times _valorUnitarioItem
                // exactly, so the user cannot change the combo total.
                decimal valorCalculadoComplementos = decimal.Round(quantidade * _valorUnitarioItem, 2);

                if (item.Gr1Handle.Tipo == "Combo" && valorCalculadoComplementos != total)
                {
                    ControlMessage.ShowMessage("Não será permitido alterar o total do produto tipo Combo.\nTotal calculado = " + valorCalculadoComplementos.ToString("N2"));
                    if (lkpItem.CanFocus) { lkpItem.Focus(); }
                    return null;
                }

                // With validation off, salvarPedido returns true unless it throws, so this branch
                // runs whenever saving succeeds.
                if (salvarPedido(false, false))
                {
                    bool incluiuProdutosCombo = new PedidoBLL().incluirItensComboTempPedido(_pedido, item, _vendedorItem, quantidade, "", GlobalUsuario.Usuario.Login);

                    // When combo lines were added, the whole list is reloaded from the database
                    // and pedidoItem stays null. So the grid is not moved to a row and the caller
                    // receives null.
                    if (incluiuProdutosCombo) _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
                    else
                    {
                        pedidoItem = new TempPedidosItem();
                        pedidoItem.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                        pedidoItem.GpeHandle = _pedido;
                        pedidoItem.IteHandle = item;
                        pedidoItem.ItemDescricao = item.Descricao;
                        pedidoItem.ItemQuant = quantidade;
                        pedidoItem.ItemValor = valor;
                        // The stored discount is the difference between the calculated total and
                        // the entered total. It is never negative, because a larger total was
                        // already rejected above.
                        pedidoItem.ItemDesconto = valorCalculado > total ? valorCalculado - total : 0;
                        pedidoItem.ValorAcrescimo = 0;
                        pedidoItem.ItemTotal = total;
                        pedidoItem.ItemPreco = _preco;
                        pedidoItem.StatusProducao = item.Gr2Handle.StatusProducao;

                        if (_vendedorItem != null) pedidoItem.VenHandle = _vendedorItem.Handle;

                        pedidoItem.IUsu = GlobalUsuario.Usuario.Login;
                        // The database clock is used and split into a date-only value and a
                        // time-only value.
                        DateTime dataAgora = FuncoesBLL.getDataHoraAtualBanco();
                        pedidoItem.IData = (DateTime?)DateTimeUtil.RemoveHoras(dataAgora);
                        pedidoItem.IHora = (DateTime?)DateTimeUtil.RemoveData(dataAgora);

                        // For a barcode pack, the unit and pack quantity are appended to both the
                        // display description and the stored description.
                        if (_itemBarra != null)
                        {
                            pedidoItem.ItemBarra = _itemBarra;
                            pedidoItem.ItemBarraQtd = _itemBarra.QtdEmbalagem;
                            pedidoItem.ItemBarraPercAcresDesc = _itemBarra.PercAcrescDesc;
                            pedidoItem._FoodsItemDescricao = pedidoItem.ItemDescricao.Trim() + string.Format(" {0} | {1}", _itemBarra.Unidade.Descricao, _itemBarra.QtdEmbalagem);
                            pedidoItem.ItemDescricao = pedidoItem.ItemDescricao.Trim() + string.Format(" {0} | {1}", _itemBarra.Unidade.Descricao, _itemBarra.QtdEmbalagem);
                        }

                        // A loyalty redemption is recorded only when a positive redemption value
                        // is given.
                        if (valorResgate > 0)
                        {
                            pedidoItem.Resgate = true;
                            pedidoItem.ValorResgate = valorResgate;
                            pedidoItem.Fidelidade = fidelidade;
                        }

                        // The line is inserted first, and automatic exceptions are applied after,
                        // so the line is already stored when they run.
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().InsertAutoTransaction(pedidoItem);

                        new FoodsBLL().setLancarExcecoesAutomaticasItem(pedidoItem);

                        // Only in this path is the line added to the in-memory list; the combo
                        // path relies on the reload instead.
                        _pedidoItem.Add(pedidoItem);
                    }

                    atualizarGridItens(pedidoItem != null ? pedidoItem.Handle : 0);
                    atualizarTotaisPedido();

                    if (lkpItem.IsEditorActive) grdItens.Focus();

                    limparCamposItem();

                    lkpItem.Focus();
                }
            }

            // The price code is reset to "1" on every call, including validation failures and a
            // null item.
            _preco = "1";

            return pedidoItem;
        }

        /// <summary>
        /// Returns 0 when validation, saving or the stock check fails. Otherwise it returns
        /// whatever gerarPedido returns.
        /// </summary>
        private int salvarGerarPedido(bool validarParcelas, bool faturarPedido)
        {
            int retorno = 0;

            // Stock is checked after the order is saved. So an order that fails the stock check
            // stays saved, but no order is generated from it.
            if (salvarPedido(true, validarParcelas) && validarEstoqueItens())
            {
                retorno = gerarPedido(faturarPedido);
            }

            return retorno;
        }
    }
}
