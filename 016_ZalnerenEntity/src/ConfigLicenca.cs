using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class ConfigLicenca
    {
        public virtual bool _LicencaExpirada { get; set; }
        public virtual bool AtualizacaoAuto { get; set; }
        public virtual string BackupAutomatico { get; set; }
        public virtual string CnpjCpfCliente { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual DateTime? DataValidade { get; set; }
        public virtual int Handle { get; set; }
        public virtual DateTime Hora { get; set; }
        public virtual bool LicencaAtiva { get; set; }
        public virtual int LimiteUsuarios { get; set; }
        public virtual string NomeSistema { get; set; }
        public virtual string PromessaPagto { get; set; }
        public virtual string Senha { get; set; }
        public virtual string TipoLicenca { get; set; }
        public virtual Enum.TipoLicencaEnum TipoLicencaEnum { get; set; }
        public virtual string Usuario { get; set; }
        public virtual string VersaoSistema { get; set; }
        public virtual bool UtilizaMercadoLivre { get; set; }
        public virtual string ReferenciaEnvio { get; set; }
        public virtual bool PedidosWhatsAppLiberado { get; set; }
        public virtual bool HabilitarDisparadorMensagemWhatsappCampanha { get; set; }
        public virtual bool HabilitarPagtoOnLinePedidoWhatsapp { get; set; }
    }
}
