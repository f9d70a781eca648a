/*
 * Lays out another 240-character fixed-width line for FileHelpers, with fields cut in declaration
 * order and widths summing to 240. Numbers are zero-filled on the left, text uses the library
 * default alignment, and the two dates are formatted as ddMMyyyy. Compared with the Header layout,
 * it holds service and layout codes, two 40-character message fields and a sequence number. It
 * also gives the registration number fifteen digits instead of fourteen.
 */
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using FileHelpers;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class HeaderLote : IModelo
    {
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long ControleBanco;
        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long ControleLote;
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long ControleRegistro;
        [FieldFixedLength(1)]
        public string ServicoOperacao;
        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long Servico;
        [FieldFixedLength(2)]
        public string CampoReservado06;
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long ServicoLayoutLote;
        [FieldFixedLength(1)]
        public string CampoReservado08;
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoTipo;
        /// <summary>
        /// Fifteen zero-filled digits; a long holds up to 19, so any 15-digit value fits without
        /// overflow.
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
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
        public string RemessaTeste;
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
        [FieldFixedLength(40)]
        public string InformacaoMensagem1;
        [FieldFixedLength(40)]
        public string InformacaoMensagem2;
        /// <summary>
        /// Eight zero-filled digits, so a value of 42 is written as 00000042.
        /// </summary>
        [FieldFixedLength(8), FieldAlign(AlignMode.Right, '0')]
        public long ControleCobrancaNumRemessa;
        [FieldFixedLength(8), FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime ControleCobrancaDataGeracao;
        /// <summary>
        /// Both dates are non-nullable, so a record written without setting DataCredito carries
        /// DateTime.MinValue and is written as 01010001.
        /// </summary>
        [FieldFixedLength(8), FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataCredito;
        [FieldFixedLength(33)]
        public string CampoReservado23;
    }
}
