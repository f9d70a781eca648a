using System;

namespace Zalneren.BLL
{
    [Serializable]
    public class tcContato
    {
    }
}
