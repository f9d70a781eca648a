using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_NFe_NotaReferenciada view (named query "v_NFe_NotaReferenciada"): the callers copy it by property name into
    /// Zalneren.Componentes.eDoc.Dto.NotaReferenciada, so the members are that class's.
    /// </summary>
    [Serializable]
    public class v_NFe_NotaReferenciada
    {
        public virtual int NtaHandle { get; set; }
        public virtual string Tipo { get; set; }
        public virtual string refNFe_chave { get; set; }
        public virtual string refNF_cUF { get; set; }
        public virtual DateTime? refNF_dataEmissao { get; set; }
        public virtual string refNF_CNPJ { get; set; }
        public virtual string refNF_mod { get; set; }
        public virtual string refNF_serie { get; set; }
        public virtual string refNF_nNF { get; set; }
        public virtual string refNFP_cUF { get; set; }
        public virtual DateTime? refNFP_dataEmissao { get; set; }
        public virtual string refNFP_CNPJ_CPF { get; set; }
        public virtual string refNFP_IE { get; set; }
        public virtual string refNFP_mod { get; set; }
        public virtual string refNFP_serie { get; set; }
        public virtual string refNFP_nNF { get; set; }
        public virtual string refCTe_chave { get; set; }
        public virtual string refECF_mod { get; set; }
        public virtual string refECF_nECF { get; set; }
        public virtual string refECF_nCOO { get; set; }
    }
}
