using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander.Retorno.Modelo240
{
    /// <summary>
    /// Header da arquivo
    /// </summary>
    [FixedLengthRecord()]
    public class Header : IModelo
    {
        #region [ Construtor ]

        /// <summary>
        /// This constructor is empty because every field is filled from the return file when a line
        /// is read. The widths add up to 240: 3+4+1+8+1+15+15+5+9+11+30+30+10+1+8+6+6+3+74. The
        /// generation time is kept as a raw 6-character string, not parsed.
        /// </summary>
        public Header()
        {

        }

        #endregion

        #region [ Campos ]

        /// <summary>
        /// 1.0 - 3 Codigo do Banco na Camara de Compesação
        /// 033 fixo Banco Santander
        /// </summary>
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public int CodigoBanco;

        /// <summary>
        /// 2.0 - 4 Codigo do Lote
        /// Brancos
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote = 0;

        /// <summary>
        /// 3.0 - 1 Codigo do Registro
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro = 0;

        /// <summary>
        /// 4.0 - 8 Uso Exclusivo FEBRABAN
        /// Brancos
        /// </summary>
        [FieldFixedLength(8)]
        public string CampoReservado01;

        /// <summary>
        /// 5.0 - 1 Tipo de Inscricao
        /// 1 CPF, 2 CNPJ
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        /// <summary>
        /// 6.0 - 15 Numero de Inscricao da Empresa
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        /// <summary>
        /// 7.0 - 15 Codigo de Transmissao Codigo de Convenio Tipo 240 - Campo 4 com 9 zeros 
        /// a direita , seguido da carteira (3), agencia sem o digito ( 4 ), e 
        /// conta ( 9 cc + 1 dig. verificador.
        /// </summary>
        [FieldFixedLength(15)]
        public string CodigoTransmissao;

        /// <summary>
        /// 8.0 - 5 Uso Exclusivo Santander
        /// </summary>
        [FieldFixedLength(5)]
        public string CampoReservado02;

        /// <summary>
        /// 9.0 - 9 Codigo do Cedente na Camara de Compensação
        /// Brancos
        /// </summary>
        [FieldFixedLength(9)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBeneficario;

        /// <summary>
        /// 10.0 - 11 Uso Exclusivo Santander
        /// Brancos
        /// </summary>
        [FieldFixedLength(11)]
        public string CampoReservado03;

        /// <summary>
        /// 11.0 - 30 Nome do Beneficiario
        /// </summary>
        [FieldFixedLength(30)]
        public string NomeEmpresa;

        /// <summary>
        /// 12.0 - 30 Nome do Banco SANTANDER
        /// </summary>
        [FieldFixedLength(30)]
        public string NomeBanco;

        /// <summary>
        /// 13.0 - 10 Uso exclusivo FEBRABAN
        /// Brancos
        /// </summary>
        [FieldFixedLength(10)]
        public string CampoReservado04;

        /// <summary>
        /// 14.0 - 1 Código da Remessa ou Retorno
        /// Brancos
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoRemessaRetorno = 0;

        /// <summary>
        /// 15.0 - 8 Data de Geração do Arquivo ddmmaaaa
        /// </summary>
        [FieldFixedLength(8), FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public System.DateTime DataGeracao;

        /// <summary>
        /// 16.0 - 6 Hora de Geração do Arquivo 
        /// </summary>
        [FieldFixedLength(6)]
        public string CampoReservado4;

        /// <summary>
        /// 17.0 - 6 Número Seqüencial do Arquivo Retorno
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSeqArqRetorno = 0;

        /// <summary>
        /// 18.0 - 3 No da Versão do Layout do Arquivo
        /// 103 Convênio Tipo 240 (Carnê acima de R$ 3.000,00) Padrão 04
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long LayoutArquivo = 0;

        /// <summary>
        /// 19.0 - 74 Uso Exclusivo FEBRABAN
        /// Brancos
        /// </summary>
        [FieldFixedLength(74)]
        public string CampoReservado5;

        #endregion
    }
}
