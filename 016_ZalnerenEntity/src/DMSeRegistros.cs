using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class DMSeRegistros
    {
        public virtual int Handle { get; set; }
        public virtual string ContatoTelefone { get; set; }
        public virtual string ContatoEmail { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual string ClienteFornecedorCnpjCpf { get; set; }
        public virtual string ClienteFornecedorRazaoSocial { get; set; }
        public virtual DMSe DMSe { get; set; }
        public virtual DateTime DataEmissao { get; set; }
        public virtual string DeclaranteCnpjCpf { get; set; }
        public virtual string DeclaranteInscricaoMunicipal { get; set; }
        public virtual string EnderecoBairro { get; set; }
        public virtual string EnderecoCep { get; set; }
        public virtual CidadesIbge EnderecoCodigoMunicipio { get; set; }
        public virtual string EnderecoCodigoPais { get; set; }
        public virtual string EnderecoComplemento { get; set; }
        public virtual string EnderecoEndereco { get; set; }
        public virtual string EnderecoNumero { get; set; }
        public virtual string EnderecoUf { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual int Numero { get; set; }
        public virtual string OptanteSimplesNacional { get; set; }
        public virtual string Serie { get; set; }
        public virtual decimal ServicoAliquota { get; set; }
        public virtual decimal ServicoBaseCalculo { get; set; }
        public virtual CidadesIbge ServicoCodigoMunicipio { get; set; }
        public virtual string ServicoCodigoPais { get; set; }
        public virtual string ServicoExigibilidadeIss { get; set; }
        public virtual string ServicoIssRetido { get; set; }
        public virtual string ServicoItemListaServico { get; set; }
        public virtual CidadesIbge ServicoMunicipioIncidencia { get; set; }
        public virtual decimal ServicoValorDeducao { get; set; }
        public virtual decimal ServicoValorIss { get; set; }
        public virtual decimal ServicoValorServicos { get; set; }
        public virtual decimal ServicoValorTotal { get; set; }
        public virtual string Situacao { get; set; }
        public virtual string SubSerie { get; set; }
    }
}
