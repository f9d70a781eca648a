/*
 * Maps return occurrence kinds, held as EnumOcorrenciaRetorno values, to two-digit text codes and
 * Portuguese labels, and builds objects that each carry one code and its label. Each constructor
 * passes a code to Carregar. Carregar picks the enum value with GetEnumEspecieByCodigo and sets
 * Descricao from it, but copies the caller's string straight into Codigo instead of rebuilding it
 * from the enum. The parameterless constructor loads "02". CarregaTodas builds one object per enum
 * member by turning each member into its code with GetCodigoEspecieByEnum. The two lookup switches
 * must list the same pairs, or CarregaTodas would attach a code to the wrong label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Interface;
using Zalneren.Component.Boleto.Dto.Enum;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil
{
    /// <summary>
    /// Unlike Ocorrencia, Codigo here is whatever text the constructor received, so it can differ
    /// from the code behind the label. For example, "99" gives Codigo "99" with Descricao "Entrada
    /// confirmada", and null is assigned to Codigo as it is.
    /// </summary>
    public class OcorrenciaRetorno : AbstractOcorrencia, IOcorrencia
    {
        #region MEUS METODOS

        /// <summary>
        /// VERIFICA OS CODIGOS E RETORNA UM CORRESPONDENTE
        /// </summary>
        /// <param name="especie"></param>
        /// <returns></returns>
        private static string GetCodigoEspecieByEnum(EnumOcorrenciaRetorno especie)
        {
            // Returns the code for an enum value. A value with no case falls to "02", the same
            // code as EntradaConfirmada. Between 02 and 30, the codes 07, 08, 10, 16, 18, 21 and
            // 22 have no member, and above 30 only 44 and 50 are mapped.
            switch (especie)
            {
                //Remessa-registro de títulos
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
                case EnumOcorrenciaRetorno.OcorrenciasPagador:
                    return "29";
                case EnumOcorrenciaRetorno.AlteracaoDadosRejeitada:
                    return "30";

                //TARIFAS
                case EnumOcorrenciaRetorno.TituloPagoComChequeDevolvido:
                    return "44";
                case EnumOcorrenciaRetorno.TituloPagoComchequePendenteCompensacao:
                    return "50";

                default://nao definido
                    return "02";
            }
        }

        /// <summary>
        /// VERIFICA OS CODIGOS E RETORNA UM CORRESPONDENTE
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        private static EnumOcorrenciaRetorno GetEnumEspecieByCodigo(string codigo)
        {
            // Matching is exact and case-sensitive on the whole string. "2", " 02", empty text and
            // null match nothing and yield EntradaConfirmada, so a blank or malformed return code
            // is labelled as a confirmed entry.
            switch (codigo)
            {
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
                case "09":
                    return EnumOcorrenciaRetorno.Baixa;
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
                case "17":
                    return EnumOcorrenciaRetorno.LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado;
                case "19":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoProtesto;
                case "20":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar;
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

                //TARIFAS
                case "44":
                    return EnumOcorrenciaRetorno.TituloPagoComChequeDevolvido;
                case "50":
                    return EnumOcorrenciaRetorno.TituloPagoComchequePendenteCompensacao;
                default:
                    return EnumOcorrenciaRetorno.EntradaConfirmada;
            }
        }

        /// <summary>
        /// CARREGA O OBJETO BASEADO EM UM IDCODIGO
        /// </summary>
        /// <param name="idCodigo"></param>
        private void Carregar(string idCodigo)
        {
            // Failures are wrapped in Erro ao carregar objeto here and wrapped again by the
            // constructors, so the original error sits two InnerException levels down.
            try
            {
                // Worked example: "06" maps to Liquidacao, so Codigo becomes "06" and Descricao
                // becomes "Liquidação". "07" has no case in GetEnumEspecieByCodigo, so it maps to
                // EntradaConfirmada, and the object holds Codigo "07" with Descricao "Entrada
                // confirmada".
                switch (GetEnumEspecieByCodigo(idCodigo))
                {
                    case EnumOcorrenciaRetorno.EntradaConfirmada:
                        // Every case copies idCodigo unchanged. Code that compares Codigo must
                        // therefore use the exact text that was passed in, padding and all.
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
                    case EnumOcorrenciaRetorno.Liquidacao:
                        Codigo = idCodigo;
                        Descricao = "Liquidação";
                        break;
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
                    // The order of cases here does not matter, because each enum value matches
                    // only its own case. The order differs from the lookup tables above.
                    case EnumOcorrenciaRetorno.FrancoPagamento:
                        Codigo = idCodigo;
                        Descricao = "Franco de Pagamento";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento:
                        Codigo = idCodigo;
                        Descricao = "Confirmação recebimento instrução alteração de vencimento";
                        break;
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
                    case EnumOcorrenciaRetorno.AlteracaoDadosRejeitada:
                        Codigo = idCodigo;
                        Descricao = "Alteração de Dados Rejeitada ";
                        break;
                    case EnumOcorrenciaRetorno.OcorrenciasPagador:
                        Codigo = idCodigo;
                        Descricao = "Ocorrências do Pagador";
                        break;
                    // Several labels in this switch end with a trailing space, and Descricao keeps
                    // it, so exact string comparisons against these labels must include the space.
                    case EnumOcorrenciaRetorno.TituloPagoComChequeDevolvido:
                        Codigo = idCodigo;
                        Descricao = "Título pago com cheque devolvido ";
                        break;
                    case EnumOcorrenciaRetorno.TituloPagoComchequePendenteCompensacao:
                        Codigo = idCodigo;
                        Descricao = "Título pago com cheque pendente de liquidação ";
                        break;
                    default:
                        Codigo = "0";
                        Descricao = "Selecione...";
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        #endregion
        /// <summary>
        /// Loads "02". Any code that GetEnumEspecieByCodigo does not recognize gets the same label,
        /// but Codigo keeps the text that was passed in.
        /// </summary>
        public OcorrenciaRetorno()
        {
            try
            {
                Carregar("02");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        /// <summary>
        /// ESTE METODO RECEBE UM CODIGO E GERA UM OBJETO COM O TIPO DE OCORRENCIA
        /// </summary>
        /// <param name="codigo"></param>
        public OcorrenciaRetorno(string codigo)
        {
            // The text passed here becomes Codigo unchanged, even when it matches no known code.
            try
            {
                Carregar(codigo);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        /// <summary>
        /// ESTE METODO LISTA TODAS AS EXTENCIES POSSIVEIS
        /// </summary>
        /// <returns></returns>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                // Forçar um objeto para carregar o ENUM
                new OcorrenciaRetorno();

                // Enum.GetValues yields the members sorted by their underlying values. Each member
                // goes through GetCodigoEspecieByEnum and then the string constructor, so every
                // entry's Codigo is a code from that table. A member with no case there would
                // produce a second "02" Entrada confirmada entry. Each call builds a new list.
                return Enum.GetValues(typeof(EnumOcorrenciaRetorno)).Cast<EnumOcorrenciaRetorno>().Select(item => new OcorrenciaRetorno(GetCodigoEspecieByEnum(item))).Cast<IOcorrencia>().ToList();
            }
            catch (Exception ex)
            {
                // Errors from the constructors arrive already wrapped and are wrapped once more
                // under Erro ao listar objetos.
                throw new Exception("Erro ao listar objetos", ex);
            }
        }

    }
}
