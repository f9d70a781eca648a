using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TempFinanceiro
    {
        public virtual int Handle { get; set; }
        public virtual Acrescimos AcrHandle { get; set; }
        public virtual Bancos BanHandle { get; set; }
        public virtual bool Bloqueado { get; set; }
        public virtual DateTime? BloqueioData { get; set; }
        public virtual DateTime? BloqueioHora { get; set; }
        public virtual string BloqueioMotivo { get; set; }
        public virtual string BloqueioUsuario { get; set; }
        public virtual Condicoes CndHandle { get; set; }
        public virtual string Conta { get; set; }
        public virtual string CpfCnpjSacadorAvalista { get; set; }
        public virtual DateTime? Data { get; set; }
        public virtual DateTime? DataEmissao { get; set; }
        public virtual DateTime? DataLanc { get; set; }
        public virtual string Documento { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual GrupoGerencial GrgHandle { get; set; }
        public virtual string HisComplemento { get; set; }
        public virtual Historicos HisHandle { get; set; }
        public virtual LgPlanoctas LgPctaHandlePessoa { get; set; }
        public virtual string NomeSacadorAvalista { get; set; }
        public virtual string NotaNumero { get; set; }
        public virtual string Origem { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual Portadores PorHandle { get; set; }
        public virtual decimal Total { get; set; }
        public virtual TipoDocumento TpDocHandle { get; set; }
    }
}
