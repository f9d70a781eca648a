/*
 * Maps a 240-character segment T detail record for FileHelpers, with widths summing to 240 in
 * declaration order. Numeric identifiers are zero-padded integers. The two money fields go through
 * DecimalConverter and the due date through DateConverter, so scaling and date parsing live in
 * those converters, not here. The constructor presets the record type and segment letter, so a
 * newly built instance writes 3 and T in those positions. When FileHelpers reads a line, it
 * assigns the file's values over these defaults.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Sicoob.Retorno.Modelo240
{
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
        /// NumeroRegistro spans positions 9 to 13, so at most 99999 fits.
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;
        [FieldFixedLength(1)]
        public string Segmento;
        [FieldFixedLength(1)]
        public string ComplementoRegistro06;
        [FieldFixedLength(2)]
        public string CodigoOcorrenciaRetorno;
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaBeneficiario;
        [FieldFixedLength(1)]
        public string AgenciaBeneficiarioDigito;
        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroContaCorrente;
        /// <summary>
        /// Unlike the agency digit just above, the account digit is typed as a number, so this
        /// position must hold a digit to become a long.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DigitoContaCorrente;
        [FieldFixedLength(1)]
        public string DigitoContaCorrenteAg;
        [FieldFixedLength(20)]
        public string IdentificacaoTitulo;
        [FieldFixedLength(1)]
        public string CodigoCarteira;
        [FieldFixedLength(15)]
        public string NumeroDocumento;
        /// <summary>
        /// Nullable, so the due date can hold no value; how a blank field becomes null is decided
        /// by DateConverter.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataVencimento;
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroBancoCobrador;
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaBancoCobradora;
        [FieldFixedLength(1)]
        public string DigitoAgenciaCobradora;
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
        public string ComplementoRegistro26;
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDespesaCobranca;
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
        /// Although private, this field still belongs to the layout, because FileHelpers maps
        /// private fields too; removing it would shorten the record to 223 characters.
        /// </summary>
        [FieldFixedLength(17)]
        private string ComplementoRegistro29;

        public SegmentoT()
        {
            TipoRegistro = 3L;
            Segmento = "T";
        }
    }
}
