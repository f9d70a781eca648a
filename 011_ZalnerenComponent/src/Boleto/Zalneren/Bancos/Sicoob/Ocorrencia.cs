/*
 * Describes instruction kinds as a two-character code plus a description, and converts between
 * those codes and EnumOcorrencia. Both constructors call Carregar, which turns the code into an
 * enum value and then back into a code, so the stored Codigo is normalised. Any code other than
 * the seven handled, null included, becomes "01" with the title-entry description. CarregaTodas
 * builds one instance per enum value through the code-taking constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob
{
    public class Ocorrencia : AbstractOcorrencia, IOcorrencia
    {
        /// <summary>
        /// Maps an instruction kind to its two-character code. Any enum value without a case gets
        /// "01", so for such a value the mapping cannot be reversed.
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumOcorrencia especie)
        {
            switch (especie)
            {
                case EnumOcorrencia.EntradaTitulos:
                    {
                        return "01";
                    }
                case EnumOcorrencia.SolicitacaoBaixas:
                    {
                        return "02";
                    }
                case EnumOcorrencia.ProrrogacaoVencimento:
                    {
                        return "06";
                    }
                case EnumOcorrencia.Protestar:
                    {
                        return "09";
                    }
                case EnumOcorrencia.DesistenciaProtestoBaixaTitulo:
                    {
                        return "10";
                    }
                case EnumOcorrencia.DesistenciaProtestoManterCarteira:
                    {
                        return "11";
                    }
                case EnumOcorrencia.AlteracaoOutrosDados:
                    {
                        return "31";
                    }
                default:
                    {
                        return "01";
                    }
            }
        }

        /// <summary>
        /// The reverse mapping, matched exactly and case-sensitively. A null or unrecognised code,
        /// such as "5" or " 02", gives EntradaTitulos rather than an error.
        /// </summary>
        private static EnumOcorrencia GetEnumEspecieByCodigo(string codigo)
        {
            switch (codigo)
            {
                case "01":
                    {
                        return EnumOcorrencia.EntradaTitulos;
                    }
                case "02":
                    {
                        return EnumOcorrencia.SolicitacaoBaixas;
                    }
                case "06":
                    {
                        return EnumOcorrencia.ProrrogacaoVencimento;
                    }
                case "09":
                    {
                        return EnumOcorrencia.Protestar;
                    }
                case "10":
                    {
                        return EnumOcorrencia.DesistenciaProtestoBaixaTitulo;
                    }
                case "11":
                    {
                        return EnumOcorrencia.DesistenciaProtestoManterCarteira;
                    }
                case "31":
                    {
                        return EnumOcorrencia.AlteracaoOutrosDados;
                    }
                default:
                    {
                        return EnumOcorrencia.EntradaTitulos;
                    }
            }
        }

        /// <summary>
        /// Both properties come from the enum value, not from idCodigo. Input "06" gives "06", but
        /// input "99" is first read as EntradaTitulos and stored as "01" with its description. A
        /// null idCodigo takes the same path as "99".
        /// </summary>
        private void Carregar(string idCodigo)
        {
            try
            {
                switch (GetEnumEspecieByCodigo(idCodigo))
                {
                    case EnumOcorrencia.EntradaTitulos:
                        {
                            Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.EntradaTitulos);
                            Descricao = "Entrada de títulos";
                            break;
                        }
                    case EnumOcorrencia.SolicitacaoBaixas:
                        {
                            Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.SolicitacaoBaixas);
                            Descricao = "Solicitação de baixa";
                            break;
                        }
                    case EnumOcorrencia.ProrrogacaoVencimento:
                        {
                            Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.ProrrogacaoVencimento);
                            Descricao = "Prorrogação de vencimento";
                            break;
                        }
                    case EnumOcorrencia.Protestar:
                        {
                            Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.Protestar);
                            Descricao = "Protestar";
                            break;
                        }
                    case EnumOcorrencia.DesistenciaProtestoBaixaTitulo:
                        {
                            Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.DesistenciaProtestoBaixaTitulo);
                            Descricao = "Desistência do protesto e baixar título";
                            break;
                        }
                    case EnumOcorrencia.DesistenciaProtestoManterCarteira:
                        {
                            Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.DesistenciaProtestoManterCarteira);
                            Descricao = "Desistência do protesto e manter em carteira";
                            break;
                        }
                    case EnumOcorrencia.AlteracaoOutrosDados:
                        {
                            Codigo = GetCodigoEspecieByEnum(EnumOcorrencia.AlteracaoOutrosDados);
                            Descricao = "Alterações de outros dados";
                            break;
                        }
                    default:
                        {
                            Codigo = "0";
                            Descricao = "Selecione...";
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao carregar objeto", e);
            }
        }

        /// <summary>
        /// Gives the same result as new Ocorrencia("01"), the title-entry kind.
        /// </summary>
        public Ocorrencia()
        {
            try
            {
                Carregar("01");
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao carregar objeto", e);
            }
        }

        /// <summary>
        /// Accepts any string, including null. Unknown values do not throw but quietly become code
        /// "01", so callers that must reject bad codes have to check the input first.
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

        /// <summary>
        /// Builds the list of instruction kinds, one new instance per EnumOcorrencia value, in the
        /// order Enum.GetValues returns, which is ascending underlying value. Each value goes from
        /// enum to code to instance, so its Codigo and Descricao match what the code-taking
        /// constructor gives.
        /// </summary>
        public static List<IOcorrencia> CarregaTodas()
        {
            try
            {
                var especie = new Ocorrencia();
                // If the enum has members without a case in GetCodigoEspecieByEnum, each one
                // becomes another "01" entry, so the list can repeat the title-entry item.
                return (Enum.GetValues(typeof(EnumOcorrencia)).Cast<EnumOcorrencia>()
                .Select(item => new Ocorrencia(GetCodigoEspecieByEnum(item))).Cast<IOcorrencia>()).ToList();
            }
            catch (Exception e)
            {
                // A failure while building any item stops the whole list, and no partial result is
                // returned.
                throw new Exception("Erro ao listar objetos", e);
            }
        }
    }
}
