/*
 * Maps the movement codes "01" to "12" to EnumOcorrencia values and to Portuguese labels, and
 * exposes them as IOcorrencia objects. GetEnumEspecieByCodigo and GetCodigoEspecieByEnum translate
 * in each direction. Carregar chains the two to fill the inherited Codigo and Descricao, and both
 * constructors go through Carregar. CarregaTodas walks the EnumOcorrencia members, turns each back
 * into a code and builds one Ocorrencia from it. Each level a failure passes through rewraps it in
 * a new generic Exception.
 */
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa
{
    public class Ocorrencia : AbstractOcorrencia, IOcorrencia
    {
        /// <summary>
        /// Maps an enum member to its two-digit code. Any member outside the twelve listed ones
        /// falls to default and gets "01", the same code as EntrataTitulo, so for such members the
        /// mapping is not one-to-one.
        /// </summary>
        private static String GetCodigoEspecieByEnum(EnumOcorrencia especie)
        {
            switch (especie)
            {
                case EnumOcorrencia.EntrataTitulo:            return "01";
                case EnumOcorrencia.PedidoBaixa:              return "02";
                case EnumOcorrencia.ConcessaoAbatimento:            return "03";
                case EnumOcorrencia.CancelamentoAbatimento:             return "04";
                case EnumOcorrencia.AlteracaoVencimento:            return "05";
                case EnumOcorrencia.AlteracaoUsoEmpresa:            return "06";
                case EnumOcorrencia.AlteracaoPrazoProtesto:            return "07";
                case EnumOcorrencia.AlteracaoPrazoDevolucao:            return "08";
                case EnumOcorrencia.AlteracaoOutrosDados:            return "09";
                case EnumOcorrencia.AlteracaoDadosEmissaoBloqueto:              return "10";
                case EnumOcorrencia.AlteracaoProtestoDevolucao:             return "11";
                case EnumOcorrencia.AlteracaoDevolucaoProtesto:             return "12";
                default  : return "01";
            }
        }

        /// <summary>
        /// Maps a code to an enum member by exact string match. "05" gives AlteracaoVencimento, but
        /// "5", " 05", "13", an empty string or null all reach default and give EntrataTitulo.
        /// Switching on a null string does not throw in C#; it simply matches no case.
        /// </summary>
        private static EnumOcorrencia GetEnumEspecieByCodigo(String codigo)
        {
            switch (codigo)
            {
                case "01":              return EnumOcorrencia.EntrataTitulo;
                case "02":              return EnumOcorrencia.PedidoBaixa;
                case "03":              return EnumOcorrencia.ConcessaoAbatimento;
                case "04":              return EnumOcorrencia.CancelamentoAbatimento;
                case "05":              return EnumOcorrencia.AlteracaoVencimento;
                case "06":              return EnumOcorrencia.AlteracaoUsoEmpresa;
                case "07":              return EnumOcorrencia.AlteracaoPrazoProtesto;
                case "08":              return EnumOcorrencia.AlteracaoPrazoDevolucao;
                case "09":              return EnumOcorrencia.AlteracaoOutrosDados;
                case "10":              return EnumOcorrencia.AlteracaoDadosEmissaoBloqueto;
                case "11":              return EnumOcorrencia.AlteracaoProtestoDevolucao;
                case "12":              return EnumOcorrencia.AlteracaoDevolucaoProtesto;
                default: return EnumOcorrencia.EntrataTitulo;
            }
        }

        /// <summary>
        /// Sends idCodigo through the enum and back instead of storing it directly, so unrecognised
        /// input is normalised. For example, "xx" becomes EntrataTitulo, which gives Codigo "01"
        /// and Descricao "Entrada de Título".
        /// </summary>
        private void Carregar(String idCodigo)
        {
            try
            {
                switch (GetEnumEspecieByCodigo(idCodigo))
                {
                    case EnumOcorrencia.EntrataTitulo:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.EntrataTitulo);
                        Descricao = "Entrada de Título";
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
                        Descricao = "Cancelamento de Abatimento";
                        break;
                    case EnumOcorrencia.AlteracaoVencimento:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoVencimento);
                        Descricao = "Alteração de Vencimento";
                        break;
                    case EnumOcorrencia.AlteracaoUsoEmpresa:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoUsoEmpresa);
                        Descricao = "Alteração do uso da Empresa";
                        break;
                    case EnumOcorrencia.AlteracaoPrazoProtesto:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoPrazoProtesto);
                        Descricao = "Alteração do Prazo de Protesto";
                        break;
                    case EnumOcorrencia.AlteracaoPrazoDevolucao:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoPrazoDevolucao);
                        Descricao = "Alteração do Prazo de Devolução";
                        break;
                    case EnumOcorrencia.AlteracaoOutrosDados:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoOutrosDados);
                        Descricao = "Alteração de outros dados";
                        break;
                    case EnumOcorrencia.AlteracaoDadosEmissaoBloqueto:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoDadosEmissaoBloqueto);
                        Descricao = "Alt de dados c/ emissão / emissão de bloqueto";
                        break;
                    case EnumOcorrencia.AlteracaoProtestoDevolucao:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoProtestoDevolucao);
                        Descricao = "Alteração da opção de Protesto para Devolução";
                        break;
                    case EnumOcorrencia.AlteracaoDevolucaoProtesto:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoDevolucaoProtesto);
                        Descricao = "Alteração da opção de Devolução para Protesto";
                        break; 

                    default:
                        Codigo = "0";
                        Descricao = "Selecione...";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Wraps any failure with a fixed message and keeps the original error as
                // InnerException.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// A new instance with no argument starts as code "01", Entrada de Título.
        /// </summary>
        public Ocorrencia()
        {
            try
            {
                this.Carregar("01");
            }
            catch (Exception ex)
            {
                // Carregar already wraps its own errors, so a failure here surfaces as an
                // Exception whose InnerException is another Exception that holds the original
                // cause.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        public Ocorrencia(String codigo)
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
        /// Builds one Ocorrencia per EnumOcorrencia member, in the ascending order of underlying
        /// values that Enum.GetValues returns. Each member goes to its code and back through the
        /// constructor. A member with no code of its own therefore becomes one more "01" Entrada de
        /// Título entry in the list.
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                // The second Cast only retypes each Ocorrencia as IOcorrencia, so that ToList
                // yields the List<IOcorrencia> the signature requires.
                List<IOcorrencia> l = Enum.GetValues(typeof(EnumOcorrencia)).Cast<EnumOcorrencia>().Select(item => new Ocorrencia(GetCodigoEspecieByEnum(item))).Cast<IOcorrencia>().ToList();
                return l;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao listar objetos", ex);
            }
        }

    }
}
