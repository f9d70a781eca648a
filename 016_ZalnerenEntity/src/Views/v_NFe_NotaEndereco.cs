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
    }
}
