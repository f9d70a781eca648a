/*
 * Interprets two-digit occurrence codes such as "06" or "51" as EnumOcorrenciaRetorno values, and
 * fills the inherited Codigo and Descricao for one occurrence. A constructor hands the code to
 * Carregar, which resolves it to a member through GetEnumEspecieByCodigo and sets the matching
 * Portuguese description. Unlike Ocorrencia in the same namespace, Carregar keeps the caller's
 * string as Codigo instead of rebuilding it from the enum. As a result, an unknown code keeps its
 * own text but carries the description of the fallback member. CarregaTodas builds the full list
 * by turning every enum member into its code and constructing an instance from it.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

#endregion


namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander
{
    public class OcorrenciaRetorno : AbstractOcorrencia, IOcorrencia
    {
        #region GetsEnum

        /// <summary>
        /// Returns the two-digit code for one member. The codes are not contiguous: values such as
        /// "01", "07", "31" or "33" to "50" have no member here. Any member without a case falls
        /// back to "02".
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumOcorrenciaRetorno especie)
        {
            switch (especie)
            {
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
                case EnumOcorrenciaRetorno.TitulosCarteira:
                    return "11";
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
                case EnumOcorrenciaRetorno.OcorrenciasPagador:
                    return "29";
                case EnumOcorrenciaRetorno.AlteracaoDadosRejeitada:
                    return "30";
                case EnumOcorrenciaRetorno.CodigoIofInvalido:
                    return "32";
                case EnumOcorrenciaRetorno.TituloDdaReconhecidoPeloPagador :
                    return "51";
                case EnumOcorrenciaRetorno.TituloDdaNaoReconhecidoPeloPagador:
                    return "52";
                case EnumOcorrenciaRetorno.TituloDdaRecusadoPelaCip:
                    return "53";
                case EnumOcorrenciaRetorno.PagadorDda:
                    return "54";


            }
            // This is the same code the default constructor uses. A member missing from the switch
            // above would show up in CarregaTodas as a second "Entrada confirmada" entry.
            return "02";
        }
        /// <summary>
        /// Exact, whole-string match, so "2" or " 02" are not recognized. Its cases pair one to one
        /// with GetCodigoEspecieByEnum. A code added to only one of the two makes the
        /// enum-to-code-to-enum round trip in CarregaTodas land on EntradaConfirmada for that
        /// member.
        /// </summary>
        private static EnumOcorrenciaRetorno GetEnumEspecieByCodigo(string codigo)
        {
            switch (codigo)
            {
                case "02":
                    return EnumOcorrenciaRetorno.EntradaConfirmada;
                case "03":
                    return EnumOcorrenciaRetorno.EntradaRejeitada;
                case "04":
                    return EnumOcorrenciaRetorno.TransferenciaCarteiraEntrada;
                case "05":
                    return EnumOcorrenciaRetorno.TransferenciaCarteiraBaixa ;
                case "06":
                    return EnumOcorrenciaRetorno.Liquidacao;
                case "09":
                    return EnumOcorrenciaRetorno.Baixa;
                case "11":
                    return EnumOcorrenciaRetorno.TitulosCarteira;
                case "12":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoAbatimento ;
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
                    return EnumOcorrenciaRetorno.InstrucaoRejeitada ;
                case "27":
                    return EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados;
                case "28":
                    return EnumOcorrenciaRetorno.DebitoTarifasCustas;
                case "29":
                    return EnumOcorrenciaRetorno.OcorrenciasPagador;
                case "30":
                    return EnumOcorrenciaRetorno.AlteracaoDadosRejeitada;
                // No "31" case comes before this one. A returned "31" therefore resolves to
                // EntradaConfirmada and, through Carregar, keeps Codigo "31" with Descricao
                // "Entrada confirmada".
                case "32":
                    return EnumOcorrenciaRetorno.CodigoIofInvalido;
                case "51":
                    return EnumOcorrenciaRetorno.TituloDdaReconhecidoPeloPagador;
                case "52":
                    return EnumOcorrenciaRetorno.TituloDdaNaoReconhecidoPeloPagador;
                case "53":
                    return EnumOcorrenciaRetorno.TituloDdaRecusadoPelaCip;
                case "54":
                    return EnumOcorrenciaRetorno.PagadorDda;

                // Unknown, empty and null codes all resolve to EntradaConfirmada; a null string
                // matches only default in a C# switch.
                default :
                    return EnumOcorrenciaRetorno.EntradaConfirmada ;
            }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Resolves idCodigo to a member and sets the description for it, but stores idCodigo
        /// itself as Codigo instead of rebuilding it from the enum. So "06" gives Codigo "06" and
        /// Descricao "Liquidação". An unmapped "07" gives Codigo "07" with Descricao "Entrada
        /// confirmada", and null gives Codigo null with that same description. Codigo and Descricao
        /// therefore agree only for codes listed in GetEnumEspecieByCodigo.
        /// </summary>
        private void Carregar(string idCodigo)
        {
            try
            {
                // Switching on the enum rather than the string means GetEnumEspecieByCodigo alone
                // decides which codes are recognized. A new code needs a member, a case in both
                // lookups and a case here with its description.
                switch (GetEnumEspecieByCodigo(idCodigo))
                {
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
                    case EnumOcorrenciaRetorno.TitulosCarteira:
                        Codigo = idCodigo;
                        Descricao = "Títulos em carteira ( em ser)";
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
                    case EnumOcorrenciaRetorno.OcorrenciasPagador:
                        Codigo = idCodigo;
                        Descricao = "Ocorrências do Pagador";
                        break;
                    case EnumOcorrenciaRetorno.AlteracaoDadosRejeitada:
                        Codigo = idCodigo;
                        Descricao = "Alteração de dados rejeitada";
                        break;
                    case EnumOcorrenciaRetorno.CodigoIofInvalido:
                        Codigo = idCodigo;
                        Descricao = "Código de IOF inválido";
                        break;
                    // Codes "51" to "54" form a range separate from the "02" to "32" block above.
                    // Each of them still maps one to one through both lookups.
                    case EnumOcorrenciaRetorno.TituloDdaReconhecidoPeloPagador:
                        Codigo = idCodigo;
                        Descricao = "Título DDA reconhecido pelo Pagador";
                        break;
                    case EnumOcorrenciaRetorno.TituloDdaNaoReconhecidoPeloPagador:
                        Codigo = idCodigo;
                        Descricao = "Título DDA não reconhecido pelo Pagador";
                        break;
                    case EnumOcorrenciaRetorno.TituloDdaRecusadoPelaCip:
                        Codigo = idCodigo;
                        Descricao = "Título DDA recusado pela CIP";
                        break;
                    case EnumOcorrenciaRetorno.PagadorDda:
                        Codigo = idCodigo;
                        Descricao = "Pagador DDA";
                        break;


                    default:
                        Codigo = "0";
                        Descricao = "Selecione...";
                        break;
                }
            }
            catch (Exception e)
            {
                // Wrapped here and again by the calling constructor, so the original exception
                // sits two InnerException levels below what the caller catches.
                throw new Exception("Erro ao carregar objeto", e);
            }
        }

        #endregion

        #region Construtores

        public OcorrenciaRetorno()
        {
            try
            {
                // The parameterless instance is code "02": Codigo "02", Descricao "Entrada
                // confirmada".
                Carregar("02");
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao carregar objeto", e);
            }
        }

        /// <summary>
        /// The string is not validated; the comment on Carregar traces what unknown or null codes
        /// produce.
        /// </summary>
        public OcorrenciaRetorno(string codigo)
        {
            try
            {
                Carregar(codigo);
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao carregar objeto", e);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Creates one OcorrenciaRetorno per EnumOcorrenciaRetorno member, in the order
        /// Enum.GetValues yields them, which is ascending by underlying numeric value. Each member
        /// goes to its code, through the string constructor and back to the enum. For Liquidacao
        /// that gives "06" and then Codigo "06", Descricao "Liquidação". Errors are rethrown
        /// wrapped with "Erro ao listar objetos".
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                var ocorrencia = new OcorrenciaRetorno();

                var lista =
                    Enum.GetValues(typeof(EnumOcorrenciaRetorno)).Cast<EnumOcorrenciaRetorno>()
                        .Select((item) => new OcorrenciaRetorno(GetCodigoEspecieByEnum(item)))
                        .Cast<IOcorrencia>()
                        .ToList();

                return lista;
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao listar objetos", e);
            }
        }

        #endregion
    }
}
