/*
 * Plain data holder pairing a seller handle and name with sale and commission amounts.
 */
namespace Zalneren.Component.Foods.Report.Model
{
    public class ComissaoVendedor
    {
        public int VendedorHandle { get; set; }
        public string VendedorNome { get; set; }
        public decimal ValorVenda { get; set; }
        public decimal ValorComissao { get; set; }
    }
}
