using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasFone
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual string Classificacao { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual string Numero { get; set; }
        public virtual string NumeroSemMascara { get; set; }
        public virtual short Ordem { get; set; }
        public virtual PessoasComplemento PecHandle { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string Tipo { get; set; }
        public virtual bool Whatsapp { get; set; }
        public virtual string Obs { get; set; }
    }
}
