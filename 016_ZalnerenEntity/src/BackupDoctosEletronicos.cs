using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class BackupDoctosEletronicos
    {
        public virtual int Handle { get; set; }
        public virtual bool CTeExecutar { get; set; }
        public virtual bool CTeGerarPlanilha { get; set; }
        public virtual string CTePathArquivoZip { get; set; }
        public virtual string CTeTipoArquivos { get; set; }
        public virtual DateTime DataExecucao { get; set; }
        public virtual string EmailDestino { get; set; }
        public virtual DateTime EmissaoFinal { get; set; }
        public virtual DateTime EmissaoInicial { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual DateTime HoraExecucao { get; set; }
        public virtual bool NFCeExecutar { get; set; }
        public virtual bool NFCeGerarPlanilha { get; set; }
        public virtual string NFCePathArquivoZip { get; set; }
        public virtual string NFCeTipoArquivos { get; set; }
        public virtual bool NFeExecutar { get; set; }
        public virtual bool NFeGerarPlanilha { get; set; }
        public virtual string NFePathArquivoZip { get; set; }
        public virtual string NFeTipoArquivos { get; set; }
        public virtual string SituacaoDocumento { get; set; }
        public virtual string UsuarioExecucao { get; set; }
    }
}
