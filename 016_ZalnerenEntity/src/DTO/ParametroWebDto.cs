/*
 * Holds a Handle, Modulo, Descricao and a string Valor, so callers parse Valor into other types
 * themselves.
 */
namespace Zalneren.Entity.DTO
{
    public class ParametroWebDto
    {
        public int Handle { get; set; }
        public string Modulo { get; set; }
        public string Descricao { get; set; }
        public string Valor { get; set; }
        public ParametroWebDto()
        {
        }
    }
}
