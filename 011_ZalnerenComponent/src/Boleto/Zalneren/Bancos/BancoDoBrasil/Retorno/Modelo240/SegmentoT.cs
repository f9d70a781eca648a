/*
 * Describes a 240-character detail line for FileHelpers, with fields taken in declaration order
 * and widths summing to 240. Plain numbers are zero-filled longs. The due date and the two amounts
 * go through the DateConverter and DecimalConverter types, whose code decides how the text maps to
 * a value. The constructor presets the record type to 3 and the segment letter to T for instances
 * built in code.
 */
using System;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using FileHelpers;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil.Retorno.Modelo240
{
    [FixedLengthRecord()]
    public class SegmentoT : IModelo
    {
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;
        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;
        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;
        [FieldFixedLength(1)]
        public string Segmento;
        [FieldFixedLength(1)]
        public string ComplementoRegistro;
        [FieldFixedLength(2)]
        public string CodigoOcorrencia;
        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long AgenciaBeneficiario;
        [FieldFixedLength(1)]
        public string AgenciaBeneficiarioDigito;
        [FieldFixedLength(12), FieldAlign(AlignMode.Right, '0')]
        public long NumeroContaCorrente;
        [FieldFixedLength(1)]
        public string DigitoContaCorrente;
        [FieldFixedLength(1)]
        public string DigitoContaCorrenteAg;
        [FieldFixedLength(20)]
        public string IdentificacaoTitulo;
        [FieldFixedLength(1)]
        public string CodigoCarteira;
        [FieldFixedLength(15)]
        public string NumeroDocumento;
        /// <summary>
        /// Nullable, so code that reads the due date must handle a record with no value.
        /// </summary>
        [FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataVencimento;
        /// <summary>
        /// Amounts pass through DecimalConverter rather than a FileHelpers built-in, so the scale
        /// of the 15 characters is whatever that converter applies.
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long NumeroBancoCobrador;
        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long AgenciaBancoCobradora;
        [FieldFixedLength(1)]
        public string DigitoAgenciaCobradora;
        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;
        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long CodigoMoeda;
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;
        [FieldFixedLength(40)]
        public string NomePagador;
        [FieldFixedLength(10)]
        public string ComplementoRegistro06;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDespesaCobranca;
        /// <summary>
        /// Five consecutive two-character codes filling ten characters; each is a separate field,
        /// read in the order it appears on the line.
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
        /// Private, yet FileHelpers still maps it because it lays out all instance fields; its 17
        /// characters complete the 240, so it cannot be removed without shortening the line.
        /// </summary>
        [FieldFixedLength(17)]
        private string ComplementoRegistro11;
        public SegmentoT()
        {
            TipoRegistro = 3;
            Segmento = "T";
        }
    }
}
