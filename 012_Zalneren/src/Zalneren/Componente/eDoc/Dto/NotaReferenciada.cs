/*
 * Describes one referenced document of a note, keyed by NtaHandle. Tipo is a free string, and the
 * refNFe, refNF, refNFP, refCTe and refECF prefixes group the fields; nothing here enforces which
 * group is filled.
 */
using System;

namespace Zalneren.Componente.eDoc.Dto
{
    public class NotaReferenciada
    {
        public NotaReferenciada()
        {

        }

        public int NtaHandle { get; set; }

        public string Tipo { get; set; }

        public string refNFe_chave { get; set; }

        public string refNF_cUF { get; set; }

        /// <summary>
        /// These dates are nullable, unlike those in NotaItem, so an unset date reads as null
        /// rather than DateTime.MinValue.
        /// </summary>
        public DateTime? refNF_dataEmissao { get; set; }

        public string refNF_CNPJ { get; set; }

        public string refNF_mod { get; set; }

        public string refNF_serie { get; set; }

        public string refNF_nNF { get; set; }

        public string refNFP_cUF { get; set; }

        public DateTime? refNFP_dataEmissao { get; set; }

        public string refNFP_CNPJ_CPF { get; set; }

        public string refNFP_IE { get; set; }

        public string refNFP_mod { get; set; }

        public string refNFP_serie { get; set; }

        public string refNFP_nNF { get; set; }

        public string refCTe_chave { get; set; }

        public string refECF_mod { get; set; }

        public string refECF_nECF { get; set; }

        public string refECF_nCOO { get; set; }

    }
}
