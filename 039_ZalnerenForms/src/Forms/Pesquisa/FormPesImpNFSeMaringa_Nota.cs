using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// The service notes of an NFS-e import lot (ImpNFSeMaringaNota), opened from the lot search
    /// (FormPesImpNFSeMaringa_Lote) with the lot it lists; missing from the first commit.
    /// </summary>
    public class FormPesImpNFSeMaringa_Nota : Zalneren.Forms.Pesquisa.FormPes
    {
        public ImpNFSeMaringaLote _lote;

        public FormPesImpNFSeMaringa_Nota()
        {
            Key = "handle";
            Chave = "pesimpnfsemaringa_nota";
            Text = "Notas do Lote";
        }

        public override void BeforeLoadData()
        {
            Filter = _lote != null ? "nsl.LOT_HANDLE = " + _lote.Handle : "";
        }
    }
}
