/*
 * Links a Modulo to a Menuitem under its own Handle, shaped like Menuitemusuario; both references
 * stay null until assigned.
 */
using Newtonsoft.Json;
using System;

namespace Zalneren.Entity
{

    [Serializable]
    public class ModuloMenuitem
    {
        private int _handle;
        private Modulo _hmodulo;
        private Menuitem _hmenuitem;

        public virtual int Handle { get => _handle; set => _handle = value; }
        public virtual Modulo Hmodulo { get => _hmodulo; set => _hmodulo = value; }
        public virtual Menuitem Hmenuitem { get => _hmenuitem; set => _hmenuitem = value; }
    }
}
