using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of the log of items deleted from orders (key "pesLogExclusaoItensPedidos");
    /// with _handleLogPedido above zero it lists only that order's.
    /// </summary>
    public class FormPesLogExclusaoItensPedidos : FormPes
    {
        public int _handleLogPedido;

        public FormPesLogExclusaoItensPedidos()
        {
            Key = "handle";
            Chave = "pesLogExclusaoItensPedidos";
        }

        public override void BeforeLoadData()
        {
            Filter = _handleLogPedido > 0 ? "gpehandle = " + _handleLogPedido : "";
        }
    }
}
