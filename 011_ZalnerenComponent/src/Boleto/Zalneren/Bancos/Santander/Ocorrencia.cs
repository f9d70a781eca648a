/*
 * Translates two-digit instruction codes such as "02" or "98" to and from EnumOcorrencia values,
 * and fills the inherited Codigo and Descricao for one instruction. Each constructor hands its
 * code to Carregar. Carregar first resolves the string to an enum member through
 * GetEnumEspecieByCodigo, then picks the description by that member and rebuilds Codigo through
 * GetCodigoEspecieByEnum, so the stored code comes from the table rather than from the caller's
 * string. CarregaTodas runs that same round trip once per enum member to build a complete list.
 * The two private lookups mirror each other and must be edited together.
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
    public class Ocorrencia : AbstractOcorrencia, IOcorrencia
    {
        #region GetsEnum

        /// <summary>
        /// Returns the code for one member through a plain switch. The cases are not in numeric
        /// order ("18" sits between "09" and "10"), which has no effect because each case matches
        /// by value.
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
                case EnumOcorrencia.PedidoSustacaoProtesto :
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
            // Reached by any member that has no case above. In CarregaTodas such a member would
            // come out as a second entry with code "01" and the description "ENTRADA TITULO".
            return "01";
        }

        /// <summary>
        /// Inverse of GetCodigoEspecieByEnum. The match is exact on the whole string, so variants
        /// like "2", " 02" or "002" are not recognized and take the default branch.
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

                // Unknown, empty and null codes all end here, since a null string matches only
                // default in a C# switch. So new Ocorrencia("03") holds Codigo "01" and Descricao
                // "ENTRADA TITULO".
                default :
                    return EnumOcorrencia.EntradaTitulo;
            }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Normalizes idCodigo through the enum and back. For example, "09" becomes PedidoProtesto,
        /// GetCodigoEspecieByEnum turns that into "09" again, and Descricao is set to "PEDIDO DE
        /// PROTESTO". Each case passes the same member it matched to GetCodigoEspecieByEnum, which
        /// keeps Codigo and Descricao describing the same instruction.
        /// </summary>
        private void Carregar(string idCodigo)
        {
            try
            {
                switch (GetEnumEspecieByCodigo(idCodigo))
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
            catch (Exception e)
            {
                // Failures are wrapped here and wrapped again by the calling constructor, so the
                // original exception sits two InnerException levels down from what the caller
                // catches.
                throw new Exception("Erro ao carregar objeto", e);
            }
        }

        #endregion

        #region Construtores

        public Ocorrencia()
        {
            try
            {
                // The parameterless instance is the "02" instruction: Codigo "02", Descricao
                // "PEDIDO DE BAIXA".
                Carregar("02");
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao carregar objeto", e);
            }
        }

        /// <summary>
        /// Accepts any string without rejecting it. A code outside the table turns into the "01"
        /// entry, as traced at the default branch of GetEnumEspecieByCodigo.
        /// </summary>
        public Ocorrencia(string codigo)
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
        /// Builds one Ocorrencia per EnumOcorrencia member by converting the member to its code and
        /// passing that code to the string constructor. Enum.GetValues yields members sorted by
        /// their underlying numeric value, so the list follows those values, not the code strings.
        /// Any failure is rethrown wrapped with "Erro ao listar objetos".
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                var ocorrencia = new Ocorrencia();

                var lista = Enum.GetValues(typeof (EnumOcorrencia)).Cast<EnumOcorrencia>()
                    .Select((item) => new Ocorrencia(GetCodigoEspecieByEnum(item))).Cast<IOcorrencia>().ToList();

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
