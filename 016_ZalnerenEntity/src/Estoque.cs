using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Stock balance of an item in a branch.
    /// </summary>
    [Serializable]
    public class Estoque
    {
        public virtual int Handle { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual string Localizacao { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual bool AvisaEstNeg { get; set; }
        public virtual decimal QtEstMin { get; set; }
        public virtual bool BloqueiaEstNeg { get; set; }
        public virtual decimal BloqueiaMinimo { get; set; }
    }
}
