using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// The current-account entries of a loyalty programme (FidelidadeContaCorrente), opened from the
    /// loyalty search (FormPesFidelidade) with the programme it lists; missing from the first commit.
    /// </summary>
    public class FormPesFidelidadeContaCorrente : Zalneren.Forms.Pesquisa.FormPes
    {
        public Fidelidade _fidelidade;

        public FormPesFidelidadeContaCorrente()
        {
            Key = "handle";
            Chave = "PesFidelidadeContaCorrente";
            Text = "Conta Corrente da Fidelidade";
        }

        public override void BeforeLoadData()
        {
            Filter = _fidelidade != null ? "fcc.handlefidelidade = " + _fidelidade.Handle : "";
        }
    }
}
