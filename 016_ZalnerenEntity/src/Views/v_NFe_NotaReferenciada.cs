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

        public v_NFe_NotaReferenciada(int ntaHandle, string tipo, string refNFe_chave, string refNF_cUF, DateTime? refNF_dataEmissao, string refNF_CNPJ, string refNF_mod, string refNF_serie, string refNF_nNF, string refNFP_cUF, DateTime? refNFP_dataEmissao, string refNFP_CNPJ_CPF, string refNFP_IE, string refNFP_mod, string refNFP_serie, string refNFP_nNF, string refCTe_chave, string refECF_mod, string refECF_nECF, string refECF_nCOO)
        {
            this.NtaHandle = ntaHandle;
            this.Tipo = tipo;
            this.refNFe_chave = refNFe_chave;
            this.refNF_cUF = refNF_cUF;
            this.refNF_dataEmissao = refNF_dataEmissao;
            this.refNF_CNPJ = refNF_CNPJ;
            this.refNF_mod = refNF_mod;
            this.refNF_serie = refNF_serie;
            this.refNF_nNF = refNF_nNF;
            this.refNFP_cUF = refNFP_cUF;
            this.refNFP_dataEmissao = refNFP_dataEmissao;
            this.refNFP_CNPJ_CPF = refNFP_CNPJ_CPF;
            this.refNFP_IE = refNFP_IE;
            this.refNFP_mod = refNFP_mod;
            this.refNFP_serie = refNFP_serie;
            this.refNFP_nNF = refNFP_nNF;
            this.refCTe_chave = refCTe_chave;
            this.refECF_mod = refECF_mod;
            this.refECF_nECF = refECF_nECF;
            this.refECF_nCOO = refECF_nCOO;
        }
    }
}
