using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Entity;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Grupos2Excecoes (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesGrupos2Excecoes").
    /// </summary>
    public class FormPesGrupos2Excecoes : FormPes
    {
        /// <summary>
        /// The group whose exceptions are listed; null lists them all.
        /// </summary>
        public Grupos2 _grupos2;

        /// <summary>
        /// The item whose own exceptions are listed too, beside its group's; null adds none.
        /// </summary>
        public Itens _itens;

        public FormPesGrupos2Excecoes()
        {
            Key = "handle";
            Chave = "pesGrupos2Excecoes";
            ClassForm = typeof(FormManGrupos2Excecoes);
        }

        public override void BeforeLoadData()
        {
            Filter = _grupos2 != null ? "GR2_HANDLE = " + _grupos2.Handle : "";
            if (_itens != null)
                Filter = string.IsNullOrEmpty(Filter) ? "ITE_HANDLE = " + _itens.Handle : "(" + Filter + " or ITE_HANDLE = " + _itens.Handle + ")";
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.GruposBLL().ExcluirGrupos2Excecoes((int)value);
        }
    }
}
