/*
 * Product record linking one Grupo1, Grupo2 and Grupo3, with descriptions and a photo held both as
 * the string Foto and as bytes in FotoByte.
 */
namespace Zalneren.PedidoWhatsapp.Api.Models.Dto.RalriDex
{
  public class Produto
  {
    /// <summary>
    /// HandleFilial and Valor are nullable, so a product may carry no filial or no value.
    /// </summary>
    public long? HandleFilial { get; set; }
    public long Handle { get; set; }
    public string Descricao { get; set; }
    public string DescLonga { get; set; }
    public string DescReduzida { get; set; }
    public Grupo1 Grupo1 { get; set; }
    public Grupo2 Grupo2 { get; set; }
    public Grupo3 Grupo3 { get; set; }
    public decimal? Valor { get; set; }
    public string Foto { get; set; }
    public byte[] FotoByte { get; set; }
  }
}
