/*
 * Licence data filled from the API's JSON. Only Cnpj is sent as the filter, and LicencaBll checks
 * only BackupAutomatico, against "Banco de Dados" and "Ambos".
 */
using System;

namespace Zalneren.EvdeNix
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
    }
}
