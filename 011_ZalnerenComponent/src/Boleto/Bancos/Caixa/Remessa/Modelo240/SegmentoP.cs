/*
 * Maps the P segment detail line of the 240-character remittance file to a FileHelpers
 * fixed-length record, with fields in column order from 1 to 240. It holds the title-level data:
 * nosso número, due date, amount, issue date, interest, discount, IOF and abatement values,
 * protest and write-off settings, and currency. SegmentoQ and SegmentoR preset TipoRegistro and
 * Segmento in a constructor, but this class has none. Here those fields start at 0 and null and
 * must be set by whoever builds the record.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Caixa.Remessa.Modelo240
{
    /// <summary>
    /// The amount fields ValorTitulo, JurosUmDia, ValorDesconto, ValorIof and ValorAbatimento each
    /// take 15 zero-padded columns converted by DecimalConverter. The order of attributes on a
    /// field does not matter. Vencimento and DataEmissaoTitulo are DateTime fields in ddMMyyyy, set
    /// through different converter attributes. DataJurosMora and DataDesconto are plain 8-character
    /// strings, so the caller formats them. NossoNumero is a long in 15 zero-padded digits, so 42
    /// becomes "000000000000042".
    /// </summary>
    [FixedLengthRecord]
    public class SegmentoP : IModelo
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

        //009 a 013
        [FieldFixedLength(5)]               [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        //014 a 014
        [FieldFixedLength(1)]
        public string Segmento;

        //015

        [FieldFixedLength(1)]
        public string CampoReservado01;


        //016 a 017
        [FieldFixedLength(2)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoRemessa;

        //018 a 022
        [FieldFixedLength(5)]               [FieldAlign(AlignMode.Right, '0')]
        public long Agencia;

        //023 a 023
        [FieldFixedLength(1)]
        public string AgenciaDigito;

        //024 a 029
        [FieldFixedLength(6)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoConvenio;

        //030 a 037
        [FieldFixedLength(8)]               [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado02;

        //038 a 040
        [FieldFixedLength(3)]               [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado03;

        //041 a 042
        [FieldFixedLength(2)]               [FieldAlign(AlignMode.Right, '0')]
        public long ModalidadeCarteira;

        //043 a 057
        [FieldFixedLength(15)]              [FieldAlign(AlignMode.Right, '0')]
        public long NossoNumero;

        //058 a 058
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoCarteira;

        //059 a 059
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long FormaCadastramentoTitulo;

        //060 a 060
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long TipoDeDocumento;

        //061 a 061
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long IdentificacaoEmissaoBoleto;

        //062 a 062
        [FieldFixedLength(1)]               
        public string IdentificacaoDaDistribuicao;

        //063 a 073
        [FieldFixedLength(11)]
        public string NumeroDocumento;

        //074 a 077
        [FieldFixedLength(4)]
        public string CampoReservado04;


        //078 a 085
        [FieldFixedLength(8)]              [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime Vencimento;

        //086 a 100
        [FieldFixedLength(15)]              [FieldConverter(typeof(DecimalConverter))]      [FieldAlign(AlignMode.Right, '0')]
        public decimal ValorTitulo;

        //101 a 105
        [FieldFixedLength(5)]               [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaCobradora;

        //106 a 106
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long DacAgenciaCobradora;

        //107 a 108
        [FieldFixedLength(2)]               [FieldAlign(AlignMode.Right, '0')]
        public long EspecieTitulo;

        //109 a 109
        [FieldFixedLength(1)]
        public string Aceite;

        //110 a 117
        [FieldFixedLength(8)]               [FieldConverter(typeof(DateConverter),"ddMMyyyy")]
        public DateTime DataEmissaoTitulo;

        //118 a 118
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoJuros;

        //119 a 126
        [FieldFixedLength(8)]            
        public string DataJurosMora;

        //127 a 141
        [FieldFixedLength(15)]              [FieldAlign(AlignMode.Right, '0')]      [FieldConverter(typeof(DecimalConverter))]
        public decimal JurosUmDia;

        //142 a 142
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto;

        //143 a 150
        [FieldFixedLength(8)]              
        public string DataDesconto;

        //151 a 165
        [FieldFixedLength(15)]              [FieldAlign(AlignMode.Right, '0')]      [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        //166 a 180
        [FieldFixedLength(15)]              [FieldAlign(AlignMode.Right, '0')]      [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;

        //181 a 195
        [FieldFixedLength(15)]              [FieldAlign(AlignMode.Right, '0')]      [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;

        //196 a 220
        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;


        //221 a 221
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoProtesto;

        //222 a 223
        [FieldFixedLength(2)]               [FieldAlign(AlignMode.Right, '0')]
        public long DiasProtesto;

        //224 a 224
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBaixa;
        
        //225 a 227
        [FieldFixedLength(3)]               [FieldAlign(AlignMode.Right, '0')]
        public long DiasBaixa;

        //228 a 229
        [FieldFixedLength(2)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMoeda;

        //230 a 239
        [FieldFixedLength(10)]              [FieldAlign(AlignMode.Right, '0')]
        public long NumeroContratoOperacao;

        //240 a 240
        [FieldFixedLength(1)]
        public string CampoReservado42;

       
    }
}
