using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class WebPessoaComplemento : IWebPessoaComplemento
    {
        public virtual int Handle { get; set; }
        public virtual string Bairro { get; set; }
        public virtual string Cep { get; set; }
        public virtual string CodigoIntegracao { get; set; }
        public virtual string Complemento { get; set; }
        public virtual string Cpfcnpj { get; set; }
        public virtual int HandleWeb { get; set; }
        public virtual string InscricaoEstadual { get; set; }
        public virtual string Logradouro { get; set; }
        public virtual int MunicipioIbge { get; set; }
        public virtual string Nome { get; set; }
        public virtual int Numero { get; set; }
        public virtual int PecHandle { get; set; }
        public virtual WebPessoa PesHandle { get; set; }
        public virtual int Sincronizado { get; set; }
        public virtual decimal? Km { get; set; }
    }
}
