using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace TaskManager.Api.Models
{
    /// <summary>
    /// A message queued in the trade database for the WhatsApp bot: a charge (document, due date,
    /// amount, PDF) or a campaign coupon. The rows of one sending share the same Chave.
    /// </summary>
    [Table("WhatsAppBot")]
    public class WhatsAppBot : BaseEntity
    {
        public string Chave { get; set; }
        public string Nome { get; set; }
        public string Telefone { get; set; }
        public string Contato { get; set; }
        public string Usuario { get; set; }
        public int? Documento { get; set; }
        public string LinhaDigitavel { get; set; }
        public decimal? Valor { get; set; }
        public DateTime? Vencimento { get; set; }
        public byte[] PDF { get; set; }
        public string Cupom { get; set; }
        public string TipoCupom { get; set; }
        public string Classificacao { get; set; }
        public int? Limite { get; set; }
        public DateTime? ValidadeInicial { get; set; }
        public DateTime? ValidadeFinal { get; set; }
        public byte[] Imagem { get; set; }
    }
}
