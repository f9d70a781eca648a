/*
 * Plain carrier of query parameters: delimiter, columns, site name, where and order as strings,
 * and an int Limit that defaults to 0.
 */
namespace Zalneren.PedidoWhatsapp.Api.Models.Dto
{
  public class QueryApi
  {
    public string Delimiter { get; set; }
    public string Columns { get; set; }
    public string SiteName { get; set; }
    public int Limit { get; set; }
    public string Where { get; set; }
    public string Order { get; set; }
  }
}
