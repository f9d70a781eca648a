using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_NFe_InfAdicionais view (named query "v_NFe_InfAdicionais"): the callers copy it by property name into
    /// Zalneren.Componentes.eDoc.Dto.NotaInfAdicional, so the members are that class's.
    /// </summary>
    [Serializable]
    public class v_NFe_InfAdicionais
    {
        public virtual Int32 NtaHandle { get; set; }
        public virtual String IcmsTriTexto { get; set; }

        public v_NFe_InfAdicionais(Int32 ntaHandle, String icmsTriTexto)
        {
            this.NtaHandle = ntaHandle;
            this.IcmsTriTexto = icmsTriTexto;
        }
    }
}
