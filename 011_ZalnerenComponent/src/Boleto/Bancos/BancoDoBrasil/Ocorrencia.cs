/*
 * Maps occurrence kinds, held as EnumOcorrencia values, to two-digit text codes and Portuguese
 * labels, and builds objects that each carry one code and its label. A constructor passes a code
 * to Carregar. Carregar turns the code into an enum value with GetEnumEspecieByCodigo, then sets
 * Codigo by turning that value back into text with GetCodigoEspecieByEnum, and sets Descricao from
 * its own table. The parameterless constructor loads "01", and CarregaTodas builds one object for
 * each enum member. The two lookup switches must list the same code and member pairs, or a code
 * will not survive the round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Interface;
using Zalneren.Component.Boleto.Dto.Enum;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil
{
    /// <summary>
    /// After either constructor runs, Codigo is always one of the codes listed in
    /// GetCodigoEspecieByEnum. Carregar never stores the caller's string; it stores the code
    /// rebuilt from the enum value.
    /// </summary>
    public class Ocorrencia : AbstractOcorrencia, IOcorrencia
    {
        #region MEUS METODOS

        /// <summary>
        /// VERIFICA OS CODIGOS E RETORNA UM CORRESPONDENTE
        /// </summary>
        /// <param name="especie"></param>
        /// <returns></returns>
        private static string GetCodigoEspecieByEnum(EnumOcorrencia especie)
        {
            // Returns the code for an enum value. Any value without a case, including an integer
            // cast to EnumOcorrencia that names no member, falls to "01". A caller therefore
            // cannot tell such a value apart from RegistroTitulos by its code.
            switch (especie)
            {
                // "01" is also the fallback of both lookups in this class, so RegistroTitulos
                // doubles as the default occurrence everywhere.
                case EnumOcorrencia.RegistroTitulos:
                    return "01";
                case EnumOcorrencia.SolicitacaoBaixas:
                    return "02";
                case EnumOcorrencia.PedidoDebitoConta:
                    return "03";
                case EnumOcorrencia.ConcessaoAbatimento:
                    return "04";
                case EnumOcorrencia.CancelamentoAbatimento:
                    return "05";
                case EnumOcorrencia.AlteracaoVencimentoTitulo:
                    return "06";
                case EnumOcorrencia.AlteracaoNumeroControleParticipante:
                    return "07";
                case EnumOcorrencia.AlteracaoNumeroTituloEmpresa:
                    return "08";
                case EnumOcorrencia.InstrucaoProtestar:
                    return "09";
                case EnumOcorrencia.InstrucaoSustarProtesto:
                    return "10";
                case EnumOcorrencia.InstrucaoDispensarJuros:
                    return "11";
                case EnumOcorrencia.AlteracaoNomeEndSacado:
                    return "12";
                // Codes 13 to 15 and 17 to 30 are skipped. They have no member here, so asking for
                // them goes through the fallback paths and yields "01".
                case EnumOcorrencia.AlteracaoJurosMora:
                    return "16";
                case EnumOcorrencia.ConcederDesconto:
                    return "31";
                case EnumOcorrencia.NaoConcederDesconto:
                    return "32";
                case EnumOcorrencia.RetificarDadosConcessaoDesconto:
                    return "33";
                case EnumOcorrencia.AlterarDataConcessaoDesconto:
                    return "34";
                case EnumOcorrencia.CobrarMulta:
                    return "35";
                case EnumOcorrencia.DispensarMulta:
                    return "36";
                case EnumOcorrencia.DispensarIndexador:
                    return "37";
                case EnumOcorrencia.DispensarPrazoLimiteRecebimento:
                    return "38";
                case EnumOcorrencia.AlterarPrazoLimiteRecebimento:
                    return "39";
                case EnumOcorrencia.AlterarModalidade:
                    return "40";
                default:
                    return "01";
            }
        }

        /// <summary>
        /// VERIFICA OS CODIGOS E RETORNA UM CORRESPONDENTE
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        private static EnumOcorrencia GetEnumEspecieByCodigo(string codigo)
        {
            // Inverse of GetCodigoEspecieByEnum. Matching is exact and case-sensitive on the whole
            // string, so "1", " 01" or "01 " do not match "01". Any unmatched input yields
            // RegistroTitulos. That includes empty text and null, because a switch on a null
            // string goes to default.
            switch (codigo)
            {
                case "01":
                    return EnumOcorrencia.RegistroTitulos;
                case "02":
                    return EnumOcorrencia.SolicitacaoBaixas;
                case "03":
                    return EnumOcorrencia.PedidoDebitoConta;
                case "04":
                    return EnumOcorrencia.ConcessaoAbatimento;
                case "05":
                    return EnumOcorrencia.CancelamentoAbatimento;
                case "06":
                    return EnumOcorrencia.AlteracaoVencimentoTitulo;
                case "07":
                    return EnumOcorrencia.AlteracaoNumeroControleParticipante;
                case "08":
                    return EnumOcorrencia.AlteracaoNumeroTituloEmpresa;
                case "09":
                    return EnumOcorrencia.InstrucaoProtestar;
                case "10":
                    return EnumOcorrencia.InstrucaoSustarProtesto;
                case "11":
                    return EnumOcorrencia.InstrucaoDispensarJuros;
                case "12":
                    return EnumOcorrencia.AlteracaoNomeEndSacado;
                case "16":
                    return EnumOcorrencia.AlteracaoJurosMora;
                case "31":
                    return EnumOcorrencia.ConcederDesconto;
                case "32":
                    return EnumOcorrencia.NaoConcederDesconto;
                case "33":
                    return EnumOcorrencia.RetificarDadosConcessaoDesconto;
                case "34":
                    return EnumOcorrencia.AlterarDataConcessaoDesconto;
                case "35":
                    return EnumOcorrencia.CobrarMulta;
                case "36":
                    return EnumOcorrencia.DispensarMulta;
                case "37":
                    return EnumOcorrencia.DispensarIndexador;
                case "38":
                    return EnumOcorrencia.DispensarPrazoLimiteRecebimento;
                case "39":
                    return EnumOcorrencia.AlterarPrazoLimiteRecebimento;
                case "40":
                    return EnumOcorrencia.AlterarModalidade;
                default:
                    return EnumOcorrencia.RegistroTitulos;
            }
        }

        /// <summary>
        /// CARREGA O OBJETO BASEADO EM UM IDCODIGO
        /// </summary>
        /// <param name="idCodigo"></param>
        private void Carregar(string idCodigo)
        {
            // Any failure is wrapped in an Exception with the message Erro ao carregar objeto.
            // Both constructors wrap it again with the same message, so a caller finds the
            // original error two InnerException levels down.
            try
            {
                // Worked example: "09" maps to InstrucaoProtestar, whose case sets Codigo back to
                // "09" and Descricao to "Instrução para protestar". An unknown "99" maps to
                // RegistroTitulos and loads as "01" with "Registro de títulos".
                switch (GetEnumEspecieByCodigo(idCodigo))
                {
                    case EnumOcorrencia.RegistroTitulos:
                        // Each case derives Codigo from its enum member, not from idCodigo, so
                        // malformed input comes out as a listed code. If a case is edited, its
                        // member and its label must match, or Codigo and Descricao will disagree.
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.RegistroTitulos);
                        Descricao = "Registro de títulos";
                        break;
                    case EnumOcorrencia.SolicitacaoBaixas:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.SolicitacaoBaixas);
                        Descricao = "Solicitação de baixa";
                        break;
                    case EnumOcorrencia.PedidoDebitoConta:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.PedidoDebitoConta);
                        Descricao = "Pedido de débito em conta";
                        break;
                    case EnumOcorrencia.ConcessaoAbatimento:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.ConcessaoAbatimento);
                        Descricao = "Concessão de abatimento";
                        break;
                    case EnumOcorrencia.CancelamentoAbatimento:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.CancelamentoAbatimento);
                        Descricao = "Cancelamento de abatimento";
                        break;
                    case EnumOcorrencia.AlteracaoVencimentoTitulo:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoVencimentoTitulo);
                        Descricao = "Alteração de vencimento de título";
                        break;
                    case EnumOcorrencia.AlteracaoNumeroControleParticipante:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoNumeroControleParticipante);
                        Descricao = "Alteração do número de controle do participante";
                        break;
                    case EnumOcorrencia.AlteracaoNumeroTituloEmpresa:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoNumeroTituloEmpresa);
                        Descricao = "Alteração do número do titulo dado pelo Empresa";
                        break;
                    case EnumOcorrencia.InstrucaoProtestar:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.InstrucaoProtestar);
                        Descricao = "Instrução para protestar";
                        break;
                    case EnumOcorrencia.InstrucaoSustarProtesto:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.InstrucaoSustarProtesto);
                        Descricao = "Instrução para sustar protesto";
                        break;
                    case EnumOcorrencia.InstrucaoDispensarJuros:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.InstrucaoDispensarJuros);
                        Descricao = "Instrução para dispensar juros";
                        break;
                    case EnumOcorrencia.AlteracaoNomeEndSacado:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoNomeEndSacado);
                        Descricao = "Alteração de nome e endereço do Sacado";
                        break;
                    case EnumOcorrencia.AlteracaoJurosMora:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoJurosMora);
                        Descricao = "Alteração de juros de mora";
                        break;
                    case EnumOcorrencia.ConcederDesconto:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.ConcederDesconto);
                        Descricao = "Conceder desconto";
                        break;
                    case EnumOcorrencia.NaoConcederDesconto:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.NaoConcederDesconto);
                        Descricao = "Não conceder desconto";
                        break;
                    case EnumOcorrencia.RetificarDadosConcessaoDesconto:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.RetificarDadosConcessaoDesconto);
                        Descricao = "Retificar dados da concessão de desconto";
                        break;
                    case EnumOcorrencia.AlterarDataConcessaoDesconto:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlterarDataConcessaoDesconto);
                        Descricao = "Alterar data para concessão de desconto";
                        break;
                    case EnumOcorrencia.CobrarMulta:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.CobrarMulta);
                        Descricao = "Cobrar multa";
                        break;
                    case EnumOcorrencia.DispensarMulta:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.DispensarMulta);
                        Descricao = "Dispensar multa";
                        break;
                    case EnumOcorrencia.DispensarIndexador:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.DispensarIndexador);
                        Descricao = "Dispensar indexador";
                        break;
                    case EnumOcorrencia.DispensarPrazoLimiteRecebimento:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.DispensarPrazoLimiteRecebimento);
                        Descricao = "Dispensar prazo limite de recebimento";
                        break;
                    case EnumOcorrencia.AlterarPrazoLimiteRecebimento:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlterarPrazoLimiteRecebimento);
                        Descricao = "Alterar prazo limite de recebimento";
                        break;
                    case EnumOcorrencia.AlterarModalidade:
                        Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlterarModalidade);
                        Descricao = "Alterar Modalidade";
                        break;
                    default:
                        Codigo = "0";
                        Descricao = "Selecione...";
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        #endregion

        /// <summary>
        /// Loads "01", the same result that any unrecognized code produces through the string
        /// constructor.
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
        /// ESTE METODO RECEBE UM CODIGO E GERA UM OBJETO COM O TIPO DE OCORRENCIA
        /// </summary>
        /// <param name="codigo"></param>
        public Ocorrencia(string codigo)
        {
            // An exact two-digit code from the table selects its occurrence. Any other text still
            // builds an object, loaded as "01" with Descricao "Registro de títulos".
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
        /// ESTE METODO LISTA TODAS AS EXTENCIES POSSIVEIS
        /// </summary>
        /// <returns></returns>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                // Forçar um objeto para carregar o ENUM
                new Ocorrencia();

                // Enum.GetValues returns the members sorted by their underlying values. Each
                // member goes through GetCodigoEspecieByEnum and then the string constructor, so
                // the list follows the enum's order rather than the code order. A member with no
                // case in GetCodigoEspecieByEnum would come back as "01" and appear as a second
                // Registro de títulos entry. A fresh list of new objects is built on every call.
                return Enum.GetValues(typeof(EnumOcorrencia)).Cast<EnumOcorrencia>().Select(item => new Ocorrencia(GetCodigoEspecieByEnum(item))).Cast<IOcorrencia>().ToList();
            }
            catch (Exception ex)
            {
                // Errors from the constructors arrive here already wrapped twice and are wrapped
                // once more under Erro ao listar objetos.
                throw new Exception("Erro ao listar objetos", ex);
            }
        }

    }
}
