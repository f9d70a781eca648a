using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcDadosClienteFornecedor
    {
        public virtual tcContato Contato { get; set; }
        public virtual tcEndereco Endereco { get; set; }
        public virtual tcIdentificacaoClienteFornecedor IdentificacaoClienteFornecedor { get; set; }
        public virtual string RazaoSocial { get; set; }
    }
}
