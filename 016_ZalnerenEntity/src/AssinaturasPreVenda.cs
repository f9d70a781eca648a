using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class AssinaturasPreVenda
    {
        public virtual int Handle { get; set; }
        public virtual string NrAutorizacaoCartao { get; set; }
        public virtual string ModalidadeEnvio { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual Condicoes CndHandle { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual DateTime DataBase { get; set; }
        public virtual decimal Desconto { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual LgCentcust LgCcHandle { get; set; }
        public virtual PessoasComplemento PecHandle { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string Status { get; set; }
        public virtual decimal SubTotal { get; set; }
        public virtual decimal Total { get; set; }
        public virtual TipoDocumento TpDocHandle { get; set; }
        public virtual Vendedores VenHandle { get; set; }
    }
}
