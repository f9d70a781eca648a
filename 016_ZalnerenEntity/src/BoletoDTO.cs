using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class BoletoDTO
    {
        public virtual int Handle { get; set; }
        public virtual string CodigoBaixaDevolucao { get; set; }
        public virtual string CodigoProtesto { get; set; }
        public virtual string CodigoRemessa { get; set; }
        public virtual string CompHistRecPag { get; set; }
        public virtual int DiasBaixaDevolucao { get; set; }
        public virtual int DiasProtesto { get; set; }
        public virtual int DocBanco { get; set; }
        public virtual int DocBancoHandle { get; set; }
        public virtual DateTime? DocData { get; set; }
        public virtual DateTime? DocDataEmissao { get; set; }
        public virtual string DocDocumento { get; set; }
        public virtual int DocFilial { get; set; }
        public virtual string DocNossoNumero { get; set; }
        public virtual string DocObservacao { get; set; }
        public virtual string DocParcelaStr { get; set; }
        public virtual DateTime DocPrevisao { get; set; }
        public virtual DateTime? DocPrevisaoOriginal { get; set; }
        public virtual int DocTipoDocumento { get; set; }
        public virtual string DocTipoDocumentoNome { get; set; }
        public virtual int DocTotalParcela { get; set; }
        public virtual decimal DocValor { get; set; }
        public virtual decimal? DocValorOriginal { get; set; }
        public virtual DateTime DocVencimento { get; set; }
        public virtual string Emv { get; set; }
        public virtual bool EstaVencido { get; set; }
        public virtual bool Excluir { get; set; }
        public virtual string NomeSacadorAvalista { get; set; }
        public virtual string NumeroInscricaoSacadorAvalista { get; set; }
        public virtual string ObsRecPag { get; set; }
        public virtual decimal PercentualDesconto { get; set; }
        public virtual int PessoaHandle { get; set; }
        public virtual string Portador { get; set; }
        public virtual int QuantidadeDocumentosVencidos { get; set; }
        public virtual string SacadoBairro { get; set; }
        public virtual string SacadoCep { get; set; }
        public virtual string SacadoCidade { get; set; }
        public virtual string SacadoCnpj { get; set; }
        public virtual string SacadoComplemento { get; set; }
        public virtual string SacadoEmail { get; set; }
        public virtual string SacadoEndereco { get; set; }
        public virtual string SacadoEstado { get; set; }
        public virtual string SacadoNome { get; set; }
        public virtual string SacadoNumero { get; set; }
        public virtual string Selecionado { get; set; }
        public virtual string TipoSacadorAvalista { get; set; }
        public virtual string UrlPix { get; set; }
        public virtual decimal ValorDesconto { get; set; }
        public virtual DateTime? VencimentoMaisAntigo { get; set; }
        public virtual string DocParcela { get; set; }
        public virtual int RepresentanteHandle { get; set; }
    }
}
