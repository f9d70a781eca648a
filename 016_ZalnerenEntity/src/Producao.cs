using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Producao
    {
        public virtual int Handle { get; set; }
        public virtual string Observacao { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? DataConclusao { get; set; }
        public virtual DateTime? DataInicio { get; set; }
        public virtual DateTime? DataPrevisao { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual int GpedHandle { get; set; }
        public virtual DateTime? HoraConclusao { get; set; }
        public virtual DateTime HoraInicio { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual string NumSerie { get; set; }
        public virtual int Numero { get; set; }
        public virtual Pessoas PesHandle { get; set; }
    }
}
