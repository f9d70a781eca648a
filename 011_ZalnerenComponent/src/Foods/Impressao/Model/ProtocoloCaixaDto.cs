/*
 * Fields of one cash operation. ProtocoloOperacaoCaixa fills template tags from them by property
 * name and right-aligns the ValorTotal tag.
 */
namespace Zalneren.Component.Foods.Impressao.Model
{
    using System;

    public class ProtocoloCaixaDto
    {
        public string Operacao { get; set; }
        public string Caixa { get; set; }
        public DateTime DataHora { get; set; }
        public string Operador { get; set; }
        public decimal ValorTotal { get; set; }
        public string Observacao { get; set; }
    }
}
