using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// A message queued for the WhatsApp bot: a charge (document, due date, amount, PDF) or a
    /// campaign coupon. The rows of one sending share the same Chave.
    /// </summary>
    [Serializable]
    public class WhatsAppBot
    {
        public virtual int Handle { get; set; }
        public virtual string Chave { get; set; }
        public virtual string Nome { get; set; }
        public virtual string Telefone { get; set; }
        public virtual string Contato { get; set; }
        public virtual string Usuario { get; set; }
        public virtual int? Documento { get; set; }
        public virtual string LinhaDigitavel { get; set; }
        public virtual decimal? Valor { get; set; }
        public virtual DateTime? Vencimento { get; set; }
        public virtual byte[] PDF { get; set; }
        public virtual string Cupom { get; set; }
        public virtual string TipoCupom { get; set; }
        public virtual string Classificacao { get; set; }
        public virtual int? Limite { get; set; }
        public virtual DateTime? ValidadeInicial { get; set; }
        public virtual DateTime? ValidadeFinal { get; set; }
        public virtual byte[] Imagem { get; set; }
    }
}
