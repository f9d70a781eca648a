/*
 * Maps the 240-character batch header of the return layout. Fields are taken in declaration order,
 * numbers are zero-filled to their width, and DataGravacao is converted with ddMMyyyy. The empty
 * constructor sets nothing, so every field holds its default until filled.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Santander.Retorno.Modelo240
{
    [FixedLengthRecordAttribute()]
    public class HeaderLote : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;
         
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;	//1 fixo

        [FieldFixedLength(1)]
        public string Operacao;	//R = Retorno

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoServico;

        [FieldFixedLength(2)]
        public string CampoReservado01;	//BRANCOS

        /// <summary>
        /// Three zero-filled digits at columns 14 to 16, so a value of 20 becomes 020.
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long LayoutLote;// 020 SEMPRE

        [FieldFixedLength(1)]
        public string CampoReservado03;	//BRANCOS

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;	//1 p/ CIC - 2 p/ CNPJ

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;	//CNPJ

        /// <summary>
        /// Here the nine-digit CodigoBeneficiario and its eleven reserved characters come before
        /// CodigoTransmissao, the reverse of Header. The two records therefore cannot share one
        /// field order.
        /// </summary>
        [FieldFixedLength(9)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBeneficiario;

        [FieldFixedLength(11)]
        public string CampoReservado04;	//ZEROS

        [FieldFixedLength(15)]
        public string CodigoTransmissao;

        [FieldFixedLength(5)]
        public string CampoReservado05;	//ZEROS
        
        [FieldFixedLength(30)]
        public string NomeEmpresa;

        /// <summary>
        /// Eighty characters, columns 104 to 183, hold both message lines in one string.
        /// </summary>
        [FieldFixedLength(80)]
        public string Mensagem;	//Mensagem 3 e 4

        /// <summary>
        /// Eight digits here, against six for NumeroSeqArqRetorno in Header.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencialArqRetorno;

        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataGravacao; 

        /// <summary>
        /// The 41 reserved characters from column 200 close the record at 240.
        /// </summary>
        [FieldFixedLength(41)]
        public string CampoReservado06;	//BRANCOS
         
        public HeaderLote()
        {
        }

    }
}
