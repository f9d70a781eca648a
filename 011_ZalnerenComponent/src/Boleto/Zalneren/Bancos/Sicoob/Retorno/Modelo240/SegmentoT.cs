/*
 * Maps the T detail segment of a return file as a 240-character FileHelpers record, one column
 * range per field in declaration order. Control columns such as bank, lot and record numbers are
 * zero-padded longs. Money columns go through DecimalConverter, and the due date goes through
 * DateConverter with the ddMMyyyy pattern. The constructor presets the record type and segment
 * letter of a new instance, and the private trailing filler still counts toward the 240 columns.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob.Retorno.Modelo240
{
    [FixedLengthRecord]
    public class SegmentoT : IModelo
    {
        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        /// <summary>
        /// Five digits wide, so a sequence value above 99999 does not fit this column.
        /// </summary>
        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(1)]
        public string Segmento;

        [FieldFixedLength(01)]
        public string ComplementoRegistro06;

        [FieldFixedLength(02)]
        public string CodigoOcorrenciaRetorno;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaBeneficiario;

        [FieldFixedLength(01)]
        public string AgenciaBeneficiarioDigito;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroContaCorrente;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DigitoContaCorrente;

        [FieldFixedLength(01)]
        public string DigitoContaCorrenteAg;

        /// <summary>
        /// Starts at column 38, after the 37 columns of control, occurrence and account fields
        /// before it.
        /// </summary>
        [FieldFixedLength(20)]
        public string IdentificacaoTitulo; //Nosso Número

        [FieldFixedLength(01)]
        public string CodigoCarteira;

        [FieldFixedLength(15)]
        public string NumeroDocumento;  //Seu Número

        /// <summary>
        /// Declared nullable so it can hold no date at all, unlike the non-nullable amounts that
        /// follow.
        /// </summary>
        [FieldFixedLength(08)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataVencimento;

        /// <summary>
        /// Covers columns 82 to 96; DecimalConverter, not this class, decides how those 15
        /// characters become a decimal amount.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroBancoCobrador;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaBancoCobradora;

        [FieldFixedLength(01)]
        public string DigitoAgenciaCobradora;

        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;

        [FieldFixedLength(02)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMoeda;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        [FieldFixedLength(40)]
        public string NomePagador;

        [FieldFixedLength(10)]
        public string ComplementoRegistro26;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDespesaCobranca;

        /// <summary>
        /// This and the next four fields are consecutive 2-character columns, 10 in all, each read
        /// into its own string.
        /// </summary>
        [FieldFixedLength(2)]
        public string IdentificacaoRegistroRejeitado1;

        [FieldFixedLength(2)]
        public string IdentificacaoRegistroRejeitado2;

        [FieldFixedLength(2)]
        public string IdentificacaoRegistroRejeitado3;

        [FieldFixedLength(2)]
        public string IdentificacaoRegistroRejeitado4;

        [FieldFixedLength(2)]
        public string IdentificacaoRegistroRejeitado5;

        /// <summary>
        /// FileHelpers still maps this field even though it is private. Its 17 columns complete the
        /// 240-character record, so removing it would shorten the expected line.
        /// </summary>
        [FieldFixedLength(17)]
        private string ComplementoRegistro29;

        public SegmentoT()
        {
            TipoRegistro = 3;
            Segmento = "T";
        }
    }
}
