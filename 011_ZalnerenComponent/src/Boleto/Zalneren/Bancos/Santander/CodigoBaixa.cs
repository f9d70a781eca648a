/*
 * Converts between the values of EnumCodigoBaixa and their two-digit code strings, and fills the
 * inherited Codigo and Descricao. Both constructors pass a code string to Carregar. Carregar turns
 * the string into an enum value with GetEnumEspecieByCodigo, then writes back the canonical code
 * from GetCodigoEspecieByEnum and a fixed description. CarregaTodas runs the same round trip for
 * every enum member to build a list of entries.
 */
using Zalneren.Component.Boleto.Zalneren.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Abstract;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander
{
    internal class CodigoBaixa : AbstractCodigoBaixa, ICodigoBaixa
    {
        /// <summary>
        /// Any enum member not listed here falls back to "00", a code that GetEnumEspecieByCodigo
        /// does not recognise.
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumCodigoBaixa codigo)
        {
            switch (codigo)
            {
                case EnumCodigoBaixa.BaixarDevolver:
                    return "01";
                case EnumCodigoBaixa.NaoBaixarNaoDevolver:
                    return "02";
                case EnumCodigoBaixa.UtilizarPerfilBeneficiario:
                    return "03";
                default:
                    return "00";
            }
        }
        /// <summary>
        /// Unknown codes resolve to BaixarDevolver instead of raising an error. This includes "00",
        /// "0", empty strings and null, because a null string matches no case.
        /// </summary>
        private static EnumCodigoBaixa GetEnumEspecieByCodigo(string codigo)
        {
            switch (codigo)
            {

                case "01":
                    return EnumCodigoBaixa.BaixarDevolver;
                case "02":
                    return EnumCodigoBaixa.NaoBaixarNaoDevolver;
                case "03":
                    return EnumCodigoBaixa.UtilizarPerfilBeneficiario;
                default:
                    return EnumCodigoBaixa.BaixarDevolver;
            }
        }
        private void Carregar(string idCodigo)
        {
            try
            {
                // Because the input is normalised through the enum, Codigo always ends up in
                // two-digit form. For example, "3" does not match "03", so it loads as "01" with
                // "BAIXAR / DEVOLVER".
                EnumCodigoBaixa enumCodigo = GetEnumEspecieByCodigo(idCodigo);
                switch (enumCodigo)
                {
                    case EnumCodigoBaixa.BaixarDevolver:
                        Codigo = GetCodigoEspecieByEnum(EnumCodigoBaixa.BaixarDevolver);
                        Descricao = "BAIXAR / DEVOLVER";
                        
                        break;

                    case EnumCodigoBaixa.NaoBaixarNaoDevolver:
                        Codigo = GetCodigoEspecieByEnum(EnumCodigoBaixa.NaoBaixarNaoDevolver);
                        Descricao = "NÃO BAIXAR / NÃO DEVOLVER";
                        
                        break;

                    case EnumCodigoBaixa.UtilizarPerfilBeneficiario:
                        Codigo = GetCodigoEspecieByEnum(EnumCodigoBaixa.UtilizarPerfilBeneficiario);
                        // The text ends with a space, so exact comparisons against Descricao must
                        // include it.
                        Descricao = "UTILIZAR PERFIL BENEFICIÁRIO ";
                        
                        break;

                    default:
                        Codigo = "0";
                        Descricao = "( Selecione )";
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        public CodigoBaixa()
        {
            try
            {
                // "0" matches no code, so a default instance loads as "01" with "BAIXAR /
                // DEVOLVER".
                Carregar("0");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }

        }
        public CodigoBaixa(string codigo)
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
        public static List<ICodigoBaixa> CarregaTodas()
        {
            // Returns one instance per member, in the order Enum.GetValues yields them. Each
            // member is converted to its code and reloaded through the string constructor, so
            // every item holds what a caller constructing from that code would get.
            return Enum.GetValues(typeof(EnumCodigoBaixa))
                .Cast<EnumCodigoBaixa>()
                .Select(item => new CodigoBaixa(CodigoBaixa.GetCodigoEspecieByEnum(item))).Cast<ICodigoBaixa>().ToList();
        }
    }
}
