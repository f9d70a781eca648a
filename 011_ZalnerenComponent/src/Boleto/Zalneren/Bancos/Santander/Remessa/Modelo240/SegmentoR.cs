using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander.Remessa.Modelo240
{
    /// <summary>
    /// Record layout for the "R" detail segment. The fields are mapped in declaration order, and
    /// their widths add up to 240 (3+4+1+5+1+1+2+1+8+15+24+1+8+15+10+40+40+61). The date columns
    /// here are plain 8-character strings with no converter, so the caller has to supply them
    /// already formatted.
    /// </summary>
    [FixedLengthRecord()]
    public class SegmentoR : IModelo
    {
        #region [ Construtor ]

        /// <summary>
        /// These values replace the zero defaults from the field initializers, so new instances are
        /// always written as type-3 "R" lines unless changed later.
        /// </summary>
        public SegmentoR()
        {
            // This is the same detail record type as the other segments. It has one digit and is
            // padded with zeros on the left.
            this.TipoRegistro = 3;
            // The one-letter segment code. A longer value would not fit the one-column field.
            this.Segmento = "R";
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
        /// 3.0 - 1 Tipo de Registro 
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
        /// 5.0 - 1 Segmento do Registro Detalhe = R
        /// </summary>
        [FieldFixedLength(1)]
        public string Segmento;

        /// <summary>
        /// Uso exclusivo Santander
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
        /// 7.0 - 1 Código do Desconto 2
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto2 = 0;

        /// <summary>
        /// 8.0 - 8 Data de Desconto 2
        /// Campo valido apenas para o CodigoDoDesconto1 e CodigoDoDesconto2 = 1
        /// Brancos para os demais.
        /// </summary>
        [FieldFixedLength(8)]
        public string DataDesconto2;

        /// <summary>
        /// 9.0 - 15 Valor/Percentual a ser concedido
        /// Brancos
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto2 = 0;

        /// <summary>
        /// 10.0 - 24 Mensagem 3
        /// Brancos
        /// </summary>
        [FieldFixedLength(24)]
        public string CampoReservado04;

        /// <summary>
        /// 11.0 - 1 Código da Multa
        /// 0 (Zero) – Sem multa
        /// 1 (Um) – Com multa
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDaMulta = 0;

        /// <summary>
        /// 12.0 - 8 Data da Multa
        /// ddmmaaaa
        /// </summary>
        [FieldFixedLength(8)]
        public string DataMulta;

        /// <summary>
        /// 13.0 - 15 Valor/Percentual da Multa
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorMulta = 0;

        /// <summary>
        /// 14.0 - 10 Uso exclusivo TCO
        /// Brancos
        /// </summary>
        [FieldFixedLength(10)]
        public string CampoReservado02;

        /// <summary>
        /// 15.0 - 40 Mensagem 3
        /// Brancos
        /// </summary>
        [FieldFixedLength(40)]
        public string Mensagem03;

        /// <summary>
        /// 16.0 - 40 Mensagem 4
        /// Brancos
        /// </summary>
        [FieldFixedLength(40)]
        public string Mensagem04;

        /// <summary>
        /// 17.0 - 61 Uso Exclusivo Santader
        /// Brancos
        /// </summary>
        [FieldFixedLength(61)]
        public string CampoReservado03;

        #endregion

    }
}
