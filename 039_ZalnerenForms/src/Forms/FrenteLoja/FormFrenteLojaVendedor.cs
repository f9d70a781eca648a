/*
 * Serves as the store-front entry screen. On load it resolves the user's default branch and that
 * branch's PDV configuration. It then either opens the launch form directly with a preset seller
 * or lists the branch's active sellers in the grid. Buttons and the F3/F6 keys start a sale,
 * consignment or entry for the grid's current seller, or close the screen. The three fields filled
 * during Load are the shared state that IniciarLancamento and AbrirTelaLancamento pass on to each
 * launch form.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Relatorio;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Forms.CaixasTerminal;
using Zalneren.Forms.Util;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.FrenteLoja
{
    public partial class FormFrenteLojaVendedor : FormBase
    {
        /// <summary>
        /// Set in Load and handed unchanged to every FormFrenteLojaLancamento opened from here.
        /// </summary>
        private SigFiliais _filial;
        private PdvConfigFilial _pdvConfigFilial;
        private IList<Vendedores> _listVendedoresFilial;

        public FormFrenteLojaVendedor()
        {
            InitializeComponent();
            this.controlPermiteDireiroAcesso = pnlBotoesOperacoes;
        }

        private void FormFrenteLojaVendedor_Load(object sender, EventArgs e)
        {
            // The finally block uses this flag to choose between closing the form and binding the
            // grid. If a call throws, the flag is still false, so the finally block binds whatever
            // list was loaded (possibly null) before the exception propagates.
            bool fecharForm = false;

            try
            {
                _filial = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                if (_filial == null)
                {
                    ControlMessage.ShowMessage(ResourceMessage.UsuarioNaoPossuiFilialPadrao);
                    fecharForm = true;
                }
                else
                {
                    _pdvConfigFilial = new PdvBLL().getConfigFilial(_filial);
                    if (_pdvConfigFilial == null)
                    {
                        ControlMessage.ShowMessage(
                            "A Filial padrão do Usuário não possui as configurações para o Frente de Loja."
                            + "\r\n\r\n" + "Favor revisar as configurações disponíveis no menu PDV -> Configurações"
                            + "\r\n\r\n" + "Filial = " + _filial.Handle);
                        fecharForm = true;
                    }
                    else
                    {
                        // The selection screen is skipped only when both conditions hold. If
                        // AbrirTelaSelecaoVendedor is false but no HandleVendedor is set, the code
                        // still falls through to listing sellers.
                        if ((!_pdvConfigFilial.AbrirTelaSelecaoVendedor) && (_pdvConfigFilial.HandleVendedor != null))
                        {
                            // Não abrir a tela de seleção de Vendedor => Já abrir a tela de lançamento de Vendas com um Vendedor pré-definido

                            AbrirTelaLancamento(_pdvConfigFilial.HandleVendedor, "Venda");
                            // AbrirTelaLancamento blocks until its modal loop ends, so this screen
                            // closes right after the last launch form does.
                            fecharForm = true;
                        }
                        else
                        {
                            _listVendedoresFilial = new VendedorBLL().ListVendedoresAtivosPorFilial(_filial);
                            // A null list and an empty list are treated the same: the user sees a
                            // message and the form closes.
                            if (_listVendedoresFilial == null || _listVendedoresFilial.Count == 0)
                            {
                                ControlMessage.ShowMessage("Não foi encontrado nenhum Vendedor Ativo para a Filial " + _filial.Handle);
                                fecharForm = true;
                            }
                        }
                    }

                }
            }
            finally
            {
                if (fecharForm)
                {
                    Close();
                }
                else
                {
                    // Reached only when no close was requested, so in the preset-seller path the
                    // grid is never bound.
                    this.bsVendedoresFilial.DataSource = _listVendedoresFilial;

                    // All three buttons follow the same licence check, which is evaluated
                    // separately for each one.
                    btnVenda.Enabled = !LicencaBLL.LicencaEstaExpirada(Zalneren.Forms.Util.GlobalConfig.ConfigLicenca);
                    btnConsignacao.Enabled = !LicencaBLL.LicencaEstaExpirada(Zalneren.Forms.Util.GlobalConfig.ConfigLicenca);
                    btnEntrada.Enabled = !LicencaBLL.LicencaEstaExpirada(Zalneren.Forms.Util.GlobalConfig.ConfigLicenca);

                }
            }
        }

        private void btnVenda_Click(object sender, EventArgs e)
        {
            bool prosseguir = true;

            // The parameter value is upper-cased before being compared with "SIM", so any letter
            // case turns the check on. Only the sale path runs this cash-register check;
            // consignment and entry go straight to IniciarLancamento.
            if (new ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "VERIFICAR_CAIXA_ABERTO_AO_LANCAR").ToUpper() == "SIM" && !new TerminalBll().ExisteAlgumCaixaAberto())
            {
                //Abrir caixa terminal pré-existente ou abrir e lançar novo caixa
                if (!ValidarCaixaTerminal.ExecutarAberturaAntesLancamento())
                    prosseguir = false;
            }
            if (prosseguir)
                IniciarLancamento("Venda");
        }

        private void btnConsignacao_Click(object sender, EventArgs e)
        {
            this.IniciarLancamento("Consignação");
        }

        private void btnEntrada_Click(object sender, EventArgs e)
        {
            this.IniciarLancamento("Compra");
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormFrenteLojaVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 goes through btnVenda.Enabled, so an expired licence blocks the shortcut as well
            // as the button. F6 always closes the form.
            if (e.KeyCode == Keys.F3 && btnVenda.Enabled)
                btnVenda_Click(sender, e);
            if (e.KeyCode == Keys.F6)
                btnSair_Click(sender, e);
        }

        private void AbrirTelaLancamento(Vendedores vendedor, string modeloPedido)
        {
            bool continuar = true;

            // Each pass opens a fresh launch form. The loop repeats only while the dialog returns
            // OK and ManterTelaLancamentoAberta is true; Cancel or any other result ends it.
            while (continuar)
            {
                FormFrenteLojaLancamento form = new FormFrenteLojaLancamento();
                form._modeloPedido = modeloPedido;
                form._filial = _filial;
                form._pdvConfigFilial = _pdvConfigFilial;
                form._vendedor = vendedor;
                continuar = form.ShowDialog() == DialogResult.OK && _pdvConfigFilial.ManterTelaLancamentoAberta;
                form.Dispose();
            }
        }

        private void IniciarLancamento(string modeloPedido)
        {
            // The handle is read from the grid's current row and turned into a string. If the
            // binding source has no rows, the value is empty and the user is asked to select a
            // record.
            var handleVendedor = (bsVendedoresFilial != null && bsVendedoresFilial.Count > 0) ? (bsVendedoresFilial.Current as Vendedores).Handle.ToString() : "";
            if (!string.IsNullOrEmpty(handleVendedor))
            {
                // Each order model needs its own order-type handle in the configuration. For
                // example, choosing "Consignação" when HandleTipoPedidoConsignacao is null only
                // shows a message and opens nothing.
                if (modeloPedido == "Venda" && _pdvConfigFilial.HandleTipoPedidoCupom == null)
                {
                    ControlMessage.ShowMessage(
                            "A Filial padrão do Usuário não possui o Tipo de Pedido Cupom definido nas configurações."
                            + "\r\n\r\n" + "Favor revisar as configurações disponíveis no menu PDV -> Configurações.");
                }
                else if (modeloPedido == "Consignação" && _pdvConfigFilial.HandleTipoPedidoConsignacao == null)
                {
                    ControlMessage.ShowMessage(
                            "A Filial padrão do Usuário não possui o Tipo de Pedido Consignação definido nas configurações."
                            + "\r\n\r\n" + "Favor revisar as configurações disponíveis no menu PDV -> Configurações.");
                }
                else if (modeloPedido == "Compra" && _pdvConfigFilial.HandleTipoPedidoEntrada == null)
                {
                    ControlMessage.ShowMessage(
                            "A Filial padrão do Usuário não possui o Tipo de Pedido Entrada definido nas configurações."
                            + "\r\n\r\n" + "Favor revisar as configurações disponíveis no menu PDV -> Configurações.");
                }
                else
                {
                    // The seller is looked up again by its handle instead of reusing the grid's
                    // row object, so the launch form receives the copy returned by VendedorBLL.
                    Vendedores vendedor = VendedorBLL.GetVendedorPorHandle(handleVendedor);

                    AbrirTelaLancamento(vendedor, modeloPedido);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void mniExtratoCliente_Click(object sender, System.EventArgs e)
        {
            // The using block disposes the statement form once its modal dialog closes.
            using (FormRotExtrato form = new FormRotExtrato())
            {
                form.ShowDialog();
            }
        }
    }
}
