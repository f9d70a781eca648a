using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Itau.Remessa.Modelo400
{
    /// <summary>
    /// Header
    /// </summary>
    [FixedLengthRecord()]
    public class Header : IModelo
    {
        /// <summary>
        /// Tipo de registro.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long TipoRegistro;

        /// <summary>
        /// Código do arquivo remessa.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long Operacao;

        /// <summary>
        /// Código do arquivo remessa.
        /// </summary>
        [FieldFixedLength(7)]
        string LiteralRemessa;

        /// <summary>
        /// Código do serviço remessa.
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        long CodigoServico;

        /// <summary>
        /// Código do serviço remessa.
        /// </summary>
        [FieldFixedLength(15)]
        string LiteralServico;

        /// <summary>
        /// Agência.
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Agencia;

        /// <summary>
        /// Zeros
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        long ComplementoRegistro1;
        /// <summary>
        /// Conta.
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Conta;
        /// <summary>
        /// DAC da conta.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DacConta;
        /// <summary>
        /// Brancos
        /// </summary>
        [FieldFixedLength(8)]
        string ComplementoRegistro2;

        /// <summary>
        /// Nome da empresa
        /// </summary>
        [FieldFixedLength(30)]
        public string NomeEmpresa;

        /// <summary>
        /// Código do banco
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        /// <summary>
        /// Nome do banco
        /// </summary>
        [FieldFixedLength(15)]
        public string NomeBanco;

        /// <summary>
        /// Data de geração.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public System.DateTime DataGeracao;
        /// <summary>
        /// Brancos
        /// </summary>
        [FieldFixedLength(294)]
        string ComplementoRegistro3;

        /// <summary>
        /// Número sequencial do registro.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;

        /// <summary>
        /// Construtor
        /// </summary>
        public Header()
        {
            // These private fields are fixed for every file sent to the bank and can only be set
            // here. Record type 0 marks this line as the header, ahead of detail lines (1) and the
            // trailer (9). The widths sum to 400, matching the detail and trailer lines.
            TipoRegistro = 0;
            // In a 1-position zero-padded field this is written as the single digit 1.
            Operacao = 1;
            // "REMESSA" is exactly 7 characters, which fills its 7-position field with no padding.
            // A longer literal would not fit the field.
            LiteralRemessa = "REMESSA";
            // Right-aligned with '0' padding in 2 positions, this is written as "01".
            CodigoServico = 1;
            // "COBRANCA" has 8 characters, so FileHelpers pads it out to the 15-position field.
            LiteralServico = "COBRANCA";
        }
    }
}
