using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class vAPListaOS
    {
    }
}
