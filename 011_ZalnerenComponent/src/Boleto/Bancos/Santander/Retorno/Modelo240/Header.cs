/*
 * Describes the 240-character file header of the return layout as FileHelpers fixed-width fields,
 * read or written in declaration order from fixed column ranges. Zero-aligned numbers are
 * left-padded with zeros and strings are kept as text. DataGeracao is converted with the ddMMyyyy
 * pattern. The empty constructor leaves every field at its default until the record is filled.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Santander.Retorno.Modelo240
{
    [FixedLengthRecordAttribute()]
    public class Header : IModelo
    {
        /// <summary>
        /// Declared as int while the other numeric fields are long; three digits fit either type.
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public int CodigoBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;	//9 fixo

        [FieldFixedLength(8)]
        public string CampoReservado01;	//BRANCOS

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;	//1 p/ CIC - 2 p/ CNPJ

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;	//CNPJ

        /// <summary>
        /// Columns 33 to 47, held as a string so its characters, leading zeros included, are kept
        /// exactly.
        /// </summary>
        [FieldFixedLength(15)]
        public string CodigoTransmissao;

        /// <summary>
        /// The reserved fields marked ZEROS are strings, so no zero fill applies to them.
        /// </summary>
        [FieldFixedLength(5)]
        public string CampoReservado02;	//ZEROS

        [FieldFixedLength(9)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBeneficario;	

        [FieldFixedLength(11)]
        public string CampoReservado03;	//ZEROS

        [FieldFixedLength(30)]
        public string NomeEmpresa;

        [FieldFixedLength(30)]
        public string NomeBanco;

        [FieldFixedLength(10)]
        public string CampoReservado04;	//BRANCOS

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoRemessaRetorno;	//1 - REMESSA - 2 - RETORNO

        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataGeracao; //ddMMyyyy

        [FieldFixedLength(6)]
        public string CampoReservado4;	//BRANCOS

        /// <summary>
        /// Columns 158 to 163, six zero-filled digits.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSeqArqRetorno;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long LayoutArquivo;// 070 sempre

        /// <summary>
        /// The final 74 characters, columns 167 to 240.
        /// </summary>
        [FieldFixedLength(74)]
        public string CampoReservado5;	//BRANCOS

        public Header()
        {
        }

    }
}
