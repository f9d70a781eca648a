/*
 * Converts the two-digit codes of EnumOcorrenciaRetorno to and from enum members, and gives each
 * one a Portuguese description. It has the same shape as the remittance Ocorrencia class: two
 * private switches form a code-to-member table and its inverse, the constructors funnel into
 * Carregar, and CarregaTodas lists one instance per enum value. Unlike that class, Carregar stores
 * the caller's code string exactly as given. Codigo therefore reflects what was passed in, while
 * Descricao reflects the member the code resolved to.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

#endregion

namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil
{
    /// <summary>
    /// Carries the same Codigo and Descricao pair as Ocorrencia, but over the EnumOcorrenciaRetorno
    /// code set, where the default and lowest code is "02" rather than "01".
    /// </summary>
    public class OcorrenciaRetorno : AbstractOcorrencia, IOcorrencia
    {
        #region "GetValue"

        /// <summary>
        /// The codes are sparse: "01", "07", "08", "10", "16", "18", "21", "22", "31" to "43" and
        /// "45" to "49" have no member. Each mapping is therefore an explicit case and cannot be
        /// derived from a position.
        /// </summary>
        private static String GetCodigoEspecieByEnum(EnumOcorrenciaRetorno especie)
        {
            switch (especie)
            {
                case (EnumOcorrenciaRetorno.EntradaConfirmada):
                    return "02";

                case (EnumOcorrenciaRetorno.EntradaRejeitada):
                    return "03";

                case (EnumOcorrenciaRetorno.TransferenciaCarteiraEntrada):
                    return "04";

                case (EnumOcorrenciaRetorno.TransferenciaCarteiraBaixa):
                    return "05";

                case (EnumOcorrenciaRetorno.Liquidacao):
                    return "06";

                case (EnumOcorrenciaRetorno.Baixa):
                    return "09";

                case (EnumOcorrenciaRetorno.TituloEmCarteira):
                    return "11";

                case (EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAbatimento):
                    return "12";

                case (EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento):
                    return "13";

                case (EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento):
                    return "14";

                case (EnumOcorrenciaRetorno.FrancoPagamento):
                    return "15";

                case (EnumOcorrenciaRetorno.LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado):
                    return "17";

                case (EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoProtesto):
                    return "19";

                case (EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar):
                    return "20";

                case (EnumOcorrenciaRetorno.RemessaCartorio):
                    return "23";

                case (EnumOcorrenciaRetorno.RetiradaCartorioManutencaoCarteira):
                    return "24";

                case (EnumOcorrenciaRetorno.ProtestadoEBaixado):
                    return "25";

                case (EnumOcorrenciaRetorno.InstrucaoRejeitada):
                    return "26";

                case (EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados):
                    return "27";

                case (EnumOcorrenciaRetorno.DebitoTarifasCustas):
                    return "28";

                case (EnumOcorrenciaRetorno.OcorrenciasPagador):
                    return "29";

                case (EnumOcorrenciaRetorno.AlteracaoDadosRejeitada):
                    return "30";

                case (EnumOcorrenciaRetorno.TituloPagoComChequeDevolvido):
                    return "44";

                case (EnumOcorrenciaRetorno.TituloPagoComchequePendenteCompensacao):
                    return "50";

                // A member with no case above is written as "02", the class's default code.
                default:
                    return "02";
            }
        }

        /// <summary>
        /// Exact, case-sensitive string match in which zero padding matters, so "6" is not treated
        /// as "06".
        /// </summary>
        private static EnumOcorrenciaRetorno GetEnumEspecieByCodigo(String codigo)
        {
            // A null codigo falls to the default branch; it does not throw.
            switch (codigo)
            {
                case ("02"):
                    return EnumOcorrenciaRetorno.EntradaConfirmada;

                case ("03"):
                    return EnumOcorrenciaRetorno.EntradaRejeitada;

                case ("04"):
                    return EnumOcorrenciaRetorno.TransferenciaCarteiraEntrada;

                case ("05"):
                    return EnumOcorrenciaRetorno.TransferenciaCarteiraBaixa;

                case ("06"):
                    return EnumOcorrenciaRetorno.Liquidacao;

                case ("09"):
                    return EnumOcorrenciaRetorno.Baixa;

                case ("11"):
                    return EnumOcorrenciaRetorno.TituloEmCarteira;

                case ("12"):
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAbatimento;

                case ("13"):
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento;

                case ("14"):
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento;

                case ("15"):
                    return EnumOcorrenciaRetorno.FrancoPagamento;

                case ("17"):
                    return EnumOcorrenciaRetorno.LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado;

                case ("19"):
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoProtesto;

                case ("20"):
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar;

                case ("23"):
                    return EnumOcorrenciaRetorno.RemessaCartorio;

                case ("24"):
                    return EnumOcorrenciaRetorno.RetiradaCartorioManutencaoCarteira;

                case ("25"):
                    return EnumOcorrenciaRetorno.ProtestadoEBaixado;

                case ("26"):
                    return EnumOcorrenciaRetorno.InstrucaoRejeitada;

                case ("27"):
                    return EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados;

                case ("28"):
                    return EnumOcorrenciaRetorno.DebitoTarifasCustas;

                case ("29"):
                    return EnumOcorrenciaRetorno.OcorrenciasPagador;

                case ("30"):
                    return EnumOcorrenciaRetorno.AlteracaoDadosRejeitada;

                case ("44"):
                    return EnumOcorrenciaRetorno.TituloPagoComChequeDevolvido;

                case ("50"):
                    return EnumOcorrenciaRetorno.TituloPagoComchequePendenteCompensacao;

                // Anything unrecognised, null included, is read as EntradaConfirmada. For input
                // "07" the lookup returns EntradaConfirmada, and Carregar keeps Codigo "07" with
                // Descricao "Entrada confirmada".
                default:
                    return EnumOcorrenciaRetorno.EntradaConfirmada;
            }
        }

        #endregion GetValue

        #region "Attributes"

        /// <summary>
        /// Sets Codigo to idCodigo unchanged and picks Descricao from the resolved member. For
        /// unknown input the two differ: "99" yields Codigo "99" with Descricao "Entrada
        /// confirmada", and null yields a null Codigo with that same description.
        /// </summary>
        private void Carregar(String idCodigo)
        {
            try
            {
                // Case order inside this switch has no effect on matching. For example, the "15"
                // case is listed before the "14" case, and each still matches only its own member.
                switch (GetEnumEspecieByCodigo(idCodigo))
                {
                    case (EnumOcorrenciaRetorno.EntradaConfirmada):
                        // idCodigo is stored verbatim here and in every case below, whereas
                        // Ocorrencia rebuilds the code from the member.
                        this.Codigo = idCodigo;
                        this.Descricao = "Entrada confirmada";
                        break;

                    case (EnumOcorrenciaRetorno.EntradaRejeitada):
                        this.Codigo = idCodigo;
                        this.Descricao = "Entrada rejeitada";
                        break;

                    case (EnumOcorrenciaRetorno.TransferenciaCarteiraEntrada):
                        this.Codigo = idCodigo;
                        this.Descricao = "Transferência de carteira/entrada";
                        break;

                    case (EnumOcorrenciaRetorno.TransferenciaCarteiraBaixa):
                        this.Codigo = idCodigo;
                        this.Descricao = "Transferência de carteira/baixa";
                        break;

                    case (EnumOcorrenciaRetorno.Liquidacao):
                        this.Codigo = idCodigo;
                        this.Descricao = "Liquidação";
                        break;

                    case (EnumOcorrenciaRetorno.Baixa):
                        this.Codigo = idCodigo;
                        this.Descricao = "Baixa";
                        break;

                    case (EnumOcorrenciaRetorno.TituloEmCarteira):
                        this.Codigo = idCodigo;
                        this.Descricao = "Títulos em Carteira (Em Ser)";
                        break;

                    case (EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAbatimento):
                        this.Codigo = idCodigo;
                        // This description ends with a space, as do those for "30", "44" and "50".
                        // Equality checks on Descricao must include that space.
                        this.Descricao = "Confirmação recebimento instrução de abatimento ";
                        break;

                    case (EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento):
                        this.Codigo = idCodigo;
                        this.Descricao = "Confirmação recebimento instrução de cancelamento abatimento";
                        break;

                    case (EnumOcorrenciaRetorno.FrancoPagamento):
                        this.Codigo = idCodigo;
                        this.Descricao = "Franco de Pagamento";
                        break;

                    case (EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento):
                        this.Codigo = idCodigo;
                        this.Descricao = "Confirmação recebimento instrução alteração de vencimento";
                        break;

                    case (EnumOcorrenciaRetorno.LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado):
                        this.Codigo = idCodigo;
                        this.Descricao = "Liquidação após baixa ou liquidação título não registrado";
                        break;

                    case (EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoProtesto):
                        this.Codigo = idCodigo;
                        this.Descricao = "Confirmação recebimento instrução de  protesto";
                        break;

                    case (EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar):
                        this.Codigo = idCodigo;
                        this.Descricao = "Confirmação recebimento instrução de sustação/Não Protestar";
                        break;

                    case (EnumOcorrenciaRetorno.RemessaCartorio):
                        this.Codigo = idCodigo;
                        this.Descricao = "Remessa a cartorio ( aponte em cartorio)";
                        break;

                    case (EnumOcorrenciaRetorno.RetiradaCartorioManutencaoCarteira):
                        this.Codigo = idCodigo;
                        this.Descricao = "Retirada de cartorio e manutenção em carteira";
                        break;

                    case (EnumOcorrenciaRetorno.ProtestadoEBaixado):
                        this.Codigo = idCodigo;
                        this.Descricao = "Protestado e baixado ( baixa por ter sido protestado)";
                        break;

                    case (EnumOcorrenciaRetorno.InstrucaoRejeitada):
                        this.Codigo = idCodigo;
                        this.Descricao = "Instrução rejeitada";
                        break;

                    case (EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados):
                        this.Codigo = idCodigo;
                        this.Descricao = "Confirmação do pedido de alteração de outros dados";
                        break;

                    case (EnumOcorrenciaRetorno.DebitoTarifasCustas):
                        this.Codigo = idCodigo;
                        this.Descricao = "Debito de tarifas/custas";
                        break;

                    case (EnumOcorrenciaRetorno.AlteracaoDadosRejeitada):
                        this.Codigo = idCodigo;
                        this.Descricao = "Alteração de Dados Rejeitada ";
                        break;

                    case (EnumOcorrenciaRetorno.OcorrenciasPagador):
                        this.Codigo = idCodigo;
                        this.Descricao = "Ocorrências do Pagador";
                        break;

                    case (EnumOcorrenciaRetorno.TituloPagoComChequeDevolvido):
                        this.Codigo = idCodigo;
                        this.Descricao = "Título pago com cheque devolvido ";
                        break;

                    case (EnumOcorrenciaRetorno.TituloPagoComchequePendenteCompensacao):
                        this.Codigo = idCodigo;
                        this.Descricao = "Título pago com cheque pendente de liquidação ";
                        break;

                    // Placeholder pair for a member that has no case above.
                    default:
                        this.Codigo = "0";
                        this.Descricao = "Selecione...";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions raised while setting the properties are rethrown with this message,
                // with the original as InnerException.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        #endregion Attributes

        #region "Construtores"

        /// <summary>
        /// Starts as "02", the same code GetEnumEspecieByCodigo falls back to.
        /// </summary>
        public OcorrenciaRetorno()
        {
            try
            {
                // Carregar wraps its own errors, so a failure here arrives wrapped twice with the
                // same message at both levels.
                this.Carregar("02");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// No validation is done: any string, including null or an unknown code, is stored as
        /// Codigo, and the description falls back to "Entrada confirmada".
        /// </summary>
        public OcorrenciaRetorno(String codigo)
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

        #endregion Construtores

        #region "Metodos Publicos"
        /// <summary>
        /// Builds a new list holding one instance per EnumOcorrenciaRetorno value, in
        /// Enum.GetValues order, which sorts by underlying numeric value.
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                // Each constructor receives a code from GetCodigoEspecieByEnum, so listed
                // instances carry table codes even though Carregar stores its input verbatim. A
                // member lacking a case there is listed as "02" with Descricao "Entrada
                // confirmada".
                return Enum
                  .GetValues(typeof(EnumOcorrenciaRetorno))
                  .Cast<EnumOcorrenciaRetorno>()
                  .Select(item => new OcorrenciaRetorno(GetCodigoEspecieByEnum(item)))
                  .Cast<IOcorrencia>()
                  .ToList();
            }
            catch (Exception ex)
            {
                // A constructor failure inside the projection surfaces with this message, wrapping
                // the constructor's own wrapped exception.
                throw new Exception("Erro ao listar objetos", ex);
            }
        }
        #endregion MetodosPublicos
    }
}
