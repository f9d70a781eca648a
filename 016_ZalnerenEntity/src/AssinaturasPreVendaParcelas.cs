using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class AssinaturasPreVendaParcelas
    {
        public virtual int Handle { get; set; }
        public virtual AssinaturasPreVenda ApvHandle { get; set; }
        public virtual decimal ChAgencia { get; set; }
        public virtual int ChBanco { get; set; }
        public virtual int ChCheque { get; set; }
        public virtual int ChConta { get; set; }
        public virtual int ChEmitente { get; set; }
        public virtual decimal ChEmitenteCpfCnpj { get; set; }
        public virtual decimal ChEmitenteFone { get; set; }
        public virtual DateTime DataVencimento { get; set; }
        public virtual decimal NrAutorizacaoCartao { get; set; }
        public virtual TipoDocumento TpDocHandle { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
