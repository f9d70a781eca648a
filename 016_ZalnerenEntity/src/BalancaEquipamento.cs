using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class BalancaEquipamento
    {
        public virtual int Handle { get; set; }
        public virtual int Bitsdedados { get; set; }
        public virtual int Bitsdeparada { get; set; }
        public virtual decimal CapacidadeLeitura { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
        public virtual string NomeDll { get; set; }
        public virtual string Paridade { get; set; }
        public virtual string PathDll { get; set; }
        public virtual string Porta { get; set; }
        public virtual int Velocidade { get; set; }
    }
}
