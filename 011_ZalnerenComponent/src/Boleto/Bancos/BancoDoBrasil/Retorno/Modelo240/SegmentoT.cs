/*
 * Models one 240-character segment T detail line of a return file, parsed and written by
 * FileHelpers in field declaration order. The first 14 columns identify bank, batch, record type,
 * sequence number and segment letter; the rest carry the account, title identification, due date,
 * face value, payer data and five two-character rejection slots. Money and date fields go through
 * DecimalConverter and DateConverter, while plain numeric fields are zero-filled on the left. The
 * constructor presets the record type and segment letter so instances built in code carry them.
 */
using System;

namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil.Retorno.Modelo240
{
    using FileHelpers;
    using Zalneren.Component.Boleto.Dto.Remessa;

    [FixedLengthRecord]
    public class SegmentoT : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        /// <summary>
        /// Five-digit zero-filled sequence number; with the fields before it this places the
        /// segment letter at column 14.
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(1)]
        public string Segmento;

        [FieldFixedLength(1)]
        public string ComplementoRegistro;

        /// <summary>
        /// Kept as a two-character string, so a code such as "06" keeps its leading zero, unlike
        /// the long fields that hold numbers.
        /// </summary>
        [FieldFixedLength(2)]
        public string CodigoOcorrencia;

        // Bloco :CARACTERÍSTICAS DA COBRANÇA
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaBeneficiario;

        [FieldFixedLength(1)]
        public string AgenciaBeneficiarioDigito;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroContaCorrente;

        /// <summary>
        /// A one-character string that still carries zero-fill alignment, unlike the digit fields
        /// beside it, which use the default string alignment.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public string DigitoContaCorrente;

        [FieldFixedLength(1)]
        public string DigitoContaCorrenteAg;

        [FieldFixedLength(20)]
        public string IdentificacaoTitulo;

        [FieldFixedLength(1)]
        public string CodigoCarteira;

        /// <summary>
        /// Fifteen-character document number at columns 59-73, followed by the eight-column due
        /// date at 74-81 and the fifteen-column face value at 82-96.
        /// </summary>
        [FieldFixedLength(15)]
        public string NumeroDocumento;

        // Data de vencimento do título
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter),"ddMMyyyy")]
        public DateTime? DataVencimento;

        // Valor nominal do título
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        // Código do banco encarregado da cobrança
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroBancoCobrador;

        // Prefixo da agência encarregada da cobrança
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaBancoCobradora;

        [FieldFixedLength(1)]
        public string DigitoAgenciaCobradora;


        // Identificação do título na empresa
        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;

        // Código da moeda/espécie do título
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMoeda;

        // Código de inscrição do sacado (CPF/CNPJ)
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        /// <summary>
        /// Fifteen zero-filled digits; a number with fewer digits, for example eleven, gets four
        /// leading zeros.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        [FieldFixedLength(40)]
        public string NomePagador;

        [FieldFixedLength(10)]
        public string ComplementoRegistro06;

        /// <summary>
        /// Money value over columns 199-213, converted by DecimalConverter rather than read as a
        /// plain number.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDespesaCobranca;

        /// <summary>
        /// First of five two-character rejection slots covering columns 214-223, each read as raw
        /// text with no conversion.
        /// </summary>
        [FieldFixedLength(2)]
        public string IdentificacaoRegistroRejeitado1;

        [FieldFixedLength(2)]
        public string IdentificacaoRegistroRejeitado2;

        [FieldFixedLength(2)]
        public string IdentificacaoRegistroRejeitado3;

        [FieldFixedLength(2)]
        public string IdentificacaoRegistroRejeitado4;

        [FieldFixedLength(2)]
        public string IdentificacaoRegistroRejeitado5;

        /// <summary>
        /// Declared private yet still part of the layout: its 17 columns, 224-240, complete the
        /// 240-character line.
        /// </summary>
        [FieldFixedLength(17)]
        private string ComplementoRegistro11;

        public SegmentoT()
        {
            // Preset so a record built in code is written with 3 in the type column and T in the
            // segment column; when FileHelpers reads a line, the values from the text replace
            // these.
            TipoRegistro = 3L;
            Segmento = "T";
        }
    }
}
