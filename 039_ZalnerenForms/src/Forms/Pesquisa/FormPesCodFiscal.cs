using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of CodFiscal (missing from the first commit), in the form of the other search
    /// screens: grid, filters and columns come from its search definition (Pesquisa, key "pesCodFiscal").
    /// </summary>
    public class FormPesCodFiscal : FormPes
    {
        public FormPesCodFiscal()
        {
            Key = "handle";
            Chave = "pesCodFiscal";
            ClassForm = typeof(FormManCodFiscal);
        }

        protected override void Delete(object value)
        {
            new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.CodFiscal>((int)value);
        }
    }
}
