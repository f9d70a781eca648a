using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class OsStatus
    {
        public virtual int Handle { get; set; }
        public virtual string Cor { get; set; }
        public virtual string CorFonte { get; set; }
        public virtual string Relatorio { get; set; }
        public virtual string Descricao { get; set; }
        public virtual bool PermiteManutencao { get; set; }
        public virtual bool ReservaEstoque { get; set; }
    }
}
