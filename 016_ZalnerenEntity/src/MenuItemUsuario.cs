/*
 * Links a Menuitem to a Usuario under its own Handle; both references stay null until set, and
 * every property is virtual.
 */
using Newtonsoft.Json;
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Menuitemusuario
    {
        private int _handle;
        private Menuitem _menuItem;
        private Usuario _usuario;

        public virtual int Handle { get => _handle; set => _handle = value; }
        public virtual Menuitem Menuitem { get => _menuItem; set => _menuItem = value; }
        public virtual Usuario Usuario { get => _usuario; set => _usuario = value; }
    }
}
