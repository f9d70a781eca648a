/*
 * Holds one exported item row with note number, series, date, UF, lot, volume and packaging data.
 * Lavavel and TipoMaterial are strings here but int in HelperTipoV, so any mapping between the two
 * classes needs a conversion.
 */
using System;

namespace Zalneren.Entity.DTO.Siagro
{
    public class ExportacaoDTO
    {
        public string auxproc { get; set; }
        public int HandleItemNota { get; set; }
        public string NumeroNota { get; set; }
        public string Serie { get; set; }
        public DateTime Data { get; set; }
        public string UF { get; set; }
        public string Item { get; set; }
        public string Receituario { get; set; }
        public decimal Volume { get; set; }
        public string Lavavel { get; set; }
        public int QtdEmbalagem { get; set; }
        public decimal VolumeEmbalagem { get; set; }
        public string TipoMaterial { get; set; }
        public string Lote { get; set; }
        public string CpfAgronomo { get; set; }
        public int CodigoSequencial { get; set; }
        public string CnpjComerciante { get; set; }
    }
}
