using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Favoritos
    {
        public virtual int Handle { get; set; }
        public virtual int HandleMenuItem { get; set; }
        public virtual int HandleTela { get; set; }
        public virtual int HandleUsuario { get; set; }
        public virtual System.Drawing.Bitmap Imagem { get; set; }
        public virtual string Nome { get; set; }
        public virtual string Parametro { get; set; }
        public virtual string PathImagem { get; set; }
    }
}
