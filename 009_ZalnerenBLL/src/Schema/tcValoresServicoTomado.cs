using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcValoresServicoTomado
    {
        public virtual decimal Aliquota { get; set; }
        public virtual bool AliquotaSpecified { get; set; }
        public virtual decimal BaseCalculo { get; set; }
        public virtual bool BaseCalculoSpecified { get; set; }
        public virtual decimal ValorDeducoes { get; set; }
        public virtual bool ValorDeducoesSpecified { get; set; }
        public virtual decimal ValorIss { get; set; }
        public virtual bool ValorIssSpecified { get; set; }
        public virtual decimal ValorServicos { get; set; }
        public virtual decimal ValorTotal { get; set; }
    }
}
