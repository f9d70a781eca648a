using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class LgPlanoctasComp
    {
        public virtual int Handle { get; set; }
        public virtual LgPlanoctas CtaCtbHandle { get; set; }
        public virtual LgPlanoctas CtaHandle { get; set; }
    }
}
