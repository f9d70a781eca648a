using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ImpnfeDanfe
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual int AnoMes { get; set; }
        public virtual string Chave { get; set; }
        public virtual string CnpjEmitente { get; set; }
        public virtual int CodigoUf { get; set; }
        public virtual int DownloadReceita { get; set; }
        public virtual string EntSai { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual int ManifestoDestinatario { get; set; }
        public virtual string Modelo { get; set; }
        public virtual string NomeEmitente { get; set; }
        public virtual string Numero { get; set; }
        public virtual string Serie { get; set; }
        public virtual string TipoDocumento { get; set; }
    }
}
