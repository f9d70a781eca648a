using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class OsImagem
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual string Caminho { get; set; }
        public virtual string Descricao { get; set; }
        public virtual Os HandleOs { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual byte[] Imagem { get; set; }
    }
}
