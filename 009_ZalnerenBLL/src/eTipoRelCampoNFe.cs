namespace Zalneren.BLL
{
    /// <summary>
    /// Field that links an imported NF-e product to an item (Tiponota.ImportacaoCampoBuscaItem):
    /// the item code, the barcode, or the supplier's product code.
    /// </summary>
    public enum eTipoRelCampoNFe
    {
        Codigo = 0,
        Barra = 1,
        CodigoDoFornecedor = 2,
    }
}
