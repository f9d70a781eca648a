using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ImpNFSeMaringaNota
    {
        public virtual int Handle { get; set; }
        public virtual ImpNFSeMaringaLote LotHandle { get; set; }
        public virtual DateTime? NotaDataEmissao { get; set; }
        public virtual int NotaNumero { get; set; }
        public virtual string NotaSerie { get; set; }
        public virtual int NtaHandle { get; set; }
        public virtual decimal ServicoAliquotaIss { get; set; }
        public virtual string ServicoDiscriminacao { get; set; }
        public virtual short ServicoIssRetido { get; set; }
        public virtual decimal ServicoOutrasRetencoes { get; set; }
        public virtual short ServicoResponsavelRetencao { get; set; }
        public virtual decimal ServicoValorCofins { get; set; }
        public virtual decimal ServicoValorCsll { get; set; }
        public virtual decimal ServicoValorDeducoes { get; set; }
        public virtual decimal ServicoValorInss { get; set; }
        public virtual decimal ServicoValorIr { get; set; }
        public virtual decimal ServicoValorIss { get; set; }
        public virtual decimal ServicoValorPis { get; set; }
        public virtual decimal ServicoValorServicos { get; set; }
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
