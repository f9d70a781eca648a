using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ImpLoteNotas
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual string Advertencia { get; set; }
        public virtual string CidadeNome { get; set; }
        public virtual string CidadeUf { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual ImpLote Implote { get; set; }
        public virtual int IteHandle { get; set; }
        public virtual string ItemCodigo { get; set; }
        public virtual string ItemDescricao { get; set; }
        public virtual string ItemEan { get; set; }
        public virtual decimal ItemQuantidade { get; set; }
        public virtual decimal ItemTotal { get; set; }
        public virtual decimal ItemValor { get; set; }
        public virtual decimal ItemValorFrete { get; set; }
        public virtual int NtaHandle { get; set; }
        public virtual string PedidoCodigoRastreamento { get; set; }
        public virtual DateTime PedidoData { get; set; }
        public virtual DateTime? PedidoDataEnvio { get; set; }
        public virtual string PedidoNumero { get; set; }
        public virtual string PedidoOrigem { get; set; }
        public virtual string PedidoStatus { get; set; }
        public virtual decimal PedidoTotal { get; set; }
        public virtual string PedidoTransportador { get; set; }
        public virtual int PesHandle { get; set; }
        public virtual string PessoaBairro { get; set; }
        public virtual string PessoaCep { get; set; }
        public virtual string PessoaCnpjCpf { get; set; }
        public virtual string PessoaComplemento { get; set; }
        public virtual string PessoaEndereco { get; set; }
        public virtual int PessoaEnderecoNumero { get; set; }
        public virtual string PessoaNome { get; set; }
        public virtual string PessoaTelefoneCelular { get; set; }
        public virtual string PessoaTelefoneComercial { get; set; }
        public virtual string PessoaTelefoneResidencial { get; set; }
        public virtual bool Processar { get; set; }
        public virtual int Sequencia { get; set; }
    }
}
