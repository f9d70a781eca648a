/*
 * One list row in which every value is nullable, so any column may be null. Selecionado starts as
 * false through its initializer but can still be set to null.
 */
using System;

namespace Zalneren.Entity.DTO
{
    public class vAPlistaDTO
    {
        public int? id_os { get; set; }
        public int? id_orcamento { get; set; }
        public DateTime? Data_Inicio { get; set; }
        public DateTime? Data_termino { get; set; }
        public int? id_cliente { get; set; }
        public string cliente { get; set; }
        public string Placa { get; set; }
        public decimal? Valor_Total_Serv { get; set; }
        public decimal? Valor_Total_Itens { get; set; }
        public decimal? Valor_Total_OS { get; set; }
        public string Status { get; set; }
        public int? GPE_HANDLE { get; set; }
        public bool? Selecionado { get; set; } = false;
    }
}
