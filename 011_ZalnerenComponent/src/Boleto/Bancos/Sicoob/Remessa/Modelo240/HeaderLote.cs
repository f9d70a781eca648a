/*
 * Lays out a 240-character fixed-width record for FileHelpers, read and written in declaration
 * order, so reordering, resizing or removing a field shifts every field after it. It repeats the
 * company and account block found in Header, with two differences: EmpresaInscricaoNumero is 15
 * digits wide instead of 14, and NumeroConvenio holds what Header calls EmpresaConvenio. Three
 * ddMMyyyy dates and a 33-character reserved filler close the record.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Sicoob.Remessa.Modelo240
{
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
        /// Fifteen digits here against fourteen in Header, so a value copied between the two must
        /// fit the narrower field.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoNumero;
        [FieldFixedLength(20)]
        public string NumeroConvenio;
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
        [FieldFixedLength(40)]
        public string InformacaoMensagem1;
        [FieldFixedLength(40)]
        public string InformacaoMensagem2;
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleCobrancaNumRemessa;
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime ControleCobrancaDataGeracao;
        /// <summary>
        /// DataCredito is a plain DateTime, so if it is never set it holds DateTime's default of 1
        /// January of year 1, which ddMMyyyy writes as 01010001.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataCredito;
        [FieldFixedLength(33)]
        public string CampoReservado23;

        public HeaderLote()
        {
        }
    }
}
