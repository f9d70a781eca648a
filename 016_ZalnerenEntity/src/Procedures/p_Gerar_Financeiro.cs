/*
 * Wraps one int handle, stored by the constructor in _rpHandle and exposed as the virtual
 * RPG_HANDLE property.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_Gerar_Financeiro
    {
        private int _rpHandle;

        public virtual int RPG_HANDLE { get { return _rpHandle; } set { _rpHandle = value; } }

        public p_Gerar_Financeiro(int p_handle)
        {
            this._rpHandle = p_handle;
        }
    }
}
