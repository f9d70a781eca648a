using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// The notes of an import lot (ImpLoteNotas), opened from the lot search (FormPesImpLote) with
    /// the lot it lists; missing from the first commit.
    /// </summary>
    public class FormPesImpLote_Notas : Zalneren.Forms.Pesquisa.FormPes
    {
        public ImpLote _lote;

        public FormPesImpLote_Notas()
        {
            Key = "handle";
            Chave = "PesImpLote_Notas";
            Text = "Notas do Lote";
        }

        public override void BeforeLoadData()
        {
            Filter = _lote != null ? "lno.implote = " + _lote.Handle : "";
        }
    }
}
