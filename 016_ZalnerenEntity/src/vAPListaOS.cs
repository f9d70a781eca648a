using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class vAPListaOS
    {
        public virtual int? id_os { get; set; }
        public virtual int? id_orcamento { get; set; }
        public virtual DateTime? Data_Inicio { get; set; }
        public virtual DateTime? Data_termino { get; set; }
        public virtual int? id_cliente { get; set; }
        public virtual string cliente { get; set; }
        public virtual string Placa { get; set; }
        public virtual decimal? Valor_Total_Serv { get; set; }
        public virtual decimal? Valor_Total_Itens { get; set; }
        public virtual decimal? Valor_Total_OS { get; set; }
        public virtual string Status { get; set; }
        public virtual int? GPE_HANDLE { get; set; }
    }
}
