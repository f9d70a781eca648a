using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaReferenciada
    {
        public virtual int Handle { get; set; }
        public virtual Notas NtaHandle { get; set; }
        public virtual string Tipo { get; set; }
        public virtual DateTime refECF_dataEmissao { get; set; }
        public virtual DateTime? refNFP_dataEmissao { get; set; }
        public virtual DateTime? refNF_dataEmissao { get; set; }
        public virtual string refNFP { get; set; }
        public virtual string cUF { get; set; }
        public virtual string refNF { get; set; }
        public virtual string refNFe { get; set; }
        public virtual string chave { get; set; }
        public virtual string refNFe_chave { get; set; }
        public virtual string refNF_cUF { get; set; }
        public virtual string refNFP_cUF { get; set; }
        public virtual string refCTe_chave { get; set; }
        public virtual string refECF_mod { get; set; }
        public virtual string refECF_nECF { get; set; }
        public virtual string refECF_nCOO { get; set; }
        public virtual string refECF_nFAB { get; set; }
        public virtual string refNF_CNPJ { get; set; }
        public virtual string refNF_mod { get; set; }
        public virtual string refNF_nNF { get; set; }
        public virtual string refNF_serie { get; set; }
        public virtual string refNFP_mod { get; set; }
        public virtual string refNFP_nNF { get; set; }
        public virtual string refNFP_serie { get; set; }
        public virtual string refNFP_CNPJ_CPF { get; set; }
        public virtual string refNFP_IE { get; set; }
    }
}
