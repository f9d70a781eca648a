using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class CupomDesconto
    {
        public virtual int Handle { get; set; }
        public virtual bool Ativo { get; set; }
        public virtual string Classificacao { get; set; }
        public virtual string Codigo { get; set; }
        public virtual string Descricao { get; set; }
        public virtual Condicoes HandleCondicao { get; set; }
        public virtual int Limite { get; set; }
        public virtual string Plataforma { get; set; }
        public virtual string TipoCupom { get; set; }
        public virtual DateTime ValidadeFinal { get; set; }
        public virtual DateTime ValidadeInicial { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual decimal ValorMinimo { get; set; }
    }
}
