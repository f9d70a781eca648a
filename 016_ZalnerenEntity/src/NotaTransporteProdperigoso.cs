using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaTransporteProdperigoso
    {
        public virtual int Handle { get; set; }
        public virtual NotaTransporte NtrHandle { get; set; }
        public virtual string XClaRisco { get; set; }
        public virtual string Nonu { get; set; }
        public virtual string GrEmb { get; set; }
        public virtual string PontoFulgor { get; set; }
        public virtual string XNomeae { get; set; }
        public virtual string QTotProd { get; set; }
        public virtual string QVolTipo { get; set; }
    }
}
