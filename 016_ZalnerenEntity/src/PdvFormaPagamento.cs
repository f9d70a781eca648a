using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PdvFormaPagamento
    {
        public virtual int Handle { get; set; }
        public virtual string Situacao { get; set; }
        public virtual string Suprimento { get; set; }
        public virtual string Sangria { get; set; }
        public virtual DateTime ADataHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string FormaPagamentoEcf { get; set; }
        public virtual FormaPagto HandleFormaPagto { get; set; }
        public virtual PdvImpressoraFiscal HandlePdvImpressora { get; set; }
        public virtual TipoDocumento HandleTipoDocumento { get; set; }
        public virtual DateTime IDataHora { get; set; }
        public virtual string IUsuario { get; set; }
    }
}
