using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Entity;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of LoteEstoque (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesLoteEstoque").
    /// </summary>
    public class FormPesLoteEstoque : FormPes
    {
        /// <summary>
        /// The item whose stock lots are listed; null lists them all.
        /// </summary>
        public Itens _item;

        /// <summary>
        /// Checked by the order screens: only the lots that still have stock (the search's saldo column).
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit chkComSaldo = new DevExpress.XtraEditors.CheckEdit { Text = "Somente com saldo", Dock = System.Windows.Forms.DockStyle.Top };

        public FormPesLoteEstoque()
        {
            Key = "handle";
            Chave = "pesLoteEstoque";
            ClassForm = typeof(FormManLoteEstoque);
            Controls.Add(chkComSaldo);
        }

        public override void BeforeLoadData()
        {
            Filter = _item != null ? "ite_handle = " + _item.Handle : "";
            if (chkComSaldo.Checked)
                Filter += (Filter.Length > 0 ? " and " : "") + "saldo > 0";
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.LoteEstoqueBLL().ExcluirLoteEstoque((int)value);
        }
    }
}
