using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FoodsMesasAgrupadas
    {
        public virtual int Handle { get; set; }
        public virtual FoodsMesas HandleMesaAgrupada { get; set; }
        public virtual FoodsMesas HandleMesaPrincipal { get; set; }
    }
}
