using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// A Fast service record (implantação, treinamento or característica) kept by FormManFastCliente;
    /// Tipo says which of the three it is.
    /// </summary>
    [Serializable]
    public class FastCliente
    {
        public virtual int Handle { get; set; }
        public virtual string Tipo { get; set; }
        public virtual string NomeCliente { get; set; }
        public virtual string CnpjCpfCliente { get; set; }
        public virtual bool PresencialRemoto { get; set; }
        public virtual int SolicitacaoNumero { get; set; }
        public virtual DateTime? DataInicio { get; set; }
        public virtual DateTime? DataTermino { get; set; }
        public virtual DateTime? HoraInicio { get; set; }
        public virtual DateTime? HoraTermino { get; set; }
        public virtual string ListaModulos { get; set; }
        public virtual string Pendencias { get; set; }
        public virtual string RegistroCaracteristica { get; set; }
        public virtual string TecnicoZalneren { get; set; }
    }
}
