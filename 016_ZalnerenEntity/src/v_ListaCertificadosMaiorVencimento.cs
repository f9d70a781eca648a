using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class v_ListaCertificadosMaiorVencimento
    {
        public virtual string CertificadoModelo { get; set; }
        public virtual string CertificadoNome { get; set; }
        public virtual DateTime CertificadoVencimento { get; set; }
        public virtual string CnpjFilial { get; set; }
    }
}
