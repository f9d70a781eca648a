/*
 * Describes the 240-character fixed-width lot header record used with FileHelpers, with fields
 * laid out in declaration order at the widths in their attributes. Numbers are zero-filled from
 * the right, strings use the default left alignment with space padding, and the two DateTime
 * fields are formatted as ddMMyyyy. Nothing is computed here; the caller fills every field before
 * writing.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob.Remessa.Modelo240
{
    [FixedLengthRecord]
    public class HeaderLote : IModelo
    {
        /// <summary>
        /// The first three fields (3, 4 and 1 characters) match the leading columns of the file
        /// header, so a ControleLote of 1 becomes 0001 in columns 4 to 7.
        /// </summary>
        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleBanco;

        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleLote;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleRegistro;

        [FieldFixedLength(01)]
        public string ServicoOperacao;

        [FieldFixedLength(02)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Servico;

        [FieldFixedLength(02)]
        public string CampoReservado06;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ServicoLayoutLote;

        [FieldFixedLength(01)]
        public string CampoReservado08;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoTipo;

        /// <summary>
        /// This field is 15 columns wide, one more than EmpresaInscricaoNumero in the file header,
        /// so a 14-digit number is written here with one extra leading zero.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoNumero;

        [FieldFixedLength(20)]
        public string NumeroConvenio;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaContaCorrenteAgenciaCodigo;

        [FieldFixedLength(01)]
        public string EmpresaContaCorrenteAgenciaDigito;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaContaCorrenteNumero;

        [FieldFixedLength(01)]
        public string EmpresaContaCorrenteDigito;

        [FieldFixedLength(01)]
        public string EmpresaAgenciaContaCorrenteDigito;

        [FieldFixedLength(30)]
        public string NomeEmpresa;

        [FieldFixedLength(40)]
        public string InformacaoMensagem1;

        [FieldFixedLength(40)]
        public string InformacaoMensagem2;

        [FieldFixedLength(08)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleCobrancaNumRemessa;

        [FieldFixedLength(08)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime ControleCobrancaDataGeracao;

        /// <summary>
        /// Held as a DateTime and formatted like ControleCobrancaDataGeracao, whereas the
        /// return-side lot header keeps the same 8 columns as plain text.
        /// </summary>
        [FieldFixedLength(08)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataCredito;

        [FieldFixedLength(33)]
        public string CampoReservado23;


    }
}
