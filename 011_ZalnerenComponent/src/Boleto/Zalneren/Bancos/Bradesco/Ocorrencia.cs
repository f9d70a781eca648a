/*
 * Turns a two-digit instruction code into an object whose inherited Codigo and Descricao hold the
 * canonical code and a Portuguese label. Carregar maps the string to EnumOcorrencia and then back
 * to a code, so Codigo ends up as one of the sixteen strings the enum-to-code switch returns. Any
 * unrecognised, null or differently padded input falls back to "01" and "Remessa". CarregaTodas
 * builds one such object per enum member through the same string constructor, which yields the
 * full list of choices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco
{
    public class Ocorrencia : Abstract.AbstractOcorrencia, IOcorrencia
    {
        /// <summary>
        /// Enum-to-code lookup, used by both Carregar and CarregaTodas; codes 11 to 17 and 21 to 44
        /// have no member here. Any EnumOcorrencia value without a case, including an out-of-range
        /// cast, is given "01".
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumOcorrencia especie)
        {
            switch (especie)
            {
                case EnumOcorrencia.Remessa:
                    return "01";
                case EnumOcorrencia.PedidoBaixa:
                    return "02";
                case EnumOcorrencia.PedidoProtestoFalimentar:
                    return "03";
                case EnumOcorrencia.ConcessaoAbatimento:
                    return "04";
                case EnumOcorrencia.CancelamentoAbatimento:
                    return "05";
                case EnumOcorrencia.AlteracaoVencimento:
                    return "06";
                case EnumOcorrencia.AlteracaoUsoEmpresa:
                    return "07";
                case EnumOcorrencia.AlteracaoSeuNumero:
                    return "08";
                case EnumOcorrencia.Protestar:
                    return "09";
                case EnumOcorrencia.NaoProstetar:
                    return "10";
                case EnumOcorrencia.SustarProtesto:
                    return "18";
                case EnumOcorrencia.SustarProtestoManterCarteira:
                    return "19";
                case EnumOcorrencia.AlteracaoValor:
                    return "20";
                case EnumOcorrencia.PedidoNegativacao:
                    return "45";
                case EnumOcorrencia.ExcluirNegativacaoComBaixa:
                    return "46";
                case EnumOcorrencia.ExcluirNegativacaoManterPendencia:
                    return "47";
                default:
                    return "01";
            }
        }

        /// <summary>
        /// Exact string match, so "1", " 01" and null all miss every case and return Remessa; a C#
        /// switch on a null string goes to default rather than throwing. The same string can mean
        /// something else in OcorrenciaRetorno: "18" is SustarProtesto here but AcertoDepositaria
        /// there.
        /// </summary>
        private static EnumOcorrencia GetEnumEspecieByCodigo(string codigo)
        {
            switch (codigo)
            {
                case "01":
                    return EnumOcorrencia.Remessa;
                case "02":
                    return EnumOcorrencia.PedidoBaixa;
                case "03":
                    return EnumOcorrencia.PedidoProtestoFalimentar;
                case "04":
                    return EnumOcorrencia.ConcessaoAbatimento;
                case "05":
                    return EnumOcorrencia.CancelamentoAbatimento;
                case "06":
                    return EnumOcorrencia.AlteracaoVencimento;
                case "07":
                    return EnumOcorrencia.AlteracaoUsoEmpresa;
                case "08":
                    return EnumOcorrencia.AlteracaoSeuNumero;
                case "09":
                    return EnumOcorrencia.Protestar;
                case "10":
                    return EnumOcorrencia.NaoProstetar;
                case "18":
                    return EnumOcorrencia.SustarProtesto;
                case "19":
                    return EnumOcorrencia.SustarProtestoManterCarteira;
                case "20":
                    return EnumOcorrencia.AlteracaoValor;
                case "45":
                    return EnumOcorrencia.PedidoNegativacao;
                case "46":
                    return EnumOcorrencia.ExcluirNegativacaoComBaixa;
                case "47":
                    return EnumOcorrencia.ExcluirNegativacaoManterPendencia;
                default:
                    return EnumOcorrencia.Remessa;
            }
        }

        /// <summary>
        /// Converts the code to the enum, then writes back the code from GetCodigoEspecieByEnum
        /// instead of idCodigo, so input "1" ends up as Codigo "01" with Descricao "Remessa". A new
        /// enum member needs a case in both lookup switches and here; otherwise its code is
        /// reported as Remessa.
        /// </summary>
        private void Carregar(string idCodigo)
        {
            try
            {
                switch (Ocorrencia.GetEnumEspecieByCodigo(idCodigo))
                {
                    case EnumOcorrencia.Remessa:
                        // Each case takes its code from GetCodigoEspecieByEnum instead of a
                        // literal, which keeps the two lookup switches the only place the code
                        // strings are written.
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.Remessa);
                        this.Descricao = "Remessa";
                        break;
                    case EnumOcorrencia.PedidoBaixa:
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.PedidoBaixa);
                        this.Descricao = "Pedido de Baixa";
                        break;
                    case EnumOcorrencia.PedidoProtestoFalimentar:
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.PedidoProtestoFalimentar);
                        this.Descricao = "Pedido de Protesto Falimentar";
                        break;
                    case EnumOcorrencia.ConcessaoAbatimento:
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.ConcessaoAbatimento);
                        this.Descricao = "Concessão de Abatimento";
                        break;
                    case EnumOcorrencia.CancelamentoAbatimento:
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.CancelamentoAbatimento);
                        this.Descricao = "Cancelamento de Abatimento";
                        break;
                    case EnumOcorrencia.AlteracaoVencimento:
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoVencimento);
                        this.Descricao = "Alteração de Vencimento";
                        break;
                    case EnumOcorrencia.AlteracaoUsoEmpresa:
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoUsoEmpresa);
                        this.Descricao = "Alteração do uso da Empresa";
                        break;
                    case EnumOcorrencia.AlteracaoSeuNumero:
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoSeuNumero);
                        this.Descricao = "Alteração de seu Número";
                        break;
                    case EnumOcorrencia.Protestar:
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.Protestar);
                        this.Descricao = "Protestar";
                        break;
                    case EnumOcorrencia.NaoProstetar:
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.NaoProstetar);
                        this.Descricao = "Não Protestar";
                        break;
                    case EnumOcorrencia.SustarProtesto:
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.SustarProtesto);
                        this.Descricao = "Sustar Protesto";
                        break;
                    case EnumOcorrencia.SustarProtestoManterCarteira:
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.SustarProtestoManterCarteira);
                        this.Descricao = "Sustar Protesto Mantendo em Carteira";
                        break;
                    case EnumOcorrencia.AlteracaoValor:
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoValor);
                        this.Descricao = "Alteração de Valor";
                        break;
                    case EnumOcorrencia.PedidoNegativacao:
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.PedidoNegativacao);
                        this.Descricao = "Pedido de Negativação";
                        break;
                    case EnumOcorrencia.ExcluirNegativacaoComBaixa:
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.ExcluirNegativacaoComBaixa);
                        this.Descricao = "Excluir Pedido de Negativação com Baixa";
                        break;
                    case EnumOcorrencia.ExcluirNegativacaoManterPendencia:
                        this.Codigo = Ocorrencia.GetCodigoEspecieByEnum(EnumOcorrencia.ExcluirNegativacaoManterPendencia);
                        this.Descricao = "Excluir Pedido de Negativação com Mantendo Pendência";
                        break;
                    default:
                        this.Codigo = "0";
                        this.Descricao = "Selecione...";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every failure leaves as a plain Exception with this message, and the original is
                // kept as InnerException.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        public Ocorrencia()
        {
            // Carregar already wraps its own errors, so a failure here comes out wrapped twice
            // with the same message.
            try
            {
                // With no argument the object is the Remessa entry, code "01".
                this.Carregar("01");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Accepts any string; an unknown code raises no error and only gets the Remessa fallback
        /// in Carregar.
        /// </summary>
        public Ocorrencia(string codigo)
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
        /// Builds the list in Enum.GetValues order, which is ascending underlying value. Each
        /// member is turned into its code and then passed to the string constructor, so every entry
        /// goes through the same path as a caller-supplied code.
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                new Ocorrencia();
                // A member with no case in GetCodigoEspecieByEnum would come out as "01" and
                // appear as an extra Remessa entry. Members that do have cases give one entry per
                // code. Select is lazy, so the constructors run inside ToList and their errors are
                // caught below.
                return Enum.GetValues(typeof(EnumOcorrencia))
                             .Cast<EnumOcorrencia>()
                             .Select(item => new Ocorrencia(Ocorrencia.GetCodigoEspecieByEnum(item)))
                             .Cast<IOcorrencia>()
                             .ToList();
            }
            catch (Exception ex)
            {
                // An error from Carregar arrives here already wrapped twice as "Erro ao carregar
                // objeto", and this adds a third layer.
                throw new Exception("Erro ao listar objetos", ex);
            }
        }
    }
}
