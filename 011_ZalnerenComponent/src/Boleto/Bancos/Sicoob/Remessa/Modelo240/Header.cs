/*
 * Describes one 240-character fixed-width record for FileHelpers. The field widths add up to 240,
 * and FileHelpers reads and writes the fields in declaration order, so each field's position is
 * the sum of the widths before it. Numeric fields marked right-aligned with '0' get leading zeros,
 * so ControleLote 1 becomes 0001. String fields have a fixed width and no alignment setting. The
 * two DateTime fields use FileHelpers' built-in date converter, one with a date format and one
 * with a time format.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Sicoob.Remessa.Modelo240
{
    [FixedLengthRecord]
    public class Header : IModelo
    {
        /// <summary>
        /// ControleBanco is an int while every other number here is a long; either way, the
        /// three-character width limits what fits.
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
        [FieldFixedLength(20)]
        public string EmpresaConvenio;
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
        /// Occupies positions 144 to 151. One DateTime can be assigned both here and to
        /// ArquivoHoraGeracao, because this format writes only its day part and the next field's
        /// format writes only its time.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime ArquivoDataGeracao;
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

        public Header()
        {
        }
    }
}
