/*
 * Carries one DRE process line: the parent DRE handle and description, the line's own handle,
 * classification, description and order, five bool flags, six numbered GRG levels each given as a
 * handle plus a Reduzido string, and seven amounts. It has no attributes, so nothing here limits
 * text length or ties it to a table.
 */
namespace Zalneren.Bi.Tabelas.Dto
{
    public class DreProcesso
    {
        public int HandleDre { get; set; }
        public string DescricaoDre { get; set; }
        public int Handle { get; set; }
        public string Classificacao { get; set; }
        public string Descricao { get; set; }
        public string Ordem { get; set; }
        public bool Imprime { get; set; }
        public bool Negrito { get; set; }
        public bool BordaSuperior { get; set; }
        public bool BordaInferior { get; set; }
        public bool Fundo { get; set; }
        public int HandleGRG1 { get; set; }
        public string ReduzidoGRG1 { get; set; }
        public int HandleGRG2 { get; set; }
        public string ReduzidoGRG2 { get; set; }
        public int HandleGRG3 { get; set; }
        public string ReduzidoGRG3 { get; set; }
        public int HandleGRG4 { get; set; }
        public string ReduzidoGRG4 { get; set; }
        public int HandleGRG5 { get; set; }
        public string ReduzidoGRG5 { get; set; }
        public int HandleGRG6 { get; set; }
        public string ReduzidoGRG6 { get; set; }

        /// <summary>
        /// The amounts are nullable, so null can mark an absent amount separately from a real zero.
        /// </summary>
        public decimal? Valor { get; set; }
        public decimal? Valor1 { get; set; }
        public decimal? Valor2 { get; set; }
        public decimal? Valor3 { get; set; }
        public decimal? Valor4 { get; set; }
        public decimal? Valor5 { get; set; }
        public decimal? Valor6 { get; set; }
    }
}
