/*
 * Describes one 240-character fixed-width record that FileHelpers writes or reads. Each field
 * takes exactly the width in its FieldFixedLength attribute, and fields are laid out in
 * declaration order. Numeric fields are right-aligned and zero-filled, text fields use
 * FileHelpers' default left alignment with space padding, and the two DateTime fields go through
 * format converters. The class holds no logic, so whoever builds the record sets every value.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob.Remessa.Modelo240
{
    /// <summary>
    /// The widths add up to 240, so moving, adding or resizing a field shifts every later column.
    /// For example, NomeEmpresa occupies columns 73 to 102 only while the fields before it total 72
    /// characters.
    /// </summary>
    [FixedLengthRecord]
    public class Header : IModelo
    {
        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public int ControleBanco;

        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleLote;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleRegistro;

        [FieldFixedLength(009)]
        public string Cnab_01;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoTipo;

        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoNumero;

        [FieldFixedLength(20)]
        public string EmpresaConvenio;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaContaCorrenteAgenciaCodigo;

        [FieldFixedLength(01)]
        public string EmpresaContaCorrenteAgenciaDigito;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaContaCorrenteNumero;

        [FieldFixedLength(01)]
        public string EmpresaContaCorrenteDigito;

        [FieldFixedLength(01)]
        public string EmpresaAgenciaContaCorrenteDigito;

        [FieldFixedLength(30)]
        public string NomeEmpresa;

        [FieldFixedLength(030)]
        public string NomeBanco;

        [FieldFixedLength(010)]
        public string CampoReservado15;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ArquivoCodigo;

        /// <summary>
        /// Written as day, month and four-digit year with no separators, which fills exactly 8
        /// columns; ArquivoHoraGeracao below writes only the time of day as HHmmss in 6 columns.
        /// </summary>
        [FieldFixedLength(08)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime ArquivoDataGeracao;

        [FieldFixedLength(06)]
        [FieldConverter(ConverterKind.Date, "HHmmss")]
        public DateTime ArquivoHoraGeracao;

        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ArquivoNumeroSeqArquivo;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ArquivoLayout;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ArquivoDensidadeGravacao;

        [FieldFixedLength(20)]
        public string CampoReservado22;

        [FieldFixedLength(20)]
        public string CampoReservado23;

        [FieldFixedLength(29)]
        public string CampoReservado24;

    }
}
