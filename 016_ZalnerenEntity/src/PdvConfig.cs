using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PdvConfig
    {
        public virtual int Handle { get; set; }
        public virtual bool ImprimirObservacaoNoCupom { get; set; }
        public virtual string PathImagemDescanso { get; set; }
        public virtual string PathLogotipoEmpresa { get; set; }
        public virtual string MensagemPadraoCupom { get; set; }
        public virtual string Descricao { get; set; }
        public virtual DateTime ADataHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual string DocumentoConsumidor { get; set; }
        public virtual string EnderecoPadraoBairro { get; set; }
        public virtual string EnderecoPadraoCep { get; set; }
        public virtual Cidades EnderecoPadraoCidHandle { get; set; }
        public virtual string EnderecoPadraoEndereco { get; set; }
        public virtual int EnderecoPadraoNumero { get; set; }
        public virtual bool HabilitarTotalItem { get; set; }
        public virtual bool HabilitarValorUnitarioItem { get; set; }
        public virtual Pessoas HandleConsumidor { get; set; }
        public virtual DateTime IDataHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual string OperacaoPedidoSuspenso { get; set; }
        public virtual string PathExportacao { get; set; }
        public virtual string PathImportacao { get; set; }
    }
}
