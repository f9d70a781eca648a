using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Imported NF-e record (ImpnfeDuplicatas): filled from an NF-e XML by Zalneren.EDoc and stored by
    /// ImportacaoNFeBLL, which copies it by property name from Zalneren.Componentes.eDoc.Dto.ImpnfeDuplicatas.
    /// </summary>
    [Serializable]
    public class ImpnfeDuplicatas
    {
        public virtual int Handle { get; set; }
        public virtual Impnfe Impnfe { get; set; }
        public virtual string NDup { get; set; }
        public virtual DateTime? DVenc { get; set; }
        public virtual decimal VDup { get; set; }
        public virtual int Seq { get; set; }
        public virtual int PorHandle { get; set; }
        public virtual string Documento { get; set; }
        public virtual string IUsu { get; set; }
        public virtual DateTime? IData { get; set; }
        public virtual DateTime? IHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? AData { get; set; }
        public virtual DateTime? AHora { get; set; }
    }
}
