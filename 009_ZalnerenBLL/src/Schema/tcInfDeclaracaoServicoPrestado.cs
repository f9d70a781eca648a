using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcInfDeclaracaoServicoPrestado
    {
        public virtual DateTime Competencia { get; set; }
        public virtual tcDadosServicoServicoPrestado Servico { get; set; }
        public virtual tcInfServicoPrestado ServicoPrestado { get; set; }
        public virtual tcDadosClienteFornecedor ClienteFornecedor { get; set; }
        public virtual tcIdentificacaoDeclarante Declarante { get; set; }
        public virtual sbyte OptanteSimplesNacional { get; set; }
    }
}
