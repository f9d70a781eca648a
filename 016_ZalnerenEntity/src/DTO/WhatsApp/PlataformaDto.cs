/*
 * Holds a Nome and a Reduzido string, both null until set.
 */
namespace Zalneren.Entity.DTO.WhatsApp
{
    public class PlataformaDTO
    {
        public string Nome { get; set; }
        public string Reduzido { get; set; }
    }
}
