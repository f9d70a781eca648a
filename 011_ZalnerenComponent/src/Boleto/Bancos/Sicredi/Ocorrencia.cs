/*
 * Maps each EnumOcorrencia kind to a two-digit code and back, and fills the inherited Codigo and
 * Descricao from a code string. Both constructors hand their code to Carregar, which turns it into
 * an enum value with GetEnumEspecieByCodigo and then back into a code with GetCodigoEspecieByEnum,
 * so the stored Codigo is the listed form of the code rather than the caller's text. Any code that
 * is not listed collapses to "01". CarregaTodas builds one instance per enum member, for example
 * to fill a selection list.
 */
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Component.Boleto.Bancos.Sicredi
{
    /// <summary>
    /// Codigo and Descricao are set here only inside Carregar, so every instance carries a code and
    /// description taken from the same case of the same switch.
    /// </summary>
    public class Ocorrencia : AbstractOcorrencia, IOcorrencia
    {
        #region Private methods
        /// <summary>
        /// Gives the two-character, zero-padded code for a kind. A member with no case here falls
        /// through to "01", the same code as CadastroTitulo.
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumOcorrencia especie)
        {
            switch (especie)
            {
                case EnumOcorrencia.CadastroTitulo:
                    return "01";
                case EnumOcorrencia.PedidoBaixa:
                    return "02";
                case EnumOcorrencia.ConcessaoAbatimento:
                    return "04";
                case EnumOcorrencia.CancelamentoAbatimento:
                    return "05";
                case EnumOcorrencia.AlteracaoVencimento:
                    return "06";
                case EnumOcorrencia.Protestar:
                    return "09";
                case EnumOcorrencia.SustarProtesto:
                    return "18";
                case EnumOcorrencia.SustarProtestoManterCarteira:
                    return "19";
                case EnumOcorrencia.AlteracaoOutrosDados:
                    return "31";
                case EnumOcorrencia.PedidoNegativacao:
                    return "45";
                case EnumOcorrencia.ExcluirNegativacaoManterCarteira:
                    return "75";
                case EnumOcorrencia.ExcluirNegativacaoBaixarTitulo:
                    return "76";
                default:
                    return "01";
            }
        }
        /// <summary>
        /// Inverse of GetCodigoEspecieByEnum for the twelve listed codes. Matching is exact string
        /// equality with no trimming or padding, so "9", " 09" or null do not match "09" and, like
        /// any unlisted code, yield CadastroTitulo.
        /// </summary>
        private static EnumOcorrencia GetEnumEspecieByCodigo(string codigo)
        {
            switch (codigo)
            {
                case "01":
                    return EnumOcorrencia.CadastroTitulo;
                case "02":
                    return EnumOcorrencia.PedidoBaixa;
                case "04":
                    return EnumOcorrencia.ConcessaoAbatimento;
                case "05":
                    return EnumOcorrencia.CancelamentoAbatimento;
                case "06":
                    return EnumOcorrencia.AlteracaoVencimento;
                case "09":
                    return EnumOcorrencia.Protestar;
                case "18":
                    return EnumOcorrencia.SustarProtesto;
                case "19":
                    return EnumOcorrencia.SustarProtestoManterCarteira;
                case "31":
                    return EnumOcorrencia.AlteracaoOutrosDados;
                case "45":
                    return EnumOcorrencia.PedidoNegativacao;
                case "75":
                    return EnumOcorrencia.ExcluirNegativacaoManterCarteira;
                case "76":
                    return EnumOcorrencia.ExcluirNegativacaoBaixarTitulo;
                default:
                    return EnumOcorrencia.CadastroTitulo;
            }
        }
        /// <summary>
        /// Goes code, then enum, then code, so Codigo is always rebuilt from the enum value. For
        /// example "09" gives Protestar, Codigo "09" and "Pedido de Protesto", while "9" or "99"
        /// give CadastroTitulo, Codigo "01" and "Cadastro de título".
        /// </summary>
        private void Carregar(string idCodigo)
        {
            try
            {
                switch (GetEnumEspecieByCodigo(idCodigo))
                {
                    case EnumOcorrencia.CadastroTitulo:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.CadastroTitulo);
                        Descricao = "Cadastro de título";
                        break;
                    case EnumOcorrencia.PedidoBaixa:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.PedidoBaixa);
                        Descricao = "Pedido de Baixa";
                        break;
                    case EnumOcorrencia.ConcessaoAbatimento:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.ConcessaoAbatimento);
                        Descricao = "Concessão de Abatimento";
                        break;
                    case EnumOcorrencia.CancelamentoAbatimento:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.CancelamentoAbatimento);
                        Descricao = "Cancelamento de Abatimento Concedido";
                        break;
                    case EnumOcorrencia.AlteracaoVencimento:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoVencimento);
                        Descricao = "Alteração de Vencimento";
                        break;
                    case EnumOcorrencia.Protestar:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.Protestar);
                        Descricao = "Pedido de Protesto";
                        break;
                    case EnumOcorrencia.SustarProtesto:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.SustarProtesto);
                        Descricao = "Sustar Protesto e Baixar Título";
                        break;
                    case EnumOcorrencia.SustarProtestoManterCarteira:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.SustarProtestoManterCarteira);
                        Descricao = "Sustar Protesto e Manter em Carteira";
                        break;
                    case EnumOcorrencia.AlteracaoOutrosDados:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoOutrosDados);
                        Descricao = "Alteração de Outros Dados";
                        break;
                    case EnumOcorrencia.PedidoNegativacao:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.PedidoNegativacao);
                        Descricao = "Incluir Negativação";
                        break;
                    case EnumOcorrencia.ExcluirNegativacaoManterCarteira:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.ExcluirNegativacaoManterCarteira);
                        Descricao = "Excluir Negativação e Manter em Carteira";
                        break;
                    case EnumOcorrencia.ExcluirNegativacaoBaixarTitulo:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.ExcluirNegativacaoBaixarTitulo);
                        Descricao = "Excluir Negativação e Baixar Título";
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
        /// The parameterless instance is the "01" kind, Cadastro de título.
        /// </summary>
        public Ocorrencia()
        {
            try
            {
                Carregar("01");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        /// <summary>
        /// An unknown or null code does not throw here. It becomes the "01" kind through the
        /// fallback in GetEnumEspecieByCodigo.
        /// </summary>
        public Ocorrencia(string codigo)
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
        /// Returns one entry per EnumOcorrencia member, in the order Enum.GetValues gives them,
        /// sorted by their underlying values. Each member is turned into its code and passed back
        /// through the constructor, so a member with no case in GetCodigoEspecieByEnum would appear
        /// as one more "01" Cadastro de título entry.
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                new Ocorrencia();
                return Enum.GetValues(typeof(EnumOcorrencia)).Cast<EnumOcorrencia>().Select(item => new Ocorrencia(GetCodigoEspecieByEnum(item))).Cast<IOcorrencia>().ToList();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao listar objetos", ex);
            }
        }
        #endregion
    }
}
