/*
 * Translates between the two-digit instruction codes of a remittance and EnumOcorrencia, and gives
 * each code a Portuguese description. Both constructors go through Carregar, which turns the
 * incoming string into an enum value and then back into a code. Carregar fills the Codigo and
 * Descricao members inherited from AbstractOcorrencia. CarregaTodas takes every EnumOcorrencia
 * value and builds one instance per value by the same code-to-enum-to-code round trip. The private
 * helpers keep no state, so the only state is the pair of properties set during construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi
{
    public class Ocorrencia : AbstractOcorrencia, IOcorrencia
    {
        /// <summary>
        /// Maps an instruction enum value to its two-character code; for example, Protestar gives
        /// "09". Any value not listed falls through to "01", so a new EnumOcorrencia member needs a
        /// case here, in GetEnumEspecieByCodigo and in Carregar, or it will behave as
        /// CadastroTitulo.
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
        /// Inverse of GetCodigoEspecieByEnum, matching the string exactly. "9", " 09" and a null
        /// string are not listed, so they resolve to CadastroTitulo rather than throwing. The two
        /// tables must stay in step for the round trip in Carregar and CarregaTodas to give back
        /// the same code.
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
        /// Codigo is rebuilt from the resolved enum value rather than copied from idCodigo, so the
        /// stored code comes from the table. For example, "45" stays "45" with "Incluir
        /// Negativação", while an unknown "99" becomes "01" with "Cadastro de título".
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
                // The original exception stays reachable through InnerException.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// The default instance is the "01" title-registration instruction.
        /// </summary>
        public Ocorrencia()
        {
            try
            {
                Carregar("01");
            }
            catch (Exception ex)
            {
                // Carregar already wraps its own failures, so an error here reaches the caller
                // nested two levels deep, with the original exception innermost.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Accepts any string, including null or an unknown code, which Carregar resolves to the
        /// "01" entry instead of throwing.
        /// </summary>
        public Ocorrencia(string codigo)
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

        /// <summary>
        /// Returns one instance per EnumOcorrencia value, in the order Enum.GetValues gives them,
        /// which is by underlying numeric value. Each value is turned into its code and passed to
        /// the string constructor, so a member missing from the switch tables would show up as an
        /// extra "Cadastro de título" entry.
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                Ocorrencia objeto = new Ocorrencia();
                // The Cast to IOcorrencia is needed because List<T> is invariant: a
                // List<Ocorrencia> cannot be returned as a List<IOcorrencia>. ToList then runs
                // every constructor inside this try block.
                return Enum.GetValues(typeof(EnumOcorrencia))
                                  .Cast<EnumOcorrencia>().Select(item => new Ocorrencia(GetCodigoEspecieByEnum(item)))
                                  .Cast<IOcorrencia>()
                                  .ToList();
            }
            catch (Exception ex)
            {
                // A failure while building any item is reported with the listing message, wrapping
                // the constructor's own nested exceptions.
                throw new Exception("Erro ao listar objetos", ex);
            }
        }
    }
}
