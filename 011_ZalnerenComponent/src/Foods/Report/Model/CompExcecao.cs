/*
 * Pairs a quantity and description with two Texto lists, which stay null until assigned.
 */
using System.Collections.Generic;

namespace Zalneren.Component.Foods.Report.Model
{

    public class CompExcecao
    {
        public decimal Quantidade { get; set; }
        public string Descricao { get; set; }
        public List<Texto> ListaExcecao { get; set; }
        public List<Texto> ListaObservacao { get; set; }
    }
}
