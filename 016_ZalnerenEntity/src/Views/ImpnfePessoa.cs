using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Imported NF-e record (ImpnfePessoa): filled from an NF-e XML by Zalneren.EDoc and stored by
    /// ImportacaoNFeBLL, which copies it by property name from Zalneren.Componentes.eDoc.Dto.ImpnfePessoa.
    /// </summary>
    [Serializable]
    public class ImpnfePessoa
    {
        public virtual int Handle { get; set; }
        public virtual Impnfe Impnfe { get; set; }
        public virtual string CnpjCpf { get; set; }
        public virtual string Tipo { get; set; }
        public virtual string XNome { get; set; }
        public virtual string XFant { get; set; }
        public virtual string XLgr { get; set; }
        public virtual string Nro { get; set; }
        public virtual string XCpl { get; set; }
        public virtual string XBairro { get; set; }
        public virtual string CMun { get; set; }
        public virtual string XMun { get; set; }
        public virtual string Uf { get; set; }
        public virtual string Cep { get; set; }
        public virtual int CPais { get; set; }
        public virtual string XPais { get; set; }
        public virtual string Fone { get; set; }
        public virtual string Ie { get; set; }
        public virtual string Iest { get; set; }
        public virtual string Im { get; set; }
        public virtual string Cnae { get; set; }
        public virtual string CemitDest { get; set; }
        public virtual int HandleDestino { get; set; }
        public virtual string IUsu { get; set; }
        public virtual DateTime? IData { get; set; }
        public virtual DateTime? IHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? AData { get; set; }
        public virtual DateTime? AHora { get; set; }
        public virtual string Crt { get; set; }
        public virtual string Email { get; set; }
    }
}
