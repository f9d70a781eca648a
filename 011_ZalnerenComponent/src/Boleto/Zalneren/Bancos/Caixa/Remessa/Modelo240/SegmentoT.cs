/*
 * Describes one fixed-width line of 240 columns for FileHelpers, which writes and reads the fields
 * in declaration order, each taking exactly its FieldFixedLength; the widths here total 240, so
 * changing a width or the field order shifts every later column. Private fields are still part of
 * the line. Callers cannot reach them, so the constructor's values and the zero defaults of the
 * private long fields are what those columns always hold when an instance is written.
 */
using FileHelpers;
using System;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class SegmentoT : IModelo
    {
        /// <summary>
        /// Fixes column 8 to 3 and column 14 to T; both fields are private, so no caller can write
        /// another record type or segment letter through this class.
        /// </summary>
        public SegmentoT()
        {
            TipoRegistro = 3;
            Segmento = "T";
        }

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long TipoRegistro;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(1)]
        string Segmento;

        /// <summary>
        /// Private and never assigned, so column 15 is always written as a single 0.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long ComplementoRegistro;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoOcorrencia;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Agencia;

        [FieldFixedLength(1)]
        public string AgenciaDigito;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoConvenio;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ComplementoRegistro02;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroBancoPagador;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ComplementoRegistro03;

        [FieldFixedLength(3)]
        public string ComplementoRegistro04;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ModalidadeNossoNumero;

        [FieldFixedLength(15)]
        public string NossoNumero;

        [FieldFixedLength(1)]
        public string DigitoNossoNumero;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoCarteira;

        /// <summary>
        /// Columns 59-69; string fields without FieldAlign get FileHelpers' default left alignment
        /// with space padding instead of zeros.
        /// </summary>
        [FieldFixedLength(11)]
        public string NumeroDocumento;

        [FieldFixedLength(4)]
        public string ComplementoRegistro05;

        /// <summary>
        /// Columns 74-81 through DateConverter with the ddMMyyyy pattern; an unset field still
        /// holds DateTime.MinValue and is handed to the converter like any other date.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataVencimento;

        /// <summary>
        /// Zero-padded on the left to 15 columns, so the converted value must fit that width or the
        /// line cannot be written.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        /// <summary>
        /// Private and never assigned, so columns 97-99 always hold 000.
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        long ComplementoRegistro06;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaCobradora;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DacAgenciaCobradora;

        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;

        [FieldFixedLength(2)]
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
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroContratoOperacao;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDespesaCobranca;

        /// <summary>
        /// Ten columns, 214-223, which the Retorno SegmentoT reads as five separate two-character
        /// codes.
        /// </summary>
        [FieldFixedLength(10)]
        public string IdentificacaoRegistroRejeitado;

        /// <summary>
        /// Private string that is never assigned; it takes the last 17 columns, 224-240.
        /// </summary>
        [FieldFixedLength(17)]
        string ComplementoRegistro11;
    }
}
