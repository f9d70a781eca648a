using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class GipCtoi
    {
        public virtual int Handle { get; set; }
        public virtual CotacoesItens CtoiHandle { get; set; }
        public virtual GItensPed GipHandle { get; set; }
    }
}
