using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander.Retorno.Modelo240
{
    /// <summary>
    /// Header do lote 
    /// </summary>
    [FixedLengthRecord()]
    public class HeaderLote : IModelo
    {
        #region [ Construtor ]

        /// <summary>
        /// This constructor is empty because the fields come from the batch header line of the
        /// return file. The widths add up to 240: 3+4+1+1+2+2+3+1+1+15+9+11+15+5+30+80+8+8+41.
        /// DataGravacao uses a strict ddMMyyyy converter, so a blank or malformed date makes the
        /// read of the line fail.
        /// </summary>
        public HeaderLote()
        {

        }

        #endregion

        #region [ Campos ]

        /// <summary>
        /// 1.0 - 3 Codigo do Banco na Camara de Compesação
        /// 033 fixo Banco Santander
        /// </summary>
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        /// <summary>
        /// 2.0 - 4 Codigo do Lote
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote = 0;

        /// <summary>
        /// 3.0 - 1 Codigo do Registro Header do Lote
        /// 1
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro = 0;

        /// <summary>
        /// 4.0 - 1 Código de Operação Retorno
        /// </summary>
        [FieldFixedLength(1)]
        public string Operacao;

        /// <summary>
        /// 5.0 - 2 Código do Serviço
        /// Cobrança = 01
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoServico = 0;

        /// <summary>
        /// 6.0 - 2 Uso Exclusivo FEBRABAN
        /// Brancos
        /// </summary>
        [FieldFixedLength(2)]
        public string CampoReservado01;

        /// <summary>
        /// 7.0 - 3 Número da Versão do Layout do Lote
        /// 103 para convênios com até 8 posições (Tipo 240), (Carnê acima de R$ 3.000,00)Padrão 04
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long LayoutLote = 0;

        /// <summary>
        /// 8.0 - 1 Uso Exclusivo FEBRABAN
        /// Brancos
        /// </summary>
        [FieldFixedLength(1)]
        public string CampoReservado03;

        /// <summary>
        /// 9.0 - 1 Tipo de Inscrição do Cedente 
        /// 1 CPF, 2 CNPJ
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao = 0;

        /// <summary>
        /// 10.0 - 15 Número de Inscrição do Cedente CNPJ
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao = 0;

        /// <summary>
        /// 11.0 - 9 Código do Cedente na Câmara de Compensação
        /// Brancos
        /// </summary>
        [FieldFixedLength(9)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBeneficiario = 0;

        /// <summary>
        /// 12.0 - 11 Uso Exclusivo Santader
        /// Brancos
        /// </summary>
        [FieldFixedLength(11)]
        public string CampoReservado04;

        /// <summary>
        /// 13.0 - 15 Código de Transmissão/Convênio
        /// Código de Convênio Tipo 240: Campo 4 com 9 zeros a direita, seguido da carteira (3), 
        /// agência sem o dígito (4), e conta (9 cc + 1 dig. verificador)
        /// </summary>
        [FieldFixedLength(15)]
        public string CodigoTransmissao;

        /// <summary>
        /// 14.0 - 5 Uso Exclusivo Santader
        /// </summary>
        [FieldFixedLength(5)]
        public string CampoReservado05;

        /// <summary>
        /// 15.0 - 30 Nome do Beneficiario
        /// </summary>
        [FieldFixedLength(30)]
        public string NomeEmpresa;

        /// <summary>
        /// 16.0 - 80 Mensagem 1
        /// Brancos
        /// </summary>
        [FieldFixedLength(80)]
        public string Mensagem;

        /// <summary>
        /// 17.0 - 8 Número Seqüencial do Arquivo de Retorno
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencialArqRetorno = 0;

        /// <summary>
        /// 18.0 - 8 Data de Gravação do Retorno
        /// DDMMAAAA
        /// </summary>
        [FieldFixedLength(8), FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public System.DateTime DataGravacao;

        /// <summary>
        /// 19.0 - 41 Uso Exclusivo FEBRABAN
        /// Brancos
        /// </summary>
        [FieldFixedLength(41)]
        public string CampoReservado06;
        #endregion
    }
}
