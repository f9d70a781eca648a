using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class LogExclusao_G_ITENS_PED
    {
        public virtual string EXCECOES_LISTA_HANDLE { get; set; }
        public virtual GPedidos GPE_HANDLE { get; set; }
        public virtual int Handle { get; set; }
        public virtual Itens ITE_HANDLE { get; set; }
        public virtual decimal? ITEM_QUANT { get; set; }
        public virtual decimal? ITEM_TOTAL { get; set; }
        public virtual decimal? ITEM_VALOR { get; set; }
        public virtual DateTime? LOG_DATA { get; set; }
        public virtual DateTime? LOG_HORA { get; set; }
        public virtual string LOG_USUARIO { get; set; }
        public virtual string OBSERVACAO { get; set; }
    }
}
