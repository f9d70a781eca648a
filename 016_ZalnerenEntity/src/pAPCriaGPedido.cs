/*
 * Declares an empty serializable class whose instances carry no data.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pAPCriaGPedido
    {

    }
}
