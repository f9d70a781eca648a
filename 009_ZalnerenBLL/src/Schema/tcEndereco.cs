using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcEndereco
    {
        public virtual string Bairro { get; set; }
        public virtual string Cep { get; set; }
        public virtual int CodigoMunicipio { get; set; }
        public virtual bool CodigoMunicipioSpecified { get; set; }
        public virtual int CodigoPais { get; set; }
        public virtual bool CodigoPaisSpecified { get; set; }
        public virtual string Complemento { get; set; }
        public virtual string Endereco { get; set; }
        public virtual string Numero { get; set; }
        public virtual string Uf { get; set; }
    }
}
