/*
 * Aggregates a cash-closing report: company, date text and number as header, plus four lists of
 * sales and statement rows with their summaries.
 */
using System.Collections.Generic;

namespace Zalneren.Component.Foods.Report.Model
{
    public class FechamentoCaixaMod01
    {
        public string Empresa { get; set; }
        public string Data { get; set; }
        public int Numero { get; set; }

        public IList<FechamentoCaixaVendasDto> Vendas { get; set; }
        public IList<FechamentoCaixaVendasDto> ResumoVendas { get; set; }
        public IList<FechamentoCaixaExtratoDto> ExtratoCaixa { get; set; }
        public IList<FechamentoCaixaExtratoDto> ResumoExtratoCaixa { get; set; }

        /// <summary>
        /// All four lists start empty, so report code can add rows or loop without null checks; the
        /// setters still allow replacing them.
        /// </summary>
        public FechamentoCaixaMod01()
        {
            Vendas = new List<FechamentoCaixaVendasDto>();
            ResumoVendas = new List<FechamentoCaixaVendasDto>();
            ExtratoCaixa = new List<FechamentoCaixaExtratoDto>();
            ResumoExtratoCaixa = new List<FechamentoCaixaExtratoDto>();
        }
    }
}
