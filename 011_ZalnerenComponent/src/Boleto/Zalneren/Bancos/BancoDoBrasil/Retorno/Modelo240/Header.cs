/*
 * Describes the file header line of a 240-character fixed-width layout as a FileHelpers record, so
 * a FileHelpers engine fills these public fields column by column. Declaration order is column
 * order, and each FieldFixedLength is a width. The widths add up to 240
 * (3+4+1+9+1+14+9+4+2+3+2+5+1+12+1+1+30+30+10+1+8+6+6+3+5+20+20+29), so inserting, removing or
 * resizing a field shifts every later column.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Retorno.Modelo240
{
    #region "Usings"

    using System;
    using FileHelpers;
    using global::Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

    #endregion

    [FixedLengthRecord()]
    public class Header : IModelo
    {
        /// <summary>
        /// Fields aligned right with '0' are zero-padded on the left when written. On reading they
        /// are parsed as integers, so leading zeros such as those in "001" are not kept.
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

        /// <summary>
        /// Fourteen digits can exceed the range of int, which is why this field is a long.
        /// </summary>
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
        public string NumeroCarteiraBB;

        [FieldFixedLength(3)]
        public string VariacaoCarteiraBB;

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
        /// Parsed with the exact pattern ddMMyyyy, meaning day, month and four-digit year with no
        /// separators; blank or malformed text makes the conversion fail.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime ArquivoDataGeracao;

        /// <summary>
        /// The file holds only hours, minutes and seconds here. Use the time of day from this field
        /// and take the date from ArquivoDataGeracao.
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

        [FieldFixedLength(20)]
        public string CampoReservado22;

        [FieldFixedLength(20)]
        public string CampoReservado23;

        [FieldFixedLength(29)]
        public string CampoReservado24;

        /// <summary>
        /// Parameterless constructor for the record engine, which creates the instance and then
        /// assigns each field from its column.
        /// </summary>
        public Header()
        { }
    }
}
