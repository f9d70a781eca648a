/*
 * Declares an enum numbered from 1, so its default value 0 matches no member.
 */
namespace Zalneren.Forms.Forms.Foods.Framework.Dto
{
    public enum TipoMovimentacaoEnum
    {
        NFe = 1,
        NFCe = 2,
        Nota = 3
    }
}
