/*
 * Holds one int handle, which the constructor stores and the virtual DRE_PAI property exposes.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarDRE
    {
        private int _drepai;

        public virtual int DRE_PAI { get { return _drepai; } set { _drepai = value; } }

        public p_DuplicarDRE(int handle)
        {
            this._drepai = handle;
        }
    }
}
