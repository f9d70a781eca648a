using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaTransporteVeiculo
    {
        public virtual int Handle { get; set; }
        public virtual string CInt { get; set; }
        public virtual NotaTransporte NtrHandle { get; set; }
        public virtual string Placa { get; set; }
        public virtual bool Prop { get; set; }
        public virtual string PropCnpjCpf { get; set; }
        public virtual string PropIe { get; set; }
        public virtual string PropRntrc { get; set; }
        public virtual string PropTpProp { get; set; }
        public virtual string PropUf { get; set; }
        public virtual string PropXNome { get; set; }
        public virtual string Renavam { get; set; }
        public virtual int Tara { get; set; }
        public virtual string TpCar { get; set; }
        public virtual string TpProp { get; set; }
        public virtual string TpRod { get; set; }
        public virtual string TpVeic { get; set; }
        public virtual string Uf { get; set; }
        public virtual Veiculos VeiHandle { get; set; }
        public virtual string _tpCar_Descricao { get; set; }
        public virtual string _tpRod_Descricao { get; set; }
        public virtual string _tpVeic_Descricao { get; set; }
        public virtual decimal capKG { get; set; }
        public virtual decimal capM3 { get; set; }
    }
}
