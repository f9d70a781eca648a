/*
 * Flat report row in which filial, user, condition, device and operation are strings rather than
 * handles, next to a value, dates and times.
 */
using System;

namespace Zalneren.PedidoWhatsapp.Api.Models.Dto.Report
{
  public class CaixaMovimentosDTO
  {
    public string Filial { get; set; }
    public string Usuario { get; set; }
    public string Condicao { get; set; }
    public decimal Valor { get; set; }
    public DateTime Data { get; set; }
    public string UsuarioInclusao { get; set; }
    public DateTime  DataInclusao { get; set; }
    public string UsuarioFechamento { get; set; }
    public DateTime DataFechamento { get; set; }
    /// <summary>
    /// The Hora fields are full DateTime values kept apart from the Data fields, and all of them
    /// are non-nullable, so unset ones hold DateTime.MinValue.
    /// </summary>
    public DateTime HoraInclusao { get; set; }
    public DateTime HoraFechamento { get; set; }
    public string Aparelho { get; set; }
    public string Operacao { get; set; }
    public string Observacao { get; set; }

  }
}
