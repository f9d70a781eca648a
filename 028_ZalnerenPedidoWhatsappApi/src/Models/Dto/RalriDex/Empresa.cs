/*
 * Plain company record that can carry its logo both as the string Logo and as raw bytes in
 * LogoByte; nothing here keeps the two in step.
 */
namespace Zalneren.PedidoWhatsapp.Api.Models.Dto.RalriDex
{
  public class Empresa
  {
    public long Handle { get; set; }
    public string Nome { get; set; }
    public string RazaoSocial { get; set; }
    public string Cnpj { get; set; }
    public string Descricao { get; set; }
    public string Logo { get; set; }
    public byte[] LogoByte { get; set; }
  }
}
