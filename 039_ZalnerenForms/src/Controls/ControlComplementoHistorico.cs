using Zalneren.BLL;

namespace Zalneren.Forms.Controls
{
    /// <summary>
    /// The history complement of the screens (custom control library Zalneren.Forms.Controls,
    /// missing from the first commit): the macros of a history text are filled by the business
    /// layer (ComplementoHistoricoBLL), which gives the text back unchanged when it can't.
    /// </summary>
    public static class ControlComplementoHistorico
    {
        public static string ComplementarHistorico(string complementoHistorico, string nomePessoa, string apelidoPessoa,
            string numeroNota, string dataNota, string tipoDocumento, string numeroCheque, string numeroDocumento,
            string parcela, string totalDeParcelas, string competencia, string banco, string contaDebito, string contaCredito)
        {
            return new ComplementoHistoricoBLL().getComplementarHistorico(complementoHistorico, nomePessoa, apelidoPessoa,
                numeroNota, dataNota, tipoDocumento, numeroCheque, numeroDocumento, parcela, totalDeParcelas, competencia,
                banco, contaDebito, contaCredito);
        }

        /// <summary>The notes' form: no cheque number and no instalment of their own.</summary>
        public static string ComplementarHistoricoSemParcelaCheque(string complementoHistorico, string nomePessoa,
            string apelidoPessoa, string numeroNota, string dataNota, string tipoDocumento, string numeroDocumento,
            string totalDeParcelas, string competencia, string banco, string contaDebito, string contaCredito)
        {
            return ComplementarHistorico(complementoHistorico, nomePessoa, apelidoPessoa, numeroNota, dataNota, tipoDocumento,
                "", numeroDocumento, "", totalDeParcelas, competencia, banco, contaDebito, contaCredito);
        }
    }
}
