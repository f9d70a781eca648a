using FileHelpers;
using System;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander.Remessa.Modelo240
{
    /// <summary>
    /// Segmento "P" da remessa
    /// </summary>
    [FixedLengthRecord()]
    public class SegmentoP : IModelo
    {
        #region [ Campos ]
        /// <summary>
        /// 1.0 - 3 Codigo do Banco na Camara de Compesação 
        /// Brancos
        /// </summary>
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco = 0;

        /// <summary>
        /// 2.0 - 4 Numero do lote remessa
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote = 0;

        /// <summary>
        /// 3.0 - 1 Codigo de registro
        /// Brancos
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro = 0;

        /// <summary>
        /// 4.0 - 5 Numero Sequencial do Lote
        /// Brancos
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro = 0;

        /// <summary>
        /// 5.0 - 1 Codigo Segmento do Registro Detalhe
        /// </summary>
        [FieldFixedLength(1)]
        public string Segmento;

        /// <summary>
        /// 6.0 Uso exclusivo Santander
        /// </summary>
        [FieldFixedLength(1)]
        public string CampoReservado01;

        /// <summary>
        ///  7.0 Código de Movimento Alteração em Beneficiários
        ///  90 Instruções Santander para Recebimento Internet 
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoRemessa = 0;

        /// <summary>
        /// 8.0 Agência Depositária
        /// Preenchido pela mantenedora da conta no Santander
        /// 98 Novos códigos inclusão de título por movimento de remessa.
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Agencia = 0;

        /// <summary>
        /// 9.0 - 1 Dígito da Agência
        /// Modulo 11
        /// </summary>
        [FieldFixedLength(1)]
        public string AgenciaDigito;

        /// <summary>
        /// 10.0 - 9 Número da Conta Corrente
        /// </summary>
        [FieldFixedLength(9)]
        public string ContaCorrente;

        /// <summary>
        /// 11.0 - 1 Dígito Verificador da Conta 
        /// </summary>
        [FieldFixedLength(1)]
        public string ContaCorrenteDigito;

        /// <summary>
        /// NO SANTANDER NÃO É USADO
        /// 12.0 - 9 Número da Conta Corrente Destino
        /// </summary>
        [FieldFixedLength(9)]
        public string ContaCorrenteDest;

        /// <summary>
        /// NO SANTANDER NÃO É USADO
        /// 13.0 - 1 Dígito Verificador da Conta Destino
        /// </summary>
        [FieldFixedLength(1)]
        public string ContaCorrenteDestDigito;

        /// <summary>
        /// 14.0 Uso exclusivo TCO
        /// </summary>
        [FieldFixedLength(2)]
        public string CampoReservado02;

        /// <summary>
        /// 15.0 - 13 Nosso Número
        /// 9999999999999 (free)
        /// </summary>
        [FieldFixedLength(13)]
        public string NossoNumero;

        /// <summary>
        /// 16.0 - 1 Codigo da Carteira
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoCarteira = 0;

        /// <summary>
        /// 17.0 - 1 Forma de Cadastramento do Tituloj no Banco
        /// Cobrança Simples     = 1
        /// Cobrança Vinculada   = 2
        /// Cobrança Caucionada  = 4
        /// Cobrança Descontada  = 5
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long FormaCadastramentoTitulo = 0;

        /// <summary>
        /// 18.0 - 1 Tipo de Documento
        /// Cobrança Tradicional
        /// Sem cadastramento = 1
        /// Com cadastramento = 2
        /// Escritural        = 3
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoDeDocumento = 0;

        /// <summary>
        /// 19.0 - 1 Impressão do Bloqueto
        /// </summary>
        [FieldFixedLength(1)]
        public string CampoReservado03;

        /// <summary>
        /// 20.0 - 1 Distribuição do Bloqueto
        /// </summary>
        [FieldFixedLength(1)]
        public string CampoReservado04;

        /// <summary>
        /// 21.0 - 15 Numero do Documento de Cobranca
        /// </summary>
        [FieldFixedLength(15)]
        public string NumeroDocumento;

        /// <summary>
        /// 22.0 - 8 Data de Vencimento do Titulo DDMMAAAA
        /// </summary>
        [FieldFixedLength(8), FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime Vencimento;

        /// <summary>
        /// 23.0 - 15 Valor Nominal do Título
        /// Brancos
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo = 0;

        /// <summary>
        /// 24.0 - 4 Agencia Encarregada da Cobranca Alocação da agência da carteira do título.
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaCobradora = 0;

        /// <summary>
        /// 25.0 - 1 Dac da Agencia encarregada da cobrança
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DacAgenciaCobradora = 0;

        /// <summary>
        /// 26.0 Uso exclusivo TCO
        /// Brancos
        /// </summary>
        [FieldFixedLength(1)]
        public string CampoReservado05;

        /// <summary>
        /// 27.0 - 2 Espécie do Título
        /// Brancos
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EspecieTitulo = 0;

        /// <summary>
        /// 28.0 - 1 Aceite
        /// Brancos
        /// </summary>
        [FieldFixedLength(1)]
        public string Aceite;

        /// <summary>
        /// 29.0 - 8 Data de Emissão do Título DDMMAAAA
        /// Brancos
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataEmissaoTitulo;

        /// <summary>
        /// 30.0 - 1 Código do Juros de Mora
        /// 1-Valor por Dia 2-Taxa Mensal
        /// Brancos
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoJuros = 0;

        /// <summary>
        /// 31.0 - 8 Data do Juros de Mora
        /// Zeros
        /// Campo valido apenas para o CódigoJurosDeMora = 1-Valor por dia, para diferente 
        /// de 1-Valor por dia, deve ser preenchido como Zeros.
        /// DDMMAAAA
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataJurosMora;

        /// <summary>
        /// 32.0 - 15 Juros de Mora por Dia/Taxa
        /// Brancos
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal JurosUmDia = 0;

        /// <summary>
        /// 33.0 - 1 Código do Desconto 1
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto = 0;

        /// <summary>
        /// 34.0 - 8 Data do Desconto
        /// Campo valido apenas para o CodigoDoDesconto1 e CodigoDoDesconto2 = 1
        /// Brancos para os demais.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataDesconto;

        /// <summary>
        /// 35.0 - 15 Valor do Desconto 1
        /// Brancos
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto = 0;

        /// <summary>
        /// 36.0 - 15 Valor do IOF
        /// Zero
        /// Campo exclusivo para Seguradora Nãoutilizar para CEF
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof = 0;

        /// <summary>
        /// 37.0 - 15 Valor do Abatimento
        /// Brancos
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento = 0;

        /// <summary>
        /// 38.0 - 25 Identificacao Titulo Empresa Mesmo número do campo 21.0
        /// </summary>
        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;

        /// <summary>
        /// 39.0 - 1 Código para protesto
        /// Brancos
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoProtesto = 0;

        /// <summary>
        /// 40.0 - 2 Número de Dias para protesto
        /// Brancos
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DiasProtesto = 0;

        /// <summary>
        /// 41.0 - 1 Códio para Baixa/Devolução
        /// Código para baixa ou Devolução
        /// Brancos
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBaixa = 0;

        /// <summary>
        /// 42.0 - 1 Campo a ser utilizado somente quando o código de baixa for igual a 1 (um), sendo que os dias 
        /// inseridos nesta posição serão a quantidade de dias corridos para efetivar a baixa do TITULO cujo saldo 
        /// esta em aberto.
        /// Brancos Se CodigoBaixa = 1
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado06 = 0;

        /// <summary>
        /// Campo a ser utilizado somente quando o código de baixa for igual a 1 (um), sendo que os dias 
        /// inseridos nesta posição serão a quantidade de dias corridos para efetivar a baixa do TITULO cujo saldo 
        /// esta em aberto.
        /// 000 - 
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DiasBaixa = 0;

        /// <summary>
        /// 44.0 - 2 Código da Moeda
        /// Brancos
        /// 09 - Real ou 10 Indexado ao Real
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMoeda = 0;

        /// <summary>
        /// 45.0 - 11 Uso Exclusivo Santader
        /// Brancos
        /// </summary>
        [FieldFixedLength(11)]
        public string CampoReservado42;

        #endregion
    }
}
