/*
 * Pairs an item handle with a Quantidade and a SaldoMateriaPrima, both decimal and stored as set.
 */
namespace Zalneren.Entity.DTO
{
    public class RemessaIndustrializacaoMatPrimaDto
    {
        public int HandleItensNota { get; set; }
        public decimal Quantidade { get; set; }
        public decimal SaldoMateriaPrima { get; set; }
    }
}
