/*
 * No fields or properties; constructing it does nothing beyond allocating the object.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pDMSE_IncluirNotasServicos
    {
        public pDMSE_IncluirNotasServicos()
        {
        }
    }
}
