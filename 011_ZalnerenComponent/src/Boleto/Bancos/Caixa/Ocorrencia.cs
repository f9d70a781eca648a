/*
 * Maps occurrence codes, the two-digit strings "01" to "12", to EnumOcorrencia values and back,
 * and fills the inherited Codigo and Descricao from a code. Both constructors go through Carregar,
 * which turns the string into an enum value and then writes back that value's code and a
 * Portuguese description, so unknown input ends up as the "01" entry. CarregaTodas builds one
 * instance per enum member by turning each member into its code and passing it to the string
 * constructor. Each level catches failures and rethrows them as a new Exception with a Portuguese
 * message, keeping the original as the inner exception.
 */
using Zalneren.Component.Boleto.Dto.Especie;
using Zalneren.Component.Boleto.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Component.Boleto.Bancos.Caixa
{
    /// <summary>
    /// Caixa occurrence with no fields of its own; its state is the Codigo and Descricao assigned
    /// in Carregar.
    /// </summary>
    public class Ocorrencia : Abstract.AbstractOcorrencia, IOcorrencia
    {
        #region Métodos

        /// <summary>
        /// Enum-to-code direction. Each listed member gets a zero-padded two-digit code. Any member
        /// not listed falls to "01", the same code as EntrataTitulo, so such a member cannot be
        /// told apart from it by code.
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumOcorrencia especie)
        {
            switch (especie)
            {
                case EnumOcorrencia.EntrataTitulo:              return "01";
                case EnumOcorrencia.PedidoBaixa:                return "02";
                case EnumOcorrencia.ConcessaoAbatimento:        return "03";
                case EnumOcorrencia.CancelamentoAbatimento:     return "04";
                case EnumOcorrencia.AlteracaoVencimento:        return "05";
                case EnumOcorrencia.AlteracaoUsoEmpresa:        return "06";
                case EnumOcorrencia.AlteracaoPrazoProtesto:     return "07";
                case EnumOcorrencia.AlteracaoPrazoDevolucao:    return "08";
                case EnumOcorrencia.AlteracaoOutrosDados:       return "09";
                case EnumOcorrencia.AlteracaoDadosEmissaoBloqueto: return "10";
                case EnumOcorrencia.AlteracaoProtestoDevolucao: return "11";
                case EnumOcorrencia.AlteracaoDevolucaoProtesto: return "12";
                default:                                        return "01";
            }
        }

        /// <summary>
        /// Inverse of GetCodigoEspecieByEnum. Matching is an exact string comparison, so "1", "
        /// 01", "13" and null all reach default and yield EntrataTitulo. For the twelve listed
        /// codes, a round trip from code to enum and back returns the same string.
        /// </summary>
        private static EnumOcorrencia GetEnumEspecieByCodigo(string Codigo)
        {
            switch (Codigo)
            {
                case "01": return EnumOcorrencia.EntrataTitulo;
                case "02": return EnumOcorrencia.PedidoBaixa;
                case "03": return EnumOcorrencia.ConcessaoAbatimento;
                case "04": return EnumOcorrencia.CancelamentoAbatimento;
                case "05": return EnumOcorrencia.AlteracaoVencimento;
                case "06": return EnumOcorrencia.AlteracaoUsoEmpresa;
                case "07": return EnumOcorrencia.AlteracaoPrazoProtesto;
                case "08": return EnumOcorrencia.AlteracaoPrazoDevolucao;
                case "09": return EnumOcorrencia.AlteracaoOutrosDados;
                case "10": return EnumOcorrencia.AlteracaoDadosEmissaoBloqueto;
                case "11": return EnumOcorrencia.AlteracaoProtestoDevolucao;
                case "12": return EnumOcorrencia.AlteracaoDevolucaoProtesto;
                default:   return EnumOcorrencia.EntrataTitulo;
            }
        }

        /// <summary>
        /// Codigo is not copied from the input but rebuilt from the enum value. So Carregar("07")
        /// stores "07" with "Alteração do Prazo de Protesto", while Carregar("99") stores "01" with
        /// "Entrada de Título".
        /// </summary>
        private void Carregar(string idCodigo)
        {
            try
            {
                // Adding an enum member needs a case here and in both mapping switches. Without an
                // entry in GetEnumEspecieByCodigo, no code ever loads it.
                switch (GetEnumEspecieByCodigo(idCodigo))
                {
                    case EnumOcorrencia.EntrataTitulo:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.EntrataTitulo);
                        this.Descricao = "Entrada de Título";
                        break;
                    case EnumOcorrencia.PedidoBaixa:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.PedidoBaixa);
                        this.Descricao = "Pedido de Baixa";
                        break;
                    case EnumOcorrencia.ConcessaoAbatimento:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.ConcessaoAbatimento);
                        this.Descricao = "Concessão de Abatimento";
                        break;
                    case EnumOcorrencia.CancelamentoAbatimento:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.CancelamentoAbatimento);
                        this.Descricao = "Cancelamento de Abatimento";
                        break;
                    case EnumOcorrencia.AlteracaoVencimento:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoVencimento);
                        this.Descricao = "Alteração de Vencimento";
                        break;
                    case EnumOcorrencia.AlteracaoUsoEmpresa:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoUsoEmpresa);
                        this.Descricao = "Alteração do uso da Empresa";
                        break;
                    case EnumOcorrencia.AlteracaoPrazoProtesto:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoPrazoProtesto);
                        this.Descricao = "Alteração do Prazo de Protesto";
                        break;
                    case EnumOcorrencia.AlteracaoPrazoDevolucao:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoPrazoDevolucao);
                        this.Descricao = "Alteração do Prazo de Devolução";
                        break;
                    case EnumOcorrencia.AlteracaoOutrosDados:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoOutrosDados);
                        this.Descricao = "Alteração de outros dados";
                        break;
                    case EnumOcorrencia.AlteracaoDadosEmissaoBloqueto:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoDadosEmissaoBloqueto);
                        this.Descricao = "Alt de dados c/ emissão / emissão de bloqueto";
                        break;
                    case EnumOcorrencia.AlteracaoProtestoDevolucao:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoProtestoDevolucao);
                        this.Descricao = "Alteração da opção de Protesto para Devolução";
                        break;
                    case EnumOcorrencia.AlteracaoDevolucaoProtesto:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoDevolucaoProtesto);
                        this.Descricao = "Alteração da opção de Devolução para Protesto";
                        break;
                    default:
                        this.Codigo    = "0";
                        this.Descricao = "Selecione...";
                        break;
                }
            }
            catch (Exception ex) { throw new Exception("Erro ao carregar objeto", ex); }
        }

        #endregion Métodos

        #region Construtor

        /// <summary>
        /// Loads the "01" entry, giving the same state as passing an unrecognised code.
        /// </summary>
        public Ocorrencia()
        {
            try
            {
                this.Carregar("01");
            }
            catch (Exception e) { throw new Exception("Erro ao carregar objeto", e); }
        }

        /// <summary>
        /// Accepts any string, including null, and loads unrecognised values as "01" rather than
        /// failing. An exception from Carregar reaches the caller wrapped twice, both times with
        /// the message "Erro ao carregar objeto".
        /// </summary>
        public Ocorrencia(string codigo)
        {
            try
            {
                this.Carregar(codigo);
            }
            catch (Exception e) { throw new Exception("Erro ao carregar objeto", e); }
        }

        #endregion Construtor

        #region Obter Objeto(s)

        /// <summary>
        /// Builds a new list on each call, one entry per EnumOcorrencia member in the order
        /// Enum.GetValues returns them, which is sorted by underlying value. Members missing from
        /// GetCodigoEspecieByEnum would show up as extra "01" entries.
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                new Ocorrencia();
                return Enum.GetValues(typeof(EnumOcorrencia)).Cast<EnumOcorrencia>()
                                                             .Select(item => new Ocorrencia(Ocorrencia.GetCodigoEspecieByEnum(item)))
                                                             .Cast<IOcorrencia>()
                                                             .ToList();
            }
            catch (Exception e)
            {
                // A failure while building any item, already wrapped twice by the constructor, is
                // wrapped once more here.
                throw new Exception("Erro ao listar objetos", e);
            }
        }

        #endregion
    }
}
