using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class MovBanco
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual Bancos BanHandle { get; set; }
        public virtual string Cheque { get; set; }
        public virtual string ConfUsuario { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual DateTime? DataConciliacao { get; set; }
        public virtual string Documento { get; set; }
        public virtual string ES { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual FormaPagto FpgtoHandle { get; set; }
        public virtual GrupoGerencial GrgHandle { get; set; }
        public virtual string HisComplemento { get; set; }
        public virtual Historicos HisHandle { get; set; }
        public virtual DateTime? IData { get; set; }
        public virtual DateTime? IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual string OfxId { get; set; }
        public virtual OperacoesBancarias OpbHandle { get; set; }
        public virtual string Origem { get; set; }
        public virtual string OrigemIntegracao { get; set; }
        public virtual string OrigemTipo { get; set; }
        public virtual string PessoaNome { get; set; }
        public virtual TipoDocumento TpdocHandle { get; set; }
        public virtual int TransfHandle { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual decimal ValorAbatimento { get; set; }
        public virtual decimal ValorMov { get; set; }
        public virtual string AutParte1 { get; set; }
        public virtual string AutParte2 { get; set; }
    }
}
