using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcInfServicoPrestado
    {
        public virtual DateTime DataEmissao { get; set; }
        public virtual tcIdentificacaoServicoPrestado IdentificacaoServicoPrestado { get; set; }
        public virtual string Situacao { get; set; }
    }
}
