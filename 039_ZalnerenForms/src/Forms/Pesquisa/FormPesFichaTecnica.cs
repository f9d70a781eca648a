using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of FichaTecnica (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesFichaTecnica").
    /// </summary>
    public class FormPesFichaTecnica : FormPes
    {
        /// <summary>
        /// The finished product whose technical sheet is listed; null lists every sheet.
        /// </summary>
        public Itens _itemPA;

        public FormPesFichaTecnica()
        {
            Key = "handle";
            Chave = "pesFichaTecnica";
            ClassForm = typeof(FormManFichaTecnica);
        }

        public override void BeforeLoadData()
        {
            Filter = _itemPA != null ? "ite_handle_pa = " + _itemPA.Handle : "";
        }

        /// <summary>A raw material added from here belongs to the product the search lists.</summary>
        protected override bool Insert()
        {
            using (var formMan = new FormManFichaTecnica { _itemPa = _itemPA, Source = this, Operation = OperationForm.Insert })
            {
                bool incluiu = formMan.ShowDialog() == DialogResult.OK;
                if (incluiu && formMan.KeyValue != null)
                    handleManutencao = formMan.KeyValue;
                return incluiu;
            }
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.FichaTecnica>((int)value);
        }
    }
}
