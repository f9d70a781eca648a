using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// A note queued for the web/mobile store module: the note, its branch (handle and CNPJ) and
    /// the order it came from (0 when none).
    /// </summary>
    [Serializable]
    public class WebNota
    {
        public virtual int Handle { get; set; }
        public virtual int NtaHandle { get; set; }
        public virtual string FilCnpj { get; set; }
        public virtual int FilHandle { get; set; }
        public virtual int GpeHandle { get; set; }
    }
}
