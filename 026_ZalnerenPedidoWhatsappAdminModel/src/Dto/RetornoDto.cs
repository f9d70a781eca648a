/*
 * Wraps a single decimal amount so it can be returned as an object.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model.Dto
{
    public class RetornoDto
    {
        public decimal Valor { get; set; }
    }
}
