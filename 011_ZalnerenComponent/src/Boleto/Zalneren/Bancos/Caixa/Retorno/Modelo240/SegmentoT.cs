/*
 * Describes the 240-column T line of the Retorno layout for FileHelpers. It keeps the same column
 * boundaries as the Remessa SegmentoT, but several codes are read as strings, so leading zeros
 * survive and no numeric conversion can fail on them. Fields are filled in declaration order. The
 * rejection columns are split into five two-character codes where the Remessa side has one
 * ten-column field.
 */
using FileHelpers;
using System;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Retorno.Modelo240
{
    [FixedLengthRecord()]
    public class SegmentoT : IModelo
    {
        /// <summary>
        /// Reading assigns every field from the line, so these defaults matter only for instances
        /// built in code.
        /// </summary>
        public SegmentoT()
        {
            TipoRegistro = 3;
            Segmento = "T";
        }

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(1)]
        public string Segmento;

        [FieldFixedLength(1)]
        public string ComplementoRegistro;

        /// <summary>
        /// Columns 16-17 kept as text, so a code such as 02 stays 02 instead of becoming the number
        /// 2.
        /// </summary>
        [FieldFixedLength(2)]
        public string CodigoOcorrencia;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaBeneficiario;

        [FieldFixedLength(1)]
        public string AgenciaBeneficiarioDigito;

        [FieldFixedLength(6)]
        public string CodigoConvenio;

        [FieldFixedLength(3)]
        public string ComplementoRegistro03;

        [FieldFixedLength(3)]
        public string BancoNumero;

        /// <summary>
        /// Columns 36-39 as one four-character field, spanning the one-column and three-column
        /// fillers of the Remessa layout.
        /// </summary>
        [FieldFixedLength(4)]
        public string ComplementoRegistro04;

        [FieldFixedLength(2)]
        public string Modalidade;

        [FieldFixedLength(15)]
        public string NossoNumero;

        [FieldFixedLength(1)]
        public string NossoNumeroDigito;

        [FieldFixedLength(1)]
        public string CodigoCarteira;

        [FieldFixedLength(11)]
        public string NumeroDocumento;

        [FieldFixedLength(4)]
        public string ComplementoRegistro05;

        /// <summary>
        /// Columns 74-81; nullable, unlike the Remessa DataVencimento, so a null can be stored,
        /// though whether blank columns yield null rests on DateConverter.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataVencimento;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        /// <summary>
        /// Columns 97-99, which the Remessa SegmentoT writes as its private 000 filler.
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroBancoCobrador;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaBancoCobradora;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DigitoAgenciaCobradora;

        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMoeda;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        [FieldFixedLength(40)]
        public string NomePagador;

        [FieldFixedLength(10)]
        public string ComplementoRegistro06;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDespesaCobranca;

        /// <summary>
        /// First of five two-character codes in columns 214-223, which the Remessa side writes as a
        /// single ten-column field.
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

        [FieldFixedLength(17)]
        string ComplementoRegistro11;
    }
}
