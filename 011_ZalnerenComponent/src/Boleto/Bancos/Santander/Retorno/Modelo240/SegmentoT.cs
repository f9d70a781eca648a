/*
 * Maps the 240-character T segment of the return layout. It holds bank and account, NossoNumero,
 * document number, due date, amount, payer and up to five two-character rejection codes, each in a
 * fixed column range set by declaration order, the private last field included. The constructor
 * presets type 3 and letter T. Amounts go through DecimalConverter and the due date through
 * DateConverter with ddMMyyyy.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Santander.Retorno.Modelo240
{
    [FixedLengthRecordAttribute()]// 18 DESCONTO 35 BAIXA POR LIQUIDAÇÃO  9 posições depois a lista de rejeições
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
        public long TipoRegistro;// SEMPRE 3

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(1)]
        public string Segmento;// SEMPRE T

        [FieldFixedLength(1)]
        public string ComplementoRegistro;//005,SP/A ESPAÇO

        /// <summary>
        /// Columns 16 and 17, read as text, so a code such as 06 keeps its leading zero.
        /// </summary>
        [FieldFixedLength(2)]
        public string CodigoOcorrencia;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaBeneficiario;

        [FieldFixedLength(1)]// DV
        public string AgenciaBeneficiarioDigito;

        [FieldFixedLength(9)]
        public string ContaBeneficiario;

        [FieldFixedLength(1)]
        public string ContaBeneficiarioDigito;

        [FieldFixedLength(8)]
        public string ComplementoRegistro02;//017  ESPAÇO (8 posições seguintes)

        /// <summary>
        /// Columns 41 to 53.
        /// </summary>
        [FieldFixedLength(13)]
        public string NossoNumero; //BRANCO

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoCarteira;

        /// <summary>
        /// In this record the document number sits at columns 55 to 69.
        /// </summary>
        [FieldFixedLength(15)]
        public string NumeroDocumento; // DEVOLVE O MESMO DECLARADO NO REGISTRO P (POSIÇÃO 59-073)

        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataVencimento;

        /// <summary>
        /// ValorTitulo and ValorDespesaCobranca share the fifteen-character width and
        /// DecimalConverter, so both are parsed the same way.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroBancoCobrador;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaBancoCobradora;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DigitoAgenciaCobradora;

        /// <summary>
        /// Columns 101 to 125, kept as text.
        /// </summary>
        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa; //SEUNUMERO

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMoeda;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        /// <summary>
        /// Columns 144 to 183.
        /// </summary>
        [FieldFixedLength(40)]
        public string NomePagador;

        [FieldFixedLength(10)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroContratoOperacao;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDespesaCobranca;

        /// <summary>
        /// The five rejection slots cover columns 209 to 218. Each slot is a separate string, so a
        /// caller looking for rejections has to check all five.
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
        /// Private, but still part of the layout: its 22 characters take columns 219 to 240, and
        /// removing it would leave the record at 218.
        /// </summary>
        [FieldFixedLength(22)]
        private string ComplementoRegistro11;

        public SegmentoT()
        {
            // Preset so a new instance begins as type 3 with letter T; when a line is read, the
            // parsed values replace these.
            TipoRegistro = 3L; 
            Segmento = "T";
        }
    }
}
