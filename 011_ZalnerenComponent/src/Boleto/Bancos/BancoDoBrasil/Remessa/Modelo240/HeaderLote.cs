/*
 * Describes the 240-character batch header line for FileHelpers, with fields laid out in
 * declaration order and widths summing to 240. It carries the same company, agreement and account
 * fields as the file header, but the company registration number is 15 digits here instead of 14,
 * so every field after it sits one column further right than in the file header. Two 40-column
 * message fields, a remittance number and two ddMMyyyy dates follow the company name. Numeric
 * fields are zero-filled on the left.
 */
using System;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Remessa.Modelo240
{
    using FileHelpers;
    using Zalneren.Component.Boleto.Dto.Remessa;

    [FixedLengthRecord]
    public class HeaderLote : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')] 
        public long ControleBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        
        public long ControleLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleRegistro;

        [FieldFixedLength(1)]
        public string ServicoOperacao;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Servico;

        [FieldFixedLength(2)]
        public string CampoReservado06;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ServicoLayoutLote;

        [FieldFixedLength(1)]
        public string CampoReservado08;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoTipo;

        /// <summary>
        /// Fifteen zero-filled columns, so a 14-digit number is written with one more leading zero
        /// than in the file header's 14-column field.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoNumero;

        [FieldFixedLength(9)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroConvenioBB;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CobrancaCedenteBB;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroCarteiraBB;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long VariacaoCarteiraBB;

        [FieldFixedLength(2)]
        public string RemessaTeste;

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

        /// <summary>
        /// The two 40-column message fields together cover columns 104 to 183, directly after the
        /// 30-column company name.
        /// </summary>
        [FieldFixedLength(40)]
        public string InformacaoMensagem1;

        [FieldFixedLength(40)]
        public string InformacaoMensagem2;

        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleCobrancaNumRemessa;

        /// <summary>
        /// Eight digits, day first, with no separators; this date and DataCredito occupy columns
        /// 192-199 and 200-207.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime ControleCobrancaDataGeracao;

        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataCredito;

        /// <summary>
        /// Final 33 columns, 208-240, that bring the line to exactly 240 characters.
        /// </summary>
        [FieldFixedLength(33)]
        public string CampoReservado23;
    }
}
