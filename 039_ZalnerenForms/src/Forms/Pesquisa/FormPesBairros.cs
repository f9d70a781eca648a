using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Entity;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of Bairros (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesBairros").
    /// </summary>
    public class FormPesBairros : FormPes
    {
        /// <summary>
        /// The city whose neighbourhoods are listed; null lists them all.
        /// </summary>
        public Cidades _cidades;

        /// <summary>
        /// The region whose neighbourhoods are listed; null lists them all.
        /// </summary>
        public RegioesCidade _regiaoCidade;

        public FormPesBairros()
        {
            Key = "handle";
            Chave = "pesBairros";
            ClassForm = typeof(FormManBairros);
        }

        public override void BeforeLoadData()
        {
            Filter = _cidades != null ? "CID_HANDLE = " + _cidades.Handle : "";
            if (_regiaoCidade != null)
                Filter += (Filter != "" ? " and " : "") + "reghandle = " + _regiaoCidade.Handle;
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.Bairros>((int)value);
        }
    }
}
