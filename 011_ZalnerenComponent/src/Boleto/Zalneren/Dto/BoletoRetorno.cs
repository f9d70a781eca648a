/*
 * Carries the data of one boleto return entry as a mutable object: dates, amounts, our number and
 * occurrence codes and descriptions sit in plain auto-properties. The occurrence, occurrence
 * reason and settlement code are typed objects behind lazily filled properties. Each of those
 * getters creates a default instance on first read and keeps it, so callers can use their members
 * without a null check. NumeroDocumento, NomePagador, OcorrenciaErp and OperacaoTrade start as
 * empty strings, the other strings start null, and the nullable dates stay null until set.
 */
using Zalneren.Component.Boleto.Zalneren.Dto;
using Zalneren.Component.Boleto.Zalneren.Interface;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Dto
{
    public class BoletoRetorno
    {
        /// <summary>
        /// Backing fields for the three lazy properties below; null means not yet read or cleared
        /// through the setter.
        /// </summary>
        private IOcorrencia _ocorrencia;
        private IMotivoOcorrenciaRetorno _motivoOcorrenciaRetorno;
        private ICodigoLiquidacao _codigoLiquidacao;

        public BoletoRetorno()
        {
        }

        public bool EhParaAlterarPortador { get; set; } = false;
        public string Selecionado { get; set; }
        public bool EhParaAlterarPortadorCaucao { get; set; }
        public int HandleBancoCaucao { get; set; }
        public int HandleNovoPortadorErp { get; set; }
        public string NumeroDocumento { get; set; } = string.Empty;
        public string Banco { get; set; }
        public string ContaCorrente { get; set; }
        public DateTime? DataVencimento { get; set; }
        public DateTime? DataOcorrencia { get; set; }
        public DateTime? DataCredito { get; set; }
        public DateTime? DataArquivo { get; set; }
        public decimal ValorTitulo { get; set; }
        public long NossoNumero { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorMulta { get; set; }
        public decimal ValorJuros { get; set; }
        public decimal ValorOutrosCreditos { get; set; }
        public decimal ValorOutrosAcrescimos { get; set; }
        public decimal TarifaCobranca { get; set; }
        public decimal ValorCredito { get; set; }
        public string OcorrenciaCodigo { get; set; }
        public string OcorrenciaDescricao { get; set; }
        public IOcorrencia Ocorrencia
        {
            // Assigning null through the setter does not stick, because the next read builds a
            // fresh OcorrenciaRetorno and stores it.
            get => this._ocorrencia ?? (this._ocorrencia = new OcorrenciaRetorno());
            set => this._ocorrencia = value;
        }
        public IMotivoOcorrenciaRetorno MotivoOcorrenciaRetorno
        {
            get => this._motivoOcorrenciaRetorno ?? (this._motivoOcorrenciaRetorno = new MotivoOcorrenciaRetorno());
            set => this._motivoOcorrenciaRetorno = value;
        }
        public ICodigoLiquidacao CodigoLiquidacao
        {
            get => this._codigoLiquidacao ?? (this._codigoLiquidacao = new CodigoLiquidacao());
            set => this._codigoLiquidacao = value;
        }

        /// <summary>
        /// Typed as object, so any value can be stored here and readers must cast it themselves.
        /// </summary>
        public Object Recpag { get; set; }
        public string NomePagador { get; set; } = string.Empty;
        public string OcorrenciaErp { get; set; } = string.Empty;
        public string OperacaoTrade { get; set; } = string.Empty;
        public string MotivoOcorrenciaCodigo { get; set; }
        public string MotivoOcorrenciaCampo { get; set; }
        public string MotivoOcorrenciaDescricao { get; set; }
    }
}
