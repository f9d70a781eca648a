using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Orcamento
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? DataFinal { get; set; }
        public virtual DateTime? DataInicial { get; set; }
        public virtual GrupoGerencial GrgHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual LgPlanos PlnHandle { get; set; }
        public virtual string TipoValidacao { get; set; }
        public virtual decimal ValorValidacaoInicial { get; set; }
    }
}
