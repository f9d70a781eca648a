/*
 * Maps the EnumOcorrenciaRetorno kinds to their two-digit codes and back, and gives each code a
 * fixed Portuguese description in the inherited Codigo and Descricao. A constructor passes its
 * code to Carregar, which only uses the enum value to pick the description. Codigo keeps the
 * caller's string unchanged. Unknown codes get the description of "02", Entrada Confirmada.
 * CarregaTodas builds one instance per enum member.
 */
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Component.Boleto.Bancos.Sicredi
{
    /// <summary>
    /// Unlike Ocorrencia, this class does not normalize Codigo. It stores whatever string was
    /// passed in, so Codigo and Descricao can disagree for an unlisted code.
    /// </summary>
    public class OcorrenciaRetorno : AbstractOcorrencia, IOcorrencia
    {
        #region Private methods
        /// <summary>
        /// Gives the two-character, zero-padded code for a kind, with thirty listed cases. A member
        /// with no case falls back to "02", the code of EntradaConfirmada.
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumOcorrenciaRetorno especie)
        {
            switch (especie)
            {
                // The codes are not consecutive. Values such as "01", "04", "05", "07" or "16"
                // have no member here and are treated as unknown by the reverse lookup below.
                case EnumOcorrenciaRetorno.EntradaConfirmada:
                    return "02";
                case EnumOcorrenciaRetorno.EntradaRejeitada:
                    return "03";
                case EnumOcorrenciaRetorno.LiquidacaoNormal:
                    return "06";
                case EnumOcorrenciaRetorno.BaixadoAutomaticamenteViaArquivo:
                    return "09";
                case EnumOcorrenciaRetorno.BaixadoConformeInstrucoesCooperativa:
                    return "10";
                case EnumOcorrenciaRetorno.AbatimentoConcedido:
                    return "12";
                case EnumOcorrenciaRetorno.AbatimentoCancelado:
                    return "13";
                case EnumOcorrenciaRetorno.VencimentoAlterado:
                    return "14";
                case EnumOcorrenciaRetorno.LiquidacaoCartorio:
                    return "15";
                case EnumOcorrenciaRetorno.LiquidacaoAposBaixa:
                    return "17";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoProtesto:
                    return "19";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustProtesto:
                    return "20";
                case EnumOcorrenciaRetorno.EntradaTituloCartorio:
                    return "23";
                case EnumOcorrenciaRetorno.EntradaRejeitadaCepIrregular:
                    return "24";
                case EnumOcorrenciaRetorno.BaixaRejeitada:
                    return "27";
                case EnumOcorrenciaRetorno.Tarifa:
                    return "28";
                case EnumOcorrenciaRetorno.RejeicaoPagador:
                    return "29";
                case EnumOcorrenciaRetorno.AlteracaoRejeitada:
                    return "30";
                case EnumOcorrenciaRetorno.InstrucaoRejeitada:
                    return "32";
                case EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados:
                    return "33";
                case EnumOcorrenciaRetorno.RetiradoCartorioManutencaoCarteira:
                    return "34";
                case EnumOcorrenciaRetorno.AceitePagador:
                    return "35";
                // The block from "78" to "85" holds the negativação confirmations and rejections.
                // These are the only listed codes above "35".
                case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoPedidoNegativacao:
                    return "78";
                case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoPedidoExcNegativacao:
                    return "79";
                case EnumOcorrenciaRetorno.ConfirmacaoEntradaNegativacao:
                    return "80";
                case EnumOcorrenciaRetorno.EntradaNegativacaoRejeitada:
                    return "81";
                case EnumOcorrenciaRetorno.ConfirmacaoExclusaoNegativacao:
                    return "82";
                case EnumOcorrenciaRetorno.ExclusaoNegativacaoRejeitada:
                    return "83";
                case EnumOcorrenciaRetorno.ExclusaoNegativacaoOutrosMotivos:
                    return "84";
                case EnumOcorrenciaRetorno.OcorrenciaInformacionalOutrosMotivos:
                    return "85";
                default:
                    return "02";
            }
        }
        /// <summary>
        /// Inverse of GetCodigoEspecieByEnum for the thirty listed codes. The comparison is exact
        /// and does not trim, so a code must arrive as exactly two characters with any leading
        /// zero, as in "06", not "6".
        /// </summary>
        private static EnumOcorrenciaRetorno GetEnumEspecieByCodigo(string codigo)
        {
            switch (codigo)
            {
                case "02":
                    return EnumOcorrenciaRetorno.EntradaConfirmada;
                case "03":
                    return EnumOcorrenciaRetorno.EntradaRejeitada;
                case "06":
                    return EnumOcorrenciaRetorno.LiquidacaoNormal;
                case "09":
                    return EnumOcorrenciaRetorno.BaixadoAutomaticamenteViaArquivo;
                case "10":
                    return EnumOcorrenciaRetorno.BaixadoConformeInstrucoesCooperativa;
                case "12":
                    return EnumOcorrenciaRetorno.AbatimentoConcedido;
                case "13":
                    return EnumOcorrenciaRetorno.AbatimentoCancelado;
                case "14":
                    return EnumOcorrenciaRetorno.VencimentoAlterado;
                case "15":
                    return EnumOcorrenciaRetorno.LiquidacaoCartorio;
                case "17":
                    return EnumOcorrenciaRetorno.LiquidacaoAposBaixa;
                case "19":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoProtesto;
                case "20":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustProtesto;
                case "23":
                    return EnumOcorrenciaRetorno.EntradaTituloCartorio;
                case "24":
                    return EnumOcorrenciaRetorno.EntradaRejeitadaCepIrregular;
                case "27":
                    return EnumOcorrenciaRetorno.BaixaRejeitada;
                case "28":
                    return EnumOcorrenciaRetorno.Tarifa;
                case "29":
                    return EnumOcorrenciaRetorno.RejeicaoPagador;
                case "30":
                    return EnumOcorrenciaRetorno.AlteracaoRejeitada;
                case "32":
                    return EnumOcorrenciaRetorno.InstrucaoRejeitada;
                case "33":
                    return EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados;
                case "34":
                    return EnumOcorrenciaRetorno.RetiradoCartorioManutencaoCarteira;
                case "35":
                    return EnumOcorrenciaRetorno.AceitePagador;
                case "78":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoPedidoNegativacao;
                case "79":
                    return EnumOcorrenciaRetorno.ConfirmacaoRecebimentoPedidoExcNegativacao;
                case "80":
                    return EnumOcorrenciaRetorno.ConfirmacaoEntradaNegativacao;
                case "81":
                    return EnumOcorrenciaRetorno.EntradaNegativacaoRejeitada;
                case "82":
                    return EnumOcorrenciaRetorno.ConfirmacaoExclusaoNegativacao;
                case "83":
                    return EnumOcorrenciaRetorno.ExclusaoNegativacaoRejeitada;
                case "84":
                    return EnumOcorrenciaRetorno.ExclusaoNegativacaoOutrosMotivos;
                case "85":
                    return EnumOcorrenciaRetorno.OcorrenciaInformacionalOutrosMotivos;
                // Null, empty and unlisted codes all end up as EntradaConfirmada, so no code
                // string ever makes this lookup throw.
                default:
                    return EnumOcorrenciaRetorno.EntradaConfirmada;
            }
        }
        /// <summary>
        /// Uses the enum value only to choose Descricao. Every listed case assigns idCodigo to
        /// Codigo unchanged. So "06" gives Codigo "06" and "Liquidação normal", while "99" gives
        /// Codigo "99" with "Entrada Confirmada", and null gives a null Codigo with the same
        /// description.
        /// </summary>
        private void Carregar(string idCodigo)
        {
            try
            {
                switch (GetEnumEspecieByCodigo(idCodigo))
                {
                    // This case is hit by "02" and also by every code the reverse lookup does not
                    // recognize, so Entrada Confirmada alone does not prove the code was "02".
                    case EnumOcorrenciaRetorno.EntradaConfirmada:
                        Codigo = idCodigo;
                        Descricao = "Entrada Confirmada";
                        break;
                    case EnumOcorrenciaRetorno.EntradaRejeitada:
                        Codigo = idCodigo;
                        Descricao = "Entrada rejeitada";
                        break;
                    case EnumOcorrenciaRetorno.LiquidacaoNormal:
                        Codigo = idCodigo;
                        Descricao = "Liquidação normal";
                        break;
                    case EnumOcorrenciaRetorno.BaixadoAutomaticamenteViaArquivo:
                        Codigo = idCodigo;
                        Descricao = "Baixado automaticamente via arquivo";
                        break;
                    case EnumOcorrenciaRetorno.BaixadoConformeInstrucoesCooperativa:
                        Codigo = idCodigo;
                        Descricao = "Baixado conforme instruções da cooperativa de crédito";
                        break;
                    case EnumOcorrenciaRetorno.AbatimentoConcedido:
                        Codigo = idCodigo;
                        Descricao = "Abatimento concedido";
                        break;
                    case EnumOcorrenciaRetorno.AbatimentoCancelado:
                        Codigo = idCodigo;
                        Descricao = "Abatimento cancelado";
                        break;
                    case EnumOcorrenciaRetorno.VencimentoAlterado:
                        Codigo = idCodigo;
                        Descricao = "Vencimento alterado";
                        break;
                    case EnumOcorrenciaRetorno.LiquidacaoCartorio:
                        Codigo = idCodigo;
                        Descricao = "Liquidação em cartório";
                        break;
                    case EnumOcorrenciaRetorno.LiquidacaoAposBaixa:
                        Codigo = idCodigo;
                        Descricao = "Liquidação após baixa";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoProtesto:
                        Codigo = idCodigo;
                        Descricao = "Confirmação de recebimento de instrução de protesto";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoSustProtesto:
                        Codigo = idCodigo;
                        Descricao = "Confirmação de recebimento de instrução de sustação de protesto";
                        break;
                    case EnumOcorrenciaRetorno.EntradaTituloCartorio:
                        Codigo = idCodigo;
                        Descricao = "Entrada de título em cartório";
                        break;
                    case EnumOcorrenciaRetorno.EntradaRejeitadaCepIrregular:
                        Codigo = idCodigo;
                        Descricao = "Entrada rejeitada por CEP irregular";
                        break;
                    case EnumOcorrenciaRetorno.BaixaRejeitada:
                        Codigo = idCodigo;
                        Descricao = "Baixa rejeitada";
                        break;
                    case EnumOcorrenciaRetorno.Tarifa:
                        Codigo = idCodigo;
                        Descricao = "Tarifa";
                        break;
                    case EnumOcorrenciaRetorno.RejeicaoPagador:
                        Codigo = idCodigo;
                        Descricao = "Rejeição do pagador";
                        break;
                    case EnumOcorrenciaRetorno.AlteracaoRejeitada:
                        Codigo = idCodigo;
                        Descricao = "Alteração rejeitada";
                        break;
                    case EnumOcorrenciaRetorno.InstrucaoRejeitada:
                        Codigo = idCodigo;
                        Descricao = "Instrução rejeitada";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoPedidoAlteracaoOutrosDados:
                        Codigo = idCodigo;
                        Descricao = "Confirmação de pedido de alteração de outros dados";
                        break;
                    case EnumOcorrenciaRetorno.RetiradoCartorioManutencaoCarteira:
                        Codigo = idCodigo;
                        Descricao = "Retirado de cartório e manutenção em carteira ";
                        break;
                    case EnumOcorrenciaRetorno.AceitePagador:
                        Codigo = idCodigo;
                        Descricao = "Aceite do pagador";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoPedidoNegativacao:
                        Codigo = idCodigo;
                        Descricao = "Confirmação de recebimento de pedido de negativação";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoRecebimentoPedidoExcNegativacao:
                        Codigo = idCodigo;
                        Descricao = "Confirmação de recebimento de pedido de exclusão de negativação";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoEntradaNegativacao:
                        Codigo = idCodigo;
                        Descricao = "Confirmação de entrada de negativação";
                        break;
                    case EnumOcorrenciaRetorno.EntradaNegativacaoRejeitada:
                        Codigo = idCodigo;
                        Descricao = "Entrada de negativação rejeitada";
                        break;
                    case EnumOcorrenciaRetorno.ConfirmacaoExclusaoNegativacao:
                        Codigo = idCodigo;
                        Descricao = "Confirmação de exclusão de negativação";
                        break;
                    case EnumOcorrenciaRetorno.ExclusaoNegativacaoRejeitada:
                        Codigo = idCodigo;
                        Descricao = "Exclusão de Negativação rejeitada";
                        break;
                    case EnumOcorrenciaRetorno.ExclusaoNegativacaoOutrosMotivos:
                        Codigo = idCodigo;
                        Descricao = "Exclusão de negativação por outros motivos";
                        break;
                    case EnumOcorrenciaRetorno.OcorrenciaInformacionalOutrosMotivos:
                        Codigo = idCodigo;
                        Descricao = "Ocorrência informacional por outros motivos";
                        break;
                    default:
                        Codigo = "0";
                        Descricao = "Selecione...";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure comes out as one message, with the first exception kept as
                // InnerException.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// The parameterless instance is the "02" kind, Entrada Confirmada.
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
        /// The code is kept as given, so callers who compare Codigo later must pass the same
        /// two-character form they expect to read back.
        /// </summary>
        public OcorrenciaRetorno(string codigo)
        {
            try
            {
                Carregar(codigo);
            }
            catch (Exception ex)
            {
                // Carregar has already wrapped the exception, so a failure reaches the caller
                // nested two levels deep under the same message.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        #endregion
        #region Public static methods
        /// <summary>
        /// Returns one entry per EnumOcorrenciaRetorno member, in the order Enum.GetValues gives
        /// them, sorted by their underlying values.
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                new Ocorrencia();
                // Each member is turned into its code and passed to the constructor, so listed
                // members carry matching code and description. A member with no case in
                // GetCodigoEspecieByEnum would get "02" and show up as a second Entrada Confirmada
                // entry.
                return Enum.GetValues(typeof(EnumOcorrenciaRetorno)).Cast<EnumOcorrenciaRetorno>().Select(item => new OcorrenciaRetorno(GetCodigoEspecieByEnum(item))).Cast<IOcorrencia>().ToList();
            }
            catch (Exception ex)
            {
                // Errors from building any single entry surface here under a separate message,
                // with the inner chain kept.
                throw new Exception("Erro ao listar objetos", ex);
            }
        }
        #endregion
    }
}
