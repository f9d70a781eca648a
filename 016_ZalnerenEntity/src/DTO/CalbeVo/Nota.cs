/*
 * Holds one record of header fields and money totals, plus its NotaItem lines and NotaParc
 * entries. No value is computed or checked here, so Total and the other amounts are only what the
 * caller sets.
 */
using System;
using System.Collections.Generic;

namespace Zalneren.Entity.DTO.CalbeVo
{
    public class Nota
    {
        public int Handle { get; set; }
        public int HandleGrupoEmpresa { get; set; }
        public int HandleUsuario { get; set; }
        public int HandleErp { get; set; }
        public string CnpjLicenca { get; set; }
        public string Empresa { get; set; }
        public string EntSai { get; set; }
        public string Serie { get; set; }
        public string NumeroNFe { get; set; }
        /// <summary>
        /// Data is a DateTime and Hora a separate string; nothing here combines them or checks that
        /// they agree.
        /// </summary>
        public DateTime Data { get; set; }
        public string Hora { get; set; }
        public int Modelo { get; set; }
        public string CodFiscal { get; set; }
        public string Pessoa { get; set; }
        public string Cidade { get; set; }
        public string Estado { get; set; }
        public string Bairro { get; set; }
        public decimal Total { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal ValorAcrescimo { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorOutro { get; set; }
        /// <summary>
        /// Nullable, so a record without a DataCanc holds null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? DataCanc { get; set; }
        public string StatusNota { get; set; }
        /// <summary>
        /// Items and Parcelas are not initialized, so both stay null until assigned and callers
        /// must check them before iterating.
        /// </summary>
        public List<NotaItem> Items { get; set; }
        public List<NotaParc> Parcelas { get; set; }
        public string NomeUsuario { get; set; }

    }
}
