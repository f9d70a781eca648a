/*
 * Holds one line of a selectable commission-payment list: handle, EntSai, Sequencia, Origem,
 * SerieNota, NumeroNota, two dates and the amount. It has no logic, and Selecionado is a string
 * rather than a bool.
 */
using System;

namespace Zalneren.Entity.DTO.PagamentoComissao
{
    public class PagamentoComissaoDto
    {
        #region propriedades

        public string Selecionado { get; set; }

        public int Handle { get; set; }

        public string EntSai { get; set; }

        public int Sequencia { get; set; }

        public string Origem { get; set; }

        public string SerieNota { get; set; }

        public string NumeroNota { get; set; }

        public DateTime Data { get; set; }

        public DateTime DataLancamento { get; set; }

        public decimal Valor { get; set; }

        #endregion

        public PagamentoComissaoDto() { }
    }
}
