/*
 * Maps one 240-character fixed-width line to and from public fields through the FileHelpers
 * attributes for width, zero padding and date format. Fields are read and written in declaration
 * order, so each field's position is the running sum of the widths above it, and these widths add
 * up to exactly 240. Numeric fields are right-aligned and filled with zeros on the left, while
 * string fields keep the library's default alignment. Date and time of generation are split into
 * two separate fields, each with its own format.
 */
using System;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Remessa.Modelo240
{
    using FileHelpers;
    using Zalneren.Component.Boleto.Dto.Remessa;

    #region CABECALHO

    /// <summary>
    /// FixedLengthRecord makes FileHelpers cut the line purely by the FieldFixedLength values, with
    /// no delimiters, so adding, removing or resizing any field shifts every column after it.
    /// </summary>
    [FixedLengthRecord]
    public class Header : IModelo
    {
        /// <summary>
        /// Zero padding turns a value of 1 into "001" in this three-column field; together with the
        /// next two fields it fills the first eight columns (3 + 4 + 1).
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public int ControleBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleRegistro;

        [FieldFixedLength(9)]
        public string Cnab_01;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoTipo;

        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoNumero;

        [FieldFixedLength(9)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroConvenioBB;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CobrancaCedenteBB;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroCarteiraBB;
        


        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long VariacaoCarteiraBB;

        [FieldFixedLength(2)]
        public string CampoReservado07Bb5;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaContaCorrenteAgenciaCodigo;

        [FieldFixedLength(1)]
        public string EmpresaContaCorrenteAgenciaDigito;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaContaCorrenteNumero;

        [FieldFixedLength(1)]
        public string EmpresaContaCorrenteDigito;

        [FieldFixedLength(1)]
        public string EmpresaAgenciaContaCorrenteDigito;

        /// <summary>
        /// NomeEmpresa and NomeBanco each take 30 columns, at 73-102 and 103-132, padded as strings
        /// rather than zero-filled.
        /// </summary>
        [FieldFixedLength(30)]
        public string NomeEmpresa;

        [FieldFixedLength(30)]
        public string NomeBanco;

        [FieldFixedLength(10)]
        public string CampoReservado15;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ArquivoCodigo;

        /// <summary>
        /// The ddMMyyyy format writes day, month and four-digit year as eight digits with no
        /// separators.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime ArquivoDataGeracao;

        /// <summary>
        /// Only the time of day is written here, as HHmmss on a 24-hour clock, so 14:30:05 becomes
        /// "143005"; the calendar date is carried by the previous field.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(ConverterKind.Date, "HHmmss")]
        public DateTime ArquivoHoraGeracao;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ArquivoNumeroSeqArquivo;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ArquivoLayout;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ArquivoDensidadeGravacao;

        /// <summary>
        /// The three trailing reserved strings cover columns 172-191, 192-211 and 212-240, which
        /// closes the line at 240 characters.
        /// </summary>
        [FieldFixedLength(20)]
        public string CampoReservado22;

        [FieldFixedLength(20)]
        public string CampoReservado23;

        [FieldFixedLength(29)]
        public string CampoReservado24;

	    /// <summary>
	    /// Leaves every field at its type default, so unset DateTime fields hold DateTime.MinValue
	    /// and unset numbers are written as all zeros; callers fill the fields before writing.
	    /// </summary>
	    public Header()
	    {
		 
	    } 
    }
    #endregion
}
