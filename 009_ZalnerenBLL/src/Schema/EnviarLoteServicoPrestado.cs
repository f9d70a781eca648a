using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class EnviarLoteServicoPrestado
    {
        public virtual tcLoteServicoPrestado LoteServicoPrestado { get; set; }
    }
}
