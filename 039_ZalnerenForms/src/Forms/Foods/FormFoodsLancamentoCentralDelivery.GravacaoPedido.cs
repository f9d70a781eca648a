/*
 * Validates, saves and finalizes a delivery or counter order that is kept in temporary order
 * tables while the form edits it. The order header and items live in form state (_pedido,
 * _pedidoItem, _infoPessoa and the value fields), and atualizarTotaisPedido recomputes the totals
 * from the items, freight and discount. Adding an item through salvarPedidoItem first saves the
 * header with salvarPedido(false, false), so each item has a persisted parent. Finalizing runs
 * salvarGerarPedido: salvarPedido with validation, then validarEstoqueItens, then gerarPedido.
 * gerarPedido deletes any suspended source orders and generates the final order in one
 * transaction, then sends it to the delivery integration and prints the receipts.
 */
using Enum_IndicadorPresenca = Zalneren.EDoc.NFCe.IndicadorPresencaComprador;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.BLL.FoodyDelivery;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCentralDelivery : FormBase
    {
        /// <summary>
        /// Checks run in a fixed order: branch configuration first, then items and total, then the
        /// customer. The first failure shows its message, focuses the related lookup where there is
        /// one, and returns false. Installment and discount-limit checks run only when
        /// validarParcelas is true.
        /// </summary>
        private bool validarPedido(bool validarParcelas)
        {
            if (_tipoPedido == null)
            {
                ControlMessage.ShowMessage("Não foi encontrado o Tipo de Pedido.\nVerifique configurações da Filial no Foods.");
                return false;
            }
            else if (_tipoNota == null)
            {
                ControlMessage.ShowMessage("Não foi encontrado o Tipo de Nota.\nVerifique configurações da Filial no Foods.");
                return false;
            }
            else if (_consumidorPadrao == null)
            {
                ControlMessage.ShowMessage("Não foi encontrado o Consumidor Padrão.\nVerifique configurações da Filial no Foods.");
                return false;
            }
            else if (_vendedor == null)
            {
                ControlMessage.ShowMessage("Não foi encontrado o Vendedor Padrão.\nVerifique configurações da Filial no Foods.");
                return false;
            }
            else if (_vendedor.Inativo == 1)
            {
                ControlMessage.ShowMessage(ResourceMessage.VendedorInativo);
                return false;
            }
            else if (_pedidoItem == null || _pedidoItem.Count == 0)
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Produto no Pedido.");
                if (lkpItem.CanFocus) lkpItem.Focus();
                return false;
            }
            else if (_totalPedido < 0)
            {
                ControlMessage.ShowMessage("O Total do Pedido não é válido.");
                return false;
            }
            else if (_infoPessoa == null || _infoPessoa.Handle == 0)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Cliente"));
                if (lkpClienteTelefone.CanFocus) lkpClienteTelefone.Focus();
                return false;
            }

            //Verificar se pessoa é diferente da consumidora e validar CnpjCpf
            else if ((_infoPessoa.Handle != _consumidorPadrao.Handle) && new PessoasBLL().getValidarCnpjCpf() && !Zalneren.Component.Infra.Util.Validacao.ValidaCnpjCpf(_infoPessoa.CnpjCpf))
            {
                // The document check also needs getValidarCnpjCpf to return true, so with that
                // setting off any CPF or CNPJ passes here.
                ControlMessage.ShowMessage(ResourceMessage.CnpjCpfInvalido);
                if (lkpClienteTelefone.CanFocus) lkpClienteTelefone.Focus();
                return false;
            }
            else if (_infoPessoa.Bloqueado)
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaBloqueada);
                if (lkpClienteTelefone.CanFocus) lkpClienteTelefone.Focus();
                return false;
            }
            else if (!_infoPessoa.Ativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaInativa);
                if (lkpClienteTelefone.CanFocus) lkpClienteTelefone.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(_infoPessoa.Cartao) && _infoPessoa.Cartao.Equals("X"))
            {
                // Only a Cartao of exactly "X" is rejected; a null or empty Cartao passes.
                ControlMessage.ShowMessage(ResourceMessage.PessoaCartaoX);
                if (lkpClienteTelefone.CanFocus) lkpClienteTelefone.Focus();
                return false;
            }

            // The last argument to ValidarParcelasTempPedidoFoods is true only when the order
            // type's model is Orcamento.
            if (validarParcelas)
            {
                if (!PedidosUtil.ValidarParcelasTempPedidoFoods(_pedido, _pedidoParc, _totalPedido, _valorTroco, _consumidorPadrao.Handle, true, _tipoPedido.Modelo.Handle == (int)PDV.ModelosPedidosVenda.Orcamento)) return false;

                // The header discount is turned into a percentage of the product total, rounded to
                // 2 places, e.g. discount 5.00 over products 50.00 gives 10.00. A zero product
                // total yields 0, which avoids a division by zero.
                decimal percDescontoTP = (_totalProdutos > 0 ? decimal.Round((decimal)_valorDesconto * 100 / (decimal)_totalProdutos, 2) : 0);
                // The per-item discount limit is enforced only for note types whose model is an
                // output note. A missing payment condition is passed as handle 0.
                if (ModelosBLL.getIsModeloSaidaNota(_tipoNota.Modelo.Handle) &&
                    !new PedidosUtil().ValidarLimiteDescontoItensPedido(_pedido.Handle, _filial.Handle, (_condicao != null ? _condicao.Handle : 0), percDescontoTP)
                ) return false;
            }
            return true;
        }

        /// <summary>
        /// Stock is checked only when the order type's model is an output order and the type
        /// reserves stock (ReservaEstoque == 1). Any other order type returns true at once.
        /// </summary>
        private bool validarEstoqueItens()
        {
            if (_pedido.TPedHandle != null && _pedido.TPedHandle.Modelo != null && ModelosBLL.getIsModeloSaidaPedido(_pedido.TPedHandle.Modelo.Handle) && _pedido.TPedHandle.ReservaEstoque == 1)
            {
                // Lines are grouped by item handle and description, so the same product spread
                // over several lines is checked once, e.g. lines of 2 and 3 units become 5.
                var itens = _pedidoItem.GroupBy(p => new { p.IteHandle.Handle, p.IteHandle.Descricao }).Select(g => new { ItemHandle = g.Key.Handle, ItemDescricao = g.Key.Descricao, ItemQuant = g.Sum(p => p.ItemQuant) });
                foreach (var item in itens)
                {
                    // The quantity of matching items on suspended orders is summed and passed
                    // separately from the requested quantity. It is 0 when there are no suspended
                    // items.
                    decimal quantidadeSuspenso = (_pedidoItemSuspenso != null && _pedidoItemSuspenso.Count > 0 ? _pedidoItemSuspenso.Where(p => p.IteHandle.Handle == item.ItemHandle && p.ItemDescricao == item.ItemDescricao).Sum(p => p.ItemQuant) : 0);
                    // The loop stops at the first item that fails and focuses the item lookup.
                    if (!EstoqueUtil.ValidarEstoqueItem(_pedido.FilHandle.Handle, item.ItemHandle, item.ItemDescricao, item.ItemQuant, quantidadeSuspenso))
                    {
                        if (lkpItem.CanFocus) lkpItem.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Fills the customer labels and then copies every argument into _infoPessoa. It then loads
        /// order history and financial data, stores the handle and phone text, and applies the
        /// freight last so the totals reflect the new customer. The wait message is closed in
        /// finally, even when a step throws.
        /// </summary>
        private void atualizaDadosPessoa(Pessoas pessoa, PessoasComplemento pessoaComplemento, string nome, string cpfCnpj, string inscRg, string siglaLogradouro, string endereco, int numero, string complemento, string bairro, string cep, string cidade, string uf, string celular, string telefone, string email, decimal valorFrete, DateTime? dtNascimento)
        {
            ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);
            try
            {
                string enderecoCompleto = PessoasBLL.getEnderecoCompleto(siglaLogradouro, endereco, numero.ToString(), complemento);
                // Joins the two numbers only when both are non-empty, e.g. "A" and "B" give "A,
                // B", while "A" and "" give "A".
                string telefones = (celular != "" && telefone != "" ? celular + ", " + telefone : celular != "" ? celular : telefone);

                lblClienteNome.Text = nome;
                lblClienteCpf.Text = cpfCnpj;
                lblClienteEmail.Text = email;
                lblClienteTelefones.Text = telefones;
                // When GetDiaAniversario is true for the birth date, the date is wrapped in
                // asterisks and shown in magenta. Otherwise it is shown plain in black.
                if (dtNascimento != null)
                {
                    if (Zalneren.Component.Infra.Util.DateTimeUtil.GetDiaAniversario(dtNascimento.Value))
                    {
                        lblClienteNascimento.Text = "*** " + dtNascimento.Value.ToString("dd/MM/yyyy") + " ***";
                        lblClienteNascimento.ForeColor = Color.Magenta;
                    }
                    else
                    {
                        lblClienteNascimento.Text = dtNascimento.Value.ToString("dd/MM/yyyy");
                        lblClienteNascimento.ForeColor = Color.Black;
                    }
                }
                else lblClienteNascimento.Text = "";

                // The delivery address text is fetched only when freight uses the per-km table;
                // otherwise it stays empty.
                string enderecoCompletoEntrega = "";
                if (new PessoasBLL().getUtilizaTabelaFreteKm())
                    enderecoCompletoEntrega = gerenciadorFreteTabela.InfoGoogleApiFrete(_filial, pessoaComplemento, true);
                // The block is built only when the composed street address is not blank. It has
                // three lines: street, then "CEP - bairro", then "cidade - UF / delivery text".
                if (!string.IsNullOrEmpty(enderecoCompleto.Trim())) edtClienteEnderecoCompleto.Text = enderecoCompleto + "\r\n" + (cep != null && cep != "" ? cep : "") + " - " + (bairro != null && bairro != "" ? bairro : "") + "\r\n" + (cidade != null && cidade != "" ? cidade + " - " + uf : "") + " / " + enderecoCompletoEntrega;
                else edtClienteEnderecoCompleto.Text = "";

                // A null pessoa gives handle 0, which validarPedido later rejects as a missing
                // customer. In that case Bloqueado defaults to false and Ativo to true, so those
                // checks pass.
                _infoPessoa.Handle = (pessoa != null ? pessoa.Handle : 0);
                _infoPessoa.HandleEndereco = (pessoaComplemento != null ? pessoaComplemento.Handle : 0);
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
                _infoPessoa.Cartao = (pessoa != null ? pessoa.Cartao : "");
                _infoPessoa.Bloqueado = (pessoa != null ? pessoa.Bloqueado : false);
                _infoPessoa.Ativo = (pessoa != null ? pessoa.Ativo : true);
                _infoPessoa.Km = pessoaComplemento.Km;

                carregarHistoricoPedidosPessoa(pessoa);
                exibirInformacoesFinanceirasPessoa(pessoa);

                // Both fields are taken from values set above, so they match what the labels show.
                _handlePessoa = _infoPessoa.Handle;
                _telefonePessoa = lblClienteTelefones.Text;

                atualizarValorFrete(valorFrete);
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }

        /// <summary>
        /// Freight is forced to 0 unless the presence indicator is Remoto, e.g. a non-remote order
        /// with freight 8.00 stores 0. Totals are recomputed only when the stored freight actually
        /// changes.
        /// </summary>
        private void atualizarValorFrete(decimal valorFrete)
        {
            if (_indicadorPresenca != (short)Enum_IndicadorPresenca.Remoto) valorFrete = 0;

            if (_valorFrete != valorFrete)
            {
                _valorFrete = valorFrete;
                atualizarTotaisPedido();
            }
        }

        private void atualizarTotaisPedido()
        {
            // Only items with a positive _FoodsItemTotal count, so zero-value lines add nothing.
            _totalProdutos = _pedidoItem != null ? _pedidoItem.Where(p => p._FoodsItemTotal > 0).Sum(p => p._FoodsItemTotal) : 0;

            // While a default discount percentage is set, it overwrites _valorDesconto on every
            // recompute, e.g. products 80.00 at 10 gives 8.00.
            if (_paramPercentualDescontoPadrao > 0)
                _valorDesconto = decimal.Round((decimal)_totalProdutos * (_paramPercentualDescontoPadrao / 100), 2);

            // Example: products 80.00, no surcharge or other values, freight 5.00 and discount
            // 8.00 give 77.00.
            _totalPedido = decimal.Round(_totalProdutos + _valorAcrescimo + _valorOutros + _valorFrete - _valorDesconto, 2);

            edtValorFrete.EditValue = _valorFrete;
            edtValorDesconto.EditValue = _valorDesconto;
            // The surcharge editor shows surcharge and other values summed into one figure.
            edtValorAcrescimo.EditValue = (_valorAcrescimo + _valorOutros).ToString("N2");
            lblTotalProdutos.Text = _totalProdutos.ToString("N2");
            lblTotalPedido.Text = _totalPedido.ToString("N2");
        }

        /// <summary>
        /// Renumbers item sequences before rebinding. The row to refocus is looked up by the Handle
        /// column, and an argument of 0 skips repositioning.
        /// </summary>
        private void atualizarGridItens(int handleItemPosicionar = 0)
        {
            PedidoBLL.atualizarSequenciaTempPedidosItem(_pedidoItem);

            int rowHandle = (handleItemPosicionar > 0 ? grdvwItens.LocateByValue("Handle", handleItemPosicionar) : 0);

            // Clearing the source before assigning it again makes the binding source and grid
            // rebind to the same list instance, so added or removed items appear.
            bsPedidoItem.DataSource = null;
            bsPedidoItem.DataSource = _pedidoItem;
            grdItens.DataSource = null;
            grdItens.DataSource = bsPedidoItem;

            if (rowHandle > 0) grdvwItens.FocusedRowHandle = rowHandle;
        }

        /// <summary>
        /// Uses the same clear-then-assign rebinding as the items grid, for the customer's last
        /// orders.
        /// </summary>
        private void atualizarGridUltimosPedidos()
        {
            bsUltimosPedidos.DataSource = null;
            bsUltimosPedidos.DataSource = _ultimosPedidosDaPessoa;
            grdUltimosPedidos.DataSource = null;
            grdUltimosPedidos.DataSource = bsUltimosPedidos;
        }

        /// <summary>
        /// Uses the same rebinding pattern for the customer's last products.
        /// </summary>
        private void atualizarGridUltimosProdutos()
        {
            bsUltimosProdutos.DataSource = null;
            bsUltimosProdutos.DataSource = _ultimosProdutosDaPessoa;
            grdUltimosProdutos.DataSource = null;
            grdUltimosProdutos.DataSource = bsUltimosProdutos;
        }

        /// <summary>
        /// Returns false only when the requested validation fails; persistence errors propagate as
        /// exceptions. Customer and address entities are reloaded by handle, so the saved order
        /// points at database records rather than at _infoPessoa.
        /// </summary>
        private bool salvarPedido(bool validar, bool validarParcelas)
        {
            if (validar)
            { if (!validarPedido(validarParcelas)) return false; }

            Pessoas pessoa = null;
            PessoasComplemento pessoaComplemento = null;
            if (_infoPessoa != null)
            {
                if (_infoPessoa.Handle > 0) pessoa = new PessoasBLL().getDadosPessoa(_infoPessoa.Handle);
                if (_infoPessoa.HandleEndereco > 0) pessoaComplemento = new PessoasBLL().getEnderecoPorHandle(_infoPessoa.HandleEndereco);
            }

            // && binds tighter than ||, so a counter ticket number applies to the Balcão model, or
            // when "retirar no balcão" is checked and the parameter is on. It is generated only
            // once and kept across later saves, and every other case resets it to 0.
            if (_modeloLancamento == "Balcão" || chkRetirarNoBalcao.Checked && _paramTransformarDeliveryEmBalcao)
            {
                if (_senhaBalcao == 0) gerarSenhaBalcao();
            }
            else _senhaBalcao = 0;

            // The entity manager is cleared before the header entity is attached for insert or
            // update.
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
            // The date is set only on the first save, with the time removed; later saves keep the
            // existing date.
            _pedido.Data = (_pedido.Data != null ? _pedido.Data : Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(DateTime.Now));
            _pedido.Frete = _frete;
            _pedido.TraHandle = (_transportadora != null ? _transportadora.Handle : (int?)null);
            _pedido.IndicadorPresenca = _indicadorPresenca;
            _pedido.ValorAcrescimo = _valorAcrescimo;
            _pedido.ValorOutros = _valorOutros;
            _pedido.ValorDesconto = _valorDesconto;
            _pedido.ValorFrete = _valorFrete;
            _pedido.ValorTroco = _valorTroco;
            _pedido.FoodsBalcaoSenha = _senhaBalcao;
            // Both flags come from comparing the order type handle with the branch configuration,
            // so at most one can match unless the two configured types are the same.
            _pedido.FoodsBalcao = (_foodsConfigFilial.HandleTipoPedidoBalcao.Handle == _pedido.TPedHandle.Handle);
            _pedido.FoodsDelivery = (_foodsConfigFilial.HandleTipoPedidoDelivery.Handle == _pedido.TPedHandle.Handle);
            _pedido.FoodsQtdPessoas = 1;
            _pedido.PrevisaoMinutos = Convert.ToInt32(edtPrevisaoTempo.EditValue);
            // A coupon already on the order is kept; _cupom fills it only while it is null.
            _pedido.HandleCupom = (_pedido.HandleCupom == null ? _cupom : _pedido.HandleCupom);
            // A new header gets a handle from HandleBLL for TempPEDIDOS. If the insert fails, the
            // handle goes back to 0 so the next save tries an insert again instead of an update.
            if (_pedido.Handle == 0)
            {
                try
                {
                    _pedido.Handle = new HandleBLL().GeraHandle("TempPEDIDOS", 1);
                    _pedido.IUsu = GlobalUsuario.Usuario.Login;
                    _pedido.IData = Zalneren.Component.Infra.Util.DateTimeUtil.GetDataAtual();
                    _pedido.IHora = Zalneren.Component.Infra.Util.DateTimeUtil.GetHoraAtual();
                    new EntityManagerBLL().InsertAutoTransaction(_pedido);
                }
                catch (Exception)
                {
                    _pedido.Handle = 0;
                    throw;
                }
            }
            else new EntityManagerBLL().UpdateAutoTransaction(_pedido, _pedido.Handle);

            // Runs only after the insert or update succeeded.
            setValorTempoDeliveryBalcao();

            return true;
        }

        /// <summary>
        /// Returns the inserted item, or null when validation fails or when the item was expanded
        /// as a combo. Validation failures return before the final line, so only calls that reach
        /// the end reset _preco to "1".
        /// </summary>
        private TempPedidosItem salvarPedidoItem(Itens item, decimal quantidade, decimal valor, decimal total)
        {
            TempPedidosItem pedidoItem = null;
            if (item != null)
            {
                // Items whose group allows no value accept a zero total; the next check requires a
                // positive total for every other item.
                if (item.Gr2Handle.PermiteItemSemValor && total < 0)
                {
                    Zalneren.Forms.Controls.ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior ou igual a zero.");
                    if (lkpItem.CanFocus) lkpItem.Focus();
                    return null;
                }

                if (!item.Gr2Handle.PermiteItemSemValor && total <= 0)
                {
                    Zalneren.Forms.Controls.ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior que zero.");
                    if (lkpItem.CanFocus) lkpItem.Focus();
                    return null;
                }

                // The entered total may be below quantity × unit price, and the gap becomes the
                // item discount. For example 3 × 4.50 = 13.50 with total 12.00 gives a discount of
                // 1.50, while a total of 14.00 is rejected.
                decimal valorTotalCalculado = decimal.Round(quantidade * valor, 2);
                if (total > valorTotalCalculado)
                {
                    Zalneren.Forms.Controls.ControlMessage.ShowMessage("O Total informado não pode ser maior que o Total calculado.\nTotal calculado = " + valorTotalCalculado.ToString("N2"));
                    if (edtItemValor.CanFocus) edtItemValor.Focus();
                    return null;
                }

                // This check reads the _item and _valorUnitarioItem fields, not the parameters. A
                // combo's total must equal quantity × _valorUnitarioItem rounded to 2 places
                // exactly.
                decimal valorTotalCalculadoUnitComAjusteLinear = decimal.Round(quantidade * _valorUnitarioItem, 2);
                if (_item.Gr1Handle.Tipo == "Combo" && valorTotalCalculadoUnitComAjusteLinear != total)
                {
                    Zalneren.Forms.Controls.ControlMessage.ShowMessage("Não será permitido alterar o total do produto tipo Combo.\nTotal calculado = " + valorTotalCalculadoUnitComAjusteLinear.ToString("N2"));
                    if (lkpItem.CanFocus) lkpItem.Focus();
                    return null;
                }

                // The header is saved without validation, so the item has a persisted parent even
                // before the customer is filled in.
                if (salvarPedido(false, false))
                {
                    var incluiuItensComboTempPedido = new PedidoBLL().incluirItensComboTempPedido(_pedido, item, _vendedorItem, quantidade, "", GlobalUsuario.Usuario.Login);
                    // When the combo expansion inserted rows, the whole item list is reloaded from
                    // the database, and pedidoItem stays null so the grid is not repositioned.
                    if (incluiuItensComboTempPedido)
                    {
                        _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
                    }
                    else
                    {
                        pedidoItem = new TempPedidosItem();
                        pedidoItem.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                        pedidoItem.GpeHandle = _pedido;
                        pedidoItem.IteHandle = item;
                        pedidoItem.ItemDescricao = item.Descricao;
                        pedidoItem.ItemQuant = quantidade;
                        pedidoItem.ItemValor = valor;
                        pedidoItem.ItemDesconto = (valorTotalCalculado > total ? valorTotalCalculado - total : 0);
                        pedidoItem.ValorAcrescimo = 0;
                        pedidoItem.ItemTotal = total;
                        pedidoItem.ItemPreco = _preco;
                        pedidoItem.StatusProducao = item.Gr2Handle.StatusProducao;
                        if (_vendedorItem != null) pedidoItem.VenHandle = _vendedorItem.Handle;
                        pedidoItem.IUsu = GlobalUsuario.Usuario.Login;
                        // The database server's date and time are split into the date-only IData
                        // and the time-only IHora.
                        DateTime dataHoraAtual = FuncoesBLL.getDataHoraAtualBanco();
                        pedidoItem.IData = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(dataHoraAtual);
                        pedidoItem.IHora = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveData(dataHoraAtual);

                        // With a barcode package, the unit description and package quantity are
                        // appended to the description, e.g. "Item" becomes "Item UN | 6".
                        if (_itemBarra != null)
                        {
                            pedidoItem.ItemBarra = _itemBarra;
                            pedidoItem.ItemBarraQtd = _itemBarra.QtdEmbalagem;
                            pedidoItem.ItemBarraPercAcresDesc = _itemBarra.PercAcrescDesc;
                            pedidoItem._FoodsItemDescricao = pedidoItem.ItemDescricao.Trim() + string.Format(" {0} | {1}", _itemBarra.Unidade.Descricao, _itemBarra.QtdEmbalagem);
                            pedidoItem.ItemDescricao = pedidoItem.ItemDescricao.Trim() + string.Format(" {0} | {1}", _itemBarra.Unidade.Descricao, _itemBarra.QtdEmbalagem);
                        }

                        // After the insert, automatic exceptions are applied to the item. The item
                        // is then appended to the local list, so no reload is needed.
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().InsertAutoTransaction(pedidoItem);
                        new FoodsBLL().setLancarExcecoesAutomaticasItem(pedidoItem);
                        _pedidoItem.Add(pedidoItem);
                    }

                    atualizarGridItens(pedidoItem != null ? pedidoItem.Handle : 0);
                    atualizarTotaisPedido();
                    // Focus leaves the active lookup editor before the item fields are cleared.
                    if (lkpItem.IsEditorActive) grdItens.Focus();
                    limparCamposItem();
                    lkpItem.Focus();
                }
            }
            _preco = "1";
            return pedidoItem;
        }

        /// <summary>
        /// Returns the generated order handle, or 0 when validation, stock or generation stops the
        /// flow; the stock check runs only after a successful save.
        /// </summary>
        private int salvarGerarPedido(bool validarParcelas, bool faturarPedido)
        {
            int redStatusCode = 0;

            if (salvarPedido(true, validarParcelas))
                if (validarEstoqueItens())
                    redStatusCode = gerarPedido(faturarPedido);

            return redStatusCode;
        }

        /// <summary>
        /// Before any change, each suspended source order is checked. Inside one transaction the
        /// source orders are then deleted and the final order is generated from the temporary
        /// order. The integration call and receipt printing happen after the commit, and every
        /// exception ends with 0 and an error message rather than propagating.
        /// </summary>
        private int gerarPedido(bool faturarPedido)
        {
            int handlePedido = 0;
            List<int> ListaHandleTempPedido = new List<int>();

            try
            {
                if (_pedidosSuspensos != null && _pedidosSuspensos.Count > 0)
                {
                    foreach (var pedido in _pedidosSuspensos)
                    {
                        if (pedido == null) continue;
                        GPedidos pedidoOrigem = new PedidoBLL().LoadPedido(pedido.Handle);
                        // A source order must still have the status "Pendente" or "***". Any other
                        // status stops the operation with 0.
                        if (pedidoOrigem != null && pedidoOrigem.FSituacao != "Pendente" && pedidoOrigem.FSituacao != "***")
                        {
                            ControlMessage.ShowMessage("Esta operação não será permitida." +
                                                        "\r\nPorque o Pedido de Origem (" + pedidoOrigem.Handle + ") está com status = " + pedidoOrigem.FSituacao + ".");
                            return 0;
                        }

                        // Items whose handle is above _bkpUltimoGipHandle were added to the source
                        // order elsewhere. They are copied into the temporary order and the screen
                        // is refreshed, and the method returns 0 so the user confirms again with
                        // the new items.
                        IList<GItensPed> listaItensPedidoGipHandleMaiorQue = new PedidoBLL().ListItensPedidoGipHandleMaiorQue(pedidoOrigem, _bkpUltimoGipHandle);
                        if (listaItensPedidoGipHandleMaiorQue != null && listaItensPedidoGipHandleMaiorQue.Count > 0)
                        {
                            ControlMessage.ShowMessage("Novos itens foram lançados por outra instância." +
                                                        "\nEstes itens serão atualizados na tela.");
                            new PedidoBLL().gerarTempPedidoItemDoItemPedido(_pedido, listaItensPedidoGipHandleMaiorQue, false);
                            atualizarItensDaTela();
                            return 0;
                        }
                    }
                }

                var oManager = new EntityManagerNHibernate();
                try
                {
                    // Deleting the source orders and generating the new order share one
                    // transaction. A failure rolls back and rethrows to the outer catch.
                    oManager.BeginTransaction();

                    if (_pedidosSuspensos != null && _pedidosSuspensos.Count > 0)
                    {
                        foreach (var pedido in _pedidosSuspensos)
                        {
                            if (pedido == null) continue;
                            new PedidoBLL().ExcluirPedido(pedido.Handle, GlobalUsuario.Usuario.Login, false, false, "");
                        }
                    }

                    IList<pPDV_GerarPedidoFrenteLoja> arrayPedidos = new List<pPDV_GerarPedidoFrenteLoja>();

                    // The phone sent is the landline when present, otherwise the mobile. The full
                    // address is composed the same way as on screen.
                    arrayPedidos = PdvBLL.GerarPedidoFrenteLoja(_pedido.Handle, GlobalUsuario.Usuario.Login, _infoPessoa.Nome, _infoPessoa.Endereco, _infoPessoa.Bairro, (!string.IsNullOrEmpty(_infoPessoa.Telefone) ? _infoPessoa.Telefone : _infoPessoa.Celular), _infoPessoa.Cidade, _infoPessoa.UF, _infoPessoa.CnpjCpf, _infoPessoa.InscRG, _infoPessoa.Numero, _infoPessoa.Complemento, _infoPessoa.Cep, _infoPessoa.Email, PessoasBLL.getEnderecoCompleto(_infoPessoa.SiglaLogradouro, _infoPessoa.Endereco, _infoPessoa.Numero.ToString(), _infoPessoa.Complemento));

                    oManager.CommitTransaction();

                    // The generated order handle is taken from the first returned row.
                    handlePedido = (arrayPedidos != null ? arrayPedidos[0].HANDLE_PEDIDO : 0);

                    ListaHandleTempPedido.Clear();
                    ListaHandleTempPedido.Add(handlePedido);

                    // The integration is sent when not invoicing, or when invoicing an order
                    // without an IdFoodyDelivery. Its errors are only shown as a warning and do
                    // not undo the committed order.
                    if (handlePedido > 0 && (!faturarPedido || (faturarPedido && string.IsNullOrEmpty(_pedido.IdFoodyDelivery))))
                    {
                        /*  11/03/2021 - Criado tratamento de exceção, pois se ocorrer alguma exceção  na integração com a FOODY DELIVERY,
                         *  a nota será  gerada  normalmente e estaremos disparando um comando   MessageBox.Show() informando o erro aos
                         *  nosso  usuários,   assim   peço para   que  os  senhores  considerem  como  a  Mensagem   de  informação ou
                         *  "Esclarecimento" que a geração da Nota não foi feita com êxito por conta da integração com o FOODY DELIVERY
                         */
                        try
                        {
                            FoodyDeliveryManager foodyDeliveryManager = new FoodyDeliveryManager();
                            foodyDeliveryManager.Enviar(handlePedido);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Aviso [FoodyDelivery]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                catch (Exception)
                {
                    oManager.RollBackTransaction();
                    throw;
                }

                //Se o Pedido foi gerado e não é or\ç\amento, então será impresso os recibos.
                if (handlePedido > 0 && _tipoPedido.Modelo.Handle != (int)PDV.ModelosPedidosVenda.Orcamento)
                {
                    //Quando for entrega deve setar modelo para Delivery para os recibos seja impresso de acordo com o sangradouro.
                    string modeloRecibo = (_modeloLancamento == "Balcão" || (chkRetirarNoBalcao.Checked && _paramTransformarDeliveryEmBalcao) ? "Balcão" : _modeloLancamento);
                    // Printing is skipped for Orcamento orders. The three calls share the receipt
                    // model and differ only in their second, third and fifth boolean arguments,
                    // and modeloRecibo is "Balcão" under the same condition that assigns a counter
                    // ticket number.
                    new FoodsBLL(managerBll).ImprimirPedidoItem(handlePedido, false, false, modeloRecibo, false, GlobalUsuario.Usuario.Login, false);
                    new FoodsBLL(managerBll).ImprimirPedidoItem(handlePedido, true, true, modeloRecibo, false, GlobalUsuario.Usuario.Login, false);
                    new FoodsBLL(managerBll).ImprimirPedidoItem(handlePedido, false, false, modeloRecibo, true, GlobalUsuario.Usuario.Login, false);
                }
            }
            catch (Exception ex)
            {
                //Retira das listas para não duplicar no próximo lançamento
                if (ListaHandleTempPedido.Any())
                {
                    // The handle list is filled only after the commit, so this runs only when the
                    // order was generated and a later step failed. Those orders are reloaded and
                    // loaded back as suspended orders.
                    ListaPedidoIntegracao.Clear();
                    foreach (var handle in ListaHandleTempPedido)
                    {
                        ListaPedidoIntegracao.Add(managerBll.Consultar<GPedidos>(c => c.Handle == handle).FirstOrDefault());
                    }

                    carregarPedidoSuspenso(ListaPedidoIntegracao, false);
                }

                // Any exception, including one rethrown after rollback, reaches here, so the
                // caller gets 0 and sees only the error message.
                handlePedido = 0;
                ControlMessage.ShowMessageError(ex.Message);
            }

            return handlePedido;
        }
    }
}
