/*
 * Declares a two-member enum with implicit values Habilitar 0 and Desabilitar 1.
 */
namespace Zalneren.Forms.Forms.Foods.Framework.Dto
{
    public enum AcaoDigitacaoProdutosPdvEnum
    {
        Habilitar,
        Desabilitar
    }
}
