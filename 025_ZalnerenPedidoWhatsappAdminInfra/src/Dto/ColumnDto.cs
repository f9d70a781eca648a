/*
 * Describes one column: the source property name, the display name, a CSS class and a hidden flag.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Dto
{
    public class ColumnDto
    {
        public string PropertyName { get; set; }

        public string Name { get; set; }

        public string Class { get; set; }

        public bool Hidden { get; set; }
    }
}
