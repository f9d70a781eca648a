using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ImpNFSeMaringaNota
    {
        public virtual int Handle { get; set; }
        public virtual ImpNFSeMaringaLote LotHandle { get; set; }
        public virtual DateTime? NotaDataEmissao { get; set; }
        public virtual string NotaNumero { get; set; }
        public virtual string NotaSerie { get; set; }
        public virtual int NtaHandle { get; set; }
        public virtual string ServicoAliquotaIss { get; set; }
        public virtual string ServicoDiscriminacao { get; set; }
        public virtual short ServicoIssRetido { get; set; }
        public virtual string ServicoOutrasRetencoes { get; set; }
        public virtual short ServicoResponsavelRetencao { get; set; }
        public virtual string ServicoValorCofins { get; set; }
        public virtual string ServicoValorCsll { get; set; }
        public virtual string ServicoValorDeducoes { get; set; }
        public virtual string ServicoValorInss { get; set; }
        public virtual string ServicoValorIr { get; set; }
        public virtual string ServicoValorIss { get; set; }
        public virtual string ServicoValorPis { get; set; }
        public virtual string ServicoValorServicos { get; set; }
        public virtual string TomadorBairro { get; set; }
        public virtual string TomadorCep { get; set; }
        public virtual string TomadorCodigoMunicipio { get; set; }
        public virtual string TomadorCpfCnpj { get; set; }
        public virtual string TomadorEndereco { get; set; }
        public virtual string TomadorNumero { get; set; }
        public virtual string TomadorRazaoSocial { get; set; }
        public virtual string TomadorUf { get; set; }
    }
}
