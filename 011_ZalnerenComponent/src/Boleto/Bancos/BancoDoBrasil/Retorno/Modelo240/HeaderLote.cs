/*
 * Describes the 240-character lot header line for FileHelpers, with fields taken in declaration
 * order at the widths given. It shares the leading control fields and the account block with
 * Header. Here, though, EmpresaInscricaoNumero takes 15 characters, and the line adds service
 * fields, two 40-character message fields, a remittance number and two dates. Changing any width
 * or the field order shifts every later column.
 */
using System;
using FileHelpers;
using FileHelpers.RunTime;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Retorno.Modelo240
{
    [FixedLengthRecord()]
    public class HeaderLote : IModelo
    {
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
        public string ServicoOperacao; //'S'(String);

        /// <summary>
        /// Two zero-padded digits read as a long, so text such as "01" arrives as the number 1.
        /// </summary>
        [FieldFixedLength(02)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Servico;

        [FieldFixedLength(02)]
        public string CampoReservado06;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ServicoLayoutLote;

        [FieldFixedLength(01)]
        public string CampoReservado08; //Uso exclusivo FEBRABAN/CNAB: Brancos                       (NUNCA PREENCHER)

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoTipo;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoNumero;

        [FieldFixedLength(09)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroConvenioBB;

        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CobrancaCedenteBB;

        [FieldFixedLength(02)]
        public string NumeroCarteiraBB;

        [FieldFixedLength(03)]
        public string VariacaoCarteiraBB;

        /// <summary>
        /// Kept as raw text, so whatever two characters stand here, blanks included, reach the
        /// caller unchanged.
        /// </summary>
        [FieldFixedLength(02)]
        public string RemessaTeste;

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

        /// <summary>
        /// Eight zero-padded digits read into a long, so values up to 99999999 fit.
        /// </summary>
        [FieldFixedLength(08)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleCobrancaNumRemessa;

        /// <summary>
        /// Converted into a DateTime with the ddMMyyyy pattern, unlike DataCredito below.
        /// </summary>
        [FieldFixedLength(08)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime ControleCobrancaDataGeracao;

        /// <summary>
        /// Kept as eight raw characters with no date conversion, so zeros or blanks in this column
        /// reach the caller as they are.
        /// </summary>
        [FieldFixedLength(08)]
        public string DataCredito;

        /// <summary>
        /// The final 33 characters bring the line to exactly 240.
        /// </summary>
        [FieldFixedLength(33)]
        public string CampoReservado23;
    }
}
