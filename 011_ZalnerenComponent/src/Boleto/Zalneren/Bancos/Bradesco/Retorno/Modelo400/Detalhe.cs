/*
 * Lays out the 400-character detail line of a Bradesco return (retorno) file, which FileHelpers
 * parses into one instance per title. Fields are read in declaration order, so each width fixes
 * the field's slice, and the widths sum to exactly 400. There is no constructor, so every value
 * comes from parsing. That includes private ComplementoRegistro21, which is filled but cannot be
 * read from outside. Most filler is kept as strings, but ComplementoRegistro1 and
 * ComplementoRegistro2 are converted as numbers.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco.Retorno.Modelo400
{
    [FixedLengthRecord]
    public class Detalhe : IModelo
    {
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        /// <summary>
        /// Positions 18 to 20, converted as a long rather than kept as text.
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ComplementoRegistro1;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long ComplementoRegistro21;

        /// <summary>
        /// Carteira, Agencia, Conta and DacConta sit at positions 22 to 37, the same slice the
        /// outgoing detail record writes them to.
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Carteira;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Agencia;

        [FieldFixedLength(7)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Conta;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DacConta;

        [FieldFixedLength(25)]
        public string NumeroControle;

       [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ComplementoRegistro2;

        [FieldFixedLength(12)]
        public string IdentificacaoTituloEmpresa;

        [FieldFixedLength(22)]
        public string ComplementoRegistro3;

        [FieldFixedLength(1)]
        public string IndicadorRateio; 

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long PagamentoParcial;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Carteira108;
        
        /// <summary>
        /// Here the occurrence code is a string, while the outgoing detail writes it as a long. In
        /// both records it sits at positions 109 and 110.
        /// </summary>
        [FieldFixedLength(2)]
        public string CodigoOcorrencia;

        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime DataOcorrencia;        

        [FieldFixedLength(10)]
        public string NumeroDocumento;

        /// <summary>
        /// Twenty characters at positions 127 to 146, wider than the 11-digit NossoNumero plus
        /// check character in the outgoing record.
        /// </summary>
        [FieldFixedLength(20)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NossoNumeroConfirma;

        /// <summary>
        /// Vencimento and DataCredito are nullable but use the same DateConverter as the
        /// non-nullable DataOcorrencia. The outgoing record's nullable date uses DateConverterZero
        /// instead.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime? Vencimento;

        /// <summary>
        /// Positions 153 to 165. DecimalConverter decides how these characters become a decimal.
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaCobradora;

        [FieldFixedLength(2)]
        public string EspecieTitulo;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal TarifaCobranca;      

        [FieldFixedLength(26)]
        public string ComplementoRegistro6;

        /// <summary>
        /// ValorIof through ValorOutrosCreditos are six consecutive 13-character amounts at
        /// positions 215 to 292.
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;        

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;        

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;       

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorPrincipal;         

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorMulta;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOutrosCreditos;

        [FieldFixedLength(3)]
        public string ComplementoRegistro7;

        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime? DataCredito;

        [FieldFixedLength(3)]
        public string OrigemPagamento;

        [FieldFixedLength(10)]
        public string ComplementoRegistro8;

        [FieldFixedLength(4)]
        public string ComplementoRegistro9;

        [FieldFixedLength(10)]
        public string CodigoErro;

        [FieldFixedLength(40)]
        public string ComplementoRegistro10;

        [FieldFixedLength(2)]
        public string NumeroCartorio;

        [FieldFixedLength(10)]
        public string NumeroProtocolo;

        [FieldFixedLength(14)]
        public string ComplementoRegistro11;

        /// <summary>
        /// Positions 395 to 400, the slot every record in these layouts uses for its sequence
        /// number.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;       
    }
}
