using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.isse.com.br/dmse.xsd")]
    public class tcLoteServicoPrestado
    {
        public virtual tcCpfCnpj CpfCnpj { get; set; }
        public virtual string Id { get; set; }
        public virtual string InscricaoMunicipal { get; set; }
        public virtual tcDeclaracaoServicoPrestado[] ListaServicoPrestado { get; set; }
        public virtual string NumeroLote { get; set; }
        public virtual int Quantidade { get; set; }
        public virtual string versao { get; set; }
    }
}
