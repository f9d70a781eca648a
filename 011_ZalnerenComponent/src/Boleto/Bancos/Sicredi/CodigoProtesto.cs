/*
 * Gives the Sicredi protest instruction as a Codigo and Descricao pair under
 * AbstractCodigoProtesto. Two helpers translate between EnumCodigoProtesto and the text codes "00"
 * (no automatic protest) and "06" (automatic protest). Carregar uses them to fill the pair from
 * the code passed to a constructor. Unknown codes and other enum members fall back to "00", so
 * every instance ends up as one of these two entries.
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
    internal class CodigoProtesto : AbstractCodigoProtesto, ICodigoProtesto
    {
        #region [ MÉTODOS ]

        /// <summary>
        /// Any enum member other than Protestar maps to "00".
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumCodigoProtesto codigo)
        {
            switch (codigo)
            {
                case EnumCodigoProtesto.NaoProtestar:
                    return "00";

                case EnumCodigoProtesto.Protestar:
                    return "06";

                default:
                    return "00";
            }
        }

        /// <summary>
        /// The reverse lookup. Any other text, such as "99", an empty string or null, resolves to
        /// NaoProtestar.
        /// </summary>
        private static EnumCodigoProtesto GetEnumEspecieByCodigo(string codigo)
        {
            switch (codigo)
            {
                case "00":
                    return EnumCodigoProtesto.NaoProtestar;

                case "06":
                    return EnumCodigoProtesto.Protestar;

                default:
                    return EnumCodigoProtesto.NaoProtestar;
            }
        }

        /// <summary>
        /// Codigo is set through GetCodigoEspecieByEnum, so the stored text always matches the
        /// lookup table. For example, Carregar("99") stores "00" with the no-protest description.
        /// </summary>
        private void Carregar(string idCodigo)
        {
            try
            {
                var codigoEnum = GetEnumEspecieByCodigo(idCodigo);

                switch (codigoEnum)
                {
                    case EnumCodigoProtesto.NaoProtestar:
                        Codigo = GetCodigoEspecieByEnum(EnumCodigoProtesto.NaoProtestar);
                        Descricao = "Não protestar automaticamente";
                        break;

                    case EnumCodigoProtesto.Protestar:
                        Codigo = GetCodigoEspecieByEnum(EnumCodigoProtesto.Protestar);
                        Descricao = "Protestar automaticamente";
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

        #endregion [ MÉTODOS ]

        #region [ CONSTRUTORES ]

        /// <summary>
        /// A new instance without a code starts as the "00" no-protest entry.
        /// </summary>
        public CodigoProtesto()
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

        #endregion [ CONSTRUTORES ]

        #region [ COLLECTIONS ]

        /// <summary>
        /// Builds one entry per enum member. Every member other than Protestar produces the "00"
        /// entry, so that entry appears once for each of those members.
        /// </summary>
        public static List<ICodigoProtesto> CarregaTodas()
        {
            return Enum.GetValues(typeof(EnumCodigoProtesto))
                       .Cast<EnumCodigoProtesto>()
                       .Select(item => new CodigoProtesto(GetCodigoEspecieByEnum(item))).Cast<ICodigoProtesto>().ToList();
        }

        #endregion [ COLLECTIONS ]
    }
}
