/*
 * Holds a Handle, a Codigo and an Observacao; the empty constructor leaves them at 0 and null.
 */
namespace Zalneren.Entity.DTO
{
    public class ListaCartoesDto
    {
        public int Handle { get; set; }
        public string Codigo { get; set; }
        public string Observacao { get; set; }

        public ListaCartoesDto()
        {
        }
    }
}
