using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander.Remessa.Modelo240
{
    /// <summary>
    /// Record layout for the "Q" detail segment. FileHelpers reads and writes fields in declaration
    /// order, so the order of the fields below is the column order. The widths add up to exactly
    /// 240 (3+4+1+5+1+1+2+1+15+40+40+15+5+3+15+2+1+15+40+3+3+3+3+19). Any change in width must be
    /// balanced elsewhere, or every later column shifts and the line no longer has 240 characters.
    /// </summary>
    [FixedLengthRecord()]
    public class SegmentoQ : IModelo//240
    {
        #region [ Construtor ]

        /// <summary>
        /// Field initializers run before this body, so the values set here override the "= 0"
        /// defaults. Every new instance therefore starts as a type-3 "Q" line, and callers only
        /// fill in the data fields.
        /// </summary>
        public SegmentoQ()
        {
            // 3 is the detail record type. It must fit the one-digit TipoRegistro column.
            this.TipoRegistro = 3;
            // A one-character segment code that identifies this line among the detail segments. It
            // must stay exactly one character to keep the columns aligned.
            this.Segmento = "Q";
        }

        #endregion

        #region [ Campos ]

        /// <summary>
        /// 1.0 - 3 Codigo do Banco na Camara de Compesação
        /// Brancos
        /// </summary>
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco = 0;

        /// <summary>
        /// 2.0 - 4 Codigo do Lote
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote = 0;

        /// <summary>
        /// 3.0 - 1 Codigo Tipo do Registro Detalhe 
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro = 0;

        /// <summary>
        /// 4.0 - 5 Numero Sequencial do Registro no Lote
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro = 0;

        /// <summary>
        /// 5.0 - 1 Claúsula Eventual de Cobrança
        /// Segmento deo registro detalhe
        /// </summary>
        [FieldFixedLength(1)]
        public string Segmento;

        /// <summary>
        /// Uso Exclusivo Santander
        /// </summary>
        [FieldFixedLength(1)]
        public string CampoReservado01;

        /// <summary>
        /// 6.0 - 2 Código de Movimento da Remessa
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimentoRemessa = 0;

        /// <summary>
        /// 7.0 - 1 Tipo de inscricao do Sacado 1 CPF 2 CNPJ
        /// Tipo de Inscrição do Sacado
        /// Brancos
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao = 0;

        /// <summary>
        /// 8.0 - 15 Número de inscrição da empresa sacada CPF ou CNPJ
        /// CAMPO COM ZEROS 
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao = 0;

        /// <summary>
        /// 9.0 - 40 Nome do Sacado
        /// Brancos
        /// </summary>
        [FieldFixedLength(40)]
        public string Nome;

        /// <summary>
        /// 10.0 - 40 Endereço – Rua n# – Bairro – Cep – Cidade - UF
        /// Brancos
        /// </summary>
        [FieldFixedLength(40)]
        public string Logradouro;

        /// <summary>
        /// 11.0 - 15 Bairro do Sacado
        /// Brancos
        /// </summary>
        [FieldFixedLength(15)]
        public string Bairro;

        /// <summary>
        /// 12.0 - 5 CEP do Sacado
        /// Brancos
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Cep = 0;

        /// <summary>
        /// 13.0 - 3 Sufixo do CEP
        /// Brancos
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long SufixoCep = 0;

        /// <summary>
        /// 14.0 - 15 Cidade do Sacado
        /// Brancos
        /// </summary>
        [FieldFixedLength(15)]
        public string Cidade;

        /// <summary>
        /// 15.0 - 2 UF do Sacado
        /// Brancos
        /// </summary>
        [FieldFixedLength(2)]
        public string Uf;

        /// <summary>
        /// 16.0 - 1 Código de Identificação do Sacador/Avalista 
        /// CÓDIGO COM ZERO
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricaoAvalista = 0;

        /// <summary>
        /// 17.0 - 15 Número de Identificação do Sacador Avalista
        /// CAMPO COM ZEROS 
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricaoAvalista = 0;

        /// <summary>
        /// 18.0 - 40 Nome do Sacador/Avalista
        /// Brancos
        /// </summary>
        [FieldFixedLength(40)]
        public string NomeAvalista;

        /// <summary>
        /// 19.0 - 3 CodigoDoCarne
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long IndicadorCarne = 0;

        /// <summary>
        /// 20.0 - 3 NumeroDaParcelaNoCarne
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ParcelaInicialCarne = 0;

        /// <summary>
        /// 21.0 - 3 QtdTotalDeParcelasDoCarne
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QtdTotalParcelaCarne = 0;

        /// <summary>
        /// 22.0 - 3 NumeroDoPlanoDoCarne
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroPlanoCarne = 0;

        /// <summary>
        /// 23.0 - 19 Uso Exclusivo Santader
        /// Brancos
        /// </summary>
        [FieldFixedLength(19)]
        public string CampoReservado4;
        #endregion
    }
}
