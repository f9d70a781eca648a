using System;
using System.Linq;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasComplemento
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual Bairros BaiHandle { get; set; }
        public virtual string Bairro { get; set; }
        public virtual string CadProRural { get; set; }
        public virtual string Cep { get; set; }
        public virtual string CgcCpf { get; set; }
        public virtual Cidades CidHandle { get; set; }
        public virtual string Classificacao { get; set; }
        public virtual byte Cobranca { get; set; }
        public virtual string Complemento { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Endereco { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual int Inativo { get; set; }
        public virtual string Insc { get; set; }
        public virtual decimal Km { get; set; }
        public virtual int? Numero { get; set; }
        public virtual string NumeroCompl { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string Proximidade { get; set; }
        public virtual string Rg { get; set; }
        public virtual SiglaLogradouro SigHandle { get; set; }
        /// <summary>Street and number of the address, as a bank slip prints the payer's.</summary>
        public virtual string _EnderecoBoleto { get { return Endereco; } }
        public virtual string _EnderecoNumeroBoleto { get { return Numero.HasValue ? Numero.Value.ToString() : ""; } }
        /// <summary>"Street, number - district - city/UF", the parts that are filled.</summary>
        public virtual string _EnderecoCompleto
        {
            get
            {
                string rua = string.Join(", ", new[] { Endereco, Numero.HasValue ? Numero.Value.ToString() : null }.Where(p => !string.IsNullOrWhiteSpace(p)));
                string cidade = CidHandle == null ? null : CidHandle.Nome + (CidHandle.UfHandle != null ? "/" + CidHandle.UfHandle.Sigla : "");
                return string.Join(" - ", new[] { rua, Bairro, cidade }.Where(p => !string.IsNullOrWhiteSpace(p)));
            }
        }
        /// <summary>The address as one line for the maps distance service: street, number, district, city, UF, CEP.</summary>
        public virtual string _EnderecoCompletoGoogleApi
        {
            get
            {
                return string.Join(", ", new[] { Endereco, Numero.HasValue ? Numero.Value.ToString() : null, Bairro,
                    CidHandle != null ? CidHandle.Nome : null, CidHandle != null && CidHandle.UfHandle != null ? CidHandle.UfHandle.Sigla : null, Cep }
                    .Where(p => !string.IsNullOrWhiteSpace(p)));
            }
        }
        public virtual string _Handle_Endereco { get { return string.Format("{0} | {1}", Handle, Endereco); } }
        public virtual string Obs1 { get; set; }
        public virtual string Obs2 { get; set; }
        public virtual string Obs3 { get; set; }
        public virtual string Banco { get; set; }
        public virtual string Agencia { get; set; }
        public virtual string DigitoAg { get; set; }
        public virtual string Conta { get; set; }
        public virtual string DigitoCc { get; set; }
    }
}
