using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class OsParcelas
    {
        public virtual int Handle { get; set; }
        public virtual DateTime DataVencimento { get; set; }
        public virtual bool Gerar_Parcela_Baixada { get; set; }
        public virtual Os HandleOs { get; set; }
        public virtual TipoDocumento HandleTipoDocumento { get; set; }
        public virtual string Tipo { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
