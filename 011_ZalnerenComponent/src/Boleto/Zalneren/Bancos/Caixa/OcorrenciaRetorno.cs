/*
 * Translates two-digit occurrence codes into EnumOcorrenciaRetorno members and Portuguese
 * descriptions, and builds IOcorrencia objects from them. A constructor passes a code to Carregar.
 * Carregar resolves the code to a member through GetEnumEspecieByCodigo, then sets the inherited
 * Codigo and Descricao from a second switch keyed on that member. CarregaTodas works the other way
 * for each enum member: it turns the member into a code with GetCodigoEspecieByEnum and constructs
 * an instance from that code. The two static switches and the switch in Carregar must list the
 * same members and codes, because each path depends on the others to round-trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa
{
    /// <summary>
    /// The class declares no fields of its own. An instance's state is the Codigo and Descricao it
    /// inherits, and both are set during construction through Carregar.
    /// </summary>
    public class OcorrenciaRetorno : AbstractOcorrencia, IOcorrencia
    {
        #region Static Methods
        /// <summary>
        /// Gives the two-digit code for a member, the reverse of the lookup below. The codes are
        /// not contiguous (10, 11, 15, 16 and others have no member), so a new member needs a case
        /// here, one in GetEnumEspecieByCodigo and one in Carregar. Example: Baixa returns "09",
        /// and GetEnumEspecieByCodigo maps "09" back to Baixa.
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumOcorrenciaRetorno especie)
        {
            switch (especie)
            {
                case EnumOcorrenciaRetorno.SolicitacaoImpressaoTitulosConfirmada:
                    return "01";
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
                case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAbatimento:
                    return "12";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento:
                    return "13";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento:
                    return "14";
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
                case EnumOcorrenciaRetorno.AlteracaoDadosRejeitada:
                    return "30";
                case EnumOcorrenciaRetorno.ConfirmacaoInclusaoBancoPagador:
                    return "35";
                case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoBancoPagador:
                    return "36";
                case EnumOcorrenciaRetorno.ConfirmacaoExclusaoBancoPagador:
                    return "37";
                case EnumOcorrenciaRetorno.EmissaoBoletoBancoPagador:
                    return "38";
                case EnumOcorrenciaRetorno.ManutencaoPagadorRejeitada:
                    return "39";
                case EnumOcorrenciaRetorno.EntradaTituloBancoPagadorRejeitada:
                    return "40";
                case EnumOcorrenciaRetorno.ManutencaoBancoPagadorRejeitada:
                    return "41";
                case EnumOcorrenciaRetorno.EstornoBaixaLiquidacao:
                    return "44";
                case EnumOcorrenciaRetorno.AlteracaoDados:
                    return "45";
                // A member without a case here gets "02", the same code the parameterless
                // constructor uses, so it loads as Entrada confirmada.
                default:
                    return "02";
            }
        }

        /// <summary>
        /// This is the inverse of GetCodigoEspecieByEnum. Any unknown code and any code padded
        /// another way resolve to EntradaConfirmada.
        /// </summary>
        private static EnumOcorrenciaRetorno GetEnumEspecieByCodigo(string codigo)
        {
            // The switch compares the whole string ordinally. A null code also reaches the default
            // branch, because no case matches null.
            switch (codigo)
            {
                case "01":
                    return EnumOcorrenciaRetorno.SolicitacaoImpressaoTitulosConfirmada;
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
                case "12":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAbatimento;
                case "13":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento;
                case "14":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento;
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
                case "30":
                    return EnumOcorrenciaRetorno.AlteracaoDadosRejeitada;
                case "35":
                    return EnumOcorrenciaRetorno.ConfirmacaoInclusaoBancoPagador;
                case "36":
                    return EnumOcorrenciaRetorno.ConfirmacaoAlteracaoBancoPagador;
                case "37":
                    return EnumOcorrenciaRetorno.ConfirmacaoExclusaoBancoPagador;
                case "38":
                    return EnumOcorrenciaRetorno.EmissaoBoletoBancoPagador;
                case "39":
                    return EnumOcorrenciaRetorno.ManutencaoPagadorRejeitada;
                case "40":
                    return EnumOcorrenciaRetorno.EntradaTituloBancoPagadorRejeitada;
                case "41":
                    return EnumOcorrenciaRetorno.ManutencaoBancoPagadorRejeitada;
                case "44":
                    return EnumOcorrenciaRetorno.EstornoBaixaLiquidacao;
                case "45":
                    return EnumOcorrenciaRetorno.AlteracaoDados;
                default:
                    return EnumOcorrenciaRetorno.EntradaConfirmada;
            }
        }

        /// <summary>
        /// Fills Codigo and Descricao from an incoming code. The code is first resolved to a
        /// member, and the member then picks the text. Every matched case assigns the input string
        /// itself to Codigo, not a code rebuilt from the member.
        /// </summary>
        private void Carregar(string idCodigo)
        {
            try
            {
                // An unrecognised or null code comes back as EntradaConfirmada. Input "99"
                // therefore ends with Codigo "99" and Descricao "Entrada confirmada", and a caller
                // cannot tell it from a real "02" by the description alone.
                var especie = GetEnumEspecieByCodigo(idCodigo);
                // The switch keys on the member rather than the raw string, so every input that
                // resolves to one member shares that member's text.
                switch (especie)
                {
                    case EnumOcorrenciaRetorno.SolicitacaoImpressaoTitulosConfirmada:
                        Codigo = idCodigo;
                        Descricao = "Solicitação de impressão de títulos confirmada";
                        break;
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
                    case EnumOcorrenciaRetorno.Liquidacao:
                        Codigo = idCodigo;
                        Descricao = "Liquidação";
                        break;
                    case EnumOcorrenciaRetorno.Baixa:
                        Codigo = idCodigo;
                        Descricao = "Baixa";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoDesconto:
                        Codigo = idCodigo;
                        Descricao = "Confirmação do Recebimento da Instrução de Desconto ";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoCancelamentoDesconto:
                        Codigo = idCodigo;
                        Descricao = "Confirmação do Recebimento do Cancelamento do Desconto ";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAbatimento:
                        Codigo = idCodigo;
                        Descricao = "Confirmação recebimento instrução de abatimento ";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento:
                        Codigo = idCodigo;
                        Descricao = "Confirmação recebimento instrução de cancelamento abatimento";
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
                    case EnumOcorrenciaRetorno.ConfirmacaoInclusaoBancoPagador:
                        Codigo = idCodigo;
                        Descricao = "Confirmação de Inclusão Banco de Pagador";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoAlteracaoBancoPagador:
                        Codigo = idCodigo;
                        Descricao = "Confirmação de Alteração Banco de Pagador ";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoExclusaoBancoPagador:
                        Codigo = idCodigo;
                        Descricao = "Confirmação de Exclusão Banco de Pagador ";
                        break;
                    case EnumOcorrenciaRetorno.EmissaoBoletoBancoPagador:
                        Codigo = idCodigo;
                        Descricao = "Emissão de Boletos de Banco de Pagador ";
                        break;
                    case EnumOcorrenciaRetorno.ManutencaoPagadorRejeitada:
                        Codigo = idCodigo;
                        Descricao = "Manutenção de Pagador Rejeitada ";
                        break;
                    case EnumOcorrenciaRetorno.EntradaTituloBancoPagadorRejeitada:
                        Codigo = idCodigo;
                        Descricao = "Entrada de Título via Banco de Pagador Rejeitada ";
                        break;
                    case EnumOcorrenciaRetorno.ManutencaoBancoPagadorRejeitada:
                        Codigo = idCodigo;
                        Descricao = "Manutenção de Banco de Pagador Rejeitada ";
                        break;
                    case EnumOcorrenciaRetorno.EstornoBaixaLiquidacao:
                        Codigo = idCodigo;
                        Descricao = "Estorno de Baixa / Liquidação ";
                        break;
                    case EnumOcorrenciaRetorno.AlteracaoDados:
                        Codigo = idCodigo;
                        Descricao = "Alteração de Dados";
                        break;
                    // A member that is added to the enum and to GetEnumEspecieByCodigo but gets no
                    // case here ends up with code "0" and the placeholder text instead of the
                    // incoming code.
                    default:
                        Codigo = "0";
                        Descricao = "Selecione...";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rewraps any failure with a generic message and keeps the original as
                // InnerException. The constructors wrap again, so a failure here reaches the
                // caller two layers deep.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        #endregion

        #region Construtores
        /// <summary>
        /// With no argument, the new instance describes code "02", Entrada confirmada.
        /// </summary>
        public OcorrenciaRetorno()
        {
            try
            {
                // Goes through Carregar rather than assigning the properties directly, so the
                // default object gets the same description as new OcorrenciaRetorno("02").
                Carregar("02");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Takes the code as text exactly as given, so "6" and "06" differ: "6" loads the Entrada
        /// confirmada text but keeps Codigo "6".
        /// </summary>
        public OcorrenciaRetorno(string codigo)
        {
            try
            {
                Carregar(codigo);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Builds a new list with one instance per enum member, in the order Enum.GetValues yields
        /// them. That order follows the members' underlying values, not the two-digit codes.
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                // Enum.GetValues returns an array typed as the enum itself, which is what allows
                // the cast to EnumOcorrenciaRetorno[].
                var enums = ((EnumOcorrenciaRetorno[])Enum.GetValues(typeof(EnumOcorrenciaRetorno))).Cast<EnumOcorrenciaRetorno>();
                // Each member is turned into its code and loaded back, so a member without a
                // code case would add a second "02" entry.
                var list = enums.Select(item => new OcorrenciaRetorno(GetCodigoEspecieByEnum(item))).Cast<IOcorrencia>().ToList();
                // Each call allocates new instances, and the returned list belongs to the caller.
                return list;
            }
            catch (Exception ex)
            {
                // Wraps with a listing message. The Select runs lazily inside ToList within this
                // try, so a constructor failure, already wrapped twice, arrives here three layers
                // deep.
                throw new Exception("Erro ao listar objetos", ex);
            }
        }
        #endregion
    }
}
