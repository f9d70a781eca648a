/*
 * No members besides an empty parameterless constructor; the class holds no data.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class p_Sincronizar_LoginUsuario
    {
        public p_Sincronizar_LoginUsuario()
        {
        }
    }
}
