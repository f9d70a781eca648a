/*
 * Describes one fixed-width line of 240 characters as FileHelpers reads and writes it. Each field
 * takes the next run of characters in declaration order, so the widths (3, 4, 1, 9, ...) add up to
 * 240, and any change to a width, type or order shifts every later field. Numeric fields are
 * right-aligned and zero-filled, text fields get the FileHelpers default alignment, and the two
 * date fields use the ddMMyyyy and HHmmss formats. The class only holds data; an engine created
 * for this type does the parsing and formatting.
 */
using System;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using FileHelpers;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class Header : IModelo
    {
        /// <summary>
        /// Declared as int, while the other numeric fields are long; a value such as 1 is written
        /// as 001.
        /// </summary>
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public int ControleBanco;
        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long ControleLote;
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long ControleRegistro;
        [FieldFixedLength(9)]
        public string Cnab_01;
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoTipo;
        /// <summary>
        /// Fourteen digits here, against fifteen for the same-named field of the HeaderLote
        /// layouts.
        /// </summary>
        [FieldFixedLength(14), FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoNumero;
        [FieldFixedLength(9), FieldAlign(AlignMode.Right, '0')]
        public long NumeroConvenioBB;
        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long CobrancaCedenteBB;
        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long NumeroCarteiraBB;
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long VariacaoCarteiraBB;
        [FieldFixedLength(2)]
        public string CampoReservado07Bb5;
        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long EmpresaContaCorrenteAgenciaCodigo;
        [FieldFixedLength(1)]
        public string EmpresaContaCorrenteAgenciaDigito;
        [FieldFixedLength(12), FieldAlign(AlignMode.Right, '0')]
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
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long ArquivoCodigo;
        /// <summary>
        /// Date and time are separate fields, so assigning the same DateTime to both writes its
        /// day, month and year here and its hours, minutes and seconds in the next field.
        /// </summary>
        [FieldFixedLength(8), FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime ArquivoDataGeracao;
        [FieldFixedLength(6), FieldConverter(ConverterKind.Date, "HHmmss")]
        public DateTime ArquivoHoraGeracao;
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long ArquivoNumeroSeqArquivo;
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long ArquivoLayout;
        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long ArquivoDensidadeGravacao;
        [FieldFixedLength(20)]
        public string CampoReservado22;
        [FieldFixedLength(20)]
        public string CampoReservado23;
        [FieldFixedLength(29)]
        public string CampoReservado24;
    }
}
