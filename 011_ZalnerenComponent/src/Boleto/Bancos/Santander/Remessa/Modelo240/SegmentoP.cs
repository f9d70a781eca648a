/*
 * Declares one 240-character line of a fixed-width remittance layout for FileHelpers. Each field
 * becomes a slice of the line whose width comes from FieldFixedLength, taken in declaration order,
 * so the order of the fields is the column layout. Numbers marked FieldAlign Right with '0' are
 * left-padded with zeros to their width, and strings are taken as given. Unlike SegmentoQ and
 * SegmentoR there is no constructor, so TipoRegistro and Segmento start at 0 and null and must be
 * filled by whoever builds the record.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Santander.Remessa.Modelo240
{
    /// <summary>
    /// The widths add up to exactly 240. Any field added, removed or resized shifts every later
    /// column and has to be offset elsewhere to keep that total.
    /// </summary>
    [FixedLengthRecordAttribute()]
    public class SegmentoP : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        /// <summary>
        /// Zero-filled to four digits, so batch 1 is written as 0001.
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(1)]
        public string Segmento;

        [FieldFixedLength(1)]
        public string CampoReservado01;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoRemessa;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Agencia;

        [FieldFixedLength(1)]
        public string AgenciaDigito;

        /// <summary>
        /// ContaCorrente and ContaCorrenteDest are strings with no FieldAlign, so no zero fill is
        /// applied and any leading zeros must already be in the value. Agencia is different: 123
        /// becomes 0123.
        /// </summary>
        [FieldFixedLength(9)]
        public string ContaCorrente;

        [FieldFixedLength(1)]
        public string ContaCorrenteDigito;

        [FieldFixedLength(9)]
        public string ContaCorrenteDest;

        [FieldFixedLength(1)]
        public string ContaCorrenteDestDigito;

        [FieldFixedLength(2)]
        public string CampoReservado02; //brancos

        /// <summary>
        /// Thirteen characters at columns 45 to 57, passed through as text.
        /// </summary>
        [FieldFixedLength(13)]
        public string NossoNumero;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoCarteira;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long FormaCadastramentoTitulo;// SEMPRE 1

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoDeDocumento;// SEMPRE 1

        [FieldFixedLength(1)]
        public string CampoReservado03;//U branco DV de Nosso Número

        [FieldFixedLength(1)]
        public string CampoReservado04;//Brancos

        [FieldFixedLength(15)]
        public string NumeroDocumento;  //Seu Número

        /// <summary>
        /// Vencimento uses the built-in date converter, while DataEmissaoTitulo, DataJurosMora and
        /// DataDesconto name the DateConverter type. All of them are given the ddMMyyyy pattern:
        /// eight digits for day, month and four-digit year.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime Vencimento;

        /// <summary>
        /// Columns 86 to 100. DecimalConverter decides how the decimal turns into digits, and the
        /// zero alignment pads that result to fifteen characters.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaCobradora;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DacAgenciaCobradora;

        [FieldFixedLength(1)]
        public string CampoReservado05; //Brancos

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EspecieTitulo; // SEMPRE DM

        [FieldFixedLength(1)]
        public string Aceite;  // SEMPRE A

        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataEmissaoTitulo;

        [FieldFixedLength(1)]               // SEMPRE ZEROS
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoJuros;


        /// <summary>
        /// DataJurosMora and DataDesconto are nullable and can be left unset. The decimal amounts
        /// next to them default to zero when not assigned.
        /// </summary>
        [FieldFixedLength(8)]               // SEMPRE ZEROS
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataJurosMora;

        [FieldFixedLength(15)]              // SEMPRE ZEROS
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]// zero
        public decimal JurosUmDia;

        [FieldFixedLength(1)]               // SEMPRE ZEROS
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto;

        [FieldFixedLength(8)]               // SEMPRE ZEROS
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataDesconto;

        [FieldFixedLength(15)]              // SEMPRE ZEROS
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))] // zero
        public decimal ValorDesconto;

        [FieldFixedLength(15)]              //SEMPRE ZEROS
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))] // zero
        public decimal ValorIof;

        [FieldFixedLength(15)]              // ZERO
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))] // zero
        public decimal ValorAbatimento;

        /// <summary>
        /// Columns 196 to 220, 25 characters of text.
        /// </summary>
        [FieldFixedLength(25)]              // Seu Número
        public string IdentificacaoTituloEmpresa;

        [FieldFixedLength(1)]               //Sempre zeros
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoProtesto;

        [FieldFixedLength(2)]               // Sempre zeros
        [FieldAlign(AlignMode.Right, '0')]
        public long DiasProtesto;

        [FieldFixedLength(1)]               // zeros
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBaixa;

        [FieldFixedLength(1)]               //Sempre zeros
        [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado06;

        [FieldFixedLength(2)]               // Sempre Zeros
        [FieldAlign(AlignMode.Right, '0')]
        public long DiasBaixa;

        /// <summary>
        /// Two zero-filled digits, so a value of 9 is written as 09.
        /// </summary>
        [FieldFixedLength(2)]               // SEMPRE 09
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMoeda;

        /// <summary>
        /// The last eleven characters, columns 230 to 240; without them the line would end at 229.
        /// </summary>
        [FieldFixedLength(11)]
        public string CampoReservado42;//(Brancos)
    }
}
