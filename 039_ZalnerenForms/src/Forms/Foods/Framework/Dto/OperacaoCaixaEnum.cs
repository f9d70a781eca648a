/*
 * Declares an enum with explicit values 0 through 3, so CaixaLivre is the default value.
 */
namespace Zalneren.Forms.Forms.Foods.Framework.Dto
{
    public enum OperacaoCaixaEnum
    {
        CaixaLivre = 0,
        CaixaEmOperacao = 1,
        CancelamentoItem = 2,
        ConsultaPreco = 3
    }
}
