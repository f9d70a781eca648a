using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Imported NF-e record (ImpnfeTransporte): filled from an NF-e XML by Zalneren.EDoc and stored by
    /// ImportacaoNFeBLL, which copies it by property name from Zalneren.Componentes.eDoc.Dto.ImpnfeTransporte.
    /// </summary>
    [Serializable]
    public class ImpnfeTransporte
    {
        public virtual int Handle { get; set; }
        public virtual Impnfe Impnfe { get; set; }
        public virtual int Modfrete { get; set; }
        public virtual string CnpjCpf { get; set; }
        public virtual string Tipo { get; set; }
        public virtual string XNome { get; set; }
        public virtual string Ie { get; set; }
        public virtual string XEnder { get; set; }
        public virtual string XMun { get; set; }
        public virtual string Uf { get; set; }
        public virtual string Placa { get; set; }
        public virtual string PlacaUf { get; set; }
        public virtual string Rntc { get; set; }
        public virtual int QVol { get; set; }
        public virtual string Esp { get; set; }
        public virtual string Marca { get; set; }
        public virtual string NVol { get; set; }
        public virtual decimal Pesol { get; set; }
        public virtual decimal Pesob { get; set; }
        public virtual int HandleDestino { get; set; }
        public virtual string IUsu { get; set; }
        public virtual DateTime? IData { get; set; }
        public virtual DateTime? IHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? AData { get; set; }
        public virtual DateTime? AHora { get; set; }
    }
}
