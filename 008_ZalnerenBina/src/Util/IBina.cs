using System;

namespace Zalneren.Bina.Util
{
    /// <summary>
    /// A caller-id device, as the manager window drives it.
    /// </summary>
    interface IBina : IDisposable
    {
        bool Ativa();
        void Conectar();
        void Desconectar();
    }
}
