using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Order received from a web/mobile channel or an integration, kept until it becomes a GPedidos.
    /// </summary>
    [Serializable]
    public class WebPedido
    {
        public virtual int Handle { get; set; }
        public virtual DateTime? Data { get; set; }
        public virtual DateTime? DataCancelamento { get; set; }
        public virtual string FilCnpj { get; set; }
        public virtual int FilHandle { get; set; }
        public virtual int GpeHandle { get; set; }
        public virtual int HandleWeb { get; set; }
        public virtual string MotivoCancelamento { get; set; }
        public virtual string Observacao { get; set; }
        public virtual string OrigemIntegracao { get; set; }
        public virtual int PesHandle { get; set; }
        public virtual int Sincronizado { get; set; }
        public virtual string Status { get; set; }
        public virtual decimal ValorDesconto { get; set; }
        public virtual decimal ValorTotal { get; set; }
        public virtual int VenHandle { get; set; }
    }
}
