/*
 * Wraps one int handle, which the constructor stores and the virtual HANDLE_ITEM property exposes.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarItem
    {
        private int _handleItem;

        public virtual int HANDLE_ITEM { get { return _handleItem; } set { _handleItem = value; } }

        public p_DuplicarItem(int handleItem)
        {
            this._handleItem = handleItem;
        }
    }
}
