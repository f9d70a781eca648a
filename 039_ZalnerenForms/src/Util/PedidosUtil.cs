/*
 * Drives order ("pedido") operations from the Windows Forms screens: opening edit and view
 * dialogs, checking whether an order may be edited or deleted, validating the payment installments
 * of a temporary food-service order, printing the order report, opening a cash drawer, checking
 * item discount limits, invoicing single or grouped orders, and cancelling. The validation methods
 * show a message and return false at the first rule that fails, so callers only need the bool.
 * FaturarPedido and FaturarVariosPedido call PedidoBLL.GerarFaturamento inside one NHibernate
 * transaction. They commit it, then in a second transaction load the generated notes and send them
 * through executarEnvioNFCe or executarEnvioNFe, which share the docEletronicoBll field. Most
 * switches are ParametrosBLL values compared, after ToUpper, with "SIM".
 */
using Zalneren.Entity.DTO;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.EDoc.CFE;
using Zalneren.Entity;
using Zalneren.Entity.Functions;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Foods.Framework.Dto;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.CaixasTerminal;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using NHibernate.Transform;
using Zalneren.Util;
using Zalneren.Util.Api;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// Mixes static helpers with instance methods. The invoicing and sending methods are instance
    /// members because executarEnvioNFCe and executarEnvioNFe store their document client in the
    /// docEletronicoBll field.
    /// </summary>
    public class PedidosUtil
    {
        HelperComponente helperComponente;
        Componentes.eDoc.Enum.TypeIntegracaoEnum typeIntegracaoEnum;
        /// <summary>
        /// Replaced at the start of every executarEnvioNFCe or executarEnvioNFe call with a client
        /// built for model 65 or 55 and the note's branch. The rest of that call uses it for status
        /// checks, sending, printing and viewing.
        /// </summary>
        private DocEletronicoBll docEletronicoBll;

        public PedidosUtil()
        {
        }

        /// <summary>
        /// Nothing happens for a null order or when ValidarManutencaoPedido rejects it for Update.
        /// That check can show messages, ask for confirmation and, for Foods-origin orders, ask for
        /// a manager login before the edit dialog opens.
        /// </summary>
        public static void AlterarPedido(Zalneren.Entity.GPedidos pedido)
        {
            OperationForm oper = OperationForm.Update;

            if (pedido != null 
                && ValidarManutencaoPedido(pedido, oper))
            {
                FormManPedido f = new FormManPedido();
                f.KeyValue = pedido.Handle;
                f.Text = "Pedido";
                // The model handle is passed as text, and as an empty string when the order type
                // has no model. TpedHandle itself is dereferenced, so it must be loaded.
                f._modeloTelaPedido = (pedido.TpedHandle.Modelo != null) ? pedido.TpedHandle.Modelo.Handle.ToString() : "";
                f.Operation = oper;
                // ShowDialog blocks until the maintenance form closes, so the caller resumes only
                // after the user finishes editing.
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Read-only view with no validation. Convert.ToInt32 turns a null string into 0 and throws
        /// FormatException for non-numeric text.
        /// </summary>
        public static void ConsultarPedido(string handlePedido)
        {
            FormManPedido f = new FormManPedido();
            f.KeyValue = Convert.ToInt32(handlePedido);
            f.Text = "Pedido";
            f.Operation = OperationForm.View;
            f.ShowDialog();
        }

        public static void ConsultarItemPedido(Zalneren.Entity.GItensPed itemPedido)
        {
            // The item's own GpeHandle is passed as the parent order, so the caller only needs the
            // item entity.
            FormManPedidoItem f = new FormManPedidoItem();
            f.pedido = itemPedido.GpeHandle;
            f.itemPedido = itemPedido;
            f.KeyValue = itemPedido.Handle;
            f.Operation = OperationForm.View;
            f.ShowDialog();
        }

        /// <summary>
        /// Rules run in a fixed order: closed status, PDV export, service-order model, OS link,
        /// edit lock, then rules for Update or Delete only, then the Foods manager check. Any other
        /// operation value, such as View, goes through the shared checks only. Example: an Update
        /// of a "Baixa Parcial" order passes the status rule only when parameter
        /// PERMITE_ALTERAR_BAIXAPARCIAL is "SIM".
        /// </summary>
        public static bool ValidarManutencaoPedido(Zalneren.Entity.GPedidos pedido, OperationForm op)
        {
            if (pedido == null)
                return false;

            // Status comparisons are exact, case-sensitive text matches against the order's
            // FSituacao.
            if (pedido.FSituacao == "Baixado" || pedido.FSituacao == "Cancelado")
            {
                ControlMessage.ShowMessage("Não será permitida esta operação porque o pedido " + pedido.Handle + " está com status " + pedido.FSituacao + ".");
                return false;
            }

            if (pedido.ExportadoPdv)
            {
                ControlMessage.ShowMessage("Não será permitida esta operação porque o pedido " + pedido.Handle + " foi exportado para o PDV.");
                return false;
            }

            // Model handle 156 is rejected with the service-order message; pedido.Modelo must be
            // loaded, since it is dereferenced without a null check.
            if (pedido.Modelo.Handle == 156)
            {
                ControlMessage.ShowMessage("Não será permitida esta operação porque o pedido " + pedido.Handle + " é uma Ordem de Serviço.");
                return false;
            }

            if (new PedidoBLL().PedidoRelacionadoComOrdemServico(pedido))
            {
                ControlMessage.ShowMessage("Não será permitida esta operação porque o pedido " + pedido.Handle + " está relacionado a uma OS.");
                return false;
            }

            // ValidarPedidoEmEdicao shows its own prompt. If the user confirms taking over an
            // order locked by another instance, it updates the order's edit information and
            // returns true, so validation continues.
            if (ValidarPedidoEmEdicao(pedido.Handle) == false)
                return false;

            // Read for every operation but used only in the Update branch. ToUpper makes "sim" and
            // "SIM" equivalent.
            string permiteAlterarBaixado = new ParametrosBLL().getValorParametro("PEDIDO", "PERMITE_ALTERAR_BAIXAPARCIAL").ToUpper();
            if (op == OperationForm.Update)
            {
                // "Baixa Parcial" blocks an edit unless the parameter is "SIM". Only when that
                // status rule passes is the quotation check reached, and a quotation-generated
                // order then needs the user's confirmation to continue.
                if (pedido.FSituacao == "Baixa Parcial" && permiteAlterarBaixado != "SIM")
                {
                    ControlMessage.ShowMessage("Não será permitida esta operação porque o pedido " + pedido.Handle + " está com status " + pedido.FSituacao + ".");
                    return false;
                }
                else if (new CotacoesBLL().getPedidoGeradoPorCotacao(pedido.Handle) == true &&
                    ControlMessage.ShowMessageConfirmation("Este Pedido foi originado por uma Cotação.\nDeseja continuar a edição ?") == false)
                    return false;
            }

            // Stays null unless this is a Delete of a quotation-generated order whose exclusion
            // the user confirmed. The final status update at the end depends on that.
            Cotacoes cotacao = null;
            if (op == OperationForm.Delete)
            {
                // Deleting a partially settled order is always refused, whatever the parameter
                // read above says.
                if (pedido.FSituacao == "Baixa Parcial")
                {
                    ControlMessage.ShowMessage("Não será permitido excluir um Pedido com status Baixa Parcial.");
                    return false;
                }

                // For a quotation-generated order the quotation is looked up here, and its status
                // is updated only after every remaining rule has passed.
                if (new CotacoesBLL().getPedidoGeradoPorCotacao(pedido.Handle) == true)
                {
                    if (ControlMessage.ShowMessageConfirmation("Este Pedido foi originado por uma Cotação.\nDeseja continuar a exclusão ?") == false)
                        return false;

                    cotacao = new CotacoesBLL().getCotacaoPorPedido(pedido.Handle);
                }

                // Orders linked to a web order can only be cancelled, so deletion stops here.
                if (new PedidoBLL().PedidoRelacionadoComWebPedido(pedido.Handle))
                {
                    ControlMessage.ShowMessage("Este Pedido foi originado através de alguma Integração, só pode ser cancelado.");
                    return false;
                }

                if (new PedidoBLL().PedidoVendaGerouSolicitacaoCompra(pedido.Handle))
                {
                    ControlMessage.ShowMessage("Este Pedido possui vínculo com Solicitação de Compra.");
                    return false;
                }

                // Applies only to orders tied to a Foods card or table, that is, either handle
                // greater than zero. Any payment recorded without invoicing blocks deletion.
                if ((pedido.FoodsCartaoHandle > 0 ||
                    pedido.FoodsMesaHandle > 0))
                {
                    IList<GPedidosPagto> pedidosPagto = new PedidoBLL().ListGPedidosPagto_SemFaturamento(pedido);
                    if (pedidosPagto != null && pedidosPagto.Count > 0)
                    {
                        ControlMessage.ShowMessage("Este Pedido possui algum pagamento parcial, só pode ser cancelado.");
                        return false;
                    }
                }
            }
           
            // Applies to every operation. A user flagged as manager passes directly; anyone else
            // must get a valid result from ExigirLoginGerente, otherwise validation fails.
            if(PedidoBLL.getPedidoTemOrigemFoods(pedido))
            {
                if (!GlobalUsuario.Usuario.Gerente)
                    if (!GlobalUsuario.ExigirLoginGerente().IsValid)
                        return false;
            }

            // Runs only after every rule above has passed, so a rejected deletion leaves the
            // quotation untouched.
            if (cotacao != null)
                new CotacoesBLL().AtualizarCotacaoStatus(cotacao);

            return true;
        }

        /// <summary>
        /// Clears the combo first so repeated calls do not pile up entries. The blank first entry
        /// lets the user pick no sub-item, and index -1 leaves the combo empty after loading.
        /// </summary>
        public static void CarregarComboSubItens(int handlePedido, ComboBoxEdit campo)
        {
            campo.Properties.Items.Clear();

            IList<string> listDescricoes = new PedidoBLL().ListDistinctDescLongaItens(handlePedido);

            campo.Properties.Items.Add("");
            foreach (string s in listDescricoes)
                campo.Properties.Items.Add(s);

            campo.Text = "";
            campo.SelectedIndex = -1;
        }

        /// <summary>
        /// Checks, in order: installments exist, installment values, total match, past dates,
        /// credit sales to the consumer, posting period, current-account balance, and change
        /// against cash. Example: totalPedido 50 and valorTroco 10 need installments summing
        /// exactly 60, with at least 10 of it in cash-type ("01") installments. When ehAgendamento
        /// is true, the current-account checks are skipped.
        /// </summary>
        public static bool ValidarParcelasTempPedidoFoods(TempPedidos pedido, IList<TempPedidosParc> parcelas, decimal totalPedido, decimal valorTroco, int handleConsumidor, bool validarTotalPgto, bool ehAgendamento = false)
        {
            // The reference date is the order date, or today without hours when the order has
            // none.
            DateTime dataAtual = pedido.Data.HasValue ? pedido.Data.Value : DateTimeUtil.RemoveHoras(DateTime.Now);
            decimal totalParcelas = PedidoBLL.SomaTempPedidosParc(parcelas);
            // Credit sales to the walk-in consumer are allowed only when a consumer handle exists
            // and the FRENTE_LOJA / FOODS parameter is "SIM".
            bool permitirPedidoAPrazoConsumidor = handleConsumidor > 0 && new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERMITIR_PEDIDO_APRAZO_CONSUMIDOR").ToUpper() == "SIM";

            if (parcelas == null || parcelas.Count == 0)
            {
                ControlMessage.ShowMessage(ResourceMessage.PedidoNaoPossuiParcela);
                return false;
            }

            // When ExisteParcelaComValor returns false, the negative-value message is shown.
            if (parcelas != null && parcelas.Count > 0 && PedidoBLL.ExisteParcelaComValor(parcelas) == false)
            {
                ControlMessage.ShowMessage(ResourceMessage.ValorParcelaNegativo);
                return false;
            }

            // The comparison is exact decimal equality. For example, installments of 59.99 against
            // 50 + 10 are refused, and the message lists all three values formatted with two
            // decimals.
            if (validarTotalPgto && parcelas != null && parcelas.Count > 0 && totalParcelas != (totalPedido + valorTroco))
            {
                ControlMessage.ShowMessage("O Total do pagamento está diferente do Total do pedido." +
                    "\n\nTotal do pagamento = " + totalParcelas.ToString("N2") +
                    "\nTotal do pedido = " + totalPedido.ToString("N2") +
                    "\nValor do troco = " + valorTroco.ToString("N2"));
                return false;
            }
           
            // Only order types whose AvisaData converts to true check for installments dated
            // before the reference date.
            if (Convert.ToBoolean(pedido.TPedHandle.AvisaData) 
                && new PedidoBLL().ExisteParcelaMenorQueDataBase(parcelas, dataAtual))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.ValidaDataMenorQueDataBase, dataAtual.ToString("dd/MM/yyyy")));
                return false;
            }

            // Applies only when the order's person is the consumer. Any installment dated after
            // the reference date counts as a credit sale and is refused unless the parameter above
            // allows it.
            if (!permitirPedidoAPrazoConsumidor && pedido.PesHandle.Handle == handleConsumidor &&
                new PedidoBLL().ExisteParcelaMaiorQueDataBase(parcelas, dataAtual))
            {
                ControlMessage.ShowMessage("Não é permitido pedido à prazo para consumidor.");
                return false;
            }

            // A failed posting-period check returns false without a message from this method.
            if (GlobalConfig.getValidarDataPeriodoLancamento(dataAtual, false, "Data do Pedido") == false)
                return false;

            foreach (TempPedidosParc p in parcelas)
            {
                // Payment type "05" is treated as current account here. Each such installment
                // needs a client other than the consumer and enough balance plus credit limit.
                if (p.CndHandle.FpgtoHandle.NfceYa02TPag == "05" && !ehAgendamento)
                {
                    // A null PesHandleCC and 0 are both treated as "no client informed".
                    if ((p.PesHandleCC ?? 0) == 0)
                    {
                        ControlMessage.ShowMessage("Para utilizar conta corrente deve ser informado de qual cliente." +
                            "\nUtilize o botão Conta Corrente na tela de Pagamento para informar o cliente.");
                        return false;
                    }

                    if ((p.PesHandleCC ?? 0) == handleConsumidor)
                    {
                        ControlMessage.ShowMessage("Não é permitido utilizar conta corrente para consumidor." +
                            "\nUtilize o botão Conta Corrente na tela de Pagamento para informar o cliente.");
                        return false;
                    }

                    // The credit limit is consulted only when the balance alone does not cover the
                    // installment. Example: balance 20 and limit 100 give 120, so an installment
                    // of 150 is refused and one of 110 passes.
                    decimal saldoCliente = PessoasBLL.getSaldoCcPessoa(p.PesHandleCC.Value);
                    if (saldoCliente < p.Valor)
                    {
                        PessoasDTO clienteDto = new PessoasBLL().getPessoaDtoPorHandle(p.PesHandleCC.Value);
                        if ((clienteDto.LimiteCredito + saldoCliente) < p.Valor)
                        {
                            ControlMessage.ShowMessage("O cliente não possui saldo suficiente no conta corrente." + 
                                "\nControle cliente = " + p.PesHandleCC + 
                                "\nSaldo cliente = " + saldoCliente.ToString("N2") +
                                "\nLimite crédito = " + clienteDto.LimiteCredito.ToString("N2"));
                            return false;
                        }
                    }
                }
            }

            // Sums the installments whose payment type is "01"; the change may not exceed that
            // sum.
            decimal valorTotalEmDinheiro = parcelas.Where(w => w.CndHandle.FpgtoHandle.NfceYa02TPag == "01").Sum(s => s.Valor);
            // Example: 30 of type "01" with valorTroco 40 fails, while valorTroco 30 passes
            // because the test is strictly greater.
            if (valorTroco > valorTotalEmDinheiro)
            {
                ControlMessage.ShowMessage("O valor de troco é superior ao valor pago em dinheiro.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Handle 0 returns false with no message; any other value is passed on as text.
        /// </summary>
        public static bool ExecutarRelatorioPedido(int handlePedido, bool validarSemRelatorioParametro = false)
        {
            if (handlePedido == 0)
                return false;

            return ExecutarRelatorioPedido(handlePedido.ToString(), validarSemRelatorioParametro);
        }

        /// <summary>
        /// Returns false only for an empty handle or when the user declines the confirmation. A
        /// missing report setting still returns true, so callers go on as if printing had been
        /// handled.
        /// </summary>
        public static bool ExecutarRelatorioPedido(string handlePedido, bool validarSemRelatorioParametro)
        {
            if (string.IsNullOrEmpty(handlePedido))
                return false;

            // The report path comes from RelatorioBLL under the code "RELGRAPED"; an empty path
            // means no report is configured.
            string caminhoRel = RelatorioBLL.getCaminhoRelatorio("RELGRAPED");
            if (!string.IsNullOrEmpty(caminhoRel))
            {
                // Two switches: whether to ask before printing, and whether to print directly
                // instead of opening the preview.
                bool confirmarImpressaoRelPedido = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "CONFIRMA_IMPRESSAO_RELGERENCIAL").ToUpper() == "SIM";
                bool imprimirSemPreview = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "RELATORIO_SEM_PREVIEW").ToUpper() == "SIM";
                if (confirmarImpressaoRelPedido == true &&
                    ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaImprimirRelatorioGerencial) == false)
                    return false;

                // Both calls receive the user login, the trimmed company, "Trade", the report path
                // and the order handle; only the presence of a preview differs.
                SistemasExternos externo = new SistemasExternos();
                if(imprimirSemPreview)
                    externo.ImprimirRelatorioSemPreview(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa.Trim(), "Trade", caminhoRel, handlePedido);
                else
                    externo.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa.Trim(), "Trade", caminhoRel, handlePedido);

                return true;
            }
            else
            {
                // Without a configured report, the user is told only when the caller passed
                // validarSemRelatorioParametro.
                if (validarSemRelatorioParametro)
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.NaoFoiEncontradoRelatorioParametro, "RELGRAPED"));
                return true;
            }
        }

        /// <summary>
        /// Handles of 0 or below, and orders that fail to load, return true. With mostrarMensagem
        /// true, a lock held by another instance is shown in a confirmation that defaults to No;
        /// accepting logs the takeover, updates the edit information and returns true. With false,
        /// a blocking message is shown and the method returns false. So both paths show a message.
        /// </summary>
        public static bool ValidarPedidoEmEdicao(int gpeHandle, bool mostrarMensagem = true)
        {
            if (gpeHandle <= 0)
                return true;

            GPedidos gPedido = new PedidoBLL().LoadPedido(gpeHandle);
            if (gPedido != null)
            {
                if (gPedido.EmEdicao)
                {
                    if (mostrarMensagem)
                    {
                        string msg = "O pedido " + gpeHandle + " está em edição em outra instância." +
                            "\nUsuário edição : " + gPedido.EdicaoUsuario + "" +
                            "\nData/hora edição : " + gPedido.EdicaoDataHora + "" +
                            "\n\nInformações poderão ser perdidas caso outra instância confirme a manutenção do pedido." +
                            "\nDeseja continuar a operação ?";
                        if (ControlMessage.ShowMessageConfirmationDefaultNo(msg))
                        {
                            // The takeover is logged under G_PEDIDOS with the current login before
                            // the edit information is changed.
                            new LogGeralBLL().setLogGeral("G_PEDIDOS", gpeHandle, "UPDATE", "O usuário confirmou manutenção de pedido que já estava em edição em outra instância", GlobalUsuario.Usuario.Login);

                            // Edit information is updated with false; control then falls through
                            // to the final return true.
                            PedidoBLL.SetarInformacoesDeEdicaoNoPedido(gPedido, false);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        string msg = "O pedido " + gpeHandle + " está em edição em outra instância." +
                            "\nUsuário edição : " + gPedido.EdicaoUsuario + "" +
                            "\nData/hora edição : " + gPedido.EdicaoDataHora + "" +
                            "\n\n não será permitida a edição do pedido.";
                        ControlMessage.ShowMessage(msg);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Acts only for manufacturer "BEMATECH"; every other manufacturer returns true without
        /// touching any hardware. Steps: select the model, open the port, send the drawer command,
        /// then close the port in finally. Each step that returns 0 or less shows its own message
        /// and returns false.
        /// </summary>
        public static bool AbrirGavetaImpressora(string fabricante, string modeloImpressora, string portaImpressora, string ipImpressora)
        {
            if (fabricante == "BEMATECH")
            {
                int retorno = 0;
                bool fechaPorta = false;
                try
                {
                    // Several model names share one constant: "MP 20 CI" and "MP 20 MI" use
                    // mp2100TH, while "MP 20 TH", "MP 2000 CI", "MP 2000 TH" and "MP 2100 TH" use
                    // mp2000TH. A name not listed leaves retorno at 0.
                    if (modeloImpressora == "MP 20 CI")
                        retorno = ImpressoraNaoFiscal.Bematech.ConfiguraModeloImpressora(ImpressoraNaoFiscal.Constantes.ImpressoraNaoFiscal.mp2100TH);
                    else if (modeloImpressora == "MP 20 MI")
                        retorno = ImpressoraNaoFiscal.Bematech.ConfiguraModeloImpressora(ImpressoraNaoFiscal.Constantes.ImpressoraNaoFiscal.mp2100TH);
                    else if (modeloImpressora == "MP 20 TH")
                        retorno = ImpressoraNaoFiscal.Bematech.ConfiguraModeloImpressora(ImpressoraNaoFiscal.Constantes.ImpressoraNaoFiscal.mp2000TH);
                    else if (modeloImpressora == "MP 2000 CI")
                        retorno = ImpressoraNaoFiscal.Bematech.ConfiguraModeloImpressora(ImpressoraNaoFiscal.Constantes.ImpressoraNaoFiscal.mp2000TH);
                    else if (modeloImpressora == "MP 2000 TH")
                        retorno = ImpressoraNaoFiscal.Bematech.ConfiguraModeloImpressora(ImpressoraNaoFiscal.Constantes.ImpressoraNaoFiscal.mp2000TH);
                    else if (modeloImpressora == "MP 2100 TH")
                        retorno = ImpressoraNaoFiscal.Bematech.ConfiguraModeloImpressora(ImpressoraNaoFiscal.Constantes.ImpressoraNaoFiscal.mp2000TH);
                    else if (modeloImpressora == "MP 2500 TH")
                        retorno = ImpressoraNaoFiscal.Bematech.ConfiguraModeloImpressora(ImpressoraNaoFiscal.Constantes.ImpressoraNaoFiscal.mp2500TH);
                    else if (modeloImpressora == "MP 4000 TH")
                        retorno = ImpressoraNaoFiscal.Bematech.ConfiguraModeloImpressora(ImpressoraNaoFiscal.Constantes.ImpressoraNaoFiscal.mp4000TH);
                    else if (modeloImpressora == "MP 4200 TH")
                        retorno = ImpressoraNaoFiscal.Bematech.ConfiguraModeloImpressora(ImpressoraNaoFiscal.Constantes.ImpressoraNaoFiscal.mp4200TH);


                    // Covers both a library failure and an unknown model name, since either leaves
                    // retorno at 0 or below.
                    if (retorno <= 0)
                    {
                        ControlMessage.ShowMessage("Não foi possível configurar a Gaveta/Impressora.");
                        return false;
                    }

                    // "ETHERNET" opens the port by the IP address; any other value is passed as
                    // the port name itself.
                    if (portaImpressora == "ETHERNET")
                        retorno = ImpressoraNaoFiscal.Bematech.IniciaPorta(ipImpressora);
                    else
                        retorno = ImpressoraNaoFiscal.Bematech.IniciaPorta(portaImpressora);

                    if (retorno <= 0)
                    {
                        ControlMessage.ShowMessage("Não foi possível conectar com a Gaveta/Impressora.");
                        return false;
                    }

                    // Set only after the port opened successfully, so finally never closes a port
                    // that was not opened.
                    fechaPorta = true;
                    int esc = 27;
                    int letraV = 118;
                    int Caracter2 = 140;
                    // The command is three characters built from codes 27, 118 and 140, and its
                    // length, 3, is passed with it to ComandoTX.
                    char ESC = Convert.ToChar(esc);
                    char letV = Convert.ToChar(letraV);
                    char car2 = Convert.ToChar(Caracter2);
                    string cmd = ESC.ToString() + letV.ToString() + car2.ToString();
                    retorno = ImpressoraNaoFiscal.Bematech.ComandoTX(cmd, cmd.Length);
                    if (retorno <= 0)
                    {
                        ControlMessage.ShowMessage("Não foi possível abrir a Gaveta.");
                        return false;
                    }
                }
                finally
                {
                    // Runs on success, on the drawer-failure return, and when an exception
                    // escapes.
                    if (fechaPorta)
                        ImpressoraNaoFiscal.Bematech.FechaPorta();
                }
            }

            return true;
        }

        /// <summary>
        /// Asks DescontoBLL which items of temporary order handleTempPedido break the discount
        /// limit for the branch, condition and percentage. Status "B" or "G" on any item opens the
        /// situation form, and the method returns true only if that form ends with OK and
        /// autorizado set. A null list, or statuses other than B and G, return true.
        /// </summary>
        public bool ValidarLimiteDescontoItensPedido(int handleTempPedido, int handleFilial, int handleCondicao, decimal percentualDesconto)
        {

            IList<fFAT_ValidarLimiteDescontoItens> listFinaliza = DescontoBLL.ValidarLimiteDescontoItens("TempPEDIDOS_ITEM", handleTempPedido, handleFilial, handleCondicao, percentualDesconto);
            string tipoSupervisor = "";
            if (listFinaliza != null)
            {
                var aKeys = new string[] { "B", "G" };
                bool existeErro = listFinaliza.Any(x => aKeys.Contains(x.StatusItem));
                if (existeErro)
                {                    
                    // "B" takes precedence: items with statuses G and B together put the form in
                    // "B" mode, which carries the not-allowed message.
                    tipoSupervisor = listFinaliza.Any(x => x.StatusItem == "B") ? "B" : "G";
                    using (FormRotSituacaoItens form = new FormRotSituacaoItens())
                    {
                        form._statusItemPedido = new DescontoBLL().GetLimiteporItemSituacao(listFinaliza, tipoSupervisor);
                        form._situacao = tipoSupervisor;
                        // "G" mode asks for manager authorization; "B" states that the discount
                        // will not be allowed.
                        form.edtMensagem.Text = tipoSupervisor == "G" ? "O percentual de desconto dado necessita da autorização do gerente" : "O percentual de desconto dado não será permitido";
                        form.ShowDialog();
                        // Cancelling the form and closing it with OK but without authorization
                        // both reject the discount.
                        if (form.DialogResult != DialogResult.OK || !form.autorizado)
                        {
                            return false;
                        }
                    }
                }
            }
            
            return true;
        }

        /// <summary>
        /// Interactive invoicing. It asks for confirmation, loads the order and runs the
        /// pre-invoicing checks and the cashier check. Then it resolves the note type, optionally
        /// lets the user pick types, and generates the notes in one transaction. A second
        /// transaction sends each note's electronic document and, where enabled, pushes stock to
        /// the MercadoLivre integration. Returns false when declined, rejected or on any caught
        /// exception.
        /// </summary>
        public bool FaturarPedido(int handlePedido, bool permitirTipoNotaAlternativo)
        {
            if (handlePedido > 0 && ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaFaturamentoRegistro))
            {
                GPedidos pedido = new GPedidos();
                List<pPedido_Gerar_Faturamento> listaHandleNotas = null;

                pedido = new PedidoBLL().LoadPedido(handlePedido);
                // Any non-empty text from getValidacoesAntesFaturamento blocks invoicing and is
                // shown as is. The loaded order must exist, since PedlHandle is read from it.
                string msgValidacoesFaturamento = PedidoBLL.getValidacoesAntesFaturamento(pedido, pedido.PedlHandle);

                int handleTipoNota = 0;
                int handleTipoNotaAlternativo = 0;
                int handleTransportadora = 0;
                if (msgValidacoesFaturamento != "")
                {
                    ControlMessage.ShowMessage(msgValidacoesFaturamento);
                    return false;
                }
                else
                {
                    // Invoicing stops here when ValidarCaixaTerminal.Executar returns false.
                    if(!ValidarCaixaTerminal.Executar())
                        return false;

                    // Note type priority: the PedlHandle's type when greater than zero, then the
                    // order's own TnoHandle when non-zero, then the order type's default.
                    // Otherwise it stays 0.
                    if (pedido.PedlHandle != null && pedido.PedlHandle.TnoHandle != null && pedido.PedlHandle.TnoHandle.Handle > 0)
                        handleTipoNota = pedido.PedlHandle.TnoHandle.Handle;
                    else if (pedido.TnoHandle != 0)
                        handleTipoNota = pedido.TnoHandle;
                    else if (pedido.TpedHandle.TnoHandle != null && pedido.TpedHandle.TnoHandle.Handle > 0)
                        handleTipoNota = pedido.TpedHandle.TnoHandle.Handle;

                    // The dialog starts with the resolved type. On OK it may replace it and add an
                    // alternative type; any other result aborts invoicing.
                    if (permitirTipoNotaAlternativo)
                    {
                        using (FormRotFaturarPedido form = new FormRotFaturarPedido() { tipoNota_Pedido = handleTipoNota })
                        {
                            form.ShowDialog();

                            if (form.DialogResult == DialogResult.OK)
                            {
                                handleTipoNota = form.tipoNota_Pedido;
                                handleTipoNotaAlternativo = form.tipoNota_Alternativo;
                            }
                            else
                                return false;
                        }
                    }
                    
                    EntityManagerNHibernate helper = new EntityManagerNHibernate();

                    try
                    {
                        helper.BeginTransaction();

                        // Transporter priority: the PedlHandle's transporter, then the order's; 0
                        // when neither has a handle above zero.
                        if (pedido.PedlHandle != null && pedido.PedlHandle.NtaTransportadora != null && pedido.PedlHandle.NtaTransportadora.Handle > 0)
                            handleTransportadora = pedido.PedlHandle.NtaTransportadora.Handle;
                        else if (pedido.TraHandle != null && pedido.TraHandle.Handle > 0)
                            handleTransportadora = pedido.TraHandle.Handle;

                        DateTime data;
                        DateTime dataSaida;
                        // Issue and exit dates come from PedlHandle without hours when present;
                        // otherwise the current date from DateTimeUtil is used.
                        if (pedido.PedlHandle != null && pedido.PedlHandle.NtaData != null)
                            data = pedido.PedlHandle.NtaData.RemoveHoras();
                        else
                            data = DateTimeUtil.GetDataAtual();

                        if (pedido.PedlHandle != null && pedido.PedlHandle.NtaDataSaida != null)
                            dataSaida = pedido.PedlHandle.NtaDataSaida.RemoveHoras();
                        else
                            dataSaida = DateTimeUtil.GetDataAtual();
                        
                        // The handle of the open cashier for the current login is passed to the
                        // procedure, so an open cashier is needed here.
                        var caixaTerminalLogado = new TerminalBll().BuscarCaixaAberto(GlobalUsuario.Usuario.Login);
                        // The installment flag is the PedlHandle's NtaGeraParcNota when present,
                        // otherwise the order type's AvisaData. The result lists the generated
                        // notes by HANDLE_NOTAS.
                        listaHandleNotas = PedidoBLL.GerarFaturamento(pedido.Handle,
                                                                      handleTipoNota,
                                                                      handleTipoNotaAlternativo,
                                                                      handleTransportadora,
                                                                      data, 
                                                                      dataSaida, 
                                                                      (pedido.PedlHandle != null) ? pedido.PedlHandle.NtaGeraParcNota : pedido.TpedHandle.AvisaData,
                                                                      GlobalUsuario.Usuario.Login, caixaTerminalLogado.Handle);
                        // The procedure has written the order and its items: the copies loaded for
                        // the checks above are stale and leave the session, so the commit's flush
                        // does not write them back over the invoiced order.
                        helper.Clear();
                        helper.CommitTransaction();
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        // SQL errors and any other exception are handled alike: roll back, show
                        // the message, return false.
                        helper.RollBackTransaction();
                        ControlMessage.ShowMessageError(ex.Message);
                        return false;
                    }
                    catch (Exception ex)
                    {
                        helper.RollBackTransaction();
                        ControlMessage.ShowMessageError(ex.Message);
                        return false;
                    }

                    try
                    {
                        // Runs only after the generation commit, so the notes exist before
                        // sending. A failure here returns false, but the notes generated above
                        // stay committed.
                        helper.BeginTransaction();

                        foreach(var handleNotas in listaHandleNotas.ToList())
                        {
                            // Documents are sent by note model: 65 and 59 go to executarEnvioNFCe,
                            // which also holds the CF-e branch; 55 goes to executarEnvioNFe; any
                            // other model sends nothing.
                            Notas nota = helper.Consultar<Notas>(c => c.Handle == handleNotas.HANDLE_NOTAS).FirstOrDefault();
                            string retorno_DocEletronico = "";
                            if (nota.ModeloDocto == 65)
                                retorno_DocEletronico = executarEnvioNFCe(nota);
                            else if (nota.ModeloDocto == 55)
                                retorno_DocEletronico = executarEnvioNFe(nota);
                            else if (nota.ModeloDocto == 59)
                                retorno_DocEletronico = executarEnvioNFCe(nota);

                            //NOTA:
                            //se for MercadoLivre deve atualizar o estoque após faturar os dados
                            //foi colocado após faturar para se caso der algum erro não enviar a informação ERRADA
                            if (nota.TnoHandle.Estoque == 1 && GlobalConfig.ConfigLicenca.UtilizaMercadoLivre)
                            {

                                // Reads the "MercadoLivre" integration record for the URL, company
                                // and key. It then posts one stock update per note item for the
                                // integration's branch, and only for note types flagged Estoque ==
                                // 1.
                                Integracoes integracao = helper.Consultar<Integracoes>(c => c.TipoIntegracao == "MercadoLivre").FirstOrDefault();
                                CalbeVoWebApi api = new CalbeVoWebApi(integracao.Url, integracao.Empresa, integracao.Chave);
                                List<ItensNota> itensNota = helper.Consultar<ItensNota>(c => c.NtaHandle.Handle == handleNotas.HANDLE_NOTAS).ToList();
                                // With "HANDLE" the item handle is sent; otherwise the item code.
                                // A purely numeric code goes through Convert.ToInt32, so "00123"
                                // is sent as "123", while "AB12" is sent unchanged.
                                string pesquisaPeloSkuCodigoOuHandle = new ParametrosBLL().getValorParametro("GERAL", "CRITERIO_PESQUISA_SKU_MERCADOLIVRE").ToUpper();
                                foreach (ItensNota nt in itensNota)
                                {
                                    var body = new
                                    {
                                        empresa = integracao.Empresa,
                                        codigoEstoque = pesquisaPeloSkuCodigoOuHandle == "HANDLE" ? nt.IteHandle.Handle.ToString() : (PossuiNaoNumericos(nt.IteHandle.Codigo) ? nt.IteHandle.Codigo : Convert.ToInt32(nt.IteHandle.Codigo).ToString()),
                                        qtdEstoque = getEstoqueItem(helper, nt.IteHandle.Handle, integracao.HandleFiliais.Handle)
                                    };
                                    // One request per note line, so an item on two lines is posted
                                    // twice with the same current balance.
                                    api.Enviar("/api/MarketPlaceAtu/Estoque", body);
                                }
                            }
                        }
                        helper.CommitTransaction();
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        helper.RollBackTransaction();
                        ControlMessage.ShowMessageError(ex.Message);
                        return false;
                    }
                    catch (Exception ex)
                    {
                        helper.RollBackTransaction();
                        ControlMessage.ShowMessageError(ex.Message);
                        return false;
                    }
                    // Only the first generated note is named in the success message, even when the
                    // procedure returned several.
                    if (listaHandleNotas != null)
                        ControlMessage.ShowMessageInformation(string.Format("{0}\nFoi gerada a nota {1}", ResourceMessage.ProcessoExecutadoComSucesso, listaHandleNotas[0].HANDLE_NOTAS));
                }
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Returns true when any character is outside 0–9, and for null. Example: "0045" keeps all
        /// four digits and returns false; "45-A" keeps two of four and returns true.
        /// </summary>
        private bool PossuiNaoNumericos(string texto)
        {
            if (texto == null)
                return true;

            string final = "";
            for (int j = 0; j < texto.Length; j++)
            {
                if ("0123456789".IndexOf(texto[j], 0) != -1)
                    final += texto[j].ToString();
            }

            return final.Length != texto.Length;
        }

        /// <summary>
        /// Runs the named query "f_Est_Item" with parameters Item and Filial. Rows are mapped
        /// through the first constructor of f_Est_Item, and a SALDO of zero or less is reported as
        /// 0. Example: -3 gives 0 and 7.5 gives 7.5. The query list is called a second time to read
        /// the positive value.
        /// </summary>
        private decimal getEstoqueItem(EntityManagerNHibernate bll, int handleItem, int handleFilial)
        {
            NHibernate.IQuery qFuncao = bll.GetSession().GetNamedQuery("f_Est_Item");
            qFuncao.SetInt32("Item", handleItem);
            qFuncao.SetInt32("Filial", handleFilial);
            qFuncao.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_Est_Item).GetConstructors()[0]));
            return qFuncao.List<f_Est_Item>().FirstOrDefault().SALDO <= 0 ? 0 : qFuncao.List<f_Est_Item>().FirstOrDefault().SALDO;
        }

        /// <summary>
        /// Non-interactive invoicing that reports through Retorno instead of dialogs. It has no
        /// confirmation, cashier check or type dialog, and the alternative type stays 0. Orders
        /// linked to a WebPedido are invoiced with installment flag 0, only the first generated
        /// note's document is sent, and no stock is pushed. On success the message names that first
        /// note.
        /// </summary>
        public Retorno FaturarVariosPedido(int handlePedido)
        {
            Retorno ret = new Retorno(true);
            if (handlePedido > 0)
            {
                GPedidos pedido = new GPedidos();
                List<pPedido_Gerar_Faturamento> listaHandleNotas = null;

                pedido = new PedidoBLL().LoadPedido(handlePedido);
                string msgValidacoesFaturamento = PedidoBLL.getValidacoesAntesFaturamento(pedido, pedido.PedlHandle);

                int handleTipoNota = 0;
                int handleTipoNotaAlternativo = 0;
                int handleTransportadora = 0;
                if (msgValidacoesFaturamento != "")
                {
                    ret.IsValid = false;
                    ret.Message = msgValidacoesFaturamento;
                }                    
                else
                {
                    if (pedido.PedlHandle != null && pedido.PedlHandle.TnoHandle != null && pedido.PedlHandle.TnoHandle.Handle > 0)
                        handleTipoNota = pedido.PedlHandle.TnoHandle.Handle;
                    else if (pedido.TnoHandle != 0)
                        handleTipoNota = pedido.TnoHandle;
                    else if (pedido.TpedHandle.TnoHandle != null && pedido.TpedHandle.TnoHandle.Handle > 0)
                        handleTipoNota = pedido.TpedHandle.TnoHandle.Handle;

                    EntityManagerNHibernate helper = new EntityManagerNHibernate();

                    try
                    {
                        helper.BeginTransaction();

                        if (pedido.PedlHandle != null && pedido.PedlHandle.NtaTransportadora != null && pedido.PedlHandle.NtaTransportadora.Handle > 0)
                            handleTransportadora = pedido.PedlHandle.NtaTransportadora.Handle;
                        else if (pedido.TraHandle != null && pedido.TraHandle.Handle > 0)
                            handleTransportadora = pedido.TraHandle.Handle;

                        DateTime data;
                        DateTime dataSaida;
                        if (pedido.PedlHandle != null && pedido.PedlHandle.NtaData != null)
                            data = pedido.PedlHandle.NtaData.RemoveHoras();
                        else
                            data = DateTimeUtil.GetDataAtual();

                        if (pedido.PedlHandle != null && pedido.PedlHandle.NtaDataSaida != null)
                            dataSaida = pedido.PedlHandle.NtaDataSaida.RemoveHoras();
                        else
                            dataSaida = DateTimeUtil.GetDataAtual();

                        var caixaTerminalLogado = new TerminalBll().BuscarCaixaAberto(GlobalUsuario.Usuario.Login);

                        int geraParcelaNota = 0;
                        // Orders present in WebPedido get geraParcelaNota 0; others take it as
                        // FaturarPedido does, from PedlHandle or the order type.
                        if (helper.Consultar<WebPedido>(c => c.GpeHandle == pedido.Handle).Select(s => s.Handle).Any())
                            geraParcelaNota = 0;
                        else
                            geraParcelaNota = (pedido.PedlHandle != null) ? pedido.PedlHandle.NtaGeraParcNota : pedido.TpedHandle.AvisaData;

                        listaHandleNotas = PedidoBLL.GerarFaturamento(pedido.Handle, handleTipoNota,
                                                                      handleTipoNotaAlternativo,
                                                                      handleTransportadora,
                                                                      data, dataSaida, 
                                                                      geraParcelaNota,
                                                                      GlobalUsuario.Usuario.Login, caixaTerminalLogado.Handle);
                        // The generation commit happens before any document is sent, so a later
                        // sending error leaves the notes in place.
                        helper.CommitTransaction();
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        helper.RollBackTransaction();
                        ret.IsValid = false;
                        ret.Message = ex.Message;
                        return ret;
                    }
                    catch (Exception ex)
                    {
                        helper.RollBackTransaction();
                        ret.IsValid = false;
                        ret.Message = ex.Message;
                        return ret;
                    }

                    try
                    {
                        helper.BeginTransaction();

                        // Only index 0 is sent, and the list must hold at least one entry here.
                        var handleNotas = listaHandleNotas[0];
                        Notas nota = helper.Consultar<Notas>(c => c.Handle == handleNotas.HANDLE_NOTAS).FirstOrDefault();
                        string retorno_DocEletronico = "";
                        if (nota.ModeloDocto == 65)
                            retorno_DocEletronico = executarEnvioNFCe(nota);
                        else if (nota.ModeloDocto == 55)
                            retorno_DocEletronico = executarEnvioNFe(nota);
                        else if (nota.ModeloDocto == 59)
                            retorno_DocEletronico = executarEnvioNFCe(nota);

                        helper.CommitTransaction();
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        helper.RollBackTransaction();
                        ret.IsValid = false;
                        ret.Message = ex.Message;
                        return ret;
                    }
                    catch (Exception ex)
                    {
                        helper.RollBackTransaction();
                        ret.IsValid = false;
                        ret.Message = ex.Message;
                        return ret;
                    }
                    // Success rewrites IsValid and Message, overwriting the defaults set when ret
                    // was created.
                    if (listaHandleNotas != null)
                    {
                        ret.IsValid = true;
                        ret.Message = string.Format("{0}\nFoi gerada a nota {1}", ResourceMessage.ProcessoExecutadoComSucesso, listaHandleNotas[0].HANDLE_NOTAS);
                    }
                }
            }
            else
            {
                // Handle 0 or less returns a failed Retorno before anything is loaded.
                ret.IsValid = false;
                ret.Message = "Não foi selecionado um pedido para faturamento.";
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Returns the ENVIO_NFCE parameter when the module is on and the note is model 65 with
        /// origin "P". It returns "0" for other notes and "" when the module is off. The same
        /// parameter then decides the CF-e send for model 59 with origin "P": "1" sends without
        /// asking, "2" asks first.
        /// </summary>
        private string executarEnvioNFCe(Notas nota)
        {
            docEletronicoBll = new DocEletronicoBll(65, nota.FilHandle.Handle, GlobalUsuario.Usuario.Login);
            //NFCe
            bool utilizaModuloNFCe = ParametrosBLL.getUtilizaModuloNFCe();
            string envioParametro = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ENVIO_NFCE");            
            string retorno_NFCe = "";
            string retorno_CFe = "";
            if (utilizaModuloNFCe)
            {
                retorno_NFCe = (nota.ModeloDocto == 65 && nota.NfOrigem == "P") ? envioParametro : "0";
                // && binds tighter than ||, so "1" sends at once and "2" sends only after the user
                // confirms.
                if (retorno_NFCe == "1" ||
                    retorno_NFCe == "2" && ControlMessage.ShowMessageConfirmation(String.Format("Foi gerada a nota {0}\n\nDeseja gerar e enviar a NFC-e desta nota ?", (nota.Handle).ToString())))
                {
                    ConfigNfce config = NFCeBLL.getConfiguracoesPorFilial(nota.FilHandle);
                    ReturnApiDTO retorno = docEletronicoBll.StatusServicoReceita(nota.Handle);

                    // With an interval configured, the switch-to-NORMAL offer appears only after
                    // UltimoAvisoOffline has passed. Example: interval 30 and a warning at 10:00
                    // set the next one to 10:30, and before that nothing is offered.
                    bool naoPossuiIntervalo = true;
                    if (config.IntervaloAvisoOffline > 0)
                        naoPossuiIntervalo = (DateTime.Now > config.UltimoAvisoOffline || config.UltimoAvisoOffline == null);

                    // The service answered and the branch is in OFFLINE: the user may return to
                    // NORMAL, which clears the contingency data and pushes back the next warning.
                    if (naoPossuiIntervalo && retorno.isValid && config.ReceitaModo == "OFFLINE" &&
                        ControlMessage.ShowMessageConfirmation("O servidor para envio da NFC-e está com status '" + retorno.msg + "'.\nDeseja trocar agora o modo 'OFFLINE' para o modo 'NORMAL' ?"))
                    {
                        config.ReceitaModo = "NORMAL";
                        config.ContingenciaDataHora = null;
                        config.ContingenciaJustificativa = "";
                        config.UltimoAvisoOffline = DateTime.Now.AddMinutes(config.IntervaloAvisoOffline);

                        // The entity manager is cleared before the configuration is saved in its
                        // own transaction through UpdateAutoTransaction.
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().UpdateAutoTransaction(config, config.Handle);
                    }
                    else
                    {
                        // If the offer was not shown or was declined, the next warning time is
                        // pushed back when due. Otherwise, if the service failed in a non-OFFLINE
                        // mode, the branch is put into OFFLINE contingency with the current time
                        // and the default justification.
                        if (config.IntervaloAvisoOffline > 0 && config.UltimoAvisoOffline < DateTime.Now && (retorno.isValid || config.ReceitaModo == "OFFLINE"))
                        {
                            config.UltimoAvisoOffline = DateTime.Now.AddMinutes(config.IntervaloAvisoOffline);

                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().UpdateAutoTransaction(config, config.Handle);
                        }
                        else if (retorno.isValid == false && config.ReceitaModo != "OFFLINE")
                        {
                            ControlMessage.ShowMessage("ATENÇÃO!\nNão será possível enviar a NFC-e no modo '" + config.ReceitaModo + "', devido a algum problema de transmissão." +
                                "\nNesta situação a NFC-e será enviada no modo 'OFFLINE' e assim que resolvido o problema será feita a regularização no modo 'NORMAL'.");
                            config.ReceitaModo = "OFFLINE";
                            config.ContingenciaDataHora = DateTime.Now;
                            config.ContingenciaJustificativa = new NFCeBLL().getJustificativaPadraoOffline();

                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().UpdateAutoTransaction(config, config.Handle);
                        }
                    }

                    // The wait message is closed right after Enviar so the result dialogs show
                    // alone; finally closes it as well when Enviar throws.
                    ControlMessage.ShowMessageWait(String.Format("Gerando NFC-e da nota {0}, aguarde...", nota.Handle));
                    try
                    {
                        var resultado = docEletronicoBll.Enviar(nota.Handle, GlobalUsuario.Usuario.Login);

                        ControlMessage.CloseMessageWait();
                        // Authorized status codes come from Constantes._cStatNFeAutorizada. With
                        // DanfceImprimirAutomatico equal to 3, a dialog offers printing (OK) or
                        // viewing (Yes).
                        if (resultado.isValid && Constantes._cStatNFeAutorizada.Contains(resultado.cstat))
                        {
                            if (config.DanfceImprimirAutomatico == 3)
                            {
                                FormMessageImprimirVisualizar form = new FormMessageImprimirVisualizar();
                                form.edtMensagem.Text = String.Format("Nota {0} -> NFC-e autorizada com sucesso.\n\r\n\rClique no botão com a opção desejada.", nota.Handle);
                                DialogResult result = form.ShowDialog();
                                if (result == DialogResult.OK)
                                    docEletronicoBll.Imprimir(nota.Handle);
                                else if (result == DialogResult.Yes)
                                    docEletronicoBll.Visualizar(nota.Handle);
                            }
                        }
                        else if (resultado.isValid)
                        {
                            // Sent without authorization: in OFFLINE mode the user is offered a
                            // view of the DANFCE, defaulting to No; otherwise only a notice is
                            // shown.
                            if (config.ReceitaModo != "OFFLINE")
                                ControlMessage.ShowMessage(String.Format("Nota {0} -> NFC-e enviada com sucesso.", nota.Handle));
                            else if (ControlMessage.ShowMessageConfirmationDefaultNo(String.Format("Nota {0} -> NFC-e enviada com sucesso.", nota.Handle) + "\n\nDeseja visualizar a DANFCE ?"))
                                docEletronicoBll.Visualizar(nota.Handle);
                        }
                        else
                        {
                            ControlMessage.ShowMessageError(String.Format("Nota {0} -> Ocorreu um erro ao enviar a NFC-e:\n\n{1}", nota.Handle, resultado.msg));
                            // Status codes 704 and 703 trigger
                            // FaturamentoUtil.AtualizarFusoHorario, and the user is told when it
                            // reports an update.
                            if (resultado.cstat == 704 || resultado.cstat == 703)
                            {
                                bool atualizarFuso = new FaturamentoUtil().AtualizarFusoHorario();
                                if (atualizarFuso)
                                    ControlMessage.ShowMessageInformation(ResourceMessage.FusoHorarioAtualizado);
                            }
                        }
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }
                }

                // CF-e
                retorno_CFe = (nota.ModeloDocto == 59 && nota.NfOrigem == "P") ? envioParametro : "0";
                if (retorno_CFe == "1" ||
                    retorno_CFe == "2" && ControlMessage.ShowMessageConfirmation(String.Format("Foi gerada a nota {0}\n\nDeseja enviar o CF-e desta nota ?", (nota.Handle).ToString())))
                {
                    ControlMessage.ShowMessageWait("Enviando CF-e, aguarde...");
                    // An exception from GerarVenda still closes the wait message and then leaves
                    // this method, reaching the caller's catch.
                    RetornoSat retorno;
                    try
                    {
                        CFeBll bllCFe = new CFeBll();
                        retorno = bllCFe.GerarVenda(nota);
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }

                    if (!retorno.IsValid)
                        ControlMessage.ShowMessage(String.Format("{0}", retorno.Message));                    
                }
            }
            // Only the NFC-e decision is returned; the CF-e outcome is shown to the user but not
            // returned.
            return retorno_NFCe;
        }

        /// <summary>
        /// Returns "" when the module is off, when a contingency mode or a failed service check
        /// blocks sending, or when a switch to NORMAL still finds the service down. Otherwise it
        /// returns the ENVIO_NFE value for model 55 with origin "P" and "0" for other notes.
        /// </summary>
        private string executarEnvioNFe(Notas nota)
        {
            docEletronicoBll = new DocEletronicoBll(55, nota.FilHandle.Handle, GlobalUsuario.Usuario.Login);
            string retorno_NFe = "";
            bool utilizaModuloNFe = ParametrosBLL.getUtilizaModuloNFe();
            string envioParametro = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ENVIO_NFE");

            if (utilizaModuloNFe)
            {
                retorno_NFe = (nota.ModeloDocto == 55 && nota.NfOrigem == "P") ? envioParametro : "0";
                if (retorno_NFe == "1" ||
                    retorno_NFe == "2" && ControlMessage.ShowMessageConfirmation(String.Format("Foi gerada a nota {0}\n\nDeseja gerar e enviar a NF-e desta nota ?", (nota.Handle).ToString())))
                {
                    ConfigNfe config = NFeBLL.getConfiguracoesPorFilial(nota.FilHandle);
                    ReturnApiDTO retorno = docEletronicoBll.StatusServicoReceita(nota.Handle);

                    // The FS-DA and FS-IA modes are refused here; the user is sent to the NF-e
                    // manager instead.
                    if (config.ReceitaModo == "FS-DA" || config.ReceitaModo == "FS-IA")
                    {
                        ControlMessage.ShowMessage("ATENÇÃO!\nNão será permitido enviar a NF-e utilizando o modo '" + config.ReceitaModo + "'." +
                            "\nPara enviar nesta contingência utilize o Gerenciador de NF-e (ALT + N).");
                        retorno_NFe = "";
                    }
                    else if (!retorno.isValid)
                    {
                        ControlMessage.ShowMessage("ATENÇÃO!\nNão será possível enviar a NF-e no modo '" + config.ReceitaModo + "', devido a algum problema de conexão com o servidor da receita.");
                        retorno_NFe = "";
                    }
                    else
                    {
                        // A mode other than NORMAL is offered a switch; after switching, the
                        // service is checked again and sending stops if it still fails. If the
                        // user declines, the note is sent in the current mode.
                        if (config.ReceitaModo != "NORMAL" && 
                            ControlMessage.ShowMessageConfirmation("O modo configurado atualmente para envio da NF-e é '" + config.ReceitaModo + "'.\nDeseja trocar agora para o modo 'NORMAL' ?"))
                        {
                            config.ReceitaModo = "NORMAL";
                            config.ContingenciaDataHora = null;
                            config.ContingenciaJustificativa = "";
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().UpdateAutoTransaction(config, config.Handle);
                            var retorno2 = docEletronicoBll.StatusServicoReceita(nota.Handle);
                            if(!retorno2.isValid)
                            {
                                ControlMessage.ShowMessage("ATENÇÃO!\nO modo 'NORMAL' não está OnLine, não será possível enviar a NF-e.'." +
                            "\nPara enviar utilize o Gerenciador de NF-e (ALT + N).");
                                return "";
                            }
                        }

                        ControlMessage.ShowMessageWait(string.Format("Gerando NF-e da nota {0}, aguarde...", nota.Handle));
                        try
                        {
                            var resultado = docEletronicoBll.Enviar(nota.Handle, GlobalUsuario.Usuario.Login);

                            ControlMessage.CloseMessageWait();

                            if (resultado.isValid && Constantes._cStatNFeAutorizada.Contains(resultado.cstat))
                            {
                            	// With DanfeImprimirAutomatico equal to 3, the user chooses
                            	// between printing (OK) and viewing (Yes) the authorized note.
                            	if (config.DanfeImprimirAutomatico == 3)
                            	{
                                    FormMessageImprimirVisualizar form = new FormMessageImprimirVisualizar();
                                    form.edtMensagem.Text = String.Format("Nota {0} -> NF-e autorizada com sucesso.\n\r\n\rClique no botão com a opção desejada.", nota.Handle);
                                    DialogResult result = form.ShowDialog();
                                    if (result == DialogResult.OK)
                                        docEletronicoBll.Imprimir(nota.Handle);
                                    else if (result == DialogResult.Yes)
                                        docEletronicoBll.Visualizar(nota.Handle);
                            	}
                            }
                            else if (resultado.isValid)
                            {
                            	if (config.ReceitaModo != "OFFLINE")
                                	ControlMessage.ShowMessage(String.Format("Nota {0} -> NF-e enviada com sucesso.", nota.Handle));
                            	else if (ControlMessage.ShowMessageConfirmationDefaultNo(String.Format("Nota {0} -> NF-e enviada com sucesso.", nota.Handle) + "\n\nDeseja visualizar a DANFE ?"))
                                	docEletronicoBll.Visualizar(nota.Handle);
                            }
                            else
                            {
                                ControlMessage.ShowMessageError(String.Format("Nota {0} -> Ocorreu um erro ao enviar a NF-e:\n\n{1}", nota.Handle, resultado.msg));
                                if (resultado.cstat == 704 || resultado.cstat == 703)
                                {
                                    bool atualizarFuso = new FaturamentoUtil().AtualizarFusoHorario();
                                    if (atualizarFuso)
                                        ControlMessage.ShowMessageInformation(ResourceMessage.FusoHorarioAtualizado);
                                }
                            }
                        }
                        finally
                        {
                            ControlMessage.CloseMessageWait();
                        }
                    }
                }
            }
            return retorno_NFe;
        }        

        /// <summary>
        /// Invoices several orders into one generation call. Each order is checked, and all errors
        /// are shown together while the valid orders continue. The call uses today's dates and
        /// installment flag 1. No electronic document is sent here; the user may only open the
        /// first generated note in FormPesNotas.
        /// </summary>
        public bool FaturarPedidoAgrupado(string listaStrPedidos)
        {
            // Example: "12,15,20" becomes [12, 15, 20]; an empty result returns false at once.
            List<int> listaPedidos = listaStrPedidos.TransformarListInt(',');
            if (!(listaPedidos.Count > 0))
                return false;

            StringBuilder sbErrosPedido = new StringBuilder();
            List<int> listaPedidosValidos = new List<int>();
            foreach (int handlePedido in listaPedidos)
            {
                GPedidos pedido = new GPedidos();
                pedido = new PedidoBLL().LoadPedido(handlePedido);
                string msgValidacoesFaturamento = PedidoBLL.getValidacoesAntesFaturamento(pedido, pedido.PedlHandle);

                if (string.IsNullOrEmpty(msgValidacoesFaturamento))
                    listaPedidosValidos.Add(handlePedido);
                else
                    sbErrosPedido.AppendLine(msgValidacoesFaturamento);
            }

            // Example: if order 15 fails its checks, its message is shown and orders 12 and 20 are
            // still invoiced.
            if (sbErrosPedido.Length > 0)
                ControlMessage.ShowMessage(sbErrosPedido.ToString());

            if (!(listaPedidosValidos.Count > 0))
                return false;

            // The cashier check runs once for the whole batch, after the order checks.
            if (!ValidarCaixaTerminal.Executar())
                return false;

            EntityManagerNHibernate helper = new EntityManagerNHibernate();
            try
            {
                helper.BeginTransaction();

                DateTime data = DateTimeUtil.GetDataAtual();
                DateTime dataSaida = DateTimeUtil.GetDataAtual();
                
                var caixaTerminalLogado = new TerminalBll().BuscarCaixaAberto(GlobalUsuario.Usuario.Login);
                // The valid handles are joined back into comma-separated text for the grouped
                // procedure.
                List<pPedido_Gerar_Faturamento> listaHandleNotas = PedidoBLL.GerarFaturamentoAgrupado(listaPedidosValidos.TransformarLista(','),
                                                                                                       data, dataSaida, 1,
                                                                                                       GlobalUsuario.Usuario.Login, caixaTerminalLogado.Handle);
                // Committed before asking to view, so the note already exists when FormPesNotas
                // opens.
                helper.CommitTransaction();

                if (listaHandleNotas != null && listaHandleNotas[0].HANDLE_NOTAS > 0)
                {
                    string msgConfirmacaoVisualizar = string.Format("Deseja visualizar a nota [{0}] gerada?", listaHandleNotas[0].HANDLE_NOTAS);
                    if (!ControlMessage.ShowMessageConfirmation(msgConfirmacaoVisualizar))
                        return true;

                    FormPesNotas form = new FormPesNotas();
                    // Opens the search form filtered by origin "FaturamentoAgrupado" and the first
                    // note's handle.
                    form._origemNota = new Tuple<string, int>("FaturamentoAgrupado", listaHandleNotas[0].HANDLE_NOTAS);
                    form.ShowDialog();
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                helper.RollBackTransaction();
                ControlMessage.ShowMessageError(ex.Message);
                return false;
            }
            catch (Exception ex)
            {
                helper.RollBackTransaction();
                ControlMessage.ShowMessageError(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Chooses the flow by status. "Pendente" and "Baixa Parcial" use the order cancel form,
        /// and "Baixado" uses the invoiced-order cancel form. Any other status, such as
        /// "Cancelado", only shows a refusal. Returns true only when the form ends with OK; a
        /// missing order returns false.
        /// </summary>
        public bool CancelarPedido(int handlePedido, string mensagemPadraoCancelamento = "")
        {
            GPedidos pedido = new PedidoBLL().LoadPedido(handlePedido);
            if (pedido == null)
                return false;

            if (pedido.FSituacao == "Pendente" || pedido.FSituacao == "Baixa Parcial")
            {
                using (FormRotCancelarPedido form = new FormRotCancelarPedido())
                {
                    form.pedido = pedido;
                    // When a default message is passed, the success notice below is suppressed, so
                    // the caller reports the outcome.
                    form.MensagemPadraoCancelamento = mensagemPadraoCancelamento;
                    form.ShowDialog();

                    if (form.DialogResult == DialogResult.OK)
                    {
                        if (string.IsNullOrEmpty(mensagemPadraoCancelamento))
                            ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                        return true;
                    }
                }
            }
            else if (pedido.FSituacao == "Baixado")
            {
                FormRotCancelarPedidoFaturado formCancelamento = new FormRotCancelarPedidoFaturado();
                formCancelamento._handlePedido = pedido.Handle;
                using (FormRotCancelarPedidoFaturado form = formCancelamento)
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The notice reminds the user to confirm any electronic note cancellation
                        // in the issuing module.
                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso + "\n\nCaso o registro possua nota eletrônica confirme o cancelamento no módulo de emissão.");
                        return true;
                    }
                }
            }
            else
                ControlMessage.ShowMessage(string.Format(ResourceMessage.NaoSeraPermitidoCancelarPedido, pedido.FSituacao));

            return false;
        }
    }
}
