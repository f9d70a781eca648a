/*
 * Converts between the values of EnumCodigoProtesto and their two-digit code strings, and fills
 * the inherited Codigo and Descricao. Each constructor hands a code string to Carregar. Carregar
 * resolves the string to an enum value, then stores the canonical code for that value together
 * with a fixed description. Codes that cannot be resolved become Protestar. CarregaTodas builds
 * one entry per enum member through the same path.
 */
using Zalneren.Component.Boleto.Zalneren.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Abstract;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander
{
    internal class CodigoProtesto : AbstractCodigoProtesto, ICodigoProtesto
    {
        /// <summary>
        /// Any enum member not listed here falls back to "01", the same code that Protestar uses.
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumCodigoProtesto codigo)
        {
            switch (codigo)
            {
                case EnumCodigoProtesto.NaoProtestar:
                    return "00";
                case EnumCodigoProtesto.Protestar:
                    return "01";
                case EnumCodigoProtesto.ProtestarDiasUteis:
                    return "02";
                case EnumCodigoProtesto.UtilizarPerfilBeneficiario:
                    return "03";
                case EnumCodigoProtesto.CancelamentoProtestoAutomatico:
                    return "09";
                default:
                    return "01";

            }
        }
        /// <summary>
        /// Unknown, empty or null codes resolve to Protestar, so a bad code yields "01" rather than
        /// an error. "00" is a real value here (NaoProtestar), whereas CodigoBaixa does not
        /// recognise it.
        /// </summary>
        private static EnumCodigoProtesto GetEnumEspecieByCodigo(string codigo)
        {
            switch (codigo)
            {
                case "00":
                    return EnumCodigoProtesto.NaoProtestar;
                case "01":
                    return EnumCodigoProtesto.Protestar;
                case "02":
                    return EnumCodigoProtesto.ProtestarDiasUteis;
                case "03":
                    return EnumCodigoProtesto.UtilizarPerfilBeneficiario;
                case "09":
                    return EnumCodigoProtesto.CancelamentoProtestoAutomatico;
                default:
                    return EnumCodigoProtesto.Protestar;
            }
        }
        private void Carregar(string idCodigo)
        {
            try
            {
                // Going through the enum normalises the input. For example, "9" does not match
                // "09", so it loads as "01" with "PROTESTAR DIAS CORRIDOS".
                EnumCodigoProtesto enumCodigo = GetEnumEspecieByCodigo(idCodigo);
                switch (enumCodigo)
                {
                    case EnumCodigoProtesto.NaoProtestar:
                        Codigo = GetCodigoEspecieByEnum(EnumCodigoProtesto.NaoProtestar);
                        Descricao = "NÃO PROTESTAR";
                        break;
                    case EnumCodigoProtesto.Protestar:
                        Codigo = GetCodigoEspecieByEnum(EnumCodigoProtesto.Protestar);
                        // Protestar counts calendar days. ProtestarDiasUteis, the next case,
                        // counts business days.
                        Descricao = "PROTESTAR DIAS CORRIDOS";
                        break;
                    case EnumCodigoProtesto.ProtestarDiasUteis:
                        Codigo = GetCodigoEspecieByEnum(EnumCodigoProtesto.ProtestarDiasUteis);
                        Descricao = "PROTESTAR DIAS ÚTEIS";
                        break;
                    case EnumCodigoProtesto.UtilizarPerfilBeneficiario:
                        Codigo = GetCodigoEspecieByEnum(EnumCodigoProtesto.UtilizarPerfilBeneficiario);
                        Descricao = "UTILIZAR PERFIL BENEFICIÁRIO";
                        break;
                    case EnumCodigoProtesto.CancelamentoProtestoAutomatico:
                        Codigo = GetCodigoEspecieByEnum(EnumCodigoProtesto.CancelamentoProtestoAutomatico);
                        Descricao = "CANCELAMENTO DE PROTESTO AUTOMÁTICO";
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
        public CodigoProtesto()
        {
            try
            {
                // "1" is not a listed code, so a default instance falls through to Protestar and
                // ends with Codigo "01".
                Carregar("1");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }

        }
        public CodigoProtesto(string codigo)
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
        public static List<ICodigoProtesto> CarregaTodas()
        {
            // Returns one instance per member, in Enum.GetValues order. Each member goes enum →
            // code → string constructor, so every item matches what a caller building from that
            // code would get.
            return Enum.GetValues(typeof(EnumCodigoProtesto))
                .Cast<EnumCodigoProtesto>()
                .Select(item => new CodigoProtesto(CodigoProtesto.GetCodigoEspecieByEnum(item))).Cast<ICodigoProtesto>().ToList();
        }

    }
}
