using System.Collections.Generic;
using System.IO;
using Xunit;
using Zalneren.BLL.BalancaFoods;
using Zalneren.Entity.Foods.Balanca;

namespace Zalneren.BLL.Tests
{
    /// <summary>Item file for the label scales (MGV5 layout): one fixed-width line per item.</summary>
    [Collection("banco")]
    public class RegrasBalancaTests
    {
        [Fact]
        public void ItemViraLinhaDeLarguraFixaComDescricaoEmDuasLinhas()
        {
            var item = new DadosItensExportacao
            {
                CodigoDepartamento = "01", TipoProduto = "0", CodigoItem = "42", PrecoItem = "12,50", DiasValidade = "010",
                DescritivoItem = "PAO FRANCES ESPECIAL DE TRIGO", CodigoInfExtra = "000000", CodigoImagem = "0000",
                CodigoInfNutricional = "000000", ImprimeDataValidade = "1", ImprimirDataEmbalagem = "0", CodigoFornecedor = "0000", Lote = ""
            };
            string arquivo = Path.Combine(Path.GetTempPath(), "ITENSMGV.TXT");
            File.WriteAllText(arquivo, "anterior");

            new FactoryExpItensBalanca(LayouItensEnum.MGV5Versao1).GerarArquivo(new List<DadosItensExportacao> { item }, arquivo);

            string esperado = "01" + "0" + "000042" + "001250" + "010" + "PAO FRANCES ESPECIAL DE T" + "RIGO".PadRight(25)
                + "000000" + "0000" + "000000" + "1" + "0" + "0000" + "000000000000" + new string(' ', 11) + "1" + "  ";
            Assert.Equal(new[] { esperado }, File.ReadAllLines(arquivo));
        }
    }
}
