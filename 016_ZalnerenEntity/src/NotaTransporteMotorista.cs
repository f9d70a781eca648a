using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaTransporteMotorista
    {
        public virtual int Handle { get; set; }
        public virtual string Cpf { get; set; }
        public virtual NotaTransporte NtrHandle { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string XNome { get; set; }
    }
}
