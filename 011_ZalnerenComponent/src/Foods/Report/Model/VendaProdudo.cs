/*
 * Holds per-product sales figures, with separate amounts for surcharges, discounts and prorated
 * values, while VendasRecebimento holds one receipt entry whose timestamp is exposed only as
 * day/month and hour:minute text.
 */
using System;

namespace Zalneren.Component.Foods.Report.Model
{
    public class VendaProdudo
    {
        public string Descricao { get; set; }

        public decimal Quantidade { get; set; }
        public int QtdCount { get; set; }

        public decimal QtdDecimal { get; set; }

        public decimal Valor { get; set; }
        public decimal ValorSemRateio { get; set; }
        public decimal ValorAcrescimo { get; set; }
        public decimal ValorAcrescimoExcecao { get; set; }
        public decimal ValorAcrescimoRateio { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorRatDesconto { get; set; }
        public decimal ValorRatOutros { get; set; }
        public decimal ValorRatFrete { get; set; }

        public string CodigoProduto { get; set; }

        public string CodigoGrupo2 { get; set; }

        public string DescricaoGrupo2 { get; set; }
    }

    public class VendasRecebimento
    {
        public string FormaRec { get; set; }
        /// <summary>
        /// DataHora is write-only; the stored value is read back only through Dt and Hs.
        /// </summary>
        public DateTime DataHora { set { _dataHora = value; } }
        private DateTime _dataHora;
        /// <summary>
        /// In these custom formats "/" and ":" are the current culture's date and time separators,
        /// and an unset value gives "01/01" and "00:00" under the invariant culture.
        /// </summary>
        public string Dt => $"{_dataHora:dd/MM}";
        public string Hs => $"{_dataHora:HH:mm}";
        public string CtrlNota { get; set; }
        public int? FoodsMesaHandle { get; set; }
        public int? FoodsCartaoHandle { get; set; }
        public string Numero { get; set; }
        public decimal ValorVenda { get; set; }
        public decimal ValorPagto { get; set; }
        public decimal ValorPagtoComTroco { get; set; }
    }
}
