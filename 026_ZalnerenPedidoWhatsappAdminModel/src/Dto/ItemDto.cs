/*
 * Carries an item's handle, lookup pair, code, descriptions and price as plain data, with no table
 * or column mapping on its members.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model.Dto
{
    public class ItemDto
    {
        public long Handle { get; set; }

        public string Value { get; set; }

        public string Display { get; set; }

        public string Codigo { get; set; }

        public string Descricao { get; set; }

        public string Complemento { get; set; }

        /// <summary>
        /// Non-nullable, so an unset price reads as zero.
        /// </summary>
        public decimal PrecoValor { get; set; }

        public string SowZalneren { get; set; }


    }
}
