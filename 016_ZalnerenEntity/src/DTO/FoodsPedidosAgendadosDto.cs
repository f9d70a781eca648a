/*
 * One row of order data with a Selecionado flag that is false by default, customer text fields,
 * and decimal amounts stored as set.
 */
using System;

namespace Zalneren.Entity.DTO
{
    public class FoodsPedidosAgendadosDto
    {
        public bool Selecionado { get; set; }
        public int HandlePedido { get; set; }
        public int HandleFilial { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// HoraChegada is a full DateTime kept apart from Data, and nothing here keeps their date
        /// parts equal.
        /// </summary>
        public DateTime HoraChegada { get; set; }
        public string CliNome { get; set; }
        public string CliEnderecoCompleto { get; set; }
        public string CliBairro { get; set; }
        public string CliFone { get; set; }
        public decimal Total { get; set; }
        public decimal TotalDesconto { get; set; }
        public decimal ValorFrete { get; set; }
        public int Numero { get; set; }
        public string Situacao { get; set; }
        public string IntervaloAgendamento { get; set; }
    }
}
