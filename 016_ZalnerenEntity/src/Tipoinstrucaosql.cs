using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Tipoinstrucaosql
    {
        public virtual int Handle { get; set; }
    }
}
