using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Recpag
    {
        public virtual int Handle { get; set; }
        public virtual DateTime? AData { get; set; }
        public virtual DateTime? AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? AceiteData { get; set; }
        public virtual Acrescimos AcrHandle { get; set; }
        public virtual string AuxProc { get; set; }
        public virtual Bancos BanHandle { get; set; }
        public virtual int Bloqueado { get; set; }
        public virtual Condicoes CndHandle { get; set; }
        public virtual string CobrancaNossoNumero { get; set; }
        public virtual string Conta { get; set; }
        public virtual string CpfCnpjSacadorAvalista { get; set; }
        public virtual DateTime? Data { get; set; }
        public virtual DateTime? DataEmissao { get; set; }
        public virtual DateTime? DataLanc { get; set; }
        public virtual int DiasMulta { get; set; }
        public virtual string Digito { get; set; }
        public virtual string Docparc { get; set; }
        public virtual string Documento { get; set; }
        public virtual DateTime DtVenc { get; set; }
        public virtual DateTime? DtVencprev { get; set; }
        public virtual string Emv { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual GrupoGerencial GrgHandle { get; set; }
        public virtual string HisComplemento { get; set; }
        public virtual Historicos HisHandle { get; set; }
        public virtual DateTime? IData { get; set; }
        public virtual DateTime? IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual int Impresso { get; set; }
        public virtual LgPlanoctas LgPctaHandlePessoa { get; set; }
        public virtual DateTime LiberacaoData { get; set; }
        public virtual DateTime LiberacaoHora { get; set; }
        public virtual string LiberacaoJustificativa { get; set; }
        public virtual string LiberacaoUsuario { get; set; }
        public virtual string NomeSacadorAvalista { get; set; }
        public virtual string NotaNumero { get; set; }
        public virtual int? NtaHandle { get; set; }
        public virtual string Observacao { get; set; }
        public virtual string Origem { get; set; }
        public virtual string OrigemTipo { get; set; }
        public virtual decimal? PercentualDesconto { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual Portadores PorHandle { get; set; }
        public virtual decimal PorcMora { get; set; }
        public virtual decimal PorcMulta { get; set; }
        public virtual int QuantParc { get; set; }
        public virtual int RPHandleOrigem { get; set; }
        public virtual decimal Saldo { get; set; }
        public virtual string Situacao { get; set; }
        public virtual TipoDocumento TpdocHandle { get; set; }
        public virtual string UrlPix { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual decimal? ValorDesc { get; set; }
        public virtual decimal VlrOutros { get; set; }
        public virtual decimal _SaldoBaixar { get { return Saldo; } }
        public virtual decimal _SaldoCompensar { get; set; }
        public virtual decimal _SaldoSubstituir { get; set; }
        public virtual string LinhaDigitavel { get; set; }
        public virtual decimal ValorInss { get; set; }
        public virtual decimal ValorIrrf { get; set; }
        public virtual int CarHandle { get; set; }
        public virtual string NotaSerie { get; set; }
        public virtual string NrAutorizacaoCartao { get; set; }
        public virtual decimal ValorIssqn { get; set; }
        public virtual decimal ValorMora { get; set; }
        public virtual decimal NotaTotal { get; set; }
        public virtual string NossoNumero { get; set; }
        public virtual int? OsHandle { get; set; }
    }
}
