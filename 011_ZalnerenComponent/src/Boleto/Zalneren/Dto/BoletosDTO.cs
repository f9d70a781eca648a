/*
 * Carries the data that describes one boleto: cedente, sacado, due date, amount, our number,
 * barcode and digitable line, plus interest, fine, discount, protest and write-off settings. The
 * parameterless constructor only sets the currency and write-off codes. The other constructors
 * take due date, value, carteira, our number and cedente, and optionally a document species and an
 * occurrence. The document species and occurrence are read through lazily filled properties, so a
 * read never yields null. String fields start empty, and Aceite starts as "N".
 */
using Zalneren.Component.Boleto.Zalneren.Dto;
using Zalneren.Component.Boleto.Zalneren.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;

namespace Zalneren.Component.Boleto.Zalneren.Dto
{
    public class BoletosDTO
    {
        private IEspecieDeDocumento _especieDocumento;
        private IOcorrencia _ocorrencia;
        
        public string Carteira { get; set; } = string.Empty;
        public string VariacaoCarteira { get; set; } = string.Empty;
        public string LocalPagamento { get; set; } = string.Empty;
        public int QuantidadeMoeda { get; set; } = 1;
        public string ValorMoeda { get; set; } = string.Empty;
        public string Aceite { get; set; } = "N";
        public string NumeroDocumento { get; set; } = string.Empty;
        public string DigitoNossoNumero { get; set; } = string.Empty;
        public string NossoNumeroOriginal { get; set; } = string.Empty;
        /// <summary>
        /// Every constructor replaces the initializer value 0 with 9, so a new instance always
        /// reports 9.
        /// </summary>
        public int Moeda { get; set; } = 0;
        public string UsoBanco { get; set; } = string.Empty;
        public string TipoModalidade { get; set; } = string.Empty;
        public string NossoNumero { get; set; } = string.Empty;
        public string CodigoBarra { get; set; } = string.Empty;
        public string LinhaDigitavel { get; set; } = string.Empty;
        public int CodigoProtesto { get; set; } = 0;
        public int DiasProtesto { get; set; } = 0;
        /// <summary>
        /// Only the parameterless constructor raises this to 2, and the constructors taking a due
        /// date and value leave it at 0.
        /// </summary>
        public int CodigoBaixa { get; set; } = 0;
        public int DiasBaixa { get; set; } = 0;
        public string ObsRecPag { get; set; } = string.Empty;
        public string CompHistRecPag { get; set; } = string.Empty;
        public string CampoLivre { get; set; } = string.Empty;

        /// <summary>
        /// Leaves Cedente, Sacado and Banco null and DataVencimento at DateTime.MinValue until the
        /// caller assigns them.
        /// </summary>
        public BoletosDTO()
        {
            Moeda = 9;
            CodigoBaixa = 2;
        }

        /// <summary>
        /// Leaves EspecieDocumento and Ocorrencia to their lazy defaults and CodigoBaixa at 0, and
        /// holds a reference to the given Cedente instance.
        /// </summary>
        public BoletosDTO(DateTime dataVencimento, decimal valorBoleto, string carteira, string nossoNumero, Cedente cedente)
        {
            Carteira = carteira;
            NossoNumero = nossoNumero;
            DataVencimento = dataVencimento;
            ValorBoleto = valorBoleto;
            ValorBoleto = valorBoleto;
            Cedente = cedente;
            Moeda = 9;
        }

        public BoletosDTO(DateTime dataVencimento, decimal valorBoleto, string carteira, string nossoNumero, Cedente cedente, IEspecieDeDocumento especieDocumento)
        {
            Carteira = carteira;
            NossoNumero = nossoNumero;
            DataVencimento = dataVencimento;
            ValorBoleto = valorBoleto;
            ValorBoleto = valorBoleto;
            Cedente = cedente;
            Moeda = 9;
            // A null argument is accepted here, and the EspecieDocumento getter then replaces it
            // with a new EspecieDeDocumento on first read.
            this._especieDocumento = especieDocumento;
        }

        public BoletosDTO(DateTime dataVencimento, decimal valorBoleto, string carteira, string nossoNumero, Cedente cedente, IEspecieDeDocumento especieDocumento, IOcorrencia ocorrencia)
        {
            Carteira = carteira;
            NossoNumero = nossoNumero;
            DataVencimento = dataVencimento;
            ValorBoleto = valorBoleto;
            ValorBoleto = valorBoleto;
            Cedente = cedente;
            Moeda = 9;
            this._especieDocumento = especieDocumento;
            // Also stores the given occurrence, which the Ocorrencia getter likewise replaces with
            // a new Ocorrencia if it is null.
            this._ocorrencia = ocorrencia;
        }

        public IBanco Banco { get; set; }

        public Cedente Cedente { get; set; }

        public int Categoria { get; set; }

        /// <summary>
        /// Not nullable, so an instance built with the parameterless constructor reports
        /// DateTime.MinValue here until set. The interest, fine, discount and other charge dates
        /// below are nullable.
        /// </summary>
        public DateTime DataVencimento { get; set; }

        public decimal ValorBoleto { get; set; }

        public IEspecieDeDocumento EspecieDocumento
        {
            // Builds a default EspecieDeDocumento on first read and keeps it, so later reads
            // return the same instance until the setter replaces it.
            get => this._especieDocumento ?? (this._especieDocumento = new EspecieDeDocumento());
            set => this._especieDocumento = value;
        }

        public IOcorrencia Ocorrencia
        {
            // The default here is an Ocorrencia, whereas the return record falls back to an
            // OcorrenciaRetorno.
            get => this._ocorrencia ?? (this._ocorrencia = new Ocorrencia());
            set => this._ocorrencia = value;
        }

        public DateTime DataDocumento { get; set; }

        public DateTime DataProcessamento { get; set; }

        public int NumeroParcela { get; set; }

        public string NumeroParcelaStr { get; set; }

        public int TotalParcela { get; set; }

        public long HandleErp { get; set; }
        public decimal ValorDesconto { get; set; }

        public Sacado Sacado { get; set; }
        public decimal PercJurosMora { get; set; }
        public decimal JurosMora { get; set; }
        public Boolean JurosPermanente { get; set; }
        public decimal Iof { get; set; }
        public decimal Abatimento { get; set; }
        public decimal PercMulta { get; set; }
        public decimal ValorMulta { get; set; }
        public decimal OutrosAcrescimos { get; set; }
        public decimal OutrosDescontos { get; set; }
        public DateTime? DataJurosMora { get; set; }
        public DateTime? DataMulta { get; set; }
        public DateTime? DataDesconto { get; set; }
        public DateTime? DataOutrosAcrescimos { get; set; }
        public DateTime? DataOutrosDescontos { get; set; }
        public short PercentualIos { get; set; }
        public string FatorVencimento { get; set; }
        public byte[] CodigoBarraImagem { get; set; }
        public decimal PercentualDesconto { get; set; }
        public string TipoSacadorAvalista { get; set; }
        public string NumeroInscricaoSacadorAvalista { get; set; }
        public string NomeSacadorAvalista { get; set; }
        /// <summary>
        /// Caso o titulo for Pix este é o EMV do QRCode
        /// </summary>
        public string emv { get; set; }
        public string url_Pix { get; set; }
    }



}
