/*
 * Translates between two-digit Santander occurrence codes and EnumOcorrencia values, and fills the
 * inherited Codigo and Descricao from a code. Both constructors go through Carregar. Carregar
 * turns the incoming string into an enum with GetEnumEspecieByCodigo, then back into a code with
 * GetCodigoEspecieByEnum, so the stored Codigo is always one of the listed codes or the "01"
 * fallback. CarregaTodas runs every EnumOcorrencia value through the same pair and builds one
 * instance per value. Unrecognised input is not rejected; it becomes the entry-title occurrence.
 */
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Component.Boleto.Bancos.Santander
{

    public class Ocorrencia : AbstractOcorrencia, IOcorrencia
    {

        #region Private Functions

        /// <summary>
        /// Maps each enum value to its fixed two-character code. The cases are not in numeric order
        /// ("18" sits before "10"), but each case is matched on its own, so the order has no
        /// effect.
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumOcorrencia especie)
        {
            switch (especie)
            {
                case EnumOcorrencia.EntradaTitulo:
                    return "01";
                case EnumOcorrencia.PedidoBaixa:
                    return "02";
                case EnumOcorrencia.ConcessaoDeAbatimento:
                    return "04";
                case EnumOcorrencia.TranCancelamentoAbatimento:
                    return "05";
                case EnumOcorrencia.AlteracaoVencimento:
                    return "06";
                case EnumOcorrencia.AlteracaoIdentificacaoTituloEmpresa:
                    return "07";
                case EnumOcorrencia.AlteracaoNumero:
                    return "08";
                case EnumOcorrencia.PedidoProtesto:
                    return "09";
                case EnumOcorrencia.PedidoSustacaoProtesto:
                    return "18";
                case EnumOcorrencia.ConcessaoDesconto:
                    return "10";
                case EnumOcorrencia.CancelamentoDesconto:
                    return "11";
                case EnumOcorrencia.TransferenciaTitularidadeAutomatica:
                    return "12";
                case EnumOcorrencia.AlteracaoOutrosDados:
                    return "31";
                case EnumOcorrencia.NaoProtestar:
                    return "98";
            }
            // Fallback for any EnumOcorrencia member that has no case above; such a member is
            // written out as code "01".
            return "01";
        }

        /// <summary>
        /// Inverse of GetCodigoEspecieByEnum. The match is an exact, case-sensitive string
        /// comparison, so "2", " 02" and "02 " do not match "02". A null string matches no case and
        /// falls through too.
        /// </summary>
        private static EnumOcorrencia GetEnumEspecieByCodigo(string codigo)
        {
            switch (codigo)
            {
                case "01":
                    return EnumOcorrencia.EntradaTitulo;
                case "02":
                    return EnumOcorrencia.PedidoBaixa;
                case "04":
                    return EnumOcorrencia.ConcessaoDeAbatimento;
                case "05":
                    return EnumOcorrencia.TranCancelamentoAbatimento;
                case "06":
                    return EnumOcorrencia.AlteracaoVencimento;
                case "07":
                    return EnumOcorrencia.AlteracaoIdentificacaoTituloEmpresa;
                case "08":
                    return EnumOcorrencia.AlteracaoNumero;
                case "09":
                    return EnumOcorrencia.PedidoProtesto;
                case "18":
                    return EnumOcorrencia.PedidoSustacaoProtesto;
                case "10":
                    return EnumOcorrencia.ConcessaoDesconto;
                case "11":
                    return EnumOcorrencia.CancelamentoDesconto;
                case "12":
                    return EnumOcorrencia.TransferenciaTitularidadeAutomatica;
                case "31":
                    return EnumOcorrencia.AlteracaoOutrosDados;
                case "98":
                    return EnumOcorrencia.NaoProtestar;
            }
            // Every unmatched code, null included, becomes EntradaTitulo. For example, "99" yields
            // EntradaTitulo, and Carregar then stores Codigo "01" with ENTRADA TITULO.
            return EnumOcorrencia.EntradaTitulo;
        }

        /// <summary>
        /// Normalises the input through a code-to-enum-to-code round trip instead of storing
        /// idCodigo directly. Carregar("04") stores "04" with CONCESSÃO DE ABATIMENTO, while
        /// Carregar("xyz") stores "01" with ENTRADA TITULO.
        /// </summary>
        private void Carregar(string idCodigo)
        {
            try
            {
                var especie = GetEnumEspecieByCodigo(idCodigo);
                switch (especie)
                {
                    case EnumOcorrencia.EntradaTitulo:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.EntradaTitulo);
                        Descricao = "ENTRADA TITULO";
                        break;
                    case EnumOcorrencia.PedidoBaixa:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.PedidoBaixa);
                        Descricao = "PEDIDO DE BAIXA";
                        break;
                    case EnumOcorrencia.ConcessaoDeAbatimento:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.ConcessaoDeAbatimento);
                        Descricao = "CONCESSÃO DE ABATIMENTO";
                        break;
                    case EnumOcorrencia.TranCancelamentoAbatimento:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.TranCancelamentoAbatimento);
                        Descricao = "CANCELAMENTO DE ABATIMENTO";
                        break;
                    case EnumOcorrencia.AlteracaoVencimento:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoVencimento);
                        Descricao = "ALTERAÇÃO DE VENCIMENTO";
                        break;
                    case EnumOcorrencia.AlteracaoIdentificacaoTituloEmpresa:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoIdentificacaoTituloEmpresa);
                        Descricao = "ALTERAÇÃO DA IDENTIFICAÇÃO DO TÍTULO NA EMPRESA";
                        break;
                    case EnumOcorrencia.AlteracaoNumero:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoNumero);
                        Descricao = "ALTERAÇÃO SEU NÚMERO";
                        break;
                    case EnumOcorrencia.PedidoProtesto:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.PedidoProtesto);
                        Descricao = "PEDIDO DE PROTESTO";
                        break;
                    case EnumOcorrencia.PedidoSustacaoProtesto:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.PedidoSustacaoProtesto);
                        Descricao = "PEDIDO DE SUSTAÇÃO DE PROTESTO";
                        break;
                    case EnumOcorrencia.ConcessaoDesconto:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.ConcessaoDesconto);
                        Descricao = "CONCESSÃO DE DESCONTO";
                        break;
                    case EnumOcorrencia.CancelamentoDesconto:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.CancelamentoDesconto);
                        Descricao = "CANCELAMENTO DE DESCONTO";
                        break;
                    case EnumOcorrencia.TransferenciaTitularidadeAutomatica:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.TransferenciaTitularidadeAutomatica);
                        Descricao = "TRANSFERÊNCIA DE TITULARIDADE AUTOMÁTICA";
                        break;
                    case EnumOcorrencia.AlteracaoOutrosDados:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoOutrosDados);
                        Descricao = "ALTERAÇÃO DE OUTROS DADOS";
                        break;
                    case EnumOcorrencia.NaoProtestar:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.NaoProtestar);
                        Descricao = "NÃO PROTESTAR (ANTES DE INICIAR O CICLO DE PROTESTO)";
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
                // again, so a caller sees this message nested inside an outer exception with the
                // same text.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        #endregion

        #region Construtores

        public Ocorrencia()
        {
            try
            {
                // Starts from code "02" rather than from the "01" that unknown codes fall back to.
                Carregar("02"); //Pedido de Baixa
            }
            catch (Exception ex)
            {

                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        public Ocorrencia(string codigo)
        {
            try
            {
                // Accepts any string; null or unknown values end up as code "01".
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
        /// Builds one Ocorrencia per EnumOcorrencia value, in the order Enum.GetValues returns them
        /// (sorted by underlying number). Each value is converted to its code and loaded the same
        /// way the string constructor does it.
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                new Ocorrencia();

                // Because of the enum-to-code-to-enum trip, a member with no case in
                // GetCodigoEspecieByEnum shows up as an extra ENTRADA TITULO entry with code "01".
                // The list length always equals the number of enum members.
                return Enum.GetValues(typeof(EnumOcorrencia)).Cast<EnumOcorrencia>().Select(item => new Ocorrencia(GetCodigoEspecieByEnum(item))).Cast<IOcorrencia>().ToList();
            }
            catch (Exception ex)
            {
                // Any failure while building the list is wrapped once more, with the constructor's
                // own wrapping as the inner exception.
                throw new Exception("Erro ao listar objetos", ex);
            }
        }

        #endregion

    }
}
