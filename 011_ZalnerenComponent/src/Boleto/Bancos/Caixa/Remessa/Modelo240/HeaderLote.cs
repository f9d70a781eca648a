/*
 * Lays out the batch header line of the same 240-character remittance format as Header, as a
 * FileHelpers fixed-length record whose fields map to columns in declaration order. Several
 * columns share names with Header but sit at other positions and widths. For example,
 * NumeroInscricao is 15 digits at 19–33 here and 14 digits at 19–32 there, and Agencia starts at
 * 54 here instead of 53. Numeric fields are zero-padded on the left; text fields keep the
 * library's default alignment.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Caixa.Remessa.Modelo240
{
    /// <summary>
    /// DataCredito is a long, not a DateTime, so it is written as an eight-digit zero-padded
    /// number: 0 gives "00000000", and a ddMMyyyy date must already be packed into the number by
    /// the caller. DataGravacao, by contrast, goes through the Date converter with ddMMyyyy. The
    /// two 40-character message fields and the 33-character reserved tail at 208–240 take up the
    /// second half of the line.
    /// </summary>
    [FixedLengthRecord]
    public class HeaderLote : IModelo
    {
        //001 a 003
        [FieldFixedLength(3)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        //004 a 007
        [FieldFixedLength(4)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        //008 a 008
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        //009 a 009
        [FieldFixedLength(1)]               
        public string Operacao;
        
        //010 a 011
        [FieldFixedLength(2)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoServico;

        //012 a 013
        [FieldFixedLength(2)]
        public string CampoReservado01;

        //014 a 016
        [FieldFixedLength(3)]               [FieldAlign(AlignMode.Right, '0')]
        public long LayoutLote;

        //017 a 017
        [FieldFixedLength(1)]
        public string CampoReservado03;
        
        //018 a 018
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        //019 a 033
        [FieldFixedLength(15)]              [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        //034 a 039
        [FieldFixedLength(6)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBeneficiario;

        //040 a 053
        [FieldFixedLength(14)]              [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado04;

        //054 a 058
        [FieldFixedLength(5)]               [FieldAlign(AlignMode.Right, '0')]
        public long Agencia;

        //059 a 059
        [FieldFixedLength(1)]
        public string AgenciaDigito;

        //060 a 065
        [FieldFixedLength(6)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoConvenio;

        //066 a 072
        [FieldFixedLength(7)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoModeloBoletoPersonalizado;

        //073 a 073
        [FieldFixedLength(1)]              [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado05;

        //074 a 103
        [FieldFixedLength(30)]
        public string NomeEmpresa;

        //104 a 143
        [FieldFixedLength(40)]
        public string Mensagem1;

        //144 a 183
        [FieldFixedLength(40)]
        public string Mensagem2;

        //184 a 191
        [FieldFixedLength(8)]               [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencialArqRetorno;

        //192 a 199
        [FieldFixedLength(8)]              [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataGravacao;

        //200 a 207
        [FieldFixedLength(8)]               [FieldAlign(AlignMode.Right, '0')]
        public long DataCredito;

        //208 a 240
        [FieldFixedLength(33)]
        public string CampoReservado06;
    }
}
