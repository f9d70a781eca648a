/*
 * Describes return-file occurrence codes: a two-digit string is matched to EnumOcorrenciaRetorno,
 * and the inherited Codigo and Descricao are set from it. Unlike the instruction class, Carregar
 * stores the caller's string as Codigo, so only Descricao is normalised; an unmatched code such as
 * "99" keeps Codigo "99" but gets the "Entrada Confirmada" label. The default constructor loads
 * "02". CarregaTodas builds one object per enum member by turning each member into its code and
 * constructing from that code. Codes are matched exactly as strings, with no trimming or padding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco
{
    public class OcorrenciaRetorno : Abstract.AbstractOcorrencia, IOcorrencia
    {
        /// <summary>
        /// Enum-to-code lookup, used inside this class only by CarregaTodas. The codes skip 01, 04,
        /// 05, 07, 08, 26, 31, 36 to 39, 41 to 54, 56 to 67 and 70 to 72. An enum value with no
        /// case gets "02", the same as EntradaConfirmada.
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumOcorrenciaRetorno especie)
        {
            switch (especie)
            {
                // Adding a code needs a case here, one in GetEnumEspecieByCodigo and a label in
                // Carregar. Without the reverse case, the new code gets the "Entrada Confirmada"
                // label; without this one, CarregaTodas lists it as "02".
                case EnumOcorrenciaRetorno.EntradaConfirmada:
                    return "02";
                case EnumOcorrenciaRetorno.EntradaRejeitada:
                    return "03";
                case EnumOcorrenciaRetorno.LiquidacaoNormal:
                    return "06";
                case EnumOcorrenciaRetorno.BaixadoAutomaticoViaArquivo:
                    return "09";
                case EnumOcorrenciaRetorno.BaixadoConformeInstrucoesAgencia:
                    return "10";
                case EnumOcorrenciaRetorno.EmSerArquivoTitulosPendentes:
                    return "11";
                case EnumOcorrenciaRetorno.AbatimentoConcedido:
                    return "12";
                case EnumOcorrenciaRetorno.AbatimentoCancelado:
                    return "13";
                case EnumOcorrenciaRetorno.VencimentoAlterado:
                    return "14";
                case EnumOcorrenciaRetorno.LiquidacaoCartorio:
                    return "15";
                case EnumOcorrenciaRetorno.TituloPagoChequeVinculado:
                    return "16";
                case EnumOcorrenciaRetorno.LiquidacaoAposBaixaTituloNaoRegistrado:
                    return "17";
                case EnumOcorrenciaRetorno.AcertoDepositaria:
                    return "18";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebInstProtesto:
                    return "19";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustacaoProtesto:
                    return "20";
                case EnumOcorrenciaRetorno.AcertoControleParticipante:
                    return "21";
                case EnumOcorrenciaRetorno.TituloComPagamentoCancelado:
                    return "22";
                case EnumOcorrenciaRetorno.EntradaTituloCartorio:
                    return "23";
                case EnumOcorrenciaRetorno.EntradaRejeitadaCEPIrregular:
                    return "24";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebInstProtestoFalimentar:
                    return "25";
                case EnumOcorrenciaRetorno.BaixaRejeitada:
                    return "27";
                case EnumOcorrenciaRetorno.DebitoTarifasCustas:
                    return "28";
                case EnumOcorrenciaRetorno.OcorrenciasPagador:
                    return "29";
                case EnumOcorrenciaRetorno.AlteracaoOutrosDadosRejeitados:
                    return "30";
                case EnumOcorrenciaRetorno.InstrucaoRejeitada:
                    return "32";
                case EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados:
                    return "33";
                case EnumOcorrenciaRetorno.RetiradoCartorioManutencaoCarteira:
                    return "34";
                case EnumOcorrenciaRetorno.DesagendamentoDebitoAutomatico:
                    return "35";
                case EnumOcorrenciaRetorno.EstornoPagamento:
                    return "40";
                case EnumOcorrenciaRetorno.SustadoJudicial:
                    return "55";
                case EnumOcorrenciaRetorno.AcertoDadosRateioCredito:
                    return "68";
                case EnumOcorrenciaRetorno.CancelamentoDadosRateio:
                    return "69";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebPedidoNegativacao:
                    return "73";
                case EnumOcorrenciaRetorno.ConfirmacaoPedidoExclNegativacao:
                    return "74";
                // Matches the default of GetEnumEspecieByCodigo, so a member without a case and an
                // unknown code string both end up at EntradaConfirmada.
                default:
                    return "02";
            }
        }

        /// <summary>
        /// Exact string match on 34 codes; anything else, including null, empty, "2" or "2 ",
        /// returns EntradaConfirmada without an error. Several strings overlap with Ocorrencia but
        /// mean something else here: "06" is LiquidacaoNormal here and AlteracaoVencimento there,
        /// so a code must be read with the right class.
        /// </summary>
        private static EnumOcorrenciaRetorno GetEnumEspecieByCodigo(string codigo)
        {
            switch (codigo)
            {
                // First case, and also the value the default returns, so "02" and unknown codes
                // share an enum value and cannot be told apart from the enum alone.
                case "02":
                    return EnumOcorrenciaRetorno.EntradaConfirmada;
                case "03":
                    return EnumOcorrenciaRetorno.EntradaRejeitada;
                case "06":
                    return EnumOcorrenciaRetorno.LiquidacaoNormal;
                case "09":
                    return EnumOcorrenciaRetorno.BaixadoAutomaticoViaArquivo;
                case "10":
                    return EnumOcorrenciaRetorno.BaixadoConformeInstrucoesAgencia;
                case "11":
                    return EnumOcorrenciaRetorno.EmSerArquivoTitulosPendentes;
                case "12":
                    return EnumOcorrenciaRetorno.AbatimentoConcedido;
                case "13":
                    return EnumOcorrenciaRetorno.AbatimentoCancelado;
                case "14":
                    return EnumOcorrenciaRetorno.VencimentoAlterado;
                case "15":
                    return EnumOcorrenciaRetorno.LiquidacaoCartorio;
                case "16":
                    return EnumOcorrenciaRetorno.TituloPagoChequeVinculado;
                case "17":
                    return EnumOcorrenciaRetorno.LiquidacaoAposBaixaTituloNaoRegistrado;
                case "18":
                    return EnumOcorrenciaRetorno.AcertoDepositaria;
                case "19":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebInstProtesto;
                case "20":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustacaoProtesto;
                case "21":
                    return EnumOcorrenciaRetorno.AcertoControleParticipante;
                case "22":
                    return EnumOcorrenciaRetorno.TituloComPagamentoCancelado;
                case "23":
                    return EnumOcorrenciaRetorno.EntradaTituloCartorio;
                case "24":
                    return EnumOcorrenciaRetorno.EntradaRejeitadaCEPIrregular;
                case "25":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebInstProtestoFalimentar;
                // The list jumps from "25" to "27" because there is no case for "26"; a "26" read
                // from a file is therefore labelled "Entrada Confirmada" by Carregar.
                case "27":
                    return EnumOcorrenciaRetorno.BaixaRejeitada;
                case "28":
                    return EnumOcorrenciaRetorno.DebitoTarifasCustas;
                case "29":
                    return EnumOcorrenciaRetorno.OcorrenciasPagador;
                case "30":
                    return EnumOcorrenciaRetorno.AlteracaoOutrosDadosRejeitados;
                case "32":
                    return EnumOcorrenciaRetorno.InstrucaoRejeitada;
                case "33":
                    return EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados;
                case "34":
                    return EnumOcorrenciaRetorno.RetiradoCartorioManutencaoCarteira;
                case "35":
                    return EnumOcorrenciaRetorno.DesagendamentoDebitoAutomatico;
                case "40":
                    return EnumOcorrenciaRetorno.EstornoPagamento;
                // Nothing between "40" and "55" or between "55" and "68" is matched, so every code
                // in those ranges takes the fallback.
                case "55":
                    return EnumOcorrenciaRetorno.SustadoJudicial;
                case "68":
                    return EnumOcorrenciaRetorno.AcertoDadosRateioCredito;
                case "69":
                    return EnumOcorrenciaRetorno.CancelamentoDadosRateio;
                case "73":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebPedidoNegativacao;
                case "74":
                    return EnumOcorrenciaRetorno.ConfirmacaoPedidoExclNegativacao;
                default:
                    return EnumOcorrenciaRetorno.EntradaConfirmada;
            }
        }

        /// <summary>
        /// The enum chosen only picks the label; every case assigns idCodigo itself to Codigo. For
        /// example, "06" gives Codigo "06" and "Liquidação Normal". "6" misses the lookup and falls
        /// to EntradaConfirmada, giving Codigo "6" with "Entrada Confirmada". Null gives a null
        /// Codigo with that same label.
        /// </summary>
        private void Carregar(string idCodigo)
        {
            try
            {
                switch (OcorrenciaRetorno.GetEnumEspecieByCodigo(idCodigo))
                {
                    // Shared landing point for "02" and for every unmatched code, so a Descricao
                    // of "Entrada Confirmada" alone does not prove the code was "02"; check Codigo
                    // for that.
                    case EnumOcorrenciaRetorno.EntradaConfirmada:
                        this.Codigo = idCodigo;
                        this.Descricao = "Entrada Confirmada";
                        break;
                    case EnumOcorrenciaRetorno.EntradaRejeitada:
                        this.Codigo = idCodigo;
                        this.Descricao = "Entrada Rejeitada";
                        break;
                    case EnumOcorrenciaRetorno.LiquidacaoNormal:
                        this.Codigo = idCodigo;
                        this.Descricao = "Liquidação Normal";
                        break;
                    case EnumOcorrenciaRetorno.BaixadoAutomaticoViaArquivo:
                        this.Codigo = idCodigo;
                        this.Descricao = "Baixado Automat. via Arquivo";
                        break;
                    case EnumOcorrenciaRetorno.BaixadoConformeInstrucoesAgencia:
                        this.Codigo = idCodigo;
                        this.Descricao = "Baixado conforme instruções da Agência";
                        break;
                    case EnumOcorrenciaRetorno.EmSerArquivoTitulosPendentes:
                        this.Codigo = idCodigo;
                        // This label ends with a space, so exact comparisons against Descricao
                        // must include it; the labels for "32" and "40" end with a space too.
                        this.Descricao = "Em Ser - Arquivo de Títulos pendentes ";
                        break;
                    case EnumOcorrenciaRetorno.AbatimentoConcedido:
                        this.Codigo = idCodigo;
                        this.Descricao = "Abatimento Concedido";
                        break;
                    case EnumOcorrenciaRetorno.AbatimentoCancelado:
                        this.Codigo = idCodigo;
                        this.Descricao = "Abatimento Cancelado";
                        break;
                    case EnumOcorrenciaRetorno.VencimentoAlterado:
                        this.Codigo = idCodigo;
                        this.Descricao = "Vencimento Alterado";
                        break;
                    case EnumOcorrenciaRetorno.LiquidacaoCartorio:
                        this.Codigo = idCodigo;
                        this.Descricao = "Liquidação em Cartório";
                        break;
                    case EnumOcorrenciaRetorno.TituloPagoChequeVinculado:
                        this.Codigo = idCodigo;
                        // The separator in this label is an en dash, unlike the plain hyphen used
                        // for "11", which matters for any exact text match.
                        this.Descricao = "Título Pago em Cheque – Vinculado";
                        break;
                    case EnumOcorrenciaRetorno.LiquidacaoAposBaixaTituloNaoRegistrado:
                        this.Codigo = idCodigo;
                        this.Descricao = "Liquidação após baixa ou Título não registrado";
                        break;
                    case EnumOcorrenciaRetorno.AcertoDepositaria:
                        this.Codigo = idCodigo;
                        this.Descricao = "Acerto de Depositária";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoRecebInstProtesto:
                        this.Codigo = idCodigo;
                        this.Descricao = "Confirmação Receb. Inst. de Protesto";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustacaoProtesto:
                        this.Codigo = idCodigo;
                        this.Descricao = "Confirmação Recebimento Instrução Sustação de Protesto";
                        break;
                    case EnumOcorrenciaRetorno.AcertoControleParticipante:
                        this.Codigo = idCodigo;
                        this.Descricao = "Acerto do Controle do Participante";
                        break;
                    case EnumOcorrenciaRetorno.TituloComPagamentoCancelado:
                        this.Codigo = idCodigo;
                        this.Descricao = "Título Com Pagamento Cancelado";
                        break;
                    case EnumOcorrenciaRetorno.EntradaTituloCartorio:
                        this.Codigo = idCodigo;
                        this.Descricao = "Entrada do Título em Cartório";
                        break;
                    case EnumOcorrenciaRetorno.EntradaRejeitadaCEPIrregular:
                        this.Codigo = idCodigo;
                        this.Descricao = "Entrada rejeitada por CEP Irregular";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoRecebInstProtestoFalimentar:
                        this.Codigo = idCodigo;
                        this.Descricao = "Confirmação Receb.Inst.de Protesto Falimentar";
                        break;
                    case EnumOcorrenciaRetorno.BaixaRejeitada:
                        this.Codigo = idCodigo;
                        this.Descricao = "Baixa Rejeitada";
                        break;
                    case EnumOcorrenciaRetorno.DebitoTarifasCustas:
                        this.Codigo = idCodigo;
                        this.Descricao = "Débito de tarifas/custas";
                        break;
                    case EnumOcorrenciaRetorno.OcorrenciasPagador:
                        this.Codigo = idCodigo;
                        this.Descricao = "Ocorrências do Pagador";
                        break;
                    case EnumOcorrenciaRetorno.AlteracaoOutrosDadosRejeitados:
                        this.Codigo = idCodigo;
                        this.Descricao = "Alteração de Outros Dados Rejeitados";
                        break;
                    case EnumOcorrenciaRetorno.InstrucaoRejeitada:
                        this.Codigo = idCodigo;
                        this.Descricao = "Instrução Rejeitada ";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados:
                        this.Codigo = idCodigo;
                        this.Descricao = "Confirmação Pedido Alteração Outros Dados";
                        break;
                    case EnumOcorrenciaRetorno.RetiradoCartorioManutencaoCarteira:
                        this.Codigo = idCodigo;
                        this.Descricao = "Retirado de Cartório e Manutenção Carteira";
                        break;
                    case EnumOcorrenciaRetorno.DesagendamentoDebitoAutomatico:
                        this.Codigo = idCodigo;
                        this.Descricao = "Desagendamento do débito automático";
                        break;
                    case EnumOcorrenciaRetorno.EstornoPagamento:
                        this.Codigo = idCodigo;
                        this.Descricao = "Estorno de pagamento ";
                        break;
                    case EnumOcorrenciaRetorno.SustadoJudicial:
                        this.Codigo = idCodigo;
                        this.Descricao = "Sustado judicial";
                        break;
                    case EnumOcorrenciaRetorno.AcertoDadosRateioCredito:
                        this.Codigo = idCodigo;
                        this.Descricao = "Acerto dos dados do rateio de Crédito";
                        break;
                    case EnumOcorrenciaRetorno.CancelamentoDadosRateio:
                        this.Codigo = idCodigo;
                        this.Descricao = "Cancelamento dos dados do rateio";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoRecebPedidoNegativacao:
                        this.Codigo = idCodigo;
                        this.Descricao = "Confirmação Receb. Pedido de Negativação";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoPedidoExclNegativacao:
                        this.Codigo = idCodigo;
                        this.Descricao = "Confir Pedido de Excl de Negat";
                        break;
                    default:
                        this.Codigo = "0";
                        this.Descricao = "Selecione...";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rethrows any failure as a plain Exception with this message and the cause as
                // InnerException; the constructors wrap it once more.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        public OcorrenciaRetorno()
        {
            try
            {
                // Goes through the same Carregar path, so the result equals new
                // OcorrenciaRetorno("02"): code "02", "Entrada Confirmada".
                this.Carregar("02");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Any string is accepted as is; Carregar decides what an unmatched code turns into.
        /// </summary>
        public OcorrenciaRetorno(string codigo)
        {
            try
            {
                this.Carregar(codigo);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Enumerates EnumOcorrenciaRetorno in ascending underlying value, maps each member to its
        /// code and constructs from that code. Because those codes come from
        /// GetCodigoEspecieByEnum, every entry's Codigo is one of the 34 listed strings.
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                new Ocorrencia();
                // The round trip from member to code and back gives one entry for each member that
                // has its own case; a member without one becomes a second "02" entry. Select is
                // lazy, so the constructors run inside ToList and their errors are caught below.
                return Enum.GetValues(typeof(EnumOcorrenciaRetorno))
                             .Cast<EnumOcorrenciaRetorno>()
                             .Select(item => new OcorrenciaRetorno(OcorrenciaRetorno.GetCodigoEspecieByEnum(item)))
                             .Cast<IOcorrencia>()
                             .ToList();
            }
            catch (Exception ex)
            {
                // An error from Carregar reaches here already wrapped twice as "Erro ao carregar
                // objeto" and is wrapped a third time.
                throw new Exception("Erro ao listar objetos", ex);
            }
        }
    }
}
