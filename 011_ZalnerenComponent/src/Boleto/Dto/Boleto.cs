/*
 * Holds the data needed to issue one boleto: bank, Cedente, Sacado, carteira, nosso número, due
 * date and amount, plus interest, fine, discount, protest and baixa settings and the CodigoBarra
 * and LinhaDigitavel strings. The class does no calculation. Callers fill it through one of four
 * constructors or the setters. EspecieDocumento and Ocorrencia are the only members with logic:
 * each creates a default object on first read and keeps it in its backing field, so later reads
 * return that same object.
 */
using System;
using Zalneren.Component.Boleto.Interface;

namespace Zalneren.Component.Boleto.Dto {
    public class Boleto {
        private IEspecieDeDocumento _especieDocumento;
        private IOcorrencia _ocorrencia;

        /// <summary>
        /// Only this constructor sets CodigoBaixa, to 2; the three parameterised ones leave it at
        /// 0. Here Cedente stays null and DataVencimento stays DateTime.MinValue until set.
        /// </summary>
        public Boleto() {
            // temos que identificar que esta moeda é real.
            Moeda = 9;
            CodigoBaixa = 2;
        }

        /// <summary>
        /// EspecieDocumento and Ocorrencia are not supplied here, so their getters create default
        /// objects on first read.
        /// </summary>
        public Boleto(DateTime dataVencimento, decimal valorBoleto, string carteira, string nossoNumero, Cedente cedente) {
            Carteira = carteira;
            NossoNumero = nossoNumero;
            DataVencimento = dataVencimento;
            ValorBoleto = valorBoleto;
            ValorBoleto = valorBoleto;
            Cedente = cedente;
            Moeda = 9;
        }

        /// <summary>
        /// Passing null for especieDocumento leaves the lazy default in effect, the same as the
        /// previous overload.
        /// </summary>
        public Boleto(DateTime dataVencimento, decimal valorBoleto, string carteira, string nossoNumero, Cedente cedente, IEspecieDeDocumento especieDocumento) {
            Carteira = carteira;
            NossoNumero = nossoNumero;
            DataVencimento = dataVencimento;
            ValorBoleto = valorBoleto;
            ValorBoleto = valorBoleto;
            Cedente = cedente;
            Moeda = 9;
            _especieDocumento = especieDocumento;
        }

        public Boleto(DateTime dataVencimento, decimal valorBoleto, string carteira, string nossoNumero, Cedente cedente, IEspecieDeDocumento especieDocumento, IOcorrencia ocorrencia) {
            Carteira = carteira;
            NossoNumero = nossoNumero;
            DataVencimento = dataVencimento;
            ValorBoleto = valorBoleto;
            ValorBoleto = valorBoleto;
            Cedente = cedente;
            Moeda = 9;
            _especieDocumento = especieDocumento;
            _ocorrencia = ocorrencia;
        }

        public IBanco Banco { get; set; }
        public Cedente Cedente { get; set; }
        /// <summary>
        /// String properties with an initializer read as empty rather than null before assignment;
        /// NumeroParcelaStr and FatorVencimento have none and start as null.
        /// </summary>
        public string Carteira { get; set; } = string.Empty;
        public string VariacaoCarteira { get; set; } = string.Empty;
        public int Categoria { get; set; }
        public DateTime DataVencimento { get; set; }
        public decimal ValorBoleto { get; set; }
        public string LocalPagamento { get; set; } = string.Empty;
        /// <summary>
        /// Property initializers run before any constructor body, so this 1 and Aceite's "N" hold
        /// whichever constructor is used.
        /// </summary>
        public int QuantidadeMoeda { get; set; } = 1;
        public string ValorMoeda { get; set; } = string.Empty;
        public DateTime DataDocumento { get; set; }
        public DateTime DataProcessamento { get; set; }
        public string Aceite { get; set; } = "N";
        public int NumeroParcela { get; set; }
        public string NumeroParcelaStr { get; set; }
        public int TotalParcela { get; set; }
        public string NumeroDocumento { get; set; } = string.Empty;
        public string DigitoNossoNumero { get; set; } = string.Empty;
        public string NossoNumeroOriginal { get; set; } = string.Empty;
        public string UsoBanco { get; set; } = string.Empty;
        public string TipoModalidade { get; set; } = string.Empty;
        public string NossoNumero { get; set; } = string.Empty;
        public string CodigoBarra { get; set; } = string.Empty;
        public string LinhaDigitavel { get; set; } = string.Empty;
        public string ObsRecPag { get; set; } = string.Empty;
        public string CompHistRecPag { get; set; } = string.Empty;
        public long HandleErp { get; set; }
        public int Moeda { get; set; }
        public decimal ValorDesconto { get; set; }

        public IEspecieDeDocumento EspecieDocumento
        {
            // When the field is null, this assigns a new EspecieDeDocumento and returns it in one
            // expression. Setting null makes the next read create a fresh default.
            get { return _especieDocumento ?? (_especieDocumento = new EspecieDeDocumento()); }
            set { _especieDocumento = value; }
        }

        public IOcorrencia Ocorrencia
        {
            get { return _ocorrencia ?? (_ocorrencia = new Ocorrencia()); }
            set { _ocorrencia = value; }
        }

        public Sacado Sacado { get; set; }
        public decimal PercJurosMora { get; set; }
        public decimal JurosMora { get; set; }
        public bool JurosPermanente { get; set; }
        public decimal Iof { get; set; }
        public decimal Abatimento { get; set; }
        public decimal PercMulta { get; set; }
        public decimal ValorMulta { get; set; }
        public decimal OutrosAcrescimos { get; set; }
        public decimal OutrosDescontos { get; set; }
        public string CampoLivre { get; set; } = string.Empty;
        /// <summary>
        /// These dates stay null until set, so a reader can tell an absent date from a given one.
        /// DataDocumento and DataProcessamento instead default to DateTime.MinValue.
        /// </summary>
        public DateTime? DataJurosMora { get; set; }
        public DateTime? DataMulta { get; set; }
        public DateTime? DataDesconto { get; set; }
        public DateTime? DataOutrosAcrescimos { get; set; }
        public DateTime? DataOutrosDescontos { get; set; }
        public short PercentualIos { get; set; }
        public string FatorVencimento { get; set; }
        public int CodigoProtesto { get; set; }
        public int DiasProtesto { get; set; }
        public int CodigoBaixa { get; set; }
        public int DiasBaixa { get; set; }
    }
}
