/*
 * Turns an occurrence code from a Sicoob return file into an occurrence object that holds the code
 * and a Portuguese description, and can also build the full list of such objects. Each constructor
 * calls Carregar. Carregar first maps the string to an EnumOcorrenciaRetorno member with
 * GetEnumEspecieByCodigo, then picks the description in a second switch over that member.
 * CarregaTodas goes the other way: it turns each enum member into its code with
 * GetCodigoEspecieByEnum and constructs one object per member. The three switches must stay in
 * step, because a code or member added to only one of them falls back to "02" or to Entrada
 * confirmada.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

#endregion

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob
/*Codigo sicoob*/{
    /// <summary>
    ///     Classe de acesso a lista de ocorrências de retorno
    /// </summary>
    public class OcorrenciaRetorno : AbstractOcorrencia, IOcorrencia
    {
        #region Métodos Private

        /// <summary>
        /// Fills the inherited Codigo and Descricao in two steps: the string is resolved to an enum
        /// member, and that member selects the description. Codigo receives the caller's string as
        /// given, not a value rebuilt from the enum. So new OcorrenciaRetorno("25") ends up with
        /// Codigo "25" and Descricao "Protestado e baixado ( baixa por ter sido protestado)".
        /// </summary>
        private void Carregar(string idCodigo)
        {
            // Any exception raised while resolving or assigning is rethrown with the message Erro
            // ao carregar objeto. Both constructors wrap it again, so a caller sees that message
            // twice before reaching the inner exception.
            try
            {
                // Unknown input does not throw here. A string with no case in the lookup, such as
                // "10" or "99", and also null, comes back as EntradaConfirmada. The object then
                // gets Descricao "Entrada confirmada" while Codigo keeps the text that was passed
                // in.
                var tipoOcorrencia = GetEnumEspecieByCodigo(idCodigo);

                // Every member GetEnumEspecieByCodigo can return has its own case below, so each
                // of its 52 mapped codes gets a distinct description. The cases are not in code
                // order, and their order has no effect on the result.
                switch (tipoOcorrencia)
                {
                    // Code "02". This member is also the lookup's fallback, so reaching this case
                    // does not prove the input was "02".
                    case EnumOcorrenciaRetorno.EntradaConfirmada:
                        Codigo = idCodigo;
                        Descricao = "Entrada confirmada";
                        break;

                    case EnumOcorrenciaRetorno.EntradaRejeitada:
                        Codigo = idCodigo;
                        Descricao = "Entrada rejeitada";
                        break;

                    case EnumOcorrenciaRetorno.TransferenciaCarteiraEntrada:
                        Codigo = idCodigo;
                        Descricao = "Transferência de carteira/entrada";
                        break;

                    case EnumOcorrenciaRetorno.TransferenciaCarteiraBaixa:
                        Codigo = idCodigo;
                        Descricao = "Transferência de carteira/baixa";
                        break;

                    // Code "06": for example, new OcorrenciaRetorno("06") leaves Codigo "06" and
                    // Descricao "Liquidação".
                    case EnumOcorrenciaRetorno.Liquidacao:
                        Codigo = idCodigo;
                        Descricao = "Liquidação";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoDesconto:
                        Codigo = idCodigo;
                        Descricao = "Confirmação do Recebimento da Instrução de Desconto";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoCancelamentoDesconto:
                        Codigo = idCodigo;
                        Descricao = "Confirmação do Recebimento do Cancelamento do Desconto";
                        break;

                    // Code "09". The next mapped code is "11", so "10" has no case of its own and
                    // is described as Entrada confirmada.
                    case EnumOcorrenciaRetorno.Baixa:
                        Codigo = idCodigo;
                        Descricao = "Baixa";
                        break;

                    case EnumOcorrenciaRetorno.TituloEmCarteira:
                        Codigo = idCodigo;
                        Descricao = "Títulos em Carteira (Em Ser)";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAbatimento:
                        Codigo = idCodigo;
                        Descricao = "Confirmação recebimento instrução de abatimento ";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento:
                        Codigo = idCodigo;
                        Descricao = "Confirmação recebimento instrução de cancelamento abatimento";
                        break;

                    // Code "15". It is listed here ahead of "14" (alteração de vencimento), and
                    // that order does not change which description is chosen.
                    case EnumOcorrenciaRetorno.FrancoPagamento:
                        Codigo = idCodigo;
                        Descricao = "Franco de Pagamento";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento:
                        Codigo = idCodigo;
                        Descricao = "Confirmação recebimento instrução alteração de vencimento";
                        break;

                    // Code "17". Neither "16" nor "18" is mapped.
                    case EnumOcorrenciaRetorno.LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado:
                        Codigo = idCodigo;
                        Descricao = "Liquidação após baixa ou liquidação título não registrado";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoProtesto:
                        Codigo = idCodigo;
                        Descricao = "Confirmação recebimento instrução de  protesto";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar:
                        Codigo = idCodigo;
                        Descricao = "Confirmação recebimento instrução de sustação/Não Protestar";
                        break;

                    // Code "23", the first code after "20", since "21" and "22" are not mapped.
                    case EnumOcorrenciaRetorno.RemessaCartorio:
                        Codigo = idCodigo;
                        Descricao = "Remessa a cartorio ( aponte em cartorio)";
                        break;

                    case EnumOcorrenciaRetorno.RetiradaCartorioManutencaoCarteira:
                        Codigo = idCodigo;
                        Descricao = "Retirada de cartorio e manutenção em carteira";
                        break;

                    case EnumOcorrenciaRetorno.ProtestadoEBaixado:
                        Codigo = idCodigo;
                        Descricao = "Protestado e baixado ( baixa por ter sido protestado)";
                        break;

                    case EnumOcorrenciaRetorno.InstrucaoRejeitada:
                        Codigo = idCodigo;
                        Descricao = "Instrução rejeitada";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados:
                        Codigo = idCodigo;
                        Descricao = "Confirmação do pedido de alteração de outros dados";
                        break;

                    case EnumOcorrenciaRetorno.DebitoTarifasCustas:
                        Codigo = idCodigo;
                        Descricao = "Debito de tarifas/custas";
                        break;

                    // Code "30". After it, "31" and "32" are not mapped, so the next case in code
                    // order is "33", the rateio de crédito confirmation.
                    case EnumOcorrenciaRetorno.AlteracaoDadosRejeitada:
                        Codigo = idCodigo;
                        Descricao = "Alteração de Dados Rejeitada ";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoDadosRateioCredito:
                        Codigo = idCodigo;
                        Descricao = "Confirmação da Alteração dos Dados do Rateio de Crédito";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoCancelamentoDadosRateioCredito:
                        Codigo = idCodigo;
                        Descricao = "Confirmação do Cancelamento dos Dados do Rateio de Crédito";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoDesagendamentoDebitoAutomatico:
                        Codigo = idCodigo;
                        Descricao = "Confirmação do Desagendamento do Débito Automático";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoEnvioEmailSMS:
                        Codigo = idCodigo;
                        Descricao = "Confirmação de envio de e-mail/SMS";
                        break;

                    case EnumOcorrenciaRetorno.EnvioEmailSMSRejeitado:
                        Codigo = idCodigo;
                        Descricao = "Envio de e-mail/SMS rejeitado";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoPrazoLimiteRecebimento:
                        Codigo = idCodigo;
                        Descricao = "Confirmação de alteração do Prazo Limite de Recebimento";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoDispensaPrazoLimiteRecebimento:
                        Codigo = idCodigo;
                        Descricao = "Confirmação de Dispensa de Prazo Limite de Recebimento";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoNumeroTituloDadoBeneficiario:
                        Codigo = idCodigo;
                        Descricao = "Confirmação da alteração do número do título dado pelo Beneficiário";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoNumeroControleParticipante:
                        Codigo = idCodigo;
                        Descricao = "Confirmação da alteração do número controle do Participante";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoDadosPagador:
                        Codigo = idCodigo;
                        Descricao = "Confirmação da alteração dos dados do Pagador";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoDadosPagadorAvalista:
                        Codigo = idCodigo;
                        Descricao = "Confirmação da alteração dos dados do Pagador/Avalista";
                        break;

                    case EnumOcorrenciaRetorno.TituloPagoComChequeDevolvido:
                        Codigo = idCodigo;
                        Descricao = "Título pago com cheque devolvido";
                        break;

                    case EnumOcorrenciaRetorno.TituloPagoChequeCompensado:
                        Codigo = idCodigo;
                        Descricao = "Título pago com cheque compensado";
                        break;

                    case EnumOcorrenciaRetorno.InstrucaoCancelarProtestoConfirmada:
                        Codigo = idCodigo;
                        Descricao = "Instrução para cancelar protesto confirmada";
                        break;

                    case EnumOcorrenciaRetorno.InstrucaoProtestoFinsFalimentaresConfirmada:
                        Codigo = idCodigo;
                        Descricao = "Instrução para protesto para fins falimentares confirmada";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoInstrucaoTransferenciaCarteiraModalidadeCobranca:
                        Codigo = idCodigo;
                        Descricao = "Confirmação de instrução de transferência de carteira/modalidade de cobrança";
                        break;

                    // Code "29". It sits here out of numeric order, but in both code mappings it
                    // lies between "28" and "30".
                    case EnumOcorrenciaRetorno.OcorrenciasPagador:
                        Codigo = idCodigo;
                        Descricao = "Ocorrências do Pagador";
                        break;

                    case EnumOcorrenciaRetorno.AlteracaoContratoCobranca:
                        Codigo = idCodigo;
                        Descricao = "Alteração de contrato de cobrança";
                        break;

                    case EnumOcorrenciaRetorno.TituloPagoComchequePendenteLiquidacao:
                        Codigo = idCodigo;
                        Descricao = "Título pago com cheque pendente de liquidação";
                        break;

                    case EnumOcorrenciaRetorno.TituloDDAReconhecidoPagador:
                        Codigo = idCodigo;
                        Descricao = "Título DDA reconhecido pelo Pagador";
                        break;

                    case EnumOcorrenciaRetorno.TituloDDANaoReconhecidoPagador:
                        Codigo = idCodigo;
                        Descricao = "Título DDA não reconhecido pelo Pagador";
                        break;

                    case EnumOcorrenciaRetorno.TituloDDARecusadoCIP:
                        Codigo = idCodigo;
                        Descricao = "Título DDA recusado pela CIP";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoInstrucaoBaixaTituloNegativadoProtesto:
                        Codigo = idCodigo;
                        Descricao = "Confirmação da Instrução de Baixa de Título Negativado sem Protesto";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoPedidoDispensaMulta:
                        Codigo = idCodigo;
                        Descricao = "Confirmação de Pedido de Dispensa de Multa";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoPedidoCobrancaMulta:
                        Codigo = idCodigo;
                        Descricao = "Confirmação do Pedido de Cobrança de Multa";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoCobrancaJuros:
                        Codigo = idCodigo;
                        Descricao = "Confirmação do Pedido de Alteração de Cobrança de Juros";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoValorDataDesconto:
                        Codigo = idCodigo;
                        Descricao = "Confirmação do Pedido de Alteração do Valor/Data de Desconto";
                        break;

                    case EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoBeneficiarioTitulo:
                        Codigo = idCodigo;
                        Descricao = "Confirmação do Pedido de Alteração do Beneficiário do Título";
                        break;

                    // Code "60", the highest code mapped. Any larger value resolves to Entrada
                    // confirmada.
                    case EnumOcorrenciaRetorno.ConfirmacaoPedidoDispensaJurosMora:
                        Codigo = idCodigo;
                        Descricao = "Confirmação do Pedido de Dispensa de Juros de Mora";
                        break;

                    default:
                        Codigo = "0";
                        Descricao = "Selecione...";
                        break;
                }
            }
            catch (Exception ex)
            {
                // The original exception is kept as InnerException, so its type and stack trace
                // are still available under the generic message.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        #endregion

        #region Construtores

        /// <summary>
        ///     Construtor do objeto OcorrenciaRetorno.cs que ira facilitar o uso do objeto na geração do arquivo de retorno
        /// </summary>
        public OcorrenciaRetorno()
        {
            // A failure inside Carregar arrives here already wrapped once, and is wrapped a second
            // time with the same message.
            try
            {
                // A default instance therefore carries Codigo "02" and Descricao "Entrada
                // confirmada".
                Carregar("02");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        ///     Construtor do objeto OcorrenciaRetorno.cs que ira facilitar o uso do objeto na geração do arquivo de retorno
        /// </summary>
        public OcorrenciaRetorno(string codigo)
        {
            try
            {
                // The code is used exactly as given, with no trimming or padding. Pass it as it
                // appears in the file, with two digits and a leading zero where needed: "02", not
                // "2".
                Carregar(codigo);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        #endregion

        #region Interface Impl

        /// <summary>
        ///     Carrega todas as ocorrências
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            // This is assigned only inside the try block, so the method either returns a complete
            // list or throws.
            List<IOcorrencia> listaOcorrencia;
            OcorrenciaRetorno ocorrencia;

            try
            {
                ocorrencia = new OcorrenciaRetorno();

                // Enum.GetValues returns the members sorted by their underlying numeric values, so
                // the list order follows the enum, not the string codes. Each member goes to a
                // code and back to a member inside the constructor. For example, Baixa becomes
                // "09", then Baixa again, giving Descricao "Baixa". A member with no case in
                // GetCodigoEspecieByEnum would become "02" and add another Entrada confirmada
                // entry.
                listaOcorrencia = Enum.GetValues(typeof(EnumOcorrenciaRetorno)).Cast<EnumOcorrenciaRetorno>()
                    .Select(item => new OcorrenciaRetorno(GetCodigoEspecieByEnum(item))).Cast<IOcorrencia>().ToList();
            }
            catch (Exception ex)
            {
                // If any single construction fails, the whole call fails and no partial list is
                // returned. The constructor's exception is nested under the message Erro ao listar
                // objetos.
                throw new Exception("Erro ao listar objetos", ex);
            }

            // Each call builds a new list of new objects, so changes a caller makes to it do not
            // affect later calls.
            return listaOcorrencia;
        }

        /// <summary>
        /// This is the inverse of GetEnumEspecieByCodigo for the 52 mapped codes: feeding its
        /// result back through that method returns the same member, as in TituloEmCarteira to "11"
        /// and back to TituloEmCarteira. The result always has two characters, with a leading zero
        /// below "10".
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumOcorrenciaRetorno especie)
        {
            // The cases run in ascending code order, which makes the gaps easy to see. Below "60",
            // the codes "01", "10", "16", "18", "21", "22", "31" and "32" have no member.
            switch (especie)
            {
                // This case and the default both produce "02", so the output alone cannot show
                // which one was taken.
                case EnumOcorrenciaRetorno.EntradaConfirmada:
                    return "02";
                case EnumOcorrenciaRetorno.EntradaRejeitada:
                    return "03";
                case EnumOcorrenciaRetorno.TransferenciaCarteiraEntrada:
                    return "04";
                case EnumOcorrenciaRetorno.TransferenciaCarteiraBaixa:
                    return "05";
                case EnumOcorrenciaRetorno.Liquidacao:
                    return "06";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoDesconto:
                    return "07";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoCancelamentoDesconto:
                    return "08";
                case EnumOcorrenciaRetorno.Baixa:
                    return "09";
                case EnumOcorrenciaRetorno.TituloEmCarteira:
                    return "11";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAbatimento:
                    return "12";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento:
                    return "13";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento:
                    return "14";
                case EnumOcorrenciaRetorno.FrancoPagamento:
                    return "15";
                case EnumOcorrenciaRetorno.LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado:
                    return "17";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoProtesto:
                    return "19";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar:
                    return "20";
                case EnumOcorrenciaRetorno.RemessaCartorio:
                    return "23";
                case EnumOcorrenciaRetorno.RetiradaCartorioManutencaoCarteira:
                    return "24";
                case EnumOcorrenciaRetorno.ProtestadoEBaixado:
                    return "25";
                case EnumOcorrenciaRetorno.InstrucaoRejeitada:
                    return "26";
                case EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados:
                    return "27";
                case EnumOcorrenciaRetorno.DebitoTarifasCustas:
                    return "28";
                // OcorrenciasPagador keeps code "29" here too, even though its case in Carregar is
                // far from "28" and "30".
                case EnumOcorrenciaRetorno.OcorrenciasPagador:
                    return "29";
                case EnumOcorrenciaRetorno.AlteracaoDadosRejeitada:
                    return "30";
                case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoDadosRateioCredito:
                    return "33";
                case EnumOcorrenciaRetorno.ConfirmacaoCancelamentoDadosRateioCredito:
                    return "34";
                case EnumOcorrenciaRetorno.ConfirmacaoDesagendamentoDebitoAutomatico:
                    return "35";
                case EnumOcorrenciaRetorno.ConfirmacaoEnvioEmailSMS:
                    return "36";
                case EnumOcorrenciaRetorno.EnvioEmailSMSRejeitado:
                    return "37";
                case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoPrazoLimiteRecebimento:
                    return "38";
                case EnumOcorrenciaRetorno.ConfirmacaoDispensaPrazoLimiteRecebimento:
                    return "39";
                case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoNumeroTituloDadoBeneficiario:
                    return "40";
                case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoNumeroControleParticipante:
                    return "41";
                case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoDadosPagador:
                    return "42";
                case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoDadosPagadorAvalista:
                    return "43";
                case EnumOcorrenciaRetorno.TituloPagoComChequeDevolvido:
                    return "44";
                case EnumOcorrenciaRetorno.TituloPagoChequeCompensado:
                    return "45";
                case EnumOcorrenciaRetorno.InstrucaoCancelarProtestoConfirmada:
                    return "46";
                case EnumOcorrenciaRetorno.InstrucaoProtestoFinsFalimentaresConfirmada:
                    return "47";
                case EnumOcorrenciaRetorno.ConfirmacaoInstrucaoTransferenciaCarteiraModalidadeCobranca:
                    return "48";
                case EnumOcorrenciaRetorno.AlteracaoContratoCobranca:
                    return "49";
                case EnumOcorrenciaRetorno.TituloPagoComchequePendenteLiquidacao:
                    return "50";
                case EnumOcorrenciaRetorno.TituloDDAReconhecidoPagador:
                    return "51";
                case EnumOcorrenciaRetorno.TituloDDANaoReconhecidoPagador:
                    return "52";
                case EnumOcorrenciaRetorno.TituloDDARecusadoCIP:
                    return "53";
                case EnumOcorrenciaRetorno.ConfirmacaoInstrucaoBaixaTituloNegativadoProtesto:
                    return "54";
                case EnumOcorrenciaRetorno.ConfirmacaoPedidoDispensaMulta:
                    return "55";
                case EnumOcorrenciaRetorno.ConfirmacaoPedidoCobrancaMulta:
                    return "56";
                case EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoCobrancaJuros:
                    return "57";
                case EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoValorDataDesconto:
                    return "58";
                case EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoBeneficiarioTitulo:
                    return "59";
                // This is the highest code this method produces.
                case EnumOcorrenciaRetorno.ConfirmacaoPedidoDispensaJurosMora:
                    return "60";

                // Reached only for a member with no case above. It yields "02", so CarregaTodas
                // would build an Entrada confirmada object for such a member.
                default:
                    return "02";
            }
        }


        /// <summary>
        /// Matches the raw code string against fixed two-character literals. The comparison is
        /// exact and case-sensitive, with no trimming or padding, so "2" and "02 " do not match
        /// "02".
        /// </summary>
        private static EnumOcorrenciaRetorno GetEnumEspecieByCodigo(string codigo)
        {
            // A null string matches no case and goes to default without throwing, as in any C#
            // switch on a string.
            switch (codigo)
            {
                // "02" and every unrecognised string return this same member.
                case "02":
                    return EnumOcorrenciaRetorno.EntradaConfirmada;

                case "03":
                    return EnumOcorrenciaRetorno.EntradaRejeitada;

                case "04":
                    return EnumOcorrenciaRetorno.TransferenciaCarteiraEntrada;

                case "05":
                    return EnumOcorrenciaRetorno.TransferenciaCarteiraBaixa;

                case "06":
                    return EnumOcorrenciaRetorno.Liquidacao;

                case "07":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoDesconto;

                case "08":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoCancelamentoDesconto;

                case "09":
                    return EnumOcorrenciaRetorno.Baixa;

                // The code after "09" is "11", so "10" reaches the default.
                case "11":
                    return EnumOcorrenciaRetorno.TituloEmCarteira;

                case "12":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAbatimento;

                case "13":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento;

                case "14":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento;

                case "15":
                    return EnumOcorrenciaRetorno.FrancoPagamento;

                // "16" and "18" are not listed and reach the default.
                case "17":
                    return EnumOcorrenciaRetorno.LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado;

                case "19":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoProtesto;

                case "20":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar;

                // "21" and "22" are not listed, so "23" follows "20".
                case "23":
                    return EnumOcorrenciaRetorno.RemessaCartorio;

                case "24":
                    return EnumOcorrenciaRetorno.RetiradaCartorioManutencaoCarteira;

                case "25":
                    return EnumOcorrenciaRetorno.ProtestadoEBaixado;

                case "26":
                    return EnumOcorrenciaRetorno.InstrucaoRejeitada;

                case "27":
                    return EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados;

                case "28":
                    return EnumOcorrenciaRetorno.DebitoTarifasCustas;

                case "29":
                    return EnumOcorrenciaRetorno.OcorrenciasPagador;

                case "30":
                    return EnumOcorrenciaRetorno.AlteracaoDadosRejeitada;

                // "31" and "32" are not listed, so "33" follows "30".
                case "33":
                    return EnumOcorrenciaRetorno.ConfirmacaoAlteracaoDadosRateioCredito;

                case "34":
                    return EnumOcorrenciaRetorno.ConfirmacaoCancelamentoDadosRateioCredito;

                case "35":
                    return EnumOcorrenciaRetorno.ConfirmacaoDesagendamentoDebitoAutomatico;

                case "36":
                    return EnumOcorrenciaRetorno.ConfirmacaoEnvioEmailSMS;

                case "37":
                    return EnumOcorrenciaRetorno.EnvioEmailSMSRejeitado;

                case "38":
                    return EnumOcorrenciaRetorno.ConfirmacaoAlteracaoPrazoLimiteRecebimento;

                case "39":
                    return EnumOcorrenciaRetorno.ConfirmacaoDispensaPrazoLimiteRecebimento;

                case "40":
                    return EnumOcorrenciaRetorno.ConfirmacaoAlteracaoNumeroTituloDadoBeneficiario;

                case "41":
                    return EnumOcorrenciaRetorno.ConfirmacaoAlteracaoNumeroControleParticipante;

                case "42":
                    return EnumOcorrenciaRetorno.ConfirmacaoAlteracaoDadosPagador;

                case "43":
                    return EnumOcorrenciaRetorno.ConfirmacaoAlteracaoDadosPagadorAvalista;

                case "44":
                    return EnumOcorrenciaRetorno.TituloPagoComChequeDevolvido;

                case "45":
                    return EnumOcorrenciaRetorno.TituloPagoChequeCompensado;

                case "46":
                    return EnumOcorrenciaRetorno.InstrucaoCancelarProtestoConfirmada;

                case "47":
                    return EnumOcorrenciaRetorno.InstrucaoProtestoFinsFalimentaresConfirmada;

                case "48":
                    return EnumOcorrenciaRetorno.ConfirmacaoInstrucaoTransferenciaCarteiraModalidadeCobranca;

                case "49":
                    return EnumOcorrenciaRetorno.AlteracaoContratoCobranca;

                case "50":
                    return EnumOcorrenciaRetorno.TituloPagoComchequePendenteLiquidacao;

                case "51":
                    return EnumOcorrenciaRetorno.TituloDDAReconhecidoPagador;

                case "52":
                    return EnumOcorrenciaRetorno.TituloDDANaoReconhecidoPagador;

                case "53":
                    return EnumOcorrenciaRetorno.TituloDDARecusadoCIP;

                case "54":
                    return EnumOcorrenciaRetorno.ConfirmacaoInstrucaoBaixaTituloNegativadoProtesto;

                case "55":
                    return EnumOcorrenciaRetorno.ConfirmacaoPedidoDispensaMulta;

                case "56":
                    return EnumOcorrenciaRetorno.ConfirmacaoPedidoCobrancaMulta;

                case "57":
                    return EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoCobrancaJuros;

                case "58":
                    return EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoValorDataDesconto;

                case "59":
                    return EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoBeneficiarioTitulo;

                // "60" is the last code; "61" and above reach the default.
                case "60":
                    return EnumOcorrenciaRetorno.ConfirmacaoPedidoDispensaJurosMora;
                // The default returns EntradaConfirmada instead of signalling an error. The enum
                // alone therefore cannot tell an unknown code from "02", and the original string
                // survives only in the Codigo that Carregar assigns.
                default:
                    return EnumOcorrenciaRetorno.EntradaConfirmada;
            }
        }


        #endregion
    }
}
