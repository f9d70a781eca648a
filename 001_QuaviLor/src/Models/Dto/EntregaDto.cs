/*
 * One delivery summary: code, date and time, decimal total and change, and item quantity.
 */
namespace QuaviLor.Models.Dto
{
    using System;
    
    public class EntregaDto
    {
        public int Codigo { get; set; }
        public DateTime DataHora { get; set; }
        public decimal Total { get; set; }
        public int Quantidade { get; set; }
        public decimal Troco { get; set; }
    }
}
