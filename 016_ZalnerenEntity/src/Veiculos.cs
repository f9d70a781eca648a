using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Veiculos
    {
        public virtual int Handle { get; set; }
        public virtual int AnoFabricacao { get; set; }
        public virtual decimal CapacidadeEmKg { get; set; }
        public virtual decimal CapacidadeEmm3 { get; set; }
        public virtual string CodigoInternoVeiculo { get; set; }
        public virtual string Descricao { get; set; }
        public virtual Pessoas HandleCliente { get; set; }
        public virtual Combustiveis HandleCombustivel { get; set; }
        public virtual Cores HandleCor { get; set; }
        public virtual Marcas HandleMarca { get; set; }
        public virtual Pessoas HandleMotorista { get; set; }
        public virtual string NumeroFrota { get; set; }
        public virtual string Placa { get; set; }
        public virtual string Renavam { get; set; }
        public virtual string TipoCarroceria { get; set; }
        public virtual string TipoRodado { get; set; }
        public virtual string TipoVeiculo { get; set; }
        public virtual Uf UfHandle { get; set; }
        public virtual decimal ValorTara { get; set; }
        public virtual bool Ativo { get; set; }
        public virtual string Chassi { get; set; }
        public virtual string Rntc { get; set; }
    }
}
