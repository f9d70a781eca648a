/*
 * Search form for models: BeforeLoadData clears Filter, then narrows it to a handle range when one
 * of the two public flags is set.
 */
namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesModelos : Zalneren.Forms.Pesquisa.FormPes
    {
        public bool _filtrarModeloPedidos = false;
        public bool _filtrarModeloNotas = false;

        public FormPesModelos()
        {
            InitializeComponent();
            Key = "handle";
            Chave = "PesModelos";
        }

        public override void BeforeLoadData()
        {
            Filter = string.Empty;
            if (_filtrarModeloNotas) Filter = " M.HANDLE BETWEEN 1 AND 99";
            // Assigned last, so if both flags are true, the 101 to 199 range replaces the 1 to 99
            // one.
            if (_filtrarModeloPedidos) Filter = " M.HANDLE BETWEEN 101 AND 199";
        }
    }
}
