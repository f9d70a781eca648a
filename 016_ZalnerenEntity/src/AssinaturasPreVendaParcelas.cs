using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class AssinaturasPreVendaParcelas
    {
        public virtual int Handle { get; set; }
        public virtual AssinaturasPreVenda ApvHandle { get; set; }
        public virtual string ChAgencia { get; set; }
        public virtual int ChBanco { get; set; }
        public virtual string ChCheque { get; set; }
        public virtual string ChConta { get; set; }
        public virtual string ChEmitente { get; set; }
        public virtual string ChEmitenteCpfCnpj { get; set; }
        public virtual string ChEmitenteFone { get; set; }
        public virtual DateTime DataVencimento { get; set; }
        public virtual string NrAutorizacaoCartao { get; set; }
        public virtual TipoDocumento TpDocHandle { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
