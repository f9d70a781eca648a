
/*
 * Wraps one int, HANDLE_GRUPO2, set by the constructor and read or replaced through a virtual
 * property.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarGrupo2
    {
        private int _handleGrupo2;

        public virtual int HANDLE_GRUPO2
        {
            get { return _handleGrupo2; }
            set { _handleGrupo2 = value; }
        }

        public p_DuplicarGrupo2
        (
			int handleGrupo2
		)
        {
            _handleGrupo2 = handleGrupo2;
        }
    }
}
