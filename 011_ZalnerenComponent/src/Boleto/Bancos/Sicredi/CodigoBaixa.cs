/*
 * Gives the Sicredi write-off code as a Codigo and Descricao pair under AbstractCodigoBaixa. Both
 * mapping helpers turn every input into the NaoUtilizado member and the code "00". As a result,
 * any constructor call ends with Codigo "00" and Descricao "NÃO UTILIZADO", and CarregaTodas
 * returns one identical entry per EnumCodigoBaixa member.
 */
#region [ USING ]

using System;
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Interface;
using System.Linq;
using System.Collections.Generic;

#endregion [ USING ]

namespace Zalneren.Component.Boleto.Bancos.Sicredi
{
    internal class CodigoBaixa : AbstractCodigoBaixa, ICodigoBaixa
    {
        #region [ MÉTODOS ]

        private static string GetCodigoEspecieByEnum(EnumCodigoBaixa codigo)
        {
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
        /// Failures are wrapped as "Erro ao carregar objeto", and the constructors wrap them once
        /// more with the same message.
        /// </summary>
        private void Carregar(string idCodigo)
        {
            try
            {
                var codigoEnum = GetEnumEspecieByCodigo(idCodigo);

                if (codigoEnum == EnumCodigoBaixa.NaoUtilizado)
                {
                    Codigo = GetCodigoEspecieByEnum(EnumCodigoBaixa.NaoUtilizado);
                    Descricao = "NÃO UTILIZADO";
                }
                else
                {
                    Codigo = "0";
                    Descricao = "( Selecione )";
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        #endregion [ MÉTODOS ]

        #region [ CONSTRUTORES ]

        public CodigoBaixa()
        {
            try
            {
                // The parameterless form loads the "00" entry, the same result as new
                // CodigoBaixa("00").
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

        #endregion [ CONSTRUTORES ]

        #region [ COLLECTIONS ]

        /// <summary>
        /// Builds one entry from each enum member's code, which is "00" for all of them. The list
        /// length therefore equals the number of EnumCodigoBaixa members, with identical contents.
        /// </summary>
        public static List<ICodigoBaixa> CarregaTodas()
        {
            return Enum.GetValues(typeof(EnumCodigoBaixa))
                       .Cast<EnumCodigoBaixa>()
                       .Select(item => new CodigoBaixa(GetCodigoEspecieByEnum(item))).Cast<ICodigoBaixa>().ToList();
        }

        #endregion [ COLLECTIONS ]
    }
}
