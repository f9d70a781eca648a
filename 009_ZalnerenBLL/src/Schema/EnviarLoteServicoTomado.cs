using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class EnviarLoteServicoTomado
    {
        public virtual tcLoteServicoTomado LoteServicoTomado { get; set; }
    }
}
