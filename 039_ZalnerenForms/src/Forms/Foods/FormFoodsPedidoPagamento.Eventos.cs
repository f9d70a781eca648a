using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System.Timers;
using Zalneren.Componentes.eDoc;
using Zalneren.BLL;
using Newtonsoft.Json;
using DevExpress.XtraReports.UI;
using FileHelpers;

namespace Zalneren.Forms.Forms.Foods
{
    /// <summary>
    /// Classe criada para registrar os eventos da tela de pedido Foods pagamento.
    /// </summary>
    public partial class FormFoodsPedidoPagamento : FormBase
    {
        /// <summary>
        /// Evento disparado ao clicar no botão cadastro de cliente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCadastroCliente_Click(object sender, EventArgs e)
        {
            // Pre-fills the simplified customer form from the customer currently on the payment,
            // so the operator edits instead of retyping.
            FormCadastroPessoaSimplificado telaCadastroPessoaSimplificado = new FormCadastroPessoaSimplificado();
            telaCadastroPessoaSimplificado.lkpCliente.Text = _infoPessoa.Nome;
            telaCadastroPessoaSimplificado.edtNome.Text = _infoPessoa.Nome;
            telaCadastroPessoaSimplificado.edtCnpjCpf.Text = _infoPessoa.CnpjCpf;
            telaCadastroPessoaSimplificado.edtIERg.Text = _infoPessoa.InscRG;
            telaCadastroPessoaSimplificado._siglaLogradouro = _infoPessoa.SiglaLogradouro;
            telaCadastroPessoaSimplificado.edtEndereco.Text = _infoPessoa.Endereco;
            telaCadastroPessoaSimplificado.edtNumero.Text = _infoPessoa.Numero.ToString();
            telaCadastroPessoaSimplificado.edtComplemento.Text = _infoPessoa.Complemento;
            telaCadastroPessoaSimplificado.edtCep.Text = _infoPessoa.Cep;
            telaCadastroPessoaSimplificado.lkpBairro.Text = _infoPessoa.Bairro;
            // The city is shown as "Name | UF". Line 108 splits on '|' to read it back, so both
            // places must keep the same format, e.g. "Campinas | SP".
            telaCadastroPessoaSimplificado.lkpCidade.Text = !string.IsNullOrEmpty(_infoPessoa.Cidade) ? (_infoPessoa.Cidade + " | " + _infoPessoa.UF) : "";
            telaCadastroPessoaSimplificado.edtTelCelular.Text = _infoPessoa.Celular;
            telaCadastroPessoaSimplificado.edtTelefone.Text = _infoPessoa.Telefone;
            telaCadastroPessoaSimplificado.edtEmail.Text = _infoPessoa.Email;
            telaCadastroPessoaSimplificado._handleFilial = _pedido.FilHandle.Handle;
            telaCadastroPessoaSimplificado._handlePessoa = _infoPessoa.Handle;
            telaCadastroPessoaSimplificado._handlePessoaEndereco = _infoPessoa.HandleEndereco;
            // Whether the form asks for an address depends on the current customer and the default
            // consumer, as decided by PessoasBLL.
            telaCadastroPessoaSimplificado._informarEndereco = PessoasBLL.getInformarEnderecoTelaPessoaSimplificada(_infoPessoa, _consumidorPadrao);
            telaCadastroPessoaSimplificado._consumidorPadrao = _consumidorPadrao;
            DialogResult result = telaCadastroPessoaSimplificado.ShowDialog();
            // Cancel leaves the payment untouched. Yes reloads the saved person from the database.
            // OK uses the values typed in the form.
            if (result != DialogResult.Cancel)
            {
                Pessoas pessoa = null;
                PessoasComplemento pessoaComplemento = null;
                if (result == DialogResult.Yes)
                {
                    pessoa = new PessoasBLL().getDadosPessoa(telaCadastroPessoaSimplificado._handlePessoa);
                    pessoaComplemento = new PessoasBLL().getEnderecoCobranca(pessoa);
                    string celular = new PessoasBLL().getCelularEndereco(pessoaComplemento);
                    string telefone = new PessoasBLL().getTelefoneEndereco(pessoaComplemento);

                    // The lookup value is the order's customer code, and the display text is then
                    // overwritten with the loaded person's code, name and document.
                    lkpCliente.EditValue = _pedido.PesHandle.Codigo;
                    if (pessoa != null)
                        lkpCliente.Text = pessoa.Codigo_Nome_Documento;

                    // With a 14-character CgcCpf the Rg is passed as the IE/RG field; otherwise
                    // Insc is passed.
                    atualizaDadosPessoa(pessoa, pessoaComplemento, pessoa.Nome, !string.IsNullOrEmpty(pessoa.CgcCpf) ? pessoa.CgcCpf : "",
                            (!string.IsNullOrEmpty(pessoa.CgcCpf) && pessoa.CgcCpf.Length == 14) ? pessoa.Rg : pessoa.Insc,
                            pessoaComplemento.SigHandle != null ? pessoaComplemento.SigHandle.Sigla : "",
                            pessoaComplemento.Endereco, pessoaComplemento.Numero.HasValue ? System.Convert.ToInt32(pessoaComplemento.Numero) : 0,
                            pessoaComplemento.Complemento, pessoaComplemento.Bairro, pessoaComplemento.Cep,
                            pessoaComplemento.CidHandle != null ? pessoaComplemento.CidHandle.Nome : "", pessoaComplemento.CidHandle != null ? pessoaComplemento.CidHandle.UfHandle.Sigla : "",
                            celular, telefone, pessoa.Email1, (_paramHabilitarFrete && pessoaComplemento.BaiHandle != null && pessoaComplemento.BaiHandle.Valor > 0 && !_deliveryRetirar ?
                            pessoaComplemento.BaiHandle.Valor : (_valorFrete > 0 ? _valorFrete : (_deliveryRetirar ? 0 : _paramValorFretePadrao))));
                }
                else if (result == DialogResult.OK)
                {
                    // A form closed with OK and no person selected falls back to the default
                    // consumer, or to 0 if none is configured.
                    if (telaCadastroPessoaSimplificado._handlePessoa == 0)
                        telaCadastroPessoaSimplificado._handlePessoa = _consumidorPadrao != null ? _consumidorPadrao.Handle : 0;
                    // With no '|' in the city text, the UF becomes an empty string and the whole
                    // text is taken as the city.
                    string[] cidadeUf = telaCadastroPessoaSimplificado.lkpCidade.Text.Split('|');
                    if (telaCadastroPessoaSimplificado._handlePessoa > 0)
                    {
                        pessoa = new PessoasBLL().getDadosPessoa(telaCadastroPessoaSimplificado._handlePessoa);
                        // A specific address chosen in the form has priority over the person's
                        // billing address.
                        if (telaCadastroPessoaSimplificado._handlePessoaEndereco > 0)
                            pessoaComplemento = new PessoasBLL().getEnderecoPorHandle(telaCadastroPessoaSimplificado._handlePessoaEndereco);
                        else
                            pessoaComplemento = new PessoasBLL().getEnderecoCobranca(pessoa);

                        lkpCliente.EditValue = _pedido.PesHandle.Codigo;
                        if (pessoa != null)
                            lkpCliente.Text = pessoa.Codigo_Nome_Documento;
                    }

                    atualizaDadosPessoa(pessoa, pessoaComplemento, telaCadastroPessoaSimplificado.edtNome.Text, telaCadastroPessoaSimplificado.edtCnpjCpf.Text,
                        telaCadastroPessoaSimplificado.edtIERg.Text, telaCadastroPessoaSimplificado.lkpLogradouro.Text, telaCadastroPessoaSimplificado.edtEndereco.Text,
                        !string.IsNullOrEmpty(telaCadastroPessoaSimplificado.edtNumero.Text) ? Convert.ToInt32(telaCadastroPessoaSimplificado.edtNumero.Text) : 0, telaCadastroPessoaSimplificado.edtComplemento.Text,
                        telaCadastroPessoaSimplificado.lkpBairro.Text, telaCadastroPessoaSimplificado.edtCep.Text, cidadeUf[0].Trim(), cidadeUf.Count() > 1 ? cidadeUf[1].Replace(" ", "") : "", telaCadastroPessoaSimplificado.edtTelCelular.Text, 
                        telaCadastroPessoaSimplificado.edtTelefone.Text, telaCadastroPessoaSimplificado.edtEmail.Text, 
                        (_paramHabilitarFrete && pessoaComplemento != null && pessoaComplemento.BaiHandle != null && pessoaComplemento.BaiHandle.Valor > 0 && !_deliveryRetirar ? 
                        pessoaComplemento.BaiHandle.Valor : (_valorFrete > 0 ? _valorFrete : (_deliveryRetirar ? 0 : _paramValorFretePadrao))));
                }
            }

            telaCadastroPessoaSimplificado.Dispose();

            // Com o foco o calculo da proximas abas é efetuado.
            grdPagamentos.Focus();
        }

        /// <summary>
        /// Método criado para atualiza os dados da pessoa da tela de pagamento.
        /// </summary>
        /// <param name="pessoa"></param>
        /// <param name="pessoaComplemento"></param>
        /// <param name="nome"></param>
        /// <param name="cpfCnpj"></param>
        /// <param name="inscRg"></param>
        /// <param name="siglaLogradouro"></param>
        /// <param name="endereco"></param>
        /// <param name="numero"></param>
        /// <param name="complemento"></param>
        /// <param name="bairro"></param>
        /// <param name="cidade"></param>
        /// <param name="uf"></param>
        /// <param name="celular"></param>
        /// <param name="email"></param>
        private void atualizaDadosPessoa(Pessoas pessoa, PessoasComplemento pessoaComplemento,
            string nome, string cpfCnpj, string inscRg, string siglaLogradouro, string endereco, int numero, string complemento, string bairro, string cep,
            string cidade, string uf, string celular, string telefone, string email, decimal valorFrete)
        {
            // During a partial payment only the partial-payment customer, document and name are
            // updated. The address and freight are left as they are.
            if (_pagamentoParcial)
            {
                // With no person, the default consumer's handle is used, so _consumidorPadrao must
                // be set in this path.
                atualizarInfoPessoaPagtoParcial(pessoa != null ? pessoa.Handle : _consumidorPadrao.Handle, cpfCnpj, nome);
                atualizarInfoPessoa(_infoPessoaPgtoParcial);
            }
            else
            {
                // The wait message is closed in the finally block, so an error while loading does
                // not leave it open.
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);
                try
                {
                    // Without a loaded person, handle 0 marks the data as typed only. The card is
                    // cleared, the person is not blocked and is treated as active.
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
                    _infoPessoa.Cartao = pessoa != null ? pessoa.Cartao : "";
                    _infoPessoa.Bloqueado = pessoa != null ? pessoa.Bloqueado : false;
                    _infoPessoa.Ativo = pessoa != null ? pessoa.Ativo : true;

                    atualizarInfoPessoa(_infoPessoa);
                    // Freight is applied after the customer data because atualizarValorFrete
                    // recalculates the totals whenever the value changes.
                    atualizarValorFrete(valorFrete);
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        /// <summary>
        /// Método criado para retornar campo a ser atualizado de acordo com a regra de padrão sim/não.
        /// </summary>
        /// <returns></returns>
        private int getPadraoCampoDescontoAtualizar()
        {
            // Escrevendo código dessa forma para facilitar o entendimento, pois parece que está invertido.
            if (_paramPercentualDescontoPadrao > 0 && _paramPercentualDescontoPadrao == (decimal)edtPercDesconto.EditValue)
                return 1;
            // Returns 1 only when a default discount percentage exists and the field still holds
            // exactly that default. Otherwise it returns 2. In the Leave handlers, 1 is passed
            // when the percentage field was left and 2 when the value field was left.
            return 2;
        }

        /// <summary>
        ///  Método criado para retornar campo a ser atualizado de acordo com a regra de padrão sim/não.
        /// </summary>
        /// <returns></returns>
        private int getPadraoCampoAcrescimoAtualizar()
        {
            // Escrevendo código dessa forma para facilitar o entendimento, pois parece que está invertido.
            if (_paramPercentualAcrescimoPadrao > 0 && _paramPercentualAcrescimoPadrao == (decimal)edtPercAcrescimo.EditValue)
                return 1;
            // Same rule as the discount, applied to the default surcharge percentage.
            return 2;
        }

        /// <summary>
        /// Evento disparado depois de sair do campo de percentual de desconto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtPercDesconto_Leave(object sender, EventArgs e)
        {
            // The discount fields drive the first argument and the surcharge keeps its own rule.
            // Disabled fields do not trigger a recalculation.
            if (edtPercDesconto.Enabled)
                atualizarTotaisPedido(1, getPadraoCampoAcrescimoAtualizar());
        }

        /// <summary>
        /// Evento disparado depois de sair do campo de valor do desconto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtVlrDesconto_Leave(object sender, EventArgs e)
        {
            if (edtVlrDesconto.Enabled)
                atualizarTotaisPedido(2, getPadraoCampoAcrescimoAtualizar());
        }

        /// <summary>
        /// Evento disparado depois de sair do campo de percentual de acréscimo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtPercAcrescimo_Leave(object sender, EventArgs e)
        {
            // The surcharge fields drive the second argument and the discount keeps its own rule.
            if (edtPercAcrescimo.Enabled)
                atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), 1);
        }

        /// <summary>
        /// Evento disparado depois de sair do campo de valor de acréscimo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtVlrAcrescimo_Leave(object sender, EventArgs e)
        {
            if (edtVlrAcrescimo.Enabled)
                atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), 2);
        }

        /// <summary>
        /// Evento disparado depois de sair do campo Valor outros
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtValorOutros_Leave(object sender, EventArgs e)
        {
            // The field is cast straight to decimal, so its EditValue must hold a decimal. The
            // value is stored before the totals are recalculated, so the recalculation uses it.
            _valorOutros = (decimal)edtValorOutros.EditValue;
            // Atualiza os campos
            atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
        }

        /// <summary>
        /// Evento disparado depois de sair do campo Valor frete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtValorFrete_Leave(object sender, EventArgs e)
        {
            // Stored before recalculating. This also becomes the "current freight" that the
            // customer form falls back to.
            _valorFrete = (decimal)edtValorFrete.EditValue;
            // Atualiza os campos
            atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
        }

        /// <summary>
        /// Evento disparado ao modificar o valor da coluna pagar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemPagar_CheckStateChanged(object sender, EventArgs e)
        {
            // Atualiza os campos
            atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
        }

        /// <summary>
        /// Evento disparado ao ser visualizada uma nova linha do grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwItens_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Row colors apply only to table and card orders.
            if ("Mesa" == _modeloLancamento || "Cartão" == _modeloLancamento)
            {
                GridView View = sender as GridView;
                // SOMENTE DADOS (Não é a linha de total/filtro, etc)
                if (e.RowHandle >= 0)
                {
                    GridColumn columnFoodsItemTotalPago = View.Columns["_FoodsItemTotalPago"];
                    if (columnFoodsItemTotalPago != null)
                    {
                        // The comparison uses the cell's display text, so it depends on the "0,00"
                        // formatting of a zero value.
                        string textoPagoItem = View.GetRowCellDisplayText(e.RowHandle, columnFoodsItemTotalPago);
                        if (!string.IsNullOrEmpty(textoPagoItem) && textoPagoItem != "0,00")
                            e.Appearance.BackColor = Color.LightGray;
                    }

                    // Tested after the paid color, so a cancelled item shows salmon even if it was
                    // partly paid.
                    GridColumn columnFoodsItemCancelado = View.Columns["_Cancelado"];
                    if (columnFoodsItemCancelado != null)
                    {
                        string cancelado = View.GetRowCellDisplayText(e.RowHandle, columnFoodsItemCancelado);
                        if (!string.IsNullOrEmpty(cancelado) && cancelado.ToUpper() == "CHECKED")
                            e.Appearance.BackColor = Color.Salmon;
                    }
                }
            }
        }

        /// <summary>
        /// Evento disparado ao executar editor de item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwItens_ShowingEditor(object sender, CancelEventArgs e)
        {
            decimal valorItem = Convert.ToDecimal(grdvwItens.GetFocusedRowCellValue("_FoodsItemTotalFaltaPagar"));

            // Editing is blocked only when the item is not marked to process and nothing is left
            // to pay.
            if (grdvwItens.GetFocusedRowCellValue("_Processar").ToString().ToUpper() == "FALSE" && valorItem == 0)
            {
                ControlMessage.ShowMessage("Este produto não possui valor a ser pago.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Evento disparado ao ser feito clique no botão execução operação
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryFormaPgtoOperacoes_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (bsPagamentos.Current != null)
                executarOperacaoFormaPgto(bsPagamentos.Current as InformacoesPagamento, e.Button.Tag);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Método criado para executar a operação da forma de pagamento.
        /// </summary>
        /// <param name="pagamento"></param>
        /// <param name="operacao"></param>
        private void executarOperacaoFormaPgto(InformacoesPagamento pagamento, object operacao)
        {

            if (pagamento != null)
            {
                bool atualizarTotTelas = false;
                // Tratamento pedio para a fidelidade, devido ser exibido o valor a ser pago na coluna, mas não ser realmente aplicado, pois o pagamento é aplicado a mais decimais.
                if (operacao == null || pagamento.Fidelidade)
                    return;

                if (operacao.Equals("AtribuirSaldo"))
                {
                    // A positive change field means the payments already cover the total. A
                    // negative value is the amount still open, and it is added to this row.
                    // Example: change -15.50 adds 15.50.
                    if ((decimal)edtValorTroco.EditValue > 0)
                    {
                        ControlMessage.ShowMessage("Não existe valor restante para ser atribuído.");
                        return;
                    }
                    else if ((decimal)edtValorTroco.EditValue < 0) //Pagamento Integral
                    {
                        // Multiplying by -1 turns the open amount into a positive value to add.
                        pagamento.ValorPagamento += (decimal)edtValorTroco.EditValue * -1;
                        atualizarTotTelas = true;
                    }
                }
                else if (operacao.Equals("AdicionarValor"))
                {
                    using (FormFoodsInformarValor telaInformarValor = new FormFoodsInformarValor())
                    {
                        if (telaInformarValor.ShowDialog() == DialogResult.OK)
                        {
                            // The typed value is added to the existing amount, not used to replace
                            // it.
                            pagamento.ValorPagamento += (decimal)telaInformarValor.edtValor.EditValue;
                            atualizarTotTelas = true;
                        }
                    }
                }
                else if (operacao.Equals("AtribuirZero"))
                {
                    pagamento.ValorPagamento = 0;
                    atualizarTotTelas = true;
                }

                if (atualizarTotTelas)
                {
                    // Refreshing the grid resets the focus, so the focused row is saved first and
                    // restored afterwards.
                    int focusedRow = grdvwPagamentos.FocusedRowHandle;
                    atualizarGridPagamentos();
                    atualizarTotaisPagamento();
                    atualizarPagtoContaCorrentePessoa();

                    grdvwPagamentos.FocusedRowHandle = focusedRow;
                }
            }
        }

        /// <summary>
        /// Evento disparado depois de sair do campo de valor repositório
        /// Core: Erro na digitação
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryFormaPgtoValor_Leave(object sender, EventArgs e)
        {
            if (bsPagamentos.Current != null)
            {
                InformacoesPagamento pagamento = bsPagamentos.Current as InformacoesPagamento;
                // A negative amount typed in the grid is clamped to zero before the totals are
                // recalculated.
                if (pagamento.ValorPagamento < 0)
                    pagamento.ValorPagamento = 0;

                // Atualiza os campos
                atualizarTotaisPagamento();
                atualizarPagtoContaCorrentePessoa();
            }
        }

        /// <summary>
        /// Método criado para salvar o pagamento.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiSalvarPagamento_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shortcut actions run only when the matching button is enabled and visible. The
            // buttons carry the access rights synced in sincronizarDireitoAcessoBotoes.
            if (btnSalvarPagamento.Enabled && btnSalvarPagamento.Visible)
            {
                btnSalvarPagamento.Focus();
                btnSalvarPagamento_Click(sender, e);
            }
        }

        /// <summary>
        /// Método criado para cadastrar cliente.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiCadastroCliente_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnCadastroCliente.Enabled && btnCadastroCliente.Visible)
            {
                btnCadastroCliente.Focus();
                btnCadastroCliente_Click(sender, e);
            }
        }

        /// <summary>
        /// Método criado para excluir o pagamento.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiExcluirPagtosAnteriores_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation("Confirma exclusão dos pagamentos anteriores ?"))
            {
                // After removing earlier payments, the items to process, last handle, earlier
                // totals, order totals and item grid are refreshed in that order, so each step
                // sees the data updated by the step before.
                bool excluido = FoodsUtil.excluirPagamentosAnteriores(_pedido, _listPagamentosAnteriores, _listItensPedido);
                if (excluido)
                {
                    atualizarItensAProcessar();
                    atualizarUltimoGipHandle();
                    atualizarTotaisPagtosAnteriores();
                    // Atualiza os campos
                    atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
                    atualizarGridItens();

                    ControlMessage.ShowMessageInformation("Pagamentos anteriores excluídos com sucesso.");
                }
            }
        }

        /// <summary>
        /// Método criado para exibir tela de itens agrupados
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiItensAgrupados_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FormFoodsPedidoItensAgrupados telaItensPedidoAgrupados = new FormFoodsPedidoItensAgrupados())
            {
                telaItensPedidoAgrupados._modeloLancamento = _modeloLancamento;
                telaItensPedidoAgrupados._handleTempPedido = _pedido.Handle;
                
                telaItensPedidoAgrupados.ShowDialog();
            }
        }

        /// <summary>
        /// Método criado para acessar tipos de movimentações
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiTipoMovimentacoes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Com o foco o calculo da proximas abas é efetuado.
            lkpTipoNota.Focus();
        }

        /// <summary>
        /// Método criado para acessar o número de pessoas.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiNumeroPessoas_ItemClick(object sender, ItemClickEventArgs e)
        {
            edtQuantidadePessoas.Focus();
        }

        /// <summary>
        /// Método criado para acessar valor do acréscimo.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiValorAcrescimo_ItemClick(object sender, ItemClickEventArgs e)
        {
            edtPercAcrescimo.Focus();
        }

        /// <summary>
        /// Método criado para acessar valor do desconto.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiValorDesconto_ItemClick(object sender, ItemClickEventArgs e)
        {
            edtPercDesconto.Focus();
        }

        /// <summary>
        /// Método criado para acessar valor do frete.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiValorFrete_ItemClick(object sender, ItemClickEventArgs e)
        {
            edtValorFrete.Focus();
        }

        /// <summary>
        /// Método criado para acessar campo valor outros acréscimos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiValorOutrosAcrescimos_ItemClick(object sender, ItemClickEventArgs e)
        {
            edtValorOutros.Focus();
        }

        /// <summary>
        /// Método criado para acessar grid formas de pagamento.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiFormaPagamentos_ItemClick(object sender, ItemClickEventArgs e)
        {
            grdPagamentos.Focus();
        }

        /// <summary>
        /// Método criado para acessar grid itens do pedido.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiItensPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            grdItens.Focus();
        }

        /// <summary>
        /// Método criado para acessar grid pagamentos anteriores.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiPagtosAnteriores_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnPagtosAnteriores.Enabled && btnPagtosAnteriores.Visible)
            {
                btnPagtosAnteriores.Focus();
                btnPagtosAnteriores_Click(sender, e);
            }
        }

        /// <summary>
        /// Método criado para aplicar máscara nos campos de quantidades e valores dos itens.
        /// </summary>
        private void aplicarMascaraQtdVlrItem()
        {
            gridColumnItemQuant.DisplayFormat.FormatString = @"N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnItemQuant.SummaryItem.DisplayFormat = @"{0:N0" + GlobalConfig.getMascaraQuantidade() + "}";
            gridColumnItemValor.DisplayFormat.FormatString = @"N0" + GlobalConfig.getMascaraValor();
            gridColumnItemQuantSeraPago.ColumnEdit.EditFormat.FormatString = @"N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnItemQuantSeraPago.DisplayFormat.FormatString = @"N0" + GlobalConfig.getMascaraQuantidade();

            repositoryItemQuantPagar.Mask.EditMask = @"N0" + GlobalConfig.getMascaraQuantidade();
        }

        /// <summary>
        /// Método criado para carregar os valores dos parâmetros.
        /// </summary>
        private void carregarValoresParametros()
        {
            // Parameters not read for the current posting model stay empty, which makes their
            // defaults 0.
            string parPercentualDescontoPadrao = "";
            string parPercentualAcrescimoPadrao = "";
            string parValorAcrescimoPorPessoaPadrao = "";
            string parValorFretePadrao = "";

            // Table and card orders read discount, surcharge and per-person surcharge defaults.
            // Counter orders read only the discount default. Delivery orders read only the freight
            // default.
            if (_modeloLancamento == "Cartão" || _modeloLancamento == "Mesa")
            {
                parPercentualDescontoPadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_DESCONTO_PADRAO");
                parPercentualAcrescimoPadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_ACRESCIMO_PADRAO");
                parValorAcrescimoPorPessoaPadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "VALOR_ACRESCIMO_PESSOA_PADRAO");
            }
            else if (_modeloLancamento == "Balcão")
                parPercentualDescontoPadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_DESCONTO_PADRAO");
            else if (_modeloLancamento == "Delivery")
                parValorFretePadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "VALOR_FRETE_PADRAO");

            // Parâmetro para habilitar campos
            _paramHabilitarDesconto = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_DESCONTO").ToUpper() == "SIM" ? true : false;
            _paramHabilitarAcrescimo = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_ACRESCIMO").ToUpper() == "SIM" ? true : false;
            _paramHabilitarOutrosAcrescimos = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_OUTROS_ACRESCIMOS").ToUpper() == "SIM" ? true : false;
            _paramHabilitarFrete = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_FRETE").ToUpper() == "SIM" ? true : false;

            // Valores padrões dos pagamentos das aplicar esse valores no pedido.
            _paramPercentualDescontoPadrao = _paramHabilitarDesconto && !string.IsNullOrEmpty(parPercentualDescontoPadrao) ? Convert.ToDecimal(parPercentualDescontoPadrao) : 0;
            _paramPercentualAcrescimoPadrao = _paramHabilitarAcrescimo && !string.IsNullOrEmpty(parPercentualAcrescimoPadrao) ? Convert.ToDecimal(parPercentualAcrescimoPadrao) : 0;
            _paramValorAcrescimoPorPessoaPadrao = _paramHabilitarOutrosAcrescimos && !string.IsNullOrEmpty(parValorAcrescimoPorPessoaPadrao) ? Convert.ToDecimal(parValorAcrescimoPorPessoaPadrao) : 0;
            _paramValorFretePadrao = _paramHabilitarFrete && !string.IsNullOrEmpty(parValorFretePadrao) ? Convert.ToDecimal(parValorFretePadrao) : 0;
        }

        /// <summary>
        /// Método criado para atualizar valor do frete
        /// </summary>
        /// <param name="valorFrete"></param>
        private void atualizarValorFrete(decimal valorFrete)
        {
            // Freight is kept only when _indicadorPresenca is 4; any other value forces it to
            // zero.
            if (_indicadorPresenca != 4)
                valorFrete = default(decimal);

            // Totals are recalculated only when the freight actually changes.
            if (_valorFrete != valorFrete)
            {
                _valorFrete = valorFrete;
                atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
            }
        }

        /// <summary>
        /// Método criado para sincronizar direitos de acesso nos controles da tela a partir dos botões da barra.
        /// </summary>
        private void sincronizarDireitoAcessoBotoes()
        {
            // Mirrors the toolbar items' enabled state onto the buttons, so the shortcut checks
            // above follow the same access rights.
            btnSalvarPagamento.Enabled = bbiSalvarPagamento.Enabled;
            btnCadastroCliente.Enabled = bbiCadastroCliente.Enabled;
            btnPagtosAnteriores.Enabled = bbiPagtosAnteriores.Enabled;
            rdgTipoOperacao.Enabled = bbiTipoOperacao.Enabled;
        }

        /// <summary>
        /// Evento disparado ao clicar num tecla pressionada, para executar operação a partir da tecla de atalho desejada.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormFoodsPedidoPagamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (grdPagamentos.ContainsFocus)
            {
                // Ctrl+Insert must be tested before plain Insert, because the Insert branch
                // matches any modifiers.
                if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Insert)
                    executarOperacaoFormaPgto(bsPagamentos.Current as InformacoesPagamento, "AdicionarValor");
                else if (e.KeyCode == Keys.Insert)
                    executarOperacaoFormaPgto(bsPagamentos.Current as InformacoesPagamento, "AtribuirSaldo");
                else if (e.KeyCode == Keys.Delete)
                    executarOperacaoFormaPgto(bsPagamentos.Current as InformacoesPagamento, "AtribuirZero");
            }

            // Serve para o desenvolvedor fechar a tela quando estiver depurando, através da tecla F6
            if (e.KeyCode == Keys.F6)
                btnSair_Click(sender, e);
            // F10 settles automatically, but only when PAGAMENTO_AUTOMATICO_AO_FINALIZAR is "SIM"
            // and a condition handle is configured.
            if (e.KeyCode == Keys.F10)
            {
                bool parPagtoAutomatico = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PAGAMENTO_AUTOMATICO_AO_FINALIZAR").ToUpper() == "SIM" ? true : false;
                string parCondicaoPadrao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "CONDICAO_PADRAO_PAGAMENTO_AUTOMATICO").ToString();
                
                if (parPagtoAutomatico)
                {
                    if (parCondicaoPadrao.RemoverNaoNumericos().Length > 0)
                    {
                        // The configured condition is looked up by handle. A missing condition
                        // shows a message and nothing is saved.
                        Condicoes condicao = managerBll.Consultar<Condicoes>(c => c.Handle == Convert.ToInt32(parCondicaoPadrao)).FirstOrDefault();
                        if (condicao != null)
                        {
                            // Only the first payment row that already uses the configured condition
                            // receives the open amount. If no row uses it, nothing is added before the
                            // save.
                            List<InformacoesPagamento> listPagGeral = _listPagamentos.Where(w => w.HandleCondicaoPagamento == condicao.Handle).ToList();
                            foreach (InformacoesPagamento pgtoItem in listPagGeral)
                            {
                                pgtoItem.DescricaoCondicaoPagamento = condicao.Descricao;
                                pgtoItem.DescricaoFormaPagamento = condicao.FpgtoHandle.Descricao;
                                pgtoItem.HandleCondicaoPagamento = condicao.Handle;
                                pgtoItem.HandleFormaPagamento = condicao.FpgtoHandle.Handle;
                                pgtoItem.HandlePessoaContaCorrente = null;
                                pgtoItem.TipoPagamento = condicao.FpgtoHandle.NfceYa02TPag;
                                pgtoItem.Fidelidade = false;
                                // Adds the open amount, with the same sign rule as AtribuirSaldo.
                                pgtoItem.ValorPagamento += (decimal)edtValorTroco.EditValue * -1;
                                break;
                            }

                            atualizarGridPagamentos();
                            atualizarTotaisPagamento();
                            atualizarPagtoContaCorrentePessoa();
                            // Saves right after the grid and totals are refreshed. It is called
                            // with null sender and arguments.
                            btnSalvarPagamento_Click(null, null);
                        }
                        else
                            ControlMessage.ShowMessageInformation("Não foi encontrada nenhuma condição para faturamento automático, verifique!");
                    }
                }
            }
        }

        /// <summary>
        /// Evento criado para permitir salvar o layout do grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mniGridItensSalvarLayout_Click(object sender, EventArgs e)
        {
            // Grid layouts are saved and deleted by the view's Name, so renaming the view loses
            // the saved layout.
            grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        /// <summary>
        /// Evento criado para permitir restaurar o layout do grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mniGridItensRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwItens.Name);
        }

        /// <summary>
        /// Método disparado ao sair do campo repository Qtd pagar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemQuantPagar_Leave(object sender, EventArgs e)
        {
            if (bsPedidoItem.Current != null)
            {
                // Posts the editor first, so the item holds the typed quantity before it is
                // checked.
                grdvwItens.PostEditor();
                grdvwItens.CloseEditor();
                TempPedidosItem item = bsPedidoItem.Current as TempPedidosItem;

                // The quantity to pay is clamped to the range from 0 to the quantity still unpaid.
                // An excess shows the maximum and is capped.
                if (item._ItemQuantProcessar < 0)
                    item._ItemQuantProcessar = 0;
                else if (item._ItemQuantProcessar > item._FoodsItemQuantFaltaPagar)
                {
                    ControlMessage.ShowMessage("A quantidade máxima do item é " + item._FoodsItemQuantFaltaPagar.ToString("N" + GlobalConfig.getMascaraQuantidade()));
                    item._ItemQuantProcessar = item._FoodsItemQuantFaltaPagar;
                }
                if (item._ItemQuantProcessar > 0)
                    item._ItemTotalProcessar = Math.Round(item._ItemQuantProcessar * (item._FoodsItemTotal / item._FoodsItemQuant), GlobalConfig.getQtdCasasQuantidade());
                else
                    item._ItemTotalProcessar = 0;

                // Atualiza os campos
                atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());
            }
        }
    }
}
