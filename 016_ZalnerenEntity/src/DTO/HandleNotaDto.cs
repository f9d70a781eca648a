/*
 * Wraps a single int Handle; the empty constructor leaves it at 0.
 */
namespace Zalneren.Entity.DTO
{
    public class HandleNotaDto
    {
        public int Handle { get; set; }
        public HandleNotaDto()
        {
        }
    }
}
