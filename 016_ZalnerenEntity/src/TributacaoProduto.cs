using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TributacaoProduto
    {
        public virtual int Handle { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual int IteHandle { get; set; }
        public virtual Modelos Modelo { get; set; }
        public virtual int TribAplicHandle { get; set; }
        public virtual Uf UfDestino { get; set; }
        public virtual Uf UfOrigem { get; set; }
        public virtual TributacaoFormula HandleTributacaoFormula { get; set; }
    }
}
