/*
 * Wraps one int handle, which the constructor stores as given and the virtual read-write
 * HANDLE_OS_DUPLICADA property returns.
 */
namespace Zalneren.Entity.Procedures
{
    public class pOS_DuplicarOS
    {
        private int handle_os_duplicada;

        public virtual int HANDLE_OS_DUPLICADA { get { return handle_os_duplicada; } set { handle_os_duplicada = value; } }

        public pOS_DuplicarOS(int p_handle)
        {       
            this.handle_os_duplicada = p_handle;
        }
    }
}
