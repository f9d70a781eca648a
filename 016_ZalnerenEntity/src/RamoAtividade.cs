using System;

namespace Zalneren.Entity
{
    /// <summary>Business sector of a person (Pessoas.RmatHandle).</summary>
    [Serializable]
    public class RamoAtividade
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
    }
}
