using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ImpNFSeMaringaLote
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual int AbtHandleCofins { get; set; }
        public virtual int AbtHandleCsll { get; set; }
        public virtual int AbtHandleInss { get; set; }
        public virtual int AbtHandleIr { get; set; }
        public virtual int AbtHandleIss { get; set; }
        public virtual int AbtHandleOutrasRetencoes { get; set; }
        public virtual int AbtHandlePis { get; set; }
        public virtual int CndHandle { get; set; }
        public virtual int FilHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual int IteHandle { get; set; }
        public virtual string NumeroLote { get; set; }
        public virtual string PathArquivo { get; set; }
        public virtual int QuantidadeNotas { get; set; }
        public virtual string TipoServico { get; set; }
        public virtual int TnoHandle { get; set; }
    }
}
