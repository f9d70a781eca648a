using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TributacaoCidade
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual Cidades CidHandle { get; set; }
        public virtual string ContribCfop { get; set; }
        public virtual string ContribCfopDesc { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual TributacaoFormula HandleTributacaoFormula { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual ItemListaServico ItesHandle { get; set; }
        public virtual Modelos Modelo { get; set; }
        public virtual string NcontribCfop { get; set; }
        public virtual string NcontribCfopDesc { get; set; }
        public virtual string SimplesCfop { get; set; }
        public virtual string SimplesCfopDesc { get; set; }
        public virtual TributacaoAplicacao TribAplicHandle { get; set; }
        public virtual Uf UfDestino { get; set; }
        public virtual Uf UfOrigem { get; set; }
    }
}
