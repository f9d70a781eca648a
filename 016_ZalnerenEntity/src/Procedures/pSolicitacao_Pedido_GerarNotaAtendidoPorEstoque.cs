/*
 * Wraps one int handle, which the constructor stores unchanged and the virtual read-write
 * HANDLE_NOTA property exposes to callers.
 */
namespace Zalneren.Entity.Procedures
{
    public class pSolicitacao_Pedido_GerarNotaAtendidoPorEstoque
    {
        private int _handlenota;

        public virtual int HANDLE_NOTA { get { return _handlenota; } set { _handlenota = value; } }

        public pSolicitacao_Pedido_GerarNotaAtendidoPorEstoque(int handleNota)
        {
            this._handlenota = handleNota;
        }
    }
}
