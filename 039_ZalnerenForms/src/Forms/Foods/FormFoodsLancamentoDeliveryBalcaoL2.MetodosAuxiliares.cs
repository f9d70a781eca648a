/*
 * Helpers for an order-entry screen that takes counter ("Balcão") and delivery orders. The mode
 * string _modeloLancamento drives most branches. It picks the default order and invoice types,
 * which panels, buttons and fields are shown or editable, which suspended orders can be resumed,
 * and the colours of the customer panel. Most actions follow one pattern: fill a child dialog's
 * fields, call ShowDialog, and copy its results back into this form's fields only on OK (or, for
 * the customer dialog, on Yes). Payment must come after the order is saved, because the payment
 * dialog gets only the temporary order's Handle, and generation runs only after payment returns
 * OK. The shared state is the current temporary order (_pedido, _pedidoItem), the customer
 * (_infoPessoa, _consumidorPadrao) and the configuration objects.
 */
using DevExpress.XtraReports.UI;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoDeliveryBalcaoL2 : FormBase
    {
        #region Métodos auxiliares do processo (1.3)
        /// <summary>
        /// Fills the current-account and receivables labels for a customer. The figures are fetched
        /// only when the parameter is on, a person is given and that person is not the default
        /// consumer (compared by Handle); otherwise both labels are reset. A null _consumidorPadrao
        /// means any person qualifies. Example: a current-account balance of -12.5 is shown with
        /// two decimals in red, a positive one in green and zero in black.
        /// </summary>
        private void exibirInformacoesFinanceirasPessoa(Pessoas pessoa)
        {
            if (_paramExibirInformacoesFinanceirasCliente && pessoa != null && (_consumidorPadrao == null || pessoa.Handle != _consumidorPadrao.Handle))
            {
                //Saldo Credito em Conta
                decimal saldoCC = PessoasBLL.getSaldoCcPessoa(pessoa.Handle);
                lblClienteSaldoCC.Text = saldoCC.ToString("N2");
                if (saldoCC > 0) lblClienteSaldoCC.ForeColor = System.Drawing.Color.Green;
                else if (saldoCC < 0) lblClienteSaldoCC.ForeColor = System.Drawing.Color.Red;
                else lblClienteSaldoCC.ForeColor = System.Drawing.Color.Black;

                //Saldo Contas a Receber em aberto
                decimal totalCR = new FinanceiroBLL().TotalAReceberAbertoPessoa(pessoa, Convert.ToDateTime("01/01/1900"), Convert.ToDateTime("31/12/9999"));
                // The receivables total is queried from 1900 to 9999 so that no open item is left
                // out because of its date, and it is shown without colour coding.
                lblClienteSaldoCR.Text = totalCR.ToString("N2");
            }
            else
            {
                // The reset text is a fixed literal rather than a formatted zero, and the colour
                // goes back to black so that a previous customer's red or green does not carry
                // over.
                lblClienteSaldoCC.Text = "0.00";
                lblClienteSaldoCC.ForeColor = System.Drawing.Color.Black;

                lblClienteSaldoCR.Text = "0.00";
            }
        }
        /// <summary>
        /// Does something only for a temporary order that has been saved (Handle &gt; 0). The edit
        /// locks on the loaded suspended orders are released before the temporary order is deleted.
        /// The form then gets a fresh empty TempPedidos and the suspended list is cleared, so a
        /// second call finds Handle 0 and does nothing.
        /// </summary>
        private void excluirTempPedido()
        {
            if ((this._pedido != null) && (this._pedido.Handle > 0))
            {
                new PedidoBLL().LiberarEdicaoPedidos(this._pedidosSuspensos);
                PedidoBLL.ExcluirTempPedido(this._pedido);
                this._pedido = new TempPedidos();
                this._pedidosSuspensos = null;
            }
        }
        /// <summary>
        /// Returns null when the branch configuration is missing. "Balcão" picks the counter order
        /// type, and every other mode string, including "Delivery", picks the delivery type.
        /// </summary>
        private Tipopedido getTipoPedidoPadrao()
        {
            Tipopedido tipoPedidoPadrao = null;
            if (this._foodsConfigFilial != null)
            {
                if (this._modeloLancamento == "Balcão") tipoPedidoPadrao = this._foodsConfigFilial.HandleTipoPedidoBalcao;
                else tipoPedidoPadrao = this._foodsConfigFilial.HandleTipoPedidoDelivery;
            }
            return tipoPedidoPadrao;
        }
        /// <summary>
        /// Same mode rule as getTipoPedidoPadrao, applied to the branch's invoice types.
        /// </summary>
        private Tiponota getTipoNotaPadrao()
        {
            Tiponota tipoNotaPadrao = null;
            if (this._foodsConfigFilial != null)
            {
                if (this._modeloLancamento == "Balcão") tipoNotaPadrao = this._foodsConfigFilial.HandleTipoNotaBalcao;
                else tipoNotaPadrao = this._foodsConfigFilial.HandleTipoNotaDelivery;
            }
            return tipoNotaPadrao;
        }

        /// <summary>
        /// Opens the pending-orders list, filtered by order type, and loads what the user picks. In
        /// counter mode, or when delivery orders may be turned into counter orders, both configured
        /// types are offered (a null one is skipped), so the counter can resume delivery orders.
        /// Otherwise only the current _tipoPedido is offered.
        /// </summary>
        private void chamarSelecaoPedidoSuspenso()
        {
            using (var f = new FormFoodsListaPedidosPendentes())
            {
                f._filial = this._filial;
                f._listTiposPedido = new List<Tipopedido>();
                if (_modeloLancamento == "Balcão" || _paramTransformarDeliveryEmBalcao)
                {
                    if (this._foodsConfigFilial.HandleTipoPedidoDelivery != null) f._listTiposPedido.Add(this._foodsConfigFilial.HandleTipoPedidoDelivery);
                    if (this._foodsConfigFilial.HandleTipoPedidoBalcao != null) f._listTiposPedido.Add(this._foodsConfigFilial.HandleTipoPedidoBalcao);
                }
                else
                    f._listTiposPedido.Add(this._tipoPedido);

                f._modeloPedido = this._modeloLancamento;
                // Only on OK are the selected orders loaded, and focus then moves to the item
                // lookup so the next product can be typed at once.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    carregarPedidoSuspenso(f._pedidosSelecionados);
                    this.lkpItem.Focus();
                }
            }
        }
        /// <summary>
        /// TabStop follows the ReadOnly state, so tabbing skips a locked quantity field instead of
        /// landing on it.
        /// </summary>
        private void habilitarQuantidadeItem(bool habilitar)
        {
            edtItemQuantidade.Properties.ReadOnly = !habilitar;
            edtItemQuantidade.TabStop = !(edtItemQuantidade.Properties.ReadOnly);
        }

        /// <summary>
        /// Same ReadOnly/TabStop pairing as habilitarQuantidadeItem, for the unit price.
        /// </summary>
        private void habilitarValorUnitarioItem(bool habilitar)
        {
            edtItemValor.Properties.ReadOnly = !habilitar;
            edtItemValor.TabStop = !(edtItemValor.Properties.ReadOnly);
        }

        /// <summary>
        /// Same pairing for the item total field.
        /// </summary>
        private void habilitarTotalItem(bool habilitar)
        {
            edtItemTotal.Properties.ReadOnly = !habilitar;
            edtItemTotal.TabStop = !(edtItemTotal.Properties.ReadOnly);
        }
        /// <summary>
        /// Builds each format by adding the suffix returned by GlobalConfig to "N0". The quantity
        /// suffix is applied to the quantity grid column and editor, and the value suffix to the
        /// price column and editor. Edit mask, display format and edit format all get the same
        /// string, so typed and shown values use the same precision.
        /// </summary>
        private void aplicarMascaraQtdVlrItem()
        {
            gridColumnItemQuant.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnItemValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();

            edtItemQuantidade.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade(); ;
            edtItemQuantidade.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuantidade.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            edtItemValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor(); ;
            edtItemValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }
        /// <summary>
        /// Sets the carrier lookup text to the stored carrier's name and closes any popup the text
        /// change opened. It then calls the Validated handler directly with null arguments, so the
        /// same code runs as when the user leaves the field. With no carrier, the carrier fields
        /// are cleared.
        /// </summary>
        private void preencherLookupEntregador()
        {
            if (_transportadora != null)
            {
                lkpTransportadora.Text = _transportadora.Handle_Nome;
                lkpTransportadora.CancelPopup();
                lkpTransportadora_Validated(null, null);
            }
            else limparCamposEntregador();
        }

        /// <summary>
        /// Copies the edited copy onto the tracked item, including the audit fields. The
        /// description is replaced from the product only when the item had no product or the
        /// product changed, so a description kept for the same product survives.
        /// itemPedidoAlteracoes.IteHandle must be non-null, because its Handle and Descricao are
        /// read.
        /// </summary>
        private void salvarPedidoItemAposAlteracoes(TempPedidosItem itemPedido, TempPedidosItem itemPedidoAlteracoes)
        {
            if (itemPedido.IteHandle == null || itemPedido.IteHandle.Handle != itemPedidoAlteracoes.IteHandle.Handle)
                itemPedido.ItemDescricao = itemPedidoAlteracoes.IteHandle.Descricao;
            itemPedido.IteHandle = itemPedidoAlteracoes.IteHandle;

            itemPedido.ItemQuant = itemPedidoAlteracoes.ItemQuant;
            itemPedido.ItemValor = itemPedidoAlteracoes.ItemValor;
            itemPedido.ItemDesconto = itemPedidoAlteracoes.ItemDesconto;
            itemPedido.ValorAcrescimo = itemPedidoAlteracoes.ValorAcrescimo;
            itemPedido.ItemTotal = itemPedidoAlteracoes.ItemTotal;
            itemPedido.ExcecoesListaHandle = itemPedidoAlteracoes.ExcecoesListaHandle;
            itemPedido.ExcecoesListaDescricao = itemPedidoAlteracoes.ExcecoesListaDescricao;
            itemPedido.Observacao = itemPedidoAlteracoes.Observacao;
            itemPedido.Impresso = itemPedidoAlteracoes.Impresso;
            itemPedido.IUsu = itemPedidoAlteracoes.IUsu;
            itemPedido.IData = itemPedidoAlteracoes.IData;
            itemPedido.IHora = itemPedidoAlteracoes.IHora;
            itemPedido.AUsu = itemPedidoAlteracoes.AUsu;
            itemPedido.AData = itemPedidoAlteracoes.AData;
            itemPedido.AHora = itemPedidoAlteracoes.AHora;

            // The entity manager is cleared first, then the item is written by its own Handle
            // through a separate EntityManagerBLL instance.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().UpdateAutoTransaction(itemPedido, itemPedido.Handle);

            // A positive GipHandleAux marks an item that is already confirmed, so an UPDATE entry
            // is logged against G_ITENS_PED with the current user's login. Items without one are
            // saved without a log entry.
            if (itemPedido.GipHandleAux > 0)
            {
                var logGeralBLL = new LogGeralBLL();
                logGeralBLL.setLogGeral("G_ITENS_PED", itemPedido.GipHandleAux, "UPDATE", "O usuário alterou item confirmado no Foods.", GlobalUsuario.Usuario.Login);
            }
        }

        /// <summary>
        /// Opens the simplified customer dialog and returns true for any result except Cancel. With
        /// inclusaoTelefone the dialog starts a new record from the phone numbers: a fixed CPF
        /// placeholder is filled in, the confirm button is hidden, and address entry is forced on
        /// with its checkbox locked. Otherwise every field is filled from _infoPessoa. Yes reloads
        /// the chosen person through the lookup, and OK pushes the typed data through
        /// atualizaDadosPessoa.
        /// </summary>
        private bool executarTelaCadastroPessoa(bool inclusaoTelefone)
        {
            bool finalizarPedido = false;
            FormCadastroPessoaSimplificado f = new FormCadastroPessoaSimplificado();
            if (inclusaoTelefone)
            {
                f.edtCnpjCpf.Text = "999.999.999-99";
                f.edtTelCelular.Text = this._infoPessoa.Celular;
                f.edtTelefone.Text = this._infoPessoa.Telefone;
                f.chkInformarEndereco.Enabled = false;

                f.btnConfirmar.Visible = false;
                f._handleFilial = this._filial.Handle;
                f._informarEndereco = true;

                f._consumidorPadrao = this._consumidorPadrao;
            }
            else
            {
                f.lkpCliente.Text = this._infoPessoa.Nome;
                f.edtNome.Text = this._infoPessoa.Nome;
                f.edtCnpjCpf.Text = this._infoPessoa.CnpjCpf;
                f.edtIERg.Text = this._infoPessoa.InscRG;
                if (this._infoPessoa.DataNascimento.HasValue) f.edtDataNascimento.DateTime = this._infoPessoa.DataNascimento.Value;
                f._siglaLogradouro = this._infoPessoa.SiglaLogradouro;
                f.edtEndereco.Text = this._infoPessoa.Endereco;
                f.edtNumero.Text = this._infoPessoa.Numero.ToString();
                f.edtComplemento.Text = this._infoPessoa.Complemento;
                f.edtCep.Text = this._infoPessoa.Cep;
                f.lkpBairro.Text = this._infoPessoa.Bairro;
                // City and state are joined as "City | UF", the same format split on '|' after an
                // OK. An empty city gives an empty field.
                f.lkpCidade.Text = (!string.IsNullOrEmpty(this._infoPessoa.Cidade) ? this._infoPessoa.Cidade + " | " + this._infoPessoa.UF : "");
                f.edtTelCelular.Text = this._infoPessoa.Celular;
                f.edtTelefone.Text = this._infoPessoa.Telefone;
                f.edtEmail.Text = this._infoPessoa.Email;
                f._handleFilial = this._filial.Handle;
                f._handlePessoa = this._infoPessoa.Handle;
                f._handlePessoaEndereco = this._infoPessoa.HandleEndereco;
                f._informarEndereco = PessoasBLL.getInformarEnderecoTelaPessoaSimplificada(this._infoPessoa, _consumidorPadrao);
                f._consumidorPadrao = this._consumidorPadrao;
            }

            var retorno = f.ShowDialog();
            if (retorno != DialogResult.Cancel)
            {
                if (retorno == DialogResult.Yes) //Alterar cadastro
                {
                    Pessoas pessoaSelecionada = new PessoasBLL().getDadosPessoa(f._handlePessoa);
                    // _handlePessoa is zeroed before executarLookupPessoa runs, so the lookup does
                    // not start with the previous customer's handle.
                    _handlePessoa = 0;
                    executarLookupPessoa(pessoaSelecionada);
                }
                else if (retorno == DialogResult.OK)
                {
                    // When the dialog returned no person, the default consumer's handle is used,
                    // or 0 if there is none. With 0, pessoaRetorno and _enderecoPessoa stay null
                    // and only the typed text reaches atualizaDadosPessoa.
                    if (f._handlePessoa == 0) f._handlePessoa = this._consumidorPadrao != null ? this._consumidorPadrao.Handle : 0;
                    // Example: "Campinas | SP" splits into "Campinas " and " SP", which become
                    // "Campinas" and "SP". Text without '|' yields one element and an empty state.
                    string[] cidade_UF = f.lkpCidade.Text.Split('|');
                    Pessoas pessoaRetorno = null;
                    _enderecoPessoa = null;
                    if (f._handlePessoa > 0)
                    {
                        pessoaRetorno = new PessoasBLL().getDadosPessoa(f._handlePessoa);
                        // An address chosen in the dialog wins; otherwise the person's billing
                        // address is used.
                        if (f._handlePessoaEndereco > 0) _enderecoPessoa = new PessoasBLL().getEnderecoPorHandle(f._handlePessoaEndereco);
                        else _enderecoPessoa = new PessoasBLL().getEnderecoCobranca(pessoaRetorno);
                    }
                    // A blank number becomes 0, and an unset birth date becomes null. Freight uses
                    // the neighbourhood value only when freight is enabled and the address has a
                    // neighbourhood valued above zero. Example: a neighbourhood at 5.00 gives
                    // 5.00, while 0 or no address gives _paramValorFretePadrao.
                    this.atualizaDadosPessoa(pessoaRetorno,
                                    _enderecoPessoa,
                                    f.edtNome.Text,
                                    f.edtCnpjCpf.Text,
                                    f.edtIERg.Text,
                                    f.lkpLogradouro.Text,
                                    f.edtEndereco.Text,
                                    !string.IsNullOrEmpty(f.edtNumero.Text) ? Convert.ToInt32(f.edtNumero.Text) : 0,
                                    f.edtComplemento.Text,
                                    f.lkpBairro.Text,
                                    f.edtCep.Text,
                                    cidade_UF[0].Trim(),
                                    cidade_UF.Count() > 1 ? cidade_UF[1].Replace(" ", "") : "",
                                    f.edtTelCelular.Text,
                                    f.edtTelefone.Text,
                                    f.edtEmail.Text,
                                    !_paramHabilitarFrete || _enderecoPessoa == null || _enderecoPessoa.BaiHandle == null || (_enderecoPessoa.BaiHandle.Valor <= 0) ? _paramValorFretePadrao : _enderecoPessoa.BaiHandle.Valor,
                                    (f.edtDataNascimento.DateTime != DateTimeUtil.DataNula()) ? f.edtDataNascimento.DateTime : (DateTime?)null);
                }

                finalizarPedido = true;
            }

            // The dialog is not in a using block, so it is disposed here, after every read of its
            // fields.
            f.Dispose();
            return finalizarPedido;
        }

        /// <summary>
        /// Returns 0 when saving fails or payment is not confirmed; otherwise returns what
        /// salvarGerarPedido(true) returns. The order is saved first because the payment dialog
        /// receives only the temporary order's Handle. faturarPedido is passed on as
        /// _faturamentoTotal.
        /// </summary>
        private int executarPagamentoPedido(bool faturarPedido = false)
        {
            int resultado = 0;
            if (salvarPedido(true))
            {
                using (var f = new FormFoodsPedidoPagamento())
                {
                    f._modeloLancamento = this._modeloLancamento;
                    f._handleTempPedido = this._pedido.Handle;
                    f._infoPessoa = this._infoPessoa;
                    f._faturamentoTotal = faturarPedido;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // A payment dialog _bkpUltimoGipHandle greater than this form's makes the
                        // item grid reload through atualizarItensDaTela before the totals are
                        // copied back.
                        if (f._bkpUltimoGipHandle > this._bkpUltimoGipHandle) atualizarItensDaTela();

                        this._tipoNota = f._tipoNota;
                        this._infoPessoa = f._infoPessoa;
                        this._handlePessoa = f._infoPessoa.Handle;
                        this._totalPedido = f._totalPedido;
                        this._valorAcrescimo = f._valorAcrescimo;
                        this._valorOutros = f._valorOutros;
                        this._valorDesconto = f._valorDesconto;
                        this._valorFrete = f._valorFrete;
                        this._valorTroco = f._valorTroco;
                        this._pedidoParc = f._pedidoParcNovo;

                        // The surcharge field shows surcharge plus other charges together.
                        // Example: 2.00 and 1.50 are shown as 3.50.
                        edtValorFrete.EditValue = _valorFrete;
                        edtValorDesconto.EditValue = _valorDesconto;
                        edtValorAcrescimo.EditValue = _valorAcrescimo + _valorOutros;
                        lblTotalPedido.Text = this._totalPedido.ToString("N2");

                        // The order is generated only after every payment result has been copied
                        // into the form's fields and editors.
                        resultado = salvarGerarPedido(true);
                    }
                }
            }
            return resultado;
        }
        #endregion

        #region Métodos auxiliares (1.2)
        /// <summary>
        /// Paints rows salmon when the _Cancelado cell displays "Checked", compared in upper case
        /// so letter case does not matter. Negative row handles are skipped, and a grid without
        /// that column is left unstyled.
        /// </summary>
        private void grdvwItens_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                var gcCancelado = view.Columns["_Cancelado"];
                if (gcCancelado != null)
                {
                    string cancelado = view.GetRowCellDisplayText(e.RowHandle, gcCancelado);
                    if (!string.IsNullOrEmpty(cancelado) && cancelado.ToUpper() == "CHECKED")
                        e.Appearance.BackColor = System.Drawing.Color.Salmon;
                }
            }
        }

        /// <summary>
        /// Asks FoodsBLL for the next counter number, based on _foodsConfig, and shows it as
        /// "Senha: " followed by the number.
        /// </summary>
        private void gerarSenhaBalcao()
        {
            this._senhaBalcao = new FoodsBLL().gerarSenhaBalcao(this._foodsConfig);
            lblSenhaBalcao.Text = "Senha: " + this._senhaBalcao.ToString();
        }

        /// <summary>
        /// Applies the mode and the parameters to the title, panels, buttons and editable fields,
        /// then loads the saved grid layout. Modes are compared as exact strings, so any value
        /// other than "Balcão" or "Delivery" hides both the counter and the delivery panels.
        /// </summary>
        private void atualizarLayout()
        {
            //titulo
            this.Text = string.Format("Foods ({0}) - Filial: {1} | Vendedor: {2}",
                                      this._modeloLancamento, this._filial.Nome, this._vendedor != null ? this._vendedor.Nome : "");

            //senha balcao visivel apenas no balcao
            lblSenhaBalcao.Visible = this._modeloLancamento == "Balcão";
            // The recent-orders panel is only ever hidden here, never made visible.
            if (_modeloLancamento == "Balcão" && !_paramMostrarUltimosPedidosBalcao)
                pnlUltimosPedidos.Visible = false;

            //setar mascara dos campos Quantidade e Valor Unitario nos componentes
            aplicarMascaraQtdVlrItem();

            //habilitar ou nao os campos conforme configuracoes
            habilitarQuantidadeItem(this._foodsConfig.HabilitarQuantidadeItem);
            habilitarValorUnitarioItem(this._foodsConfig.HabilitarValorUnitarioItem);
            habilitarTotalItem(this._foodsConfig.HabilitarTotalItem);

            //dependendo do modelo....
            pnlDelivery.Visible = this._modeloLancamento == "Delivery";
            // The field checks below read these panel Visible values as their mode test, so they
            // must stay after these assignments.
            pnlBalcao.Visible = this._modeloLancamento == "Balcão";

            // The pickup-at-counter button appears only in delivery mode, and the counter-number
            // reset button only in counter mode.
            bbiRetirarNoBalcao.Visibility = this._modeloLancamento == "Delivery" ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            bbiReiniciarSenhaBalcao.Visibility = this._modeloLancamento == "Balcão" ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            //habilitar ou nao os campos Desconto e Acrescimo
            if (pnlBalcao.Visible && _paramHabilitarDesconto && _paramPercentualDescontoPadrao == 0)
            {
                // The discount is editable only on the counter, with discounts enabled and a
                // default discount percentage of zero.
                edtValorDesconto.TabStop = true;
                edtValorDesconto.Properties.ReadOnly = false;
            }
            else
            {
                edtValorDesconto.TabStop = false;
                edtValorDesconto.Properties.ReadOnly = true;
            }

            if (pnlBalcao.Visible && _paramHabilitarAcrescimo)
            {
                // The surcharge is editable only on the counter with surcharges enabled.
                edtValorAcrescimo.TabStop = true;
                edtValorAcrescimo.Properties.ReadOnly = false;
            }
            else
            {
                edtValorAcrescimo.TabStop = false;
                edtValorAcrescimo.Properties.ReadOnly = true;
            }

            if (pnlDelivery.Visible && _paramHabilitarFrete)
            {
                // Freight is editable only in delivery mode with freight enabled.
                edtValorFrete.TabStop = true;
                edtValorFrete.Properties.ReadOnly = false;
            }
            else
            {
                edtValorFrete.TabStop = false;
                edtValorFrete.Properties.ReadOnly = true;
            }

            if (_paramExibirInformacoesFinanceirasCliente)
            {
                // The four balance labels follow the same parameter that
                // exibirInformacoesFinanceirasPessoa checks before fetching balances.
                lblCliSaldoCC.Visible = true;
                lblClienteSaldoCC.Visible = true;
                lblCliSaldoCR.Visible = true;
                lblClienteSaldoCR.Visible = true;
            }
            else
            {
                lblCliSaldoCC.Visible = false;
                lblClienteSaldoCC.Visible = false;
                lblCliSaldoCR.Visible = false;
                lblClienteSaldoCR.Visible = false;
            }

            //cor de fundo do painel cliente
            var cor = System.Drawing.Color.FromArgb(235, 236, 239);
            // Delivery and counter get their own second gradient colour; any other mode keeps the
            // neutral gray.
            if (_modeloLancamento == "Delivery") cor = System.Drawing.Color.FromArgb(247, 38, 249);
            else if (_modeloLancamento == "Balcão") cor = System.Drawing.Color.FromArgb(4, 161, 66);
            pnlCliente.Appearance.BackColor2 = cor;

            //carregar conforme arquivo
            this.grid_LoadConfXml(grdvwItens, grdvwItens.Name);
            // After the saved layout is applied, finding gridColumnItemManutencoes in it counts as
            // a bad layout. The user is warned and the saved layout is deleted without asking.
            var column = grdvwItens.Columns.ColumnByName("gridColumnItemManutencoes");
            if (column != null) //verifica se foi gravado no XML a coluna nova de itens
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("O grid de produtos não foi carregado corretamente.\nPara corrigir basta fechar a tela e abrir novamente.");
                this.grid_DeleteConfXmlSemConfirmacao(grdvwItens.Name); //executa metodo para deletar
            }
        }
        #endregion

        #region Ações dos botões, lookups, e demais componentes (1.0)
        /// <summary>
        /// Needs at least one item. The dialog's one-letter code is mapped to an operation name,
        /// and any other letter passes an empty string to executarOperacaoItem.
        /// </summary>
        private void bbiExecutarOperacaoProduto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_pedidoItem != null && _pedidoItem.Count > 0)
            {
                using (var f = new FormFoodsPedidoItemOperacao())
                {
                    f._modeloLancamento = _modeloLancamento;
                    f._listPedidoItem = this._pedidoItem;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        string operacao = "";
                        if (f.cbbOperacaoItem.Text == "A") operacao = "Alterar";
                        else if (f.cbbOperacaoItem.Text == "E") operacao = "Excluir";
                        else if (f.cbbOperacaoItem.Text == "X") operacao = "Excecoes";
                        else if (f.cbbOperacaoItem.Text == "C") operacao = "Cancelar";
                        executarOperacaoItem(f._pedidoItemSelecionado, operacao);
                    }
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.NaoExistemRegistrosParaProcessar);
        }
        /// <summary>
        /// Reads _pedido.Handle, so a current temporary order object must exist. The dialog's
        /// result is ignored.
        /// </summary>
        private void bbiItensAgrupados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var f = new FormFoodsPedidoItensAgrupados())
            {
                f._modeloLancamento = _modeloLancamento;
                f._handleTempPedido = this._pedido.Handle;
                f.ShowDialog();
            }
        }
        /// <summary>
        /// The scale settings dialog opens only when scale reading is enabled, and on OK the
        /// terminal's scale settings are read again.
        /// </summary>
        private void bbiConfigurarBalancaTerminal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!_paramUtilizaLeituraPesoBalanca)
                ControlMessage.ShowMessage(ResourceMessage.SistemaNaoUtilizaLeituraPesoBalanca);
            else
            {
                using (var f = new Forms.Util.FormConfigBalancaTerminal())
                {
                    if (f.ShowDialog() == DialogResult.OK) getConfiguracaoBalanca();
                }
            }
        }
        /// <summary>
        /// Manufacturer, model and port must all be set, while the IP is passed along as is. When
        /// one is missing, the user may open the configuration dialog, reached by calling its
        /// handler directly.
        /// </summary>
        private void bbiGavetaAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(_impressoraFabricante) || string.IsNullOrEmpty(_impressoraModelo) || string.IsNullOrEmpty(_impressoraPorta))
            {
                if (ControlMessage.ShowMessageConfirmation("Não foi encontrada configuração para abrir Gaveta.\nDeseja abrir tela para configurar a Gaveta ?"))
                    this.bbiGavetaConfigurar_ItemClick(null, null);
            }
            else
                PedidosUtil.AbrirGavetaImpressora(_impressoraFabricante, _impressoraModelo, _impressoraPorta, _impressoraIP);
        }
        /// <summary>
        /// On OK the drawer settings are reloaded, so the next drawer open uses them.
        /// </summary>
        private void bbiGavetaConfigurar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var f = new Forms.Util.FormConfigImpressoraNaoFiscal())
            {
                if (f.ShowDialog() == DialogResult.OK) getConfiguracaoGaveta();
            }
        }
        /// <summary>
        /// On OK the parameter fields are reloaded before the success message is shown.
        /// </summary>
        private void bbiConfigurarParametros_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var f = new FormFoodsConfigParametros())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    carregarValoresParametros();
                    ControlMessage.ShowMessageInformation("Parâmetros alterados com sucesso.");
                }
            }
        }
        /// <summary>
        /// Cancel keeps the previous observation; only OK replaces it.
        /// </summary>
        private void bbiObservacaoPedido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var f = new FormFoodsObservacaoPedido())
            {
                f.edtObservacao.Text = this._observacao;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this._observacao = f.edtObservacao.Text;
                }
            }
        }
        /// <summary>
        /// Sends the thank-you email only when the customer has an email address and the configured
        /// template file exists. The template is filled from a FoodsReservas holding the customer's
        /// name, one person and today's date. Success is reported; a failed send or an empty
        /// message shows nothing.
        /// </summary>
        private void enviarEmailAgradecimento()
        {
            string mensagem = "";
            if (!string.IsNullOrEmpty(this._infoPessoa.Email) && !string.IsNullOrEmpty(this._foodsConfig.ArquivoMensagemEmailAgradecimento) &&
                File.Exists(this._foodsConfig.ArquivoMensagemEmailAgradecimento))
            {
                FoodsReservas reservas = new FoodsReservas();
                reservas.PesNome = this._infoPessoa.Nome;
                reservas.QuantidadePessoas = 1;
                reservas.Data = DateTimeUtil.GetDataAtual();
                mensagem = FoodsBLL.getMensagemEmail(this._foodsConfig.ArquivoMensagemEmailAgradecimento, reservas);
            }

            if (!string.IsNullOrEmpty(mensagem))
            {
                bool emailEnviado = FoodsUtil.enviarEmail(this._infoPessoa.Email, "Agradecimento", mensagem);
                if (emailEnviado) ControlMessage.ShowMessageInformation("Email de agradecimento enviado com sucesso.");
            }
        }
        /// <summary>
        /// Copies each bar item's Enabled state to its matching screen button. Save, invoice and
        /// statement are also disabled while the licence is expired. The NFC-e manager stays
        /// enabled only if it already was and the NFC-e module is on, so this method can turn it
        /// off but never back on.
        /// </summary>
        private void sincronizarDireitoAcessoBotoes()
        {
            bbiGerenciadorNFCe.Enabled = bbiGerenciadorNFCe.Enabled && _paramUtilizaModuloNFCe;
            btnSalvarPedido.Enabled = bbiSalvarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            btnFaturarPedido.Enabled = bbiFaturarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            btnExtratoPedido.Enabled = bbiExtratoPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            btnCadastroCliente.Enabled = bbiCadastroCliente.Enabled;
            btnProdutos.Enabled = bbiProdutos.Enabled;
            btnPedidos.Enabled = bbiPedidos.Enabled;
        }
        #endregion
    }
}
