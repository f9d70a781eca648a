using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcDadosServicoServicoPrestado
    {
        public virtual int CodigoMunicipio { get; set; }
        public virtual string CodigoPais { get; set; }
        public virtual sbyte ExigibilidadeISS { get; set; }
        public virtual sbyte IssRetido { get; set; }
        public virtual string ItemListaServico { get; set; }
        public virtual int MunicipioIncidencia { get; set; }
        public virtual bool MunicipioIncidenciaSpecified { get; set; }
        public virtual tcValoresServicoPrestado Valores { get; set; }
    }
}
