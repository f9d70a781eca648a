/*
 * Describes the 400-character header line of the Modelo400 Remessa layout as a FileHelpers
 * fixed-length record whose fields are written in declaration order. The constructor fills the
 * private constant columns: type digit 0, Operacao 1, the literals REMESSA and COBRANCA, and
 * service code 1. Callers set only the public agency, account, company and bank names, generation
 * date and sequence number.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Remessa.Modelo400
{
    [FixedLengthRecord]
    public class Header : IModelo
    {
        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        long TipoRegistro;

        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        long Operacao;

        [FieldFixedLength(7)]
        string LiteralRemessa;

        [FieldFixedLength(2)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        long CodigoServico;

        [FieldFixedLength(15)]
        string LiteralServico;

        [FieldFixedLength(4)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long Agencia;

        [FieldFixedLength(2)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        long ComplementoRegistro1;

        [FieldFixedLength(5)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long Conta;

        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long DacConta;

        [FieldFixedLength(8)]
        string ComplementoRegistro2;

        [FieldFixedLength(30)]
        public string NomeEmpresa;

        [FieldFixedLength(3)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(15)]
        public string NomeBanco;

        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime DataGeracao;

        /// <summary>
        /// Private 294-character filler between the ddMMyy generation date, which ends at column
        /// 100, and the sequence number at columns 395 to 400.
        /// </summary>
        [FieldFixedLength(294)]
        string ComplementoRegistro3;

        [FieldFixedLength(6)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long NumeroSequencial;

        public Header()
        {
            TipoRegistro = 0;
            Operacao = 1;
            // Exactly seven characters, the full field width; COBRANCA below has eight, so the
            // engine pads it out to 15.
            LiteralRemessa = "REMESSA";
            CodigoServico = 1;
            LiteralServico = "COBRANCA";
        }
    }
}
