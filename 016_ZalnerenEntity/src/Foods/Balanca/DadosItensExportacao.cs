namespace Zalneren.Entity.Foods.Balanca
{
    /// <summary>
    /// One item to export to a scale file, every value already as text (the export screen formats
    /// the numbers; the layout classes pad each field to its width).
    /// </summary>
    public class DadosItensExportacao
    {
        public string DescritivoItem { get; set; }
        public string CodigoDepartamento { get; set; }
        public string TipoProduto { get; set; }
        public string CodigoItem { get; set; }
        public string CodigoOriginal { get; set; }
        public string PrecoItem { get; set; }
        public string DiasValidade { get; set; }
        public string CodigoInfExtra { get; set; }
        public string CodigoImagem { get; set; }
        public string CodigoInfNutricional { get; set; }
        public string ImprimeDataValidade { get; set; }
        public string ImprimirDataEmbalagem { get; set; }
        public string CodigoFornecedor { get; set; }
        public string Lote { get; set; }
        public string CodigoEAN13 { get; set; }
        public string VersaoPreco { get; set; }
        public string CodigoSom { get; set; }
        public string CodigoTara { get; set; }
        public string CodigoFracionador { get; set; }
        public string CodigoCampoExtra1 { get; set; }
        public string CodigoCampoExtra2 { get; set; }
        public string CodigoConservacao { get; set; }
        public string CodigoEAN13Fornecedor { get; set; }
        public string PercentualGlaciamento { get; set; }
        public string CodigoDepartamentoAssociado { get; set; }
        public string CodigoCampoExtra3 { get; set; }
        public string CodigoCampoExtra4 { get; set; }
        public string CodigoMidia { get; set; }
    }
}
