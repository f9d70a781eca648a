using FileHelpers;

namespace Zalneren.BLL.BalancaFoods
{
    // Fixed-width item records of the scale files that ExpItensBalanca writes with FileHelpers.
    // Fields in file order, each as wide as the text ExpItensBalanca pads it to.

    [FixedLengthRecord(FixedMode.AllowVariableLength)]
    public class LayoutMGV5Versao01
    {
        [FieldFixedLength(2)]
        public string CodigoDepartamento;
        [FieldFixedLength(1)]
        public string Tipo;
        [FieldFixedLength(6)]
        public string Codigo;
        [FieldFixedLength(6)]
        public string Preco;
        [FieldFixedLength(3)]
        public string DiasValidade;
        [FieldFixedLength(25)]
        public string Linha1Descricao;
        [FieldFixedLength(25)]
        public string Linha2Descricao;
        [FieldFixedLength(6)]
        public string CodigoInfExtra;
        [FieldFixedLength(4)]
        public string CodigoImagem;
        [FieldFixedLength(6)]
        public string CodigoInfNutricional;
        [FieldFixedLength(1)]
        public string ImpDataValidade;
        [FieldFixedLength(1)]
        public string ImpDataEmbalagem;
        [FieldFixedLength(4)]
        public string CodigoFornecedor;
        [FieldFixedLength(12)]
        public string Lote;
        [FieldFixedLength(11)]
        public string Reservado11;
        [FieldFixedLength(1)]
        public string VersaoPrecoIndUso;
        [FieldFixedLength(2)]
        public string Reservado2;
    }

    /// <summary>
    /// MGV6 version 1 has the same fields and widths as version 2; only the code its writer
    /// puts in them differs.
    /// </summary>
    [FixedLengthRecord(FixedMode.AllowVariableLength)]
    public class LayoutMGV6Versao01 : LayoutMGV6Versao02
    {
    }

    [FixedLengthRecord(FixedMode.AllowVariableLength)]
    public class LayoutMGV6Versao02
    {
        [FieldFixedLength(2)]
        public string CodigoDepartamento;
        [FieldFixedLength(1)]
        public string Tipo;
        [FieldFixedLength(6)]
        public string Codigo;
        [FieldFixedLength(6)]
        public string Preco;
        [FieldFixedLength(3)]
        public string DiasValidade;
        [FieldFixedLength(25)]
        public string Linha1Descricao;
        [FieldFixedLength(25)]
        public string Linha2Descricao;
        [FieldFixedLength(6)]
        public string CodigoInfExtra;
        [FieldFixedLength(4)]
        public string CodigoImagem;
        [FieldFixedLength(6)]
        public string CodigoInfNutricional;
        [FieldFixedLength(1)]
        public string ImpDataValidade;
        [FieldFixedLength(1)]
        public string ImpDataEmbalagem;
        [FieldFixedLength(4)]
        public string CodigoFornecedor;
        [FieldFixedLength(12)]
        public string Lote;
        [FieldFixedLength(11)]
        public string CodigoEan13Especial;
        [FieldFixedLength(1)]
        public string VersaoPreco;
        [FieldFixedLength(4)]
        public string CodigoSom;
        [FieldFixedLength(4)]
        public string CodigoTara;
        [FieldFixedLength(4)]
        public string CodigoFracionador;
        [FieldFixedLength(4)]
        public string CodigoCampoExtra1;
        [FieldFixedLength(4)]
        public string CodigoCampoExtra2;
        [FieldFixedLength(4)]
        public string CodigoConservacao;
        [FieldFixedLength(12)]
        public string CodigoEAN13Fornecedor;
        [FieldFixedLength(6)]
        public string PercentualGlaciamento;
        [FieldFixedLength(4)]
        public string DepartamentosAssociados;
        [FieldFixedLength(35)]
        public string Linha3Descricao;
        [FieldFixedLength(35)]
        public string Linha4Descricao;
        [FieldFixedLength(6)]
        public string CodigoCampoExtra3;
        [FieldFixedLength(6)]
        public string CodigoCampoExtra4;
        [FieldFixedLength(6)]
        public string CodigoMidia;
    }
}
