using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaNfeCce
    {
        public virtual int Handle { get; set; }
        public virtual byte[] Arquivo { get; set; }
        public virtual string Cnpj { get; set; }
        public virtual string EmailEnviado { get; set; }
        public virtual string Id { get; set; }
        public virtual string cOrgao { get; set; }
        public virtual string chNFe { get; set; }
        public virtual DateTime dhEvento { get; set; }
        public virtual string nSeqEvento { get; set; }
        public virtual string tpEvento { get; set; }
        public virtual string xCorrecao { get; set; }
    }
}
