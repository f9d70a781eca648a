/*
 * Sicredi's protest codes, built on AbstractCodigoProtesto. NaoProtestar corresponds to "00" and
 * Protestar to "06". Carregar resolves the code string to the enum and back, so Codigo always
 * holds one of these two strings and Descricao the matching text. Any other string, such as "03"
 * or null, is treated as NaoProtestar. CarregaTodas builds one instance per enum value through the
 * string constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi
{
    class CodigoProtesto : AbstractCodigoProtesto, ICodigoProtesto
    {
        /// <summary>
        /// Any enum value other than the two listed falls back to "00", the no-protest code.
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumCodigoProtesto codigo)
        {
            switch (codigo)
            {
                case EnumCodigoProtesto.NaoProtestar:
                    return "00";
                case EnumCodigoProtesto.Protestar:
                    return "06";
            }
            return "00";
        }

        /// <summary>
        /// Unknown or null codes default to NaoProtestar rather than failing.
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
        /// Going through the enum normalises the stored code: "06" stays "06" and any other input
        /// becomes "00".
        /// </summary>
        private void Carregar(string idCodigo)
        {
            try
            {
                switch (GetEnumEspecieByCodigo(idCodigo))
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

        /// <summary>
        /// The code is not validated beyond the mapping above, so passing "99" produces a
        /// no-protest instance.
        /// </summary>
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

        /// <summary>
        /// Creates one instance per EnumCodigoProtesto value; each enum value is turned into its
        /// code and reloaded through the string constructor.
        /// </summary>
        public static List<ICodigoProtesto> CarregaTodas()
        {
            return System.Enum.GetValues(typeof(EnumCodigoProtesto)).Cast<EnumCodigoProtesto>().Select(item => new CodigoProtesto(GetCodigoEspecieByEnum(item))).Cast<ICodigoProtesto>().ToList();
        }
    }
}
