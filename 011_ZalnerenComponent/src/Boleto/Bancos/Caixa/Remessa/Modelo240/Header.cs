/*
 * Defines the file header line of a 240-character fixed-width remittance file as a FileHelpers
 * record. The library reads and writes the public fields in declaration order, each taking exactly
 * its FieldFixedLength width, and the widths add up to 240 as the position comments show. Numeric
 * fields marked with FieldAlign Right '0' are right-aligned and left-padded with zeros, while
 * unmarked strings keep the library's default alignment. The class holds data only: a caller fills
 * the fields, and the attributes tell a FileHelpers engine how to lay them out.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Caixa.Remessa.Modelo240
{
    /// <summary>
    /// Reordering, adding or resizing a field shifts every later column, so the total must stay
    /// 240. DataGeracao and HoraGeracao are both DateTime fields formatted separately, as ddMMyyyy
    /// and HHmmss, so each writes only its own part; 9:05:03 in the morning gives "090503".
    /// CodigoBanco is an int here, where the other records use long, and zero padding writes 7 as
    /// "007".
    /// </summary>
    [FixedLengthRecord]
    public class Header :  IModelo
    {
        //001 a 003
        [FieldFixedLength(3)]               [FieldAlign(AlignMode.Right,'0')]
        public int CodigoBanco;

        //004 a 007
        [FieldFixedLength(4)]               [FieldAlign(AlignMode.Right,'0')]
        public long CodigoLote;

        //008 a 008
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right,'0')]
        public long TipoRegistro; 

        //009 a 017
        [FieldFixedLength(9)]
        public string CampoReservado01;

        //018 a 018
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right,'0')]
        public long CodigoInscricao;

        //019 a 032
        [FieldFixedLength(14)]              [FieldAlign(AlignMode.Right,'0')]
        public long NumeroInscricao;        

        //033 a 052
        [FieldFixedLength(20)]              [FieldAlign(AlignMode.Right,'0')]
        public long CampoReservado02;       

        //053 a 057
        [FieldFixedLength(5)]               [FieldAlign(AlignMode.Right,'0')]
        public long Agencia;               

        //058 a 058
        [FieldFixedLength(1)]               
        public string AgenciaDigito;

        //059 a 064
        [FieldFixedLength(6)]               [FieldAlign(AlignMode.Right,'0')]
        public long CodigoBeneficiario;

        //065 a 072
        [FieldFixedLength(8)]               [FieldAlign(AlignMode.Right,'0')]
        public long CampoReservado03;      

        //073 a 102
        [FieldFixedLength(30)]
        public string NomeEmpresa;

        //103 a 132
        [FieldFixedLength(30)]              
        public string NomeBanco;


        //133 a 142
        [FieldFixedLength(10)]
        public string CampoReservado4;

        //143 a 143
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right,'0')]
        public long CodigoArquivo;

        //144 a 151
        [FieldFixedLength(8)]               [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataGeracao;

        //152 a 157
        [FieldFixedLength(6)]               [FieldConverter(ConverterKind.Date, "HHmmss")]
        public DateTime HoraGeracao;

        //158 a 163
        [FieldFixedLength(6)]               [FieldAlign(AlignMode.Right,'0')]
        public long NumeroSeqArqRetorno;

        //164 a 166
        [FieldFixedLength(3)]               [FieldAlign(AlignMode.Right,'0')]
        public long LayoutArquivo;

        //167 a 171
        [FieldFixedLength(5)]               [FieldAlign(AlignMode.Right,'0')]
        public long DensidadeGravacaoArquivo;

        //172 a 191
        [FieldFixedLength(20)]
        public string CampoReservado5;

        //192 a 211
        [FieldFixedLength(20)]
        public string SituacaoArquivo;
        
        //212 a 240
        [FieldFixedLength(29)]
        public string CampoReservado7;
    }
}
