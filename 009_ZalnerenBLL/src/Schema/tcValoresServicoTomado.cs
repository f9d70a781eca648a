using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    public class tcValoresServicoTomado
    {
        public virtual string Aliquota { get; set; }
        public virtual bool AliquotaSpecified { get; set; }
        public virtual string BaseCalculo { get; set; }
        public virtual bool BaseCalculoSpecified { get; set; }
        public virtual string ValorDeducoes { get; set; }
        public virtual bool ValorDeducoesSpecified { get; set; }
        public virtual string ValorIss { get; set; }
        public virtual bool ValorIssSpecified { get; set; }
        public virtual string ValorServicos { get; set; }
        public virtual string ValorTotal { get; set; }
    }
}
