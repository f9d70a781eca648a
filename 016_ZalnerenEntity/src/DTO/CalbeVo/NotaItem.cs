/*
 * Holds one line of a Nota's Items list, with a quantity, a unit value, a total and four Rat
 * amounts. HandleNota is a plain int, and this class neither links it to a Nota object nor does
 * any arithmetic between the fields.
 */
using System;

namespace Zalneren.Entity.DTO.CalbeVo
{
    public class NotaItem
    {
        public int Handle { get; set; }
        public int HandleGrupoEmpresa { get; set; }
        public int HandleUsuario { get; set; }
        public int HandleNota { get; set; }
        public int HandleErp { get; set; }
        public string CnpjLicenca { get; set; }
        public string Empresa { get; set; }
        public string Item { get; set; }
        public string ItemCodigo { get; set; }
        public string Unidade { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        /// <summary>
        /// Total is stored, not computed: 3 × 2.50 gives 7.50 here only if the caller sets Total to
        /// 7.50.
        /// </summary>
        public decimal Total { get; set; }
        public DateTime Data { get; set; }
        public string Hora { get; set; }
        public decimal RatDesconto { get; set; }
        public decimal RatFrete { get; set; }
        public decimal RatAcrescimo { get; set; }
        public decimal RatOutro { get; set; }
        public string NomeUsuario { get; set; }

    }
}
