/*
 * Pairs a Handle with a Lote number, both int and 0 by default.
 */
namespace Zalneren.Entity.DTO
{
    public class LoteRemessaDto
    {
        public int Handle { get; set; }
        public int Lote { get; set; }
    }
}
