/*
 * Maps the same 240-character layout as the HeaderLote class in the Remessa namespace, field for
 * field and width for width, so the two line up position by position. It differs in three fields
 * that are kept as plain text instead of numbers or dates. Reading those fields applies no numeric
 * or date conversion, and callers must interpret the raw characters themselves.
 */
using System;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using FileHelpers;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Retorno.Modelo240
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
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        public long EmpresaInscricaoNumero;
        [FieldFixedLength(9), FieldAlign(AlignMode.Right, '0')]
        public long NumeroConvenioBB;
        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long CobrancaCedenteBB;
        /// <summary>
        /// Text here rather than a zero-filled number, so leading zeros and any blanks in the read
        /// line are kept as they appear: 01 stays 01 instead of becoming 1. The next field follows
        /// the same rule.
        /// </summary>
        [FieldFixedLength(2)]
        public string NumeroCarteiraBB;
        [FieldFixedLength(3)]
        public string VariacaoCarteiraBB;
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
        [FieldFixedLength(8), FieldAlign(AlignMode.Right, '0')]
        public long ControleCobrancaNumRemessa;
        [FieldFixedLength(8), FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime ControleCobrancaDataGeracao;
        /// <summary>
        /// Kept as the raw eight characters rather than converted with ddMMyyyy, so a blank or
        /// zero-filled value is returned as text instead of going through date parsing.
        /// </summary>
        [FieldFixedLength(8)]
        public string DataCredito;
        [FieldFixedLength(33)]
        public string CampoReservado23;
    }
}
