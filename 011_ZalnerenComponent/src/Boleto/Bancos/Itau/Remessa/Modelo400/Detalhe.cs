using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Itau.Remessa.Modelo400
{
    /// <summary>
    /// Detalhe
    /// </summary>
    [FixedLengthRecord()]
    public class Detalhe : IModelo
    {
        /// <summary>
        /// Tipo de registro.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long TipoRegistro;

        /// <summary>
        /// Código de inscrição.
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        /// <summary>
        /// Número de inscrição.
        /// </summary>
        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        /// <summary>
        /// Agência.
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Agencia;

        /// <summary>
        /// Zeros
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        long ComplementoRegistro1;

        /// <summary>
        /// Conta.
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Conta;

        /// <summary>
        /// DAC da conta.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DacConta;

        /// <summary>
        /// Brancos
        /// </summary>
        [FieldFixedLength(4)]
        string ComplementoRegistro2;

        /// <summary>
        /// Código de Instrução/Alegação a ser cancelada (2). Preencher "0000" para todos os Registros
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInstrucao;

        /// <summary>
        /// Identificação da empresa.
        /// </summary>
        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;

        /// <summary>
        /// Nosso número.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NossoNumero;

        /// <summary>
        /// Quantidade de Moeda
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        decimal QuantidadeMoeda;

        /// <summary>
        /// Carteira.
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Carteira;
        /// <summary>
        /// Brancos
        /// </summary>
        [FieldFixedLength(21)]
        string IdentificacaoTituloBanco;
        /// <summary>
        /// Código da carteira.
        /// </summary>
        [FieldFixedLength(1)]
        public string CodigoCarteira;

        /// <summary>
        /// Código da ocorrência.
        /// 01 - Remessa, 
        /// 02 - Pedido de Baixa, 
        /// 04 - Concessão de Abatimento, 
        /// 05 - Cancelamento de Abatimento concedido, 
        /// 06 - Alteração de Vencimento, 
        /// 07 - Alteração do Controle do Participante, 
        /// 08 - Alteração de Seu número, 
        /// 09 - Pedido de Protesto, 
        /// 18 - Sustar Protesto e Baixar Título, 
        /// 19 - Sustar Protesto e Manter em Carteira, 
        /// 31 - Alteração de outros dados
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoOcorrencia;

        /// <summary>
        /// Número de documento.
        /// </summary>
        [FieldFixedLength(10)]
        public string NumeroDocumento;

        /// <summary>
        /// Vencimento DDMMAA.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public System.DateTime Vencimento;

        /// <summary>
        /// Valor do título (com 2 decimais implícitas).
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;
         
        /// <summary>
        /// Código do Banco (341 Itaú).
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;
        
        /// <summary>
        /// Agência cobradora.
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaCobradora;

        /// <summary>
        /// Espécie do Título (DM - Duplicata Mercantil)
        /// </summary>
        [FieldFixedLength(2)]
        public string EspecieTitulo;

        /// <summary>
        /// Aceite.
        /// </summary>
        [FieldFixedLength(1)]
        public string Aceite;

        /// <summary>
        /// Data de emissão do título DDMMAA.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public System.DateTime DataEmissao;
         
        /// <summary>
        /// Primeira Instrução
        /// </summary>
        [FieldFixedLength(2)]
        public string CodigoInstrucaoCobranca1;

        /// <summary>
        /// Segunda Instrução
        /// </summary>
        [FieldFixedLength(2)]
        public string CodigoInstrucaoCobranca2;

        /// <summary>
        /// Juros por dia de atraso (com 2 decimais implícitas).
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal JurosUmDia;

        /// <summary>
        /// Data para concessão de desconto até DDMMAA.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public Nullable<System.DateTime> DataDesconto;

        /// <summary>
        /// Valor do desconto concedido (com 2 decimais implícitas). Preencher com zeros se não houver.
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        /// <summary>
        /// Valor do IOF
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;

        /// <summary>
        /// Valor do abatimento. Preencher com zeros se não houver.
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;

        /// <summary>
        ///Código das Inscrição do Sacado (01 - CPF, 02 - CNPJ)
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricaoSacado;

        /// <summary>
        /// Número da Inscrição do Sacado.
        /// </summary>
        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricaoSacado;

        /// <summary>
        /// Nome do Pagador.
        /// </summary>
        [FieldFixedLength(30)]
        public string NomeSacado;

        /// <summary>
        /// Brancos
        /// </summary>
        [FieldFixedLength(10)]
        string ComplementoRegistro3;

        /// <summary>
        /// Logradouro do Sacado.
        /// </summary>
        [FieldFixedLength(40)]
        public string LogradouroSacado;

        /// <summary>
        /// Bairro do Sacado.
        /// </summary>
        [FieldFixedLength(12)]
        public string BairroSacado;

        /// <summary>
        /// CEP do Sacado.
        /// </summary>
        [FieldFixedLength(8)]
        public string CepSacado;
         
        /// <summary>
        /// Cidade do Sacado.
        /// </summary>
        [FieldFixedLength(15)]
        public string CidadeSacado;
         
        /// <summary>
        /// Estado do sacado (sigla da UF).
        /// </summary>
        [FieldFixedLength(2)]
        public string UfSacado;
         
        /// <summary>
        /// Sacador / Avalista.
        /// </summary>
        [FieldFixedLength(30)]
        public string NomeSacadoAvalista;
        /// <summary>
        /// Brancos.
        /// </summary>
        [FieldFixedLength(4)]
        string ComplementoRegistro4; 

        /// <summary>
        /// Data para mora DDMMAA.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public Nullable<System.DateTime> DataMora;

        /// <summary>
        /// Número de dias para contagem de juros/multa.
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeDias;

        /// <summary>
        /// Brancos
        /// </summary>
        [FieldFixedLength(1)]
        string ComplementoRegistro5;
        /// <summary>
        /// Número sequencial do registro no arquivo
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;

        /// <summary>
        /// Construtor
        /// </summary>
        public Detalhe()
        {
            // TipoRegistro is private and this constructor is the only place it is set, so every
            // detail line always starts with 1. That digit tells the detail apart from the header
            // (0) and trailer (9) in the same 400-position file. The declared widths add up to
            // exactly 400, so changing any width, or adding or reordering a field, shifts every
            // later position in the line. Because FileHelpers reads and writes fields in
            // declaration order, a field must keep both its place and its width for the bank's
            // layout to line up. Private fields such as the blank fillers and this one are still
            // part of the record and still take up their positions. Callers can't set them, so the
            // layout stays fixed whatever the caller fills in.
            TipoRegistro = 1;
            // QuantidadeMoeda is private and never set anywhere else, so it always holds zero.
            // With right alignment and '0' padding, its 13 positions are written as a run of
            // zeros. It still has to be declared, because removing it would shift Carteira and
            // every field after it 13 positions to the left. Like the other decimals here, it goes
            // through DecimalConverter, so any value written to it would follow the same
            // implied-decimal format as ValorTitulo. Keeping it zero lets the money amount go in
            // ValorTitulo alone. If a nonzero quantity were ever needed, this constructor is the
            // only place it could be set, because the field is not public.
            QuantidadeMoeda = 0;
        }
    }
}
