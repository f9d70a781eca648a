using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Promocoes
    {
        public virtual int Handle { get; set; }
        public virtual string Observacoes { get; set; }
        public virtual string Descricao { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual bool Ativo { get; set; }
        public virtual bool Balcao { get; set; }
        public virtual bool Cartao { get; set; }
        public virtual DateTime DataFim { get; set; }
        public virtual DateTime DataIni { get; set; }
        public virtual bool Delivery { get; set; }
        public virtual bool Domingo { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual DateTime HoraFim { get; set; }
        public virtual DateTime HoraIni { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual bool Mesa { get; set; }
        public virtual string Plataforma { get; set; }
        public virtual bool Quarta { get; set; }
        public virtual bool Quinta { get; set; }
        public virtual bool Sabado { get; set; }
        public virtual bool Segunda { get; set; }
        public virtual bool Sexta { get; set; }
        public virtual bool Terca { get; set; }
        /// <summary>
        /// The lookups' display text, as "Handle | Descricao" (e.g. "7 | Verão").
        /// </summary>
        public virtual string _HandleDescricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
    }
}
