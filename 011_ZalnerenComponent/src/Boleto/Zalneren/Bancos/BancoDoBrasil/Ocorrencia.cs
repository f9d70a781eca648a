/*
 * Converts this bank's two-digit remittance occurrence codes to and from EnumOcorrencia members,
 * and gives each one a Portuguese label. The two private static switches are inverse tables.
 * Carregar runs an incoming code through GetEnumEspecieByCodigo and then back through
 * GetCodigoEspecieByEnum, so the stored Codigo is the table's string for the member that was
 * matched. Both constructors go through Carregar, and the parameterless one uses "01".
 * CarregaTodas walks the EnumOcorrencia values and builds one instance per member.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

#endregion

namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil
{
    /// <summary>
    /// Implements IOcorrencia on top of AbstractOcorrencia; this class only decides which Codigo
    /// and Descricao pair an instance carries.
    /// </summary>
    public class Ocorrencia : AbstractOcorrencia, IOcorrencia
    {
        #region "GetValue"

        /// <summary>
        /// Maps a member to its zero-padded two-digit code, so the first nine read "01" to "09".
        /// The codes jump from "12" to "16" and from "16" to "31", so a new member needs its own
        /// case here and in GetEnumEspecieByCodigo to round-trip.
        /// </summary>
        private static String GetCodigoEspecieByEnum(EnumOcorrencia especie)
        {
            switch (especie)
            {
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

                case EnumOcorrencia.InclusaoNegativacaoSemProtesto:
                    return "45";

                case EnumOcorrencia.ExclusaoNegativacaoSemProtesto:
                    return "46";

                case EnumOcorrencia.AlteracaoValorNominalBoleto:
                    return "47";
                // A member with no case above is written as "01", the same code the reverse lookup
                // falls back to.
                default:
                    return "01";
            }
        }

        /// <summary>
        /// Inverse of GetCodigoEspecieByEnum. Matching is exact and ordinal, so "1", " 01" or "01 "
        /// do not match "01" and go to the default branch.
        /// </summary>
        private static EnumOcorrencia GetEnumEspecieByCodigo(String codigo)
        {
            // A null codigo matches no case label and takes the default branch instead of
            // throwing.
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

                case "45":
                    return EnumOcorrencia.InclusaoNegativacaoSemProtesto;

                case "46":
                    return EnumOcorrencia.ExclusaoNegativacaoSemProtesto;

                case "47":
                    return EnumOcorrencia.AlteracaoValorNominalBoleto;
                // Unknown, empty or null codes resolve to RegistroTitulos. For example, "99"
                // becomes RegistroTitulos, and Carregar then stores Codigo "01", not "99".
                default:
                    return EnumOcorrencia.RegistroTitulos;
            }
        }

        #endregion GetValue

        #region "Attributes"

        /// <summary>
        /// Fills Codigo and Descricao from a code string. The code is turned into a member and
        /// back, so the stored Codigo is normalised: "02" stays "02", while "2" becomes "01" with
        /// Descricao "Registro de títulos".
        /// </summary>
        private void Carregar(String idCodigo)
        {
            try
            {
                // Switching on the resolved member rather than the raw string is what lets
                // unrecognised codes land in a known case.
                switch (GetEnumEspecieByCodigo(idCodigo))
                {
                    case EnumOcorrencia.RegistroTitulos:
                        // Codigo comes from GetCodigoEspecieByEnum rather than idCodigo, which
                        // keeps it equal to the code CarregaTodas generates for the same member.
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.RegistroTitulos);
                        this.Descricao = "Registro de títulos";
                        break;

                    case EnumOcorrencia.SolicitacaoBaixas:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.SolicitacaoBaixas);
                        this.Descricao = "Solicitação de baixa";
                        break;

                    case EnumOcorrencia.PedidoDebitoConta:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.PedidoDebitoConta);
                        this.Descricao = "Pedido de débito em conta";
                        break;

                    case EnumOcorrencia.ConcessaoAbatimento:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.ConcessaoAbatimento);
                        this.Descricao = "Concessão de abatimento";
                        break;

                    case EnumOcorrencia.CancelamentoAbatimento:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.CancelamentoAbatimento);
                        this.Descricao = "Cancelamento de abatimento";
                        break;

                    case EnumOcorrencia.AlteracaoVencimentoTitulo:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoVencimentoTitulo);
                        this.Descricao = "Alteração de vencimento de título";
                        break;

                    case EnumOcorrencia.AlteracaoNumeroControleParticipante:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoNumeroControleParticipante);
                        this.Descricao = "Alteração do número de controle do participante";
                        break;

                    case EnumOcorrencia.AlteracaoNumeroTituloEmpresa:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoNumeroTituloEmpresa);
                        this.Descricao = "Alteração do número do titulo dado pelo Empresa";
                        break;

                    case EnumOcorrencia.InstrucaoProtestar:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.InstrucaoProtestar);
                        this.Descricao = "Instrução para protestar";
                        break;

                    case EnumOcorrencia.InstrucaoSustarProtesto:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.InstrucaoSustarProtesto);
                        this.Descricao = "Instrução para sustar protesto";
                        break;

                    case EnumOcorrencia.InstrucaoDispensarJuros:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.InstrucaoDispensarJuros);
                        this.Descricao = "Instrução para dispensar juros";
                        break;

                    case EnumOcorrencia.AlteracaoNomeEndSacado:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoNomeEndSacado);
                        this.Descricao = "Alteração de nome e endereço do Sacado";
                        break;

                    case EnumOcorrencia.AlteracaoJurosMora:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoJurosMora);
                        this.Descricao = "Alteração de juros de mora";
                        break;

                    case EnumOcorrencia.ConcederDesconto:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.ConcederDesconto);
                        this.Descricao = "Conceder desconto";
                        break;

                    case EnumOcorrencia.NaoConcederDesconto:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.NaoConcederDesconto);
                        this.Descricao = "Não conceder desconto";
                        break;

                    case EnumOcorrencia.RetificarDadosConcessaoDesconto:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.RetificarDadosConcessaoDesconto);
                        this.Descricao = "Retificar dados da concessão de desconto";
                        break;

                    case EnumOcorrencia.AlterarDataConcessaoDesconto:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlterarDataConcessaoDesconto);
                        this.Descricao = "Alterar data para concessão de desconto";
                        break;

                    case EnumOcorrencia.CobrarMulta:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.CobrarMulta);
                        this.Descricao = "Cobrar multa";
                        break;

                    case EnumOcorrencia.DispensarMulta:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.DispensarMulta);
                        this.Descricao = "Dispensar multa";
                        break;

                    case EnumOcorrencia.DispensarIndexador:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.DispensarIndexador);
                        this.Descricao = "Dispensar indexador";
                        break;

                    case EnumOcorrencia.DispensarPrazoLimiteRecebimento:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.DispensarPrazoLimiteRecebimento);
                        this.Descricao = "Dispensar prazo limite de recebimento";
                        break;

                    case EnumOcorrencia.AlterarPrazoLimiteRecebimento:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlterarPrazoLimiteRecebimento);
                        this.Descricao = "Alterar prazo limite de recebimento";
                        break;

                    case EnumOcorrencia.AlterarModalidade:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlterarModalidade);
                        this.Descricao = "Alterar Modalidade";
                        break;

                    case EnumOcorrencia.InclusaoNegativacaoSemProtesto:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.InclusaoNegativacaoSemProtesto);
                        this.Descricao = "Inclusão da Negativação sem Protesto";
                        break;

                    case EnumOcorrencia.ExclusaoNegativacaoSemProtesto:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.ExclusaoNegativacaoSemProtesto);
                        this.Descricao = "Exclusão da Negativação sem Protesto";
                        break;

                    case EnumOcorrencia.AlteracaoValorNominalBoleto:
                        this.Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoValorNominalBoleto);
                        this.Descricao = "Alteração do Valor Nominal Boleto";
                        break;

                    // Placeholder pair of "0" and "Selecione..." for a member that has no case
                    // above.
                    default:
                        this.Codigo = "0";
                        this.Descricao = "Selecione...";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while setting the properties is rethrown with this message,
                // and the original is kept as InnerException.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        #endregion Attributes

        #region "Construtores"

        /// <summary>
        /// Starts as code "01", the same member the lookup uses for unrecognised input.
        /// </summary>
        public Ocorrencia()
        {
            try
            {
                // Carregar already wraps its own failures. An error here therefore reaches the
                // caller as an Exception whose InnerException is another Exception with the same
                // message, and the root cause is one level deeper.
                this.Carregar("01");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Accepts any string, including null, without validation. Codes outside the table load as
        /// "01" (see GetEnumEspecieByCodigo).
        /// </summary>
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

        #endregion Construtores

        #region "Metodos Publicos"
        /// <summary>
        /// Returns a new list with one instance per value declared in EnumOcorrencia, in the order
        /// Enum.GetValues yields them, which is sorted by underlying numeric value.
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                // Each member is turned into its code and then into a new Ocorrencia, which runs
                // that code back through Carregar. A member with no case in GetCodigoEspecieByEnum
                // becomes "01" and appears as another Registro de títulos entry. The list is built
                // fresh on each call, so callers may modify it.
                return Enum
                  .GetValues(typeof(EnumOcorrencia))
                  .Cast<EnumOcorrencia>()
                  .Select(item => new Ocorrencia(GetCodigoEspecieByEnum(item)))
                  .Cast<IOcorrencia>()
                  .ToList();
            }
            catch (Exception ex)
            {
                // A failure in any constructor inside the projection surfaces with this message,
                // wrapping the constructor's own wrapped exception.
                throw new Exception("Erro ao listar objetos", ex);
            }
        }
        #endregion MetodosPublicos
    }
}
