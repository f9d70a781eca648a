/*
 * Holds one title read from a bank return: dates, the amounts credited and charged, nosso número
 * and payer name, plus flags and handles for changing the portador. Ocorrencia,
 * MotivoOcorrenciaRetorno and CodigoLiquidacao each create a default object on first read and keep
 * it, so callers can read them without null checks. Every other member is a plain auto-property.
 */
using System;
using Zalneren.Component.Boleto.Interface;

namespace Zalneren.Component.Boleto.Dto {
    public class BoletoRetorno {
        private IOcorrencia _ocorrencia;
        private IMotivoOcorrenciaRetorno _motivoOcorrenciaRetorno;
        private ICodigoLiquidacao _codigoLiquidacao;

        public BoletoRetorno() {
        }

        public string Selecionado { get; set; }
        public bool EhParaAlterarPortadorCaucao { get; set; }
        public bool EhParaAlterarPortador { get; set; }
        public int HandleBancoCaucao { get; set; }
        public int HandleNovoPortadorErp { get; set; }
        public string Banco { get; set; }
        public string ContaCorrente { get; set; }
        public string NumeroDocumento { get; set; } = string.Empty;
        /// <summary>
        /// DataVencimento, DataCredito and DataArquivo stay null until set, while DataOcorrencia
        /// defaults to DateTime.MinValue.
        /// </summary>
        public DateTime? DataVencimento { get; set; }
        public DateTime DataOcorrencia { get; set; }
        public DateTime? DataCredito { get; set; }
        public DateTime? DataArquivo { get; set; }
        public decimal ValorTitulo { get; set; }
        /// <summary>
        /// Typed long here, whereas Boleto keeps NossoNumero as a string.
        /// </summary>
        public long NossoNumero { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorMulta { get; set; }
        public decimal ValorJuros { get; set; }
        public decimal ValorOutrosCreditos { get; set; }
        public decimal ValorOutrosAcrescimos { get; set; }
        public decimal TarifaCobranca { get; set; }
        public decimal ValorCredito { get; set; }
        public IOcorrencia Ocorrencia
        {
            // The default is an OcorrenciaRetorno, not the Ocorrencia type that Boleto creates,
            // though both sit behind IOcorrencia.
            get { return _ocorrencia ?? (_ocorrencia = new OcorrenciaRetorno()); }
            set { _ocorrencia = value; }
        }
        public IMotivoOcorrenciaRetorno MotivoOcorrenciaRetorno
        {
            get { return _motivoOcorrenciaRetorno ?? (_motivoOcorrenciaRetorno = new MotivoOcorrenciaRetorno()); }
            set { _motivoOcorrenciaRetorno = value; }
        }
        public ICodigoLiquidacao CodigoLiquidacao
        {
            get { return _codigoLiquidacao ?? (_codigoLiquidacao = new CodigoLiquidacao()); }
            set { _codigoLiquidacao = value; }
        }
        public string NomePagador { get; set; } = string.Empty;
        public string OcorrenciaErp { get; set; } = string.Empty;
        public string OperacaoTrade { get; set; } = string.Empty;

        public object Recpag { get; set; }
    }
}
