/*
 * Sicredi's list of write-off codes, built on AbstractCodigoBaixa. Carregar turns a code string
 * into an enum value and back to set Codigo and Descricao. Every input string, including an
 * unknown one or null, maps to NaoUtilizado, so each instance ends up with "00" and "NÃO
 * UTILIZADO". CarregaTodas creates one instance per enum value, and values without a mapping also
 * fall back to "00".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi
{
    class CodigoBaixa : AbstractCodigoBaixa, ICodigoBaixa
    {
        /// <summary>
        /// Only NaoUtilizado has an explicit case. Any other enum value also returns "00".
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumCodigoBaixa codigo)
        {
            switch (codigo)
            {
                case EnumCodigoBaixa.NaoUtilizado:
                    return "00";
            }
            return "00";
        }

        private static EnumCodigoBaixa GetEnumEspecieByCodigo(string codigo)
        {
            switch (codigo)
            {
                case "00":
                    return EnumCodigoBaixa.NaoUtilizado;
                default:
                    return EnumCodigoBaixa.NaoUtilizado;
            }
        }

        /// <summary>
        /// A constructor argument that the mapper does not recognise still resolves to
        /// NaoUtilizado, so the default branch sets nothing for any input handled by
        /// GetEnumEspecieByCodigo.
        /// </summary>
        private void Carregar(string idCodigo)
        {
            try
            {
                switch (GetEnumEspecieByCodigo(idCodigo))
                {
                    case EnumCodigoBaixa.NaoUtilizado:
                        Codigo = GetCodigoEspecieByEnum(EnumCodigoBaixa.NaoUtilizado);
                        Descricao = "NÃO UTILIZADO";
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
                Carregar("00");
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

        /// <summary>
        /// Creates one instance per EnumCodigoBaixa value by going from the enum to a code and back
        /// through the constructor.
        /// </summary>
        public static List<ICodigoBaixa> CarregaTodas()
        {
            return System.Enum.GetValues(typeof(EnumCodigoBaixa)).Cast<EnumCodigoBaixa>().Select(item => new CodigoBaixa(GetCodigoEspecieByEnum(item))).Cast<ICodigoBaixa>().ToList();
        }
    }
}
