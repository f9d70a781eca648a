/*
 * Enumerations for turning product entry on or off and for the movement type, whose values NFe,
 * NFCe and Nota are fixed at 1, 2 and 3.
 */
namespace Zalneren.Pdv.Dto {
    public enum AcaoDigitacaoProdutosPdvEnum {
        Habilitar,
        Desabilitar
    }

    public enum TipoMovimentacaoEnum {
        NFe = 1,
        NFCe = 2,
        Nota = 3
    }
}
