/*
 * States the register can be in: free, in a sale, cancelling an item, or checking a price.
 */
namespace Zalneren.Pdv.Dto {

    public enum OperacaoCaixaEnum {
        CaixaLivre,
        CaixaEmOperacao,
        CancelamentoItem,
        ConsultaPreco
    }
}
