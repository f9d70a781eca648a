using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Settings of the CalbeVo eDoc program: the folder it imports TX2 files from, the folder the
    /// processed files go to, and the branch the notes are made for.
    /// </summary>
    [Serializable]
    public class ManagereDocConfig
    {
        public virtual int Handle { get; set; }
        public virtual string PathPastaImportacao { get; set; }
        public virtual string PathPastaRetorno { get; set; }
        public virtual int HandleFilial { get; set; }
    }
}
