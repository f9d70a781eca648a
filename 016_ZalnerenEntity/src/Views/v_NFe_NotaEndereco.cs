using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_NFe_NotaEndereco view (named query "v_NFe_NotaEndereco"): the callers copy it by property name into
    /// Zalneren.Componentes.eDoc.Dto.NotaEndereco, so the members are that class's.
    /// </summary>
    [Serializable]
    public class v_NFe_NotaEndereco
    {
        public virtual int Handle { get; set; }
        public virtual int NotaHandle { get; set; }
        public virtual int PessoasComplementoHandle { get; set; }
        public virtual string Tipo { get; set; }
        public virtual string CnpjCpf { get; set; }
        public virtual string Nome { get; set; }
        public virtual string Logradouro { get; set; }
        public virtual string Numero { get; set; }
        public virtual string Complemento { get; set; }
        public virtual string Bairro { get; set; }
        public virtual int CodigoMunicipio { get; set; }
        public virtual string NomeMunicipio { get; set; }
        public virtual string SiglaEstado { get; set; }
        public virtual string Cep { get; set; }
        public virtual int CodigoPais { get; set; }
        public virtual string NomePais { get; set; }
        public virtual string Telefone { get; set; }
        public virtual string Email { get; set; }
        public virtual string IE { get; set; }

        public v_NFe_NotaEndereco(int handle, int notaHandle, int pessoasComplementoHandle, string tipo, string cnpjCpf, string nome, string logradouro, string numero, string complemento, string bairro, int codigoMunicipio, string nomeMunicipio, string siglaEstado, string cep, int codigoPais, string nomePais, string telefone, string email, string iE)
        {
            this.Handle = handle;
            this.NotaHandle = notaHandle;
            this.PessoasComplementoHandle = pessoasComplementoHandle;
            this.Tipo = tipo;
            this.CnpjCpf = cnpjCpf;
            this.Nome = nome;
            this.Logradouro = logradouro;
            this.Numero = numero;
            this.Complemento = complemento;
            this.Bairro = bairro;
            this.CodigoMunicipio = codigoMunicipio;
            this.NomeMunicipio = nomeMunicipio;
            this.SiglaEstado = siglaEstado;
            this.Cep = cep;
            this.CodigoPais = codigoPais;
            this.NomePais = nomePais;
            this.Telefone = telefone;
            this.Email = email;
            this.IE = iE;
        }
    }
}
