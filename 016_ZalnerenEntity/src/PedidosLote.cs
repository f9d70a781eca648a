using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PedidosLote
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual DateTime? Data { get; set; }
        public virtual DateTime? FatData { get; set; }
        public virtual DateTime? FatHora { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual DateTime? NtaData { get; set; }
        public virtual DateTime? NtaDataAvista { get; set; }
        public virtual DateTime? NtaDataSaida { get; set; }
        public virtual int NtaGeraParcNota { get; set; }
        public virtual DateTime? NtaHoraSaida { get; set; }
        public virtual Transportadoras NtaTransportadora { get; set; }
        public virtual int Numero { get; set; }
        public virtual Tiponota TnoHandle { get; set; }
        public virtual Tiponota TnoHandleAlternativo { get; set; }
        public virtual string NtaObs { get; set; }
        public virtual string FatUsuario { get; set; }
        public virtual bool Faturado { get; set; }
        public virtual bool Impresso { get; set; }
    }
}
