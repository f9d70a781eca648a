using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    public class tcLoteServicoTomado
    {
        public virtual tcCpfCnpj CpfCnpj { get; set; }
        public virtual string Id { get; set; }
        public virtual string InscricaoMunicipal { get; set; }
        public virtual tcDeclaracaoServicoTomado[] ListaServicoTomado { get; set; }
        public virtual string NumeroLote { get; set; }
        public virtual int Quantidade { get; set; }
        public virtual string versao { get; set; }
    }
}
