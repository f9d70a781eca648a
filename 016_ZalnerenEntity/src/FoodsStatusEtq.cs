/*
 * Serializable data holder with no logic, linking a FoodsStatus and an Impressoras to a path
 * string, plus four boolean flags.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FoodsStatusEtq
    {
        public virtual int Handle { get; set; }
        public virtual bool SomentePedido { get; set; }
        public virtual bool Retirar { get; set; }
        public virtual bool Balcao { get; set; }
        public virtual bool Delivery { get; set; }
        /// <summary>
        /// Holds the referenced object itself rather than its key; stays null until assigned.
        /// </summary>
        public virtual FoodsStatus FoodsStatusHandle { get; set; }
        public virtual Impressoras ImpHandle { get; set; }
        public virtual string CaminhoModImpressao { get; set; }
    }
}
