using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_NFe_InfComplementares view (named query "v_NFe_InfComplementares"): the callers copy it by property name into
    /// Zalneren.Componentes.eDoc.Dto.NotaInfComplementar, so the members are that class's.
    /// </summary>
    [Serializable]
    public class v_NFe_InfComplementares
    {
        public virtual Int32 NtaHandle { get; set; }
        public virtual String Obs1 { get; set; }
        public virtual String Obs2 { get; set; }
        public virtual String Obs3 { get; set; }
        public virtual String Obs4 { get; set; }
        public virtual String ObsFoods { get; set; }

        public v_NFe_InfComplementares(Int32 ntaHandle, String obs1, String obs2, String obs3, String obs4, String obsFoods)
        {
            this.NtaHandle = ntaHandle;
            this.Obs1 = obs1;
            this.Obs2 = obs2;
            this.Obs3 = obs3;
            this.Obs4 = obs4;
            this.ObsFoods = obsFoods;
        }
    }
}
