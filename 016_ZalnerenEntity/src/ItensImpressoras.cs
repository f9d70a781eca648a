using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class ItensImpressoras
    {
        public virtual bool EhBalcao { get; set; }
        public virtual bool EhCartao { get; set; }
        public virtual bool EhCartaoApp { get; set; }
        public virtual bool EhDelivery { get; set; }
        public virtual bool EhMesa { get; set; }
        public virtual bool EhMesaApp { get; set; }
        public virtual bool EhMonitorProducao { get; set; }
        public virtual bool EhThouch { get; set; }
        public virtual SigFiliais Filial { get; set; }
        public virtual Impressoras Impressora { get; set; }
        public virtual Itens Item { get; set; }
        public virtual Usuario Usuario { get; set; }
        public virtual int Handle { get; set; }
        public virtual string UsuarioInclusao { get; set; }
        public virtual DateTime DataHoraInclusao { get; set; }
        public virtual string UsuarioAlteracao { get; set; }
        public virtual DateTime DataHoraAlteracao { get; set; }
    }
}
