using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcInfDeclaracaoServicoTomado
    {
        public virtual DateTime Competencia { get; set; }
        public virtual tcDadosServicoTomado Servico { get; set; }
        public virtual tcInfServicoTomado ServicoTomado { get; set; }
        public virtual tcDadosClienteFornecedor ClienteFornecedor { get; set; }
        public virtual tcIdentificacaoDeclarante Declarante { get; set; }
        public virtual sbyte OptanteSimplesNacional { get; set; }
    }
}
