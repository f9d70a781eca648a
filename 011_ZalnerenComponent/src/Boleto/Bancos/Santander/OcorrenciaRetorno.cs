/*
 * Maps a two-digit occurrence code to an EnumOcorrenciaRetorno value, fills the inherited
 * Descricao with its Portuguese description, and keeps the caller's string as Codigo. Both
 * constructors call Carregar, which uses GetEnumEspecieByCodigo only to choose the description.
 * Unlike the codes in Ocorrencia, the code itself is not rewritten. CarregaTodas runs every enum
 * value through GetCodigoEspecieByEnum and the string constructor to list all known occurrences.
 * Unknown codes are not rejected; they get the description that belongs to code "02".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Interface;

namespace Zalneren.Component.Boleto.Bancos.Santander
{
    public class OcorrenciaRetorno : AbstractOcorrencia, IOcorrencia
    {
        #region Private Functions

        /// <summary>
        /// Gives the fixed code for each enum value. The numbering has gaps (no "07", "08", "10",
        /// "15" and so on), and the DDA-related values sit at "51" to "54".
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
                case EnumOcorrenciaRetorno.TituloDdaReconhecidoPeloPagador:
                    return "51";
                case EnumOcorrenciaRetorno.TituloDdaNaoReconhecidoPeloPagador:
                    return "52";
                case EnumOcorrenciaRetorno.TituloDdaRecusadoPelaCip:
                    return "53";
                case EnumOcorrenciaRetorno.PagadorDda:
                    return "54";
            }

            // Members without a case come out as "02", the same code the parameterless constructor
            // starts from.
            return "02";
        }

        /// <summary>
        /// Exact string match only: "2", "02 " and null do not match. Codes that fall in the gaps,
        /// such as "07" or "31", fall through as well.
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
                    return EnumOcorrenciaRetorno.TransferenciaCarteiraBaixa;
                case "06":
                    return EnumOcorrenciaRetorno.Liquidacao;
                case "09":
                    return EnumOcorrenciaRetorno.Baixa;
                case "11":
                    return EnumOcorrenciaRetorno.TitulosCarteira;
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
                case "29":
                    return EnumOcorrenciaRetorno.OcorrenciasPagador;
                case "30":
                    return EnumOcorrenciaRetorno.AlteracaoDadosRejeitada;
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
            }
            // Unmatched input is read as EntradaConfirmada; Carregar then pairs that description
            // with whatever string was passed in.
            return EnumOcorrenciaRetorno.EntradaConfirmada;
        }

        /// <summary>
        /// Unlike Ocorrencia.Carregar, each branch stores idCodigo as given rather than a
        /// normalised code. Traces: "06" gives Codigo "06" with "Liquidação"; "99" gives Codigo
        /// "99" with "Entrada confirmada"; null gives a null Codigo with "Entrada confirmada". Only
        /// Codigo tells a real "02" apart from an unrecognised code, since both get the same
        /// Descricao.
        /// </summary>
        private void Carregar(string idCodigo)
        {
            try
            {
                // The enum is used only to pick the Descricao text; no code is looked up from it
                // again here.
                var especie = GetEnumEspecieByCodigo(idCodigo);
                switch (especie)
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
                        // This text ends with a space and is stored exactly that way, so string
                        // comparisons against Descricao must include it.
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
                        // The text holds two spaces before "protesto", and comparisons against
                        // Descricao must match that exactly.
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
            catch (Exception ex)
            {
                // Wraps any failure from the inherited property setters. The constructors wrap it
                // again, so callers get two nested exceptions with this message.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        #endregion

        #region Construtores

        public OcorrenciaRetorno()
        {
            try
            {
                // The parameterless instance starts as "02", Entrada confirmada, which is also the
                // description unknown codes receive.
                Carregar("02");
            }
            catch (Exception ex)
            {

                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        public OcorrenciaRetorno(string codigo)
        {
            try
            {
                // No validation here: the string reaches Codigo unchanged, whatever it contains.
                Carregar(codigo);
            }
            catch (Exception ex)
            {

                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Lists one instance per EnumOcorrenciaRetorno value, in Enum.GetValues order (by
        /// underlying number). Each value passes through GetCodigoEspecieByEnum first, so listed
        /// instances carry only codes from that switch or the "02" fallback.
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                new OcorrenciaRetorno();

                // A member with no case in GetCodigoEspecieByEnum would appear as an extra "02"
                // entry described as Entrada confirmada. So the list length equals the enum's
                // member count, not the number of distinct codes.
                return Enum.GetValues(typeof(EnumOcorrenciaRetorno)).Cast<EnumOcorrenciaRetorno>().Select(item => new OcorrenciaRetorno(GetCodigoEspecieByEnum(item))).Cast<IOcorrencia>().ToList();
            }
            catch (Exception ex)
            {
                // Wraps list-building failures around the constructor's own wrapped exception.
                throw new Exception("Erro ao listar objetos", ex);
            }
        }
        #endregion
    }
}
