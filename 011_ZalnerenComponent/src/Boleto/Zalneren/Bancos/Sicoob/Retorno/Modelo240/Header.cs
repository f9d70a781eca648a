/*
 * Describes, for the FileHelpers library, the fixed-width header record of a CNAB240 return file
 * for Sicoob. FileHelpers reads and writes the public fields in declaration order, and each
 * field's FieldFixedLength gives the number of characters it occupies. The widths add up to
 * exactly 240 characters, so changing any width or the field order shifts every field after it.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob.Retorno.Modelo240
{
    /// <summary>
    ///     Esse objeto contem todas as informações referentes ao Header de um arquivo de retorno no layout CNAB240 para o
    ///     banco Sicoob
    /// </summary>
    [FixedLengthRecord]
    public class Header : IModelo
    {
        #region Constructors

        /// <summary>
        ///     Criando uma instancia do objeto Header
        /// </summary>
        public Header()
        {
        }

        #endregion
        
        /// <summary>
        /// This takes positions 1–3. Numeric fields aligned right with '0' are zero-padded on the
        /// left, so a value of 7 is written as "007".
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
        /// This takes positions 19–32, after 18 characters of bank, lot, record type, filler and
        /// inscription type.
        /// </summary>
        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoNumero;

       


        [FieldFixedLength(20)]
        public string CampoReservado01;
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
        public string CampoReservado2;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ArquivoCodigo;

        /// <summary>
        /// Eight digits: day, month, then a four-digit year. The time of generation is read into
        /// the separate field that follows.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime ArquivoDataGeracao;


        /// <summary>
        /// Six digits in the 24-hour HHmmss format. Combining this with ArquivoDataGeracao into one
        /// moment is left to the caller.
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
        /// <summary>
        /// This filler closes the record at position 240.
        /// </summary>
        [FieldFixedLength(29)]
        public string CampoReservado24;
    }
}
