/*
 * Holds a value and its display text as a pair for lookup lists.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    public class BaseLookup
    {
        public string Value { get; set; }

        public string Display { get; set; }
    }
}
