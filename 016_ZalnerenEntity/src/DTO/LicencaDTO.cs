/*
 * Carries a Cnpj with several DateTime values, a DiasAviso count, a user limit and flags. The last
 * five properties are virtual, so a subclass can override them, while the others cannot be
 * overridden.
 */
using System;

namespace Zalneren.Entity.DTO
{
    public class LicencaDTO
    {
        public string Cnpj { get; set; }
        public DateTime DataAtual { get; set; }
        public int DiasAviso { get; set; }
        public DateTime DataValidade { get; set; }
        public DateTime DataPrevisao { get; set; }
        public bool BomPagador { get; set; }
        public int LimiteUsuarios { get; set; }
        public virtual string TipoLicenca { get; set; }
        public virtual bool LicencaAtiva { get; set; }
        public virtual bool AtualizacaoAuto { get; set; }
        public virtual string BackupAutomatico { get; set; }
        public virtual bool PedidosWhatsAppLiberado { get; set; }
    }
}
