/*
 * Maps the 240-character lot header of a return file for FileHelpers, field by field in
 * declaration order, using the same widths as the outgoing lot header. Numeric columns are
 * converted to long, ControleCobrancaDataGeracao goes through the ddMMyyyy date converter, and the
 * remaining fields stay strings. The layout is positional, so changing any width or the field
 * order misaligns every later column.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob.Retorno.Modelo240
{
    [FixedLengthRecord]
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
        /// Occupies columns 19 to 33, because the nine fields before it take 18 characters.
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
        /// Kept as raw 8-character text rather than converted to a date, so these columns never
        /// pass through a date converter; callers that need a date must parse it themselves.
        /// </summary>
        [FieldFixedLength(08)]
        public string DataCredito;

        [FieldFixedLength(33)]
        public string CampoReservado23;
    }
}
