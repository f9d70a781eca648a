/*
 * Handles the order-entry screen's item and shortcut events, loads customer data, validates the
 * order and recalculates its totals. A customer lookup, by person or by phone, picks an address
 * and calls atualizaDadosPessoa, which fills the labels, copies everything into _infoPessoa, loads
 * history and sets the freight. It then calls validarSituacaoCadastroPessoa, which warns about
 * blocked or inactive customers and, for delivery, makes sure the address has a neighbourhood with
 * a freight value. Every freight change goes through atualizarValorFrete, which recalculates the
 * totals only when the value changes. validarPedido and validarEstoqueItens return false at the
 * first failed rule, after showing a message and usually moving focus to the field to correct.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using System.Drawing;
using NHibernate.Hql.Ast.ANTLR.Tree;
using Zalneren.Component.Infra.Util;
using DevExpress.XtraPrinting;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Componentes.eDoc;
using Zalneren.Util;
using Zalneren.Integracao.Foods.Solucoes;
using System.Transactions;

namespace Zalneren.Forms.Forms.Foods {
    public partial class FormFoodsLancamentoDeliveryBalcaoL2 : FormBase {

        private void repositoryItemCancelar_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // The current row of bsPedidoItem is passed as is, so it is null when the items grid
            // has no selection.
            executarOperacaoItem(bsPedidoItem.Current as TempPedidosItem, "Cancelar");
        }
        
        private void repositoryItemButtonDetalhePedido_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // The handle is taken from the current row of the last-orders binding source and
            // turned into a string; the order is opened only when that string is not empty.
            if (_ultimosPedidosDaPessoa != null && _ultimosPedidosDaPessoa.Count > 0 && bsUltimosPedidos.Current != null) {
                string pedidoHandle = "";
                if (bsUltimosPedidos != null && bsUltimosPedidos.Count > 0) {
                    pedidoHandle = ((GPedidosDTO)bsUltimosPedidos.Current).Handle.ToString();
                }
                if (!string.IsNullOrEmpty(pedidoHandle)) {
                    PedidosUtil.ConsultarPedido(pedidoHandle);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void repositoryItemButtonDetalheProduto_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // Opens a modal read-only view of the chosen past item; the using block disposes the
            // dialog once it closes.
            if (_ultimosProdutosDaPessoa != null && _ultimosProdutosDaPessoa.Count > 0 && bsUltimosProdutos.Current != null) {
                if (bsUltimosProdutos != null && bsUltimosProdutos.Count > 0) {
                    using (FormFoodsPedidoItemConsulta form = new FormFoodsPedidoItemConsulta()) {
                        form._itemPedido = (GItensPedFoodsDTO)bsUltimosProdutos.Current;                        
                        form.ShowDialog();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void mniGridItensSalvarLayout_Click(object sender, EventArgs e) {
            // The grid's own name is the key for its saved layout, and the restore handler deletes
            // that same key.
            grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        private void mniGridItensRestaurarLayout_Click(object sender, EventArgs e) {
            grid_DeleteConfXml(grdvwItens.Name);
        }

        private void bbiSalvarPedido_ItemClick(object sender, ItemClickEventArgs e) {
            // Each bar shortcut delegates to the matching button only when that button is enabled
            // and visible, so it has the same rules as the screen. Moving focus to the button
            // first makes the previously focused editor lose focus, and therefore validate, before
            // the handler reads it.
            if (btnSalvarPedido.Enabled && btnSalvarPedido.Visible) {
                btnSalvarPedido.Focus();
                btnSalvarPedido_Click(sender, e);
            }
        }

        private void bbiFaturarPedido_ItemClick(object sender, ItemClickEventArgs e) {
            if (btnFaturarPedido.Enabled && btnFaturarPedido.Visible) {
                btnFaturarPedido.Focus();
                btnFaturarPedido_Click(sender, e);
            }
        }

        private void bbiExtratoCliente_ItemClick(object sender, ItemClickEventArgs e) {
            using (FormRotExtrato form = new FormRotExtrato()) {
                // The default consumer is sent as 0, so the statement form is not filtered to that
                // catch-all person.
                form._handlePessoa = (_handlePessoa != _consumidorPadrao.Handle ? _handlePessoa : 0);
                form.ShowDialog();
            }
        }

        private void bbiExtratoPedido_ItemClick(object sender, ItemClickEventArgs e) {
            if (btnExtratoPedido.Enabled && btnExtratoPedido.Visible) {
                btnExtratoPedido.Focus();
                btnExtratoPedido_Click(sender, e);
            }
        }

        private void bbiCadastroCliente_ItemClick(object sender, ItemClickEventArgs e) {
            if (btnCadastroCliente.Enabled && btnCadastroCliente.Visible) {
                btnCadastroCliente.Focus();
                btnCadastroCliente_Click(sender, e);
            }
        }

        private void bbiProdutos_ItemClick(object sender, ItemClickEventArgs e) {
            if (btnProdutos.Enabled && btnProdutos.Visible) {
                btnProdutos.Focus();
                btnProdutos_Click(sender, e);
            }
        }

        private void bbiPedidos_ItemClick(object sender, ItemClickEventArgs e) {
            if (btnPedidos.Enabled && btnPedidos.Visible) {
                btnPedidos.Focus();
                btnPedidos_Click(sender, e);
            }
        }

        private void bbiGerenciadorNFCe_ItemClick(object sender, ItemClickEventArgs e) {
            using (FormPesGerenciadorNFCe form = new FormPesGerenciadorNFCe()) {
                // The NFC-e manager opens already filtered by the form's current branch, set
                // through the text of its lookup.
                form.lkpFilial.Text = _filial.HandleNome;
                form.ShowDialog();
            }
        }
        
        private void mniGridUltimosPedidosIncluir_Click(object sender, EventArgs e) {
            // Copies every item of the selected past order into the current order.
            if (_ultimosPedidosDaPessoa != null && _ultimosPedidosDaPessoa.Count > 0 && bsUltimosPedidos.Current != null) {
                GPedidosDTO pedido = (GPedidosDTO)bsUltimosPedidos.Current;
                IList<GPedidosDTO> pedidos = new List<GPedidosDTO>();
                pedidos.Add(pedido);
                IList<GItensPedFoodsDTO> itensPedido = new FoodsBLL().ListGItensPedFoodsPorListaPedidos(pedidos, 0);
                // The six observation parts are joined only when the first is filled, so an order
                // whose Obs1 is empty keeps the current _observacao.
                if (!string.IsNullOrEmpty(pedido.Obs1))
                    _observacao = pedido.Obs1 + pedido.Obs2 + pedido.Obs3 + pedido.Obs4 + pedido.Obs5 + pedido.Obs6;
                // The order is saved first so that _pedido exists and can take the copied items;
                // if saving fails, nothing is copied or refreshed.
                if (salvarPedido(false, false)) {
                    foreach (GItensPedFoodsDTO item in itensPedido) {
                        new FoodsBLL().copiarGItensPedParaTempPedidoItem(item, _pedido, GlobalUsuario.Usuario.Login, _vendedorItem, GlobalConfig.Config._ParamUtilizaPromocaoVenda);
                    }
                    // The item list is read back from storage instead of being built locally, so
                    // the grid and the totals show what was really saved.
                    _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
                    atualizarGridItens(0);
                    atualizarTotaisPedido();
                    if (lkpItem.IsEditorActive)
                        grdItens.Focus();
                    limparCamposItem();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void mniGridUltimosProdutosIncluir_Click(object sender, EventArgs e) {
            if (_ultimosProdutosDaPessoa != null && _ultimosProdutosDaPessoa.Count > 0 && bsUltimosProdutos.Current != null) {
                GItensPedFoodsDTO item = (GItensPedFoodsDTO)bsUltimosProdutos.Current;
                // Adds a single past item. Only the copy depends on the save succeeding; the
                // reload, grid refresh and totals run either way.
                if (salvarPedido(false, false))
                    new FoodsBLL().copiarGItensPedParaTempPedidoItem(item, _pedido, GlobalUsuario.Usuario.Login, _vendedorItem, GlobalConfig.Config._ParamUtilizaPromocaoVenda);
                _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
                atualizarGridItens(item.Handle);
                atualizarTotaisPedido();
                if (lkpItem.IsEditorActive)
                    grdItens.Focus();
                limparCamposItem();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void executarLookupPessoa(Pessoas pessoa, PessoasComplemento endereco = null) {
            // Reloads only when the chosen person differs from the one on screen; choosing the
            // same person changes nothing but still runs the registration checks below.
            if (pessoa != null && pessoa.Handle != _handlePessoa) {

                // An address passed in by the caller wins; otherwise the person's billing address
                // is used. Its phone numbers come from that address, not from the person.
                _enderecoPessoa = (endereco != null ? endereco : new PessoasBLL().getEnderecoCobranca(pessoa));
                string celularEndereco = new PessoasBLL().getCelularEndereco(_enderecoPessoa);
                string telefoneEndereco = new PessoasBLL().getTelefoneEndereco(_enderecoPessoa);
                
                // The second document field is Rg when CgcCpf is filled and exactly 14 characters
                // long, and Insc in every other case, including an empty CgcCpf. Freight is the
                // neighbourhood's value only when freight is enabled and that value is above zero;
                // otherwise it is the default value.
                atualizaDadosPessoa(pessoa,
                                    _enderecoPessoa,
                                    pessoa.Nome,
                                    (!string.IsNullOrEmpty(pessoa.CgcCpf) ? pessoa.CgcCpf : ""),
                                    (!(string.IsNullOrEmpty(pessoa.CgcCpf) || pessoa.CgcCpf.Length != 14) ? pessoa.Rg : pessoa.Insc),
                                    (_enderecoPessoa.SigHandle != null ? _enderecoPessoa.SigHandle.Sigla : ""),
                                    _enderecoPessoa.Endereco,
                                    (_enderecoPessoa.Numero != null ? Convert.ToInt32(_enderecoPessoa.Numero) : 0),
                                    _enderecoPessoa.Complemento,
                                    _enderecoPessoa.Bairro,
                                    _enderecoPessoa.Cep,
                                    (_enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.Nome : ""),
                                    (_enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.UfHandle.Sigla : ""),
                                    celularEndereco,
                                    telefoneEndereco,
                                    pessoa.Email1,
                                    (_paramHabilitarFrete && _enderecoPessoa.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0 ? _enderecoPessoa.BaiHandle.Valor : _paramValorFretePadrao),
                                    pessoa.DtNascimento);
            
            } else if (pessoa == null) {
                
                // A null person clears every field and sets freight to 0 through the same path
                // used for a real customer.
                atualizaDadosPessoa(null, null, "", "", "", "", "", 0, "", "", "", "", "", "", "", "", 0, null);
                _enderecoPessoa = null;
            }

            validarSituacaoCadastroPessoa(pessoa, _enderecoPessoa);
        }

        private void executarLookupPessoaFone(PessoasFone pessoaFone) {
            // The phone is compared with _telefonePessoa, which holds the label text. When a
            // celular and a telefone are both shown, that text is the two numbers joined, so no
            // single number matches it and the lookup reloads.
            if (pessoaFone != null && pessoaFone.Numero != _telefonePessoa) {

                // The address is the one the phone record points to, so it has to be non-null for
                // the property reads below.
                _enderecoPessoa = pessoaFone.PecHandle;

                atualizaDadosPessoa(pessoaFone.PesHandle,
                                    _enderecoPessoa,
                                    pessoaFone.PesHandle.Nome,
                                    (!string.IsNullOrEmpty(pessoaFone.PesHandle.CgcCpf) ? pessoaFone.PesHandle.CgcCpf : ""),
                                    (!(string.IsNullOrEmpty(pessoaFone.PesHandle.CgcCpf) || pessoaFone.PesHandle.CgcCpf.Length != 14) ? pessoaFone.PesHandle.Rg : pessoaFone.PesHandle.Insc),
                                    (_enderecoPessoa.SigHandle != null ? _enderecoPessoa.SigHandle.Sigla : ""),
                                    _enderecoPessoa.Endereco,
                                    (_enderecoPessoa.Numero != null ? Convert.ToInt32(_enderecoPessoa.Numero) : 0),
                                    _enderecoPessoa.Complemento,
                                    _enderecoPessoa.Bairro,
                                    _enderecoPessoa.Cep,
                                    (_enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.Nome : ""),
                                    (_enderecoPessoa.CidHandle != null ? _enderecoPessoa.CidHandle.UfHandle.Sigla : ""),
                                    (pessoaFone.Tipo == "Celular" ? pessoaFone.Numero : ""),
                                    (pessoaFone.Tipo != "Celular" ? pessoaFone.Numero : ""),
                                    pessoaFone.PesHandle.Email1,
                                    (_paramHabilitarFrete && _enderecoPessoa.BaiHandle != null && _enderecoPessoa.BaiHandle.Valor > 0 ? _enderecoPessoa.BaiHandle.Valor : _paramValorFretePadrao),
                                    pessoaFone.PesHandle.DtNascimento);
            
            } else if (pessoaFone == null) {

                atualizaDadosPessoa(null, null, "", "", "", "", "", 0, "", "", "", "", "", "", "", "", 0, null);
                _enderecoPessoa = null;
            }

            validarSituacaoCadastroPessoa((pessoaFone != null ? pessoaFone.PesHandle : null), _enderecoPessoa);
        }

        private void afterValidated_CamposItem() {
            // Both editors must hold boxed decimals for the unboxing casts to succeed. Math.Round
            // uses banker's rounding here: 3 × 2.335 = 7.005 gives 7.00.
            edtItemTotal.EditValue = Math.Round((decimal)edtItemQuantidade.EditValue * (decimal)edtItemValor.EditValue, 2);
        }

        private void validarSituacaoCadastroPessoa(Pessoas pessoa, PessoasComplemento endereco) {
            // The blocked and inactive warnings are only shown here; validarPedido is what refuses
            // the order. Focus ends on the item lookup whenever a person is present.
            if (pessoa != null) {
                if (pessoa.Bloqueado) {
                    ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                    if (lkpClienteTelefone.CanFocus)
                        lkpClienteTelefone.Focus();
                }
                if (!pessoa.Ativo) {
                    ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                    if (lkpClienteTelefone.CanFocus)
                        lkpClienteTelefone.Focus();
                }
                if (lkpItem.CanFocus)
                    lkpItem.Focus();
            }

            // The neighbourhood check runs only for the "Delivery" model, with freight enabled,
            // presence indicator 4 and the mandatory-neighbourhood setting on.
            if (_modeloLancamento == "Delivery" && _paramHabilitarFrete && _indicadorPresenca == 4 && new PessoasBLL().getCadastroBairroObrigatorio()) {
                // If the address has no linked neighbourhood, the code tries to link one; success
                // is false when there is no address at all.
                bool success = (endereco != null && endereco.BaiHandle != null);
                if (!success && endereco != null)
                    success = PessoasUtil.VincularBairroNoEnderecoPessoa(endereco);
                if (success) {
                    // Freight is cleared first so the next atualizarValorFrete sees a change and
                    // recalculates. The check below then reflects only what this block set.
                    _valorFrete = 0;
                    if (endereco.BaiHandle.Valor > 0)
                        atualizarValorFrete(endereco.BaiHandle.Valor);
                    else if (ControlMessage.ShowMessageConfirmation("O bairro (" + endereco.Bairro + ") não possui valor de frete definido.\n\nDeseja alterar o cadastro deste bairro ?")) {
                        using (FormManBairros form = new FormManBairros()) {
                            form.KeyValue = endereco.BaiHandle.Handle;
                            form.Operation = OperationForm.Update;
                            // The new value is applied only when the user confirms the
                            // neighbourhood dialog, and it is also copied to the in-memory
                            // neighbourhood so the next lookup of this address reuses it.
                            if (form.ShowDialog() == DialogResult.OK) {
                                atualizarValorFrete((decimal)form.edtValor.EditValue);
                                endereco.BaiHandle.Valor = (decimal)form.edtValor.EditValue;
                            }
                        }
                    }
                    // If no positive value was set, either because the user declined or because
                    // the edited value is zero, the default delivery freight is used.
                    if (_valorFrete <= 0) {
                        ControlMessage.ShowMessage("Não foi definido valor de frete para o bairro (" + endereco.Bairro + ").\n\nNeste caso será considerado o valor de frete definido como padrão para delivery (" + _paramValorFretePadrao.ToString("N2") + ").");
                        atualizarValorFrete(_paramValorFretePadrao);
                    }
                }
                else {
                    // When no neighbourhood could be linked, the user may open the city's
                    // neighbourhood list; nothing is re-checked after that dialog closes.
                    if (endereco != null && ControlMessage.ShowMessageConfirmation("O bairro (" + endereco.Bairro + ") não foi encontrado na cidade (" + endereco.CidHandle.Nome + ").\nO nome do bairro do cliente deve ser exatamente igual ao do cadastro de bairros.\n\nDeseja abrir o cadastro de bairros da cidade ?")) {
                        using (FormPesBairros form = new FormPesBairros()) {
                            form.isLookup = false;
                            form._cidades = endereco.CidHandle;
                            form.ShowDialog();
                        }
                    }
                }
                if (lkpClienteTelefone.CanFocus)
                    lkpClienteTelefone.Focus();
            }
        }

        private bool validarPedido(bool validarParcelas) {
            // Checks run in a fixed order and stop at the first failure. Branch configuration
            // comes first, then the salesperson, the items, the total and finally the customer.
            if (_tipoPedido == null) {
                ControlMessage.ShowMessage("Não foi encontrado o Tipo de Pedido.\nVerifique configurações da Filial no Foods.");
                return false;
            }
            if (_tipoNota == null) {
                ControlMessage.ShowMessage("Não foi encontrado o Tipo de Nota.\nVerifique configurações da Filial no Foods.");
                return false;
            }
            if (_consumidorPadrao == null) {
                ControlMessage.ShowMessage("Não foi encontrado o Consumidor Padrão.\nVerifique configurações da Filial no Foods.");
                return false;
            }
            if (_vendedor == null) {
                ControlMessage.ShowMessage("Não foi encontrado o Vendedor Padrão.\nVerifique configurações da Filial no Foods.");
                return false;
            }
            if (_vendedor.Inativo == 1) {
                ControlMessage.ShowMessage(ResourceMessage.VendedorInativo);
                return false;
            }
            // A null list and an empty list are both refused, since an order needs at least one
            // product.
            if (_pedidoItem == null || _pedidoItem.Count == 0) {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Produto no Pedido.");
                if (lkpItem.CanFocus)
                    lkpItem.Focus();
                return false;
            }
            if (_totalPedido < 0) {
                ControlMessage.ShowMessage("O Total do Pedido não é válido.");
                return false;
            }
            if ((_infoPessoa == null) || (_infoPessoa.Handle == 0)) {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Cliente"));
                if (lkpClienteTelefone.CanFocus)
                    lkpClienteTelefone.Focus();
                return false;
            }
            // The CPF/CNPJ check is skipped for the default consumer and when the validation
            // setting is off.
            if ((_infoPessoa.Handle != _consumidorPadrao.Handle) && (new PessoasBLL().getValidarCnpjCpf()) && !Validacao.ValidaCnpjCpf(_infoPessoa.CnpjCpf)) {
                ControlMessage.ShowMessage(ResourceMessage.CnpjCpfInvalido);
                if (lkpClienteTelefone.CanFocus)
                    lkpClienteTelefone.Focus();
                return false;
            }
            if (_infoPessoa.Bloqueado) {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaBloqueada);
                if (lkpClienteTelefone.CanFocus)
                    lkpClienteTelefone.Focus();
                return false;
            }
            if (!_infoPessoa.Ativo) {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaInativa);
                if (lkpClienteTelefone.CanFocus)
                    lkpClienteTelefone.Focus();
                return false;
            }
            // A customer whose Cartao is exactly "X" is refused.
            if (!string.IsNullOrEmpty(_infoPessoa.Cartao) && _infoPessoa.Cartao.Equals("X")) {
                ControlMessage.ShowMessage(ResourceMessage.PessoaCartaoX);
                if (lkpClienteTelefone.CanFocus)
                    lkpClienteTelefone.Focus();
                return false;
            }
            // Payment and discount checks run only when the caller asks for them.
            if (validarParcelas) {
                if (!PedidosUtil.ValidarParcelasTempPedidoFoods(_pedido, _pedidoParc, _totalPedido, _valorTroco, _consumidorPadrao.Handle, true, false))
                    return false;

                //VALIDA LIMITE DESCONTO ENTIDADE FILIAL PARA PEDIDO
                decimal percDesconto = (_totalProdutos > 0 ? Math.Round(((_valorDesconto * 100) / _totalProdutos), 2) : 0);
                if (ModelosBLL.getIsModeloSaidaNota(_tipoNota.Modelo.Handle) &&
                    !new PedidosUtil().ValidarLimiteDescontoItensPedido(_pedido.Handle, _filial.Handle,
                                                                        (_condicao != null ? _condicao.Handle : 0), percDesconto))
                    return false;
            }

            return true;
        }

        private bool validarEstoqueItens() {
            // Stock is checked only when the order type has a model for which
            // getIsModeloSaidaPedido returns true and ReservaEstoque is 1; in all other cases it
            // returns true.
            if (_pedido.TPedHandle != null && _pedido.TPedHandle.Modelo != null && ModelosBLL.getIsModeloSaidaPedido(_pedido.TPedHandle.Modelo.Handle) && _pedido.TPedHandle.ReservaEstoque == 1) {
                // Lines are grouped by item, so the same item on two lines with quantities 2 and 3
                // is checked once for 5.
                var pedidosItem = (_pedidoItem.GroupBy(p => new { p.IteHandle.Handle, p.IteHandle.Descricao })
                                              .Select(g => new { ItemHandle = g.Key.Handle,
                                                                 ItemDescricao = g.Key.Descricao,
                                                                 ItemQuant = g.Sum(p => p.ItemQuant) })
                                              .ToList());
                foreach (var item in pedidosItem) {
                    // The same item's quantity in the suspended list is summed and passed along
                    // with the ordered quantity; it is 0 when that list is null or empty.
                    decimal quantidadeSuspensa = (_pedidoItemSuspenso != null && _pedidoItemSuspenso.Count > 0 ? _pedidoItemSuspenso.Where(p => p.IteHandle.Handle == item.ItemHandle).Select(p => p.ItemQuant).Sum() : 0);
                    // The first item that fails stops the loop, and the user is sent back to the
                    // item lookup.
                    if (!EstoqueUtil.ValidarEstoqueItem(_pedido.FilHandle.Handle, item.ItemHandle, item.ItemDescricao, item.ItemQuant, quantidadeSuspensa)) {
                        if (lkpItem.CanFocus)
                            lkpItem.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        private void atualizaDadosPessoa(Pessoas pessoa, PessoasComplemento pessoaComplemento, string nome, string cpfCnpj, string inscRg, string siglaLogradouro,
                                         string endereco, int numero, string complemento, string bairro, string cep, string cidade, string uf,
                                         string celular, string telefone, string email, decimal valorFrete, DateTime? dtNascimento) {

            // The wait message is closed in the finally block, so it goes away even when loading
            // throws.
            ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);
            try {
                var enderecoCompleto = PessoasBLL.getEnderecoCompleto(siglaLogradouro, endereco, numero.ToString(), complemento);
                // Phones are joined with ", " when both are present, otherwise the one that is
                // filled is used. When both are empty this gives an empty string.
                var fonePrincipal = (celular != "" && telefone != "" ? (celular + ", " + telefone) : (celular != "" ? celular : telefone));
                lblClienteNome.Text = nome;
                lblClienteCpf.Text = cpfCnpj;
                lblClienteEmail.Text = email;
                lblClienteTelefones.Text = fonePrincipal;

                if (dtNascimento != null) {
                    // A birthday is shown between asterisks in magenta; any other date is shown in
                    // black.
                    if (DateTimeUtil.GetDiaAniversario(dtNascimento.Value)) {
                        lblClienteNascimento.Text = "*** " + dtNascimento.Value.ToString("dd/MM/yyyy") + " ***";
                        lblClienteNascimento.ForeColor = System.Drawing.Color.Magenta;
                    } 
                    else {
                        lblClienteNascimento.Text = dtNascimento.Value.ToString("dd/MM/yyyy");
                        lblClienteNascimento.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                    lblClienteNascimento.Text = "";

                // The address block has three lines: street, then CEP and neighbourhood, then city
                // and UF. It is left empty when the street part is blank after trimming.
                if (!string.IsNullOrEmpty(enderecoCompleto.Trim()))
                    edtClienteEnderecoCompleto.Text = enderecoCompleto + "\r\n" + (!string.IsNullOrEmpty(cep) ? cep : "") + " - " + (!string.IsNullOrEmpty(bairro) ? bairro : "") + "\r\n" + (!string.IsNullOrEmpty(cidade) ? (cidade + " - " + uf) : "");
                else
                    edtClienteEnderecoCompleto.Text = "";

                //ATUALIZA AS VARIÁVEIS LOCAIS E EXPORTAÇÃO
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

                //CONSULTA O HISTÓRICO DE PEDIDOS DA PESSOA
                carregarHistoricoPedidosPessoa(pessoa);

                //DISPLAY INFORMAÇÕES FINANCEIRAS DA PESSOA
                exibirInformacoesFinanceirasPessoa(pessoa);

                // These two values are what the lookup methods compare against, so they are set
                // only after the history and financial panels have loaded.
                _handlePessoa = _infoPessoa.Handle;
                _telefonePessoa = lblClienteTelefones.Text;

                // Freight is applied last, which recalculates the totals only when the value
                // changed.
                atualizarValorFrete(valorFrete);
            }
            finally {
                ControlMessage.CloseMessageWait();
            }
        }

        private void atualizarValorFrete(decimal valorFrete) {
            // Freight is always 0 unless the presence indicator is 4. Totals are recalculated only
            // when the value differs, so repeated calls with the same value cost nothing.
            if (_indicadorPresenca != 4)
                valorFrete = 0;
            if (_valorFrete != valorFrete) {
                _valorFrete = valorFrete;
                atualizarTotaisPedido();
            }
        }

        private void atualizarTotaisPedido() {

            // Only lines with a positive total count toward the products total, so zero or
            // negative lines are left out.
            _totalProdutos = (_pedidoItem != null ? _pedidoItem.Where(p => p._FoodsItemTotal > 0).Select(p => p._FoodsItemTotal).Sum() : 0);
            // The default percentage, when positive, replaces any discount already set; otherwise
            // _valorDesconto keeps its value. Example: products 100.00 at 10% gives a discount of
            // 10.00, and with add-on 5.00, other 0, freight 7.00 the total is 102.00.
            if (_paramPercentualDescontoPadrao > 0)
                _valorDesconto = Math.Round((_totalProdutos * (_paramPercentualDescontoPadrao / 100)), 2);
            _totalPedido = Math.Round((_totalProdutos + _valorAcrescimo + _valorOutros + _valorFrete - _valorDesconto), 2);

            edtValorFrete.EditValue = _valorFrete;
            edtValorDesconto.EditValue = _valorDesconto;
            // The add-on editor shows the add-on and "other" amounts as one formatted value.
            edtValorAcrescimo.EditValue = (_valorAcrescimo + _valorOutros).ToString("N2");

            lblTotalProdutos.Text = _totalProdutos.ToString("N2");
            lblTotalPedido.Text = _totalPedido.ToString("N2");
        }

    }
}
