/*
 * Converts between EnumEspecieDeDocumento values and their two-digit code strings, and fills the
 * inherited Codigo, Especie and Sigla. Each constructor hands a code string to Carregar. Carregar
 * first resolves the string to an enum value with GetEnumEspecieByCodigo. It then writes the
 * canonical code from GetCodigoEspecieByEnum, together with the full name and the abbreviation of
 * that species. Codes that cannot be resolved become DuplicataMercantil. CarregaTodas reuses the
 * same path to produce one entry per enum member.
 */
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander
{
    internal class EspecieDeDocumento : AbstractEspecieDeDocumento, IEspecieDeDocumento
    {
        /// <summary>
        /// The codes are not contiguous (02, 04, 12, 13, 17, 20, 32, 97, 98). Adding a species
        /// means adding a matching case here and in GetEnumEspecieByCodigo; otherwise the round
        /// trip lands on DuplicataMercantil. Enum members without a case return "02".
        /// </summary>
        private static string GetCodigoEspecieByEnum(EnumEspecieDeDocumento especie)
        {
            switch (especie)
            {
                case EnumEspecieDeDocumento.DuplicataMercantil:
                    return "02";
                case EnumEspecieDeDocumento.DuplicataServico:
                    return "04";
                case EnumEspecieDeDocumento.NotaPromissoria:
                    return "12";
                case EnumEspecieDeDocumento.NotaPromissoriaRural:
                    return "13";
                case EnumEspecieDeDocumento.Recibo:
                    return "17";
                case EnumEspecieDeDocumento.ApoliceSeguro:
                    return "20";
                case EnumEspecieDeDocumento.BoletoProposta:
                    return "32";
                case EnumEspecieDeDocumento.Cheque:
                    return "97";
                case EnumEspecieDeDocumento.NotaPromissoriaDireta:
                    return "98";
                default:
                    return "02";

            }
        }
        /// <summary>
        /// Matching uses exact two-character strings. Anything else resolves to DuplicataMercantil
        /// rather than raising an error, including "2", "99", empty strings and null.
        /// </summary>
        private static EnumEspecieDeDocumento GetEnumEspecieByCodigo(string codigo)
        {
            switch (codigo)
            {

                case "02":
                    return EnumEspecieDeDocumento.DuplicataMercantil;
                case "04":
                    return EnumEspecieDeDocumento.DuplicataServico;
                case "12":
                    return EnumEspecieDeDocumento.NotaPromissoria;
                case "13":
                    return EnumEspecieDeDocumento.NotaPromissoriaRural;
                case "17":
                    return EnumEspecieDeDocumento.Recibo;
                case "20":
                    return EnumEspecieDeDocumento.ApoliceSeguro;
                case "32":
                    return EnumEspecieDeDocumento.BoletoProposta;
                case "97":
                    return EnumEspecieDeDocumento.Cheque;
                case "98":
                    return EnumEspecieDeDocumento.NotaPromissoriaDireta;
                default:
                    return EnumEspecieDeDocumento.DuplicataMercantil;
            }
        }

        private void Carregar(string idCodigo)
        {
            try
            {
                // Example: "13" resolves to NotaPromissoriaRural, which gives Codigo "13", Especie
                // "NOTA PROMISSÓRIA RURAL" and Sigla "NPR". An unknown "50" gives "02", "DUPLICATA
                // MERCANTIL" and "DM".
                EnumEspecieDeDocumento especieEnum = GetEnumEspecieByCodigo(idCodigo);
                switch (especieEnum)
                {
                    case EnumEspecieDeDocumento.DuplicataMercantil:
                        Codigo = GetCodigoEspecieByEnum(EnumEspecieDeDocumento.DuplicataMercantil);
                        Especie = "DUPLICATA MERCANTIL";
                        // Each branch sets Codigo, Especie and Sigla together, so an instance
                        // never mixes fields from two species.
                        Sigla = "DM";
                        break;
                    case EnumEspecieDeDocumento.DuplicataServico:
                        Codigo = GetCodigoEspecieByEnum(EnumEspecieDeDocumento.DuplicataServico);
                        Especie = "DUPLICATA DE SERVIÇO";
                        Sigla = "DS";
                        break;
                    case EnumEspecieDeDocumento.NotaPromissoria:
                        Codigo = GetCodigoEspecieByEnum(EnumEspecieDeDocumento.NotaPromissoria);
                        Especie = "NOTA PROMISSÓRIA";
                        Sigla = "NP";
                        break;
                    case EnumEspecieDeDocumento.NotaPromissoriaRural:
                        Codigo = GetCodigoEspecieByEnum(EnumEspecieDeDocumento.NotaPromissoriaRural);
                        Especie = "NOTA PROMISSÓRIA RURAL";
                        Sigla = "NPR";
                        break;
                    case EnumEspecieDeDocumento.Recibo:
                        Codigo = GetCodigoEspecieByEnum(EnumEspecieDeDocumento.Recibo);
                        Especie = "RECIBO";
                        Sigla = "RC";
                        break;
                    case EnumEspecieDeDocumento.ApoliceSeguro:
                        Codigo = GetCodigoEspecieByEnum(EnumEspecieDeDocumento.ApoliceSeguro);
                        Especie = "APÓLICE DE SEGURO";
                        Sigla = "AP";
                        break;
                    case EnumEspecieDeDocumento.BoletoProposta:
                        Codigo = GetCodigoEspecieByEnum(EnumEspecieDeDocumento.BoletoProposta);
                        Especie = "BOLETO DE PROPOSTA";
                        Sigla = "BDP";
                        break;
                    case EnumEspecieDeDocumento.Cheque:
                        Codigo = GetCodigoEspecieByEnum(EnumEspecieDeDocumento.Cheque);
                        Especie = "CHEQUE";
                        Sigla = "CH";
                        break;
                    case EnumEspecieDeDocumento.NotaPromissoriaDireta:
                        Codigo = GetCodigoEspecieByEnum(EnumEspecieDeDocumento.NotaPromissoriaDireta);
                        // The name lacks the accent used in "NOTA PROMISSÓRIA" above, so text
                        // comparisons must use this exact spelling.
                        Especie = "NOTA PROMISSORIA DIRETA";
                        Sigla = "ND";
                        break;
                    default:
                        Codigo = "0";
                        Especie = "( Selecione )";
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        public EspecieDeDocumento()
        {
            try
            {
                // A default instance is a DuplicataMercantil, the same result that any
                // unrecognised code produces.
                Carregar("02");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }

        }
        public EspecieDeDocumento(string codigo)
        {
            try
            {
                // The code is not validated here. Carregar maps unknown codes to
                // DuplicataMercantil, so this constructor does not throw for bad input.
                Carregar(codigo);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        public static List<IEspecieDeDocumento> CarregaTodas()
        {
            // Returns one instance per member, in Enum.GetValues order. Each member is turned into
            // its code and reloaded through the string constructor, so the items carry exactly
            // what building from that code yields.
            return Enum.GetValues(typeof(EnumEspecieDeDocumento))
                .Cast<EnumEspecieDeDocumento>()
                .Select(item => new EspecieDeDocumento(GetCodigoEspecieByEnum(item))).Cast<IEspecieDeDocumento>().ToList();
            
        }

    }
}
