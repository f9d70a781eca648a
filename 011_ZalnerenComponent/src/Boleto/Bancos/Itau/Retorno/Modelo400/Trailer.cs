using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Itau.Retorno.Modelo400
{
    /// <summary>
    /// Trailer
    /// </summary>
    [FixedLengthRecord()]
    public class Trailer : IModelo
    {
        /// <summary>
        /// Tipo de registro.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long TipoRegistro;

        /// <summary>
        /// Código do retorno
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoRetorno;

        /// <summary>
        /// Código do serviço
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoServico;

        /// <summary>
        /// Código do Banco
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco; 

        /// <summary>
        /// Complemento de registro.
        /// </summary>
        [FieldFixedLength(10)]
        public string ComplementoRegistro;

        /// <summary>
        /// Qtd de Títulos Processados - Sem Valor
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulosSimples;

        /// <summary>
        /// Valor Total dos Títulos
        /// </summary>
        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosSimples;

        /// <summary>
        /// Aviso Bancário
        /// </summary>
        [FieldFixedLength(8)]
        public string AvisoBancario;
        /// <summary>
        /// Complemento de registro.
        /// </summary>
        [FieldFixedLength(10)]
        public string ComplementoRegistro2;

        /// <summary>
        /// Qtd de Títulos Processados - Com Valor
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulosVinculada;

        /// <summary>
        /// Valor Total dos Títulos
        /// </summary>
        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosVinculada;

        /// <summary>
        /// Aviso Bancario
        /// </summary>
        [FieldFixedLength(8)]
        public string AvisoBancarioVinculada;

        /// <summary>
        /// Complemento de registro.
        /// </summary>
        [FieldFixedLength(90)]
        public string ComplementoRegistro3;

        /// <summary>
        /// Qtd de Títulos Processados - Escritural
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulosEscritural;

        /// <summary>
        /// Valor Total dos Títulos
        /// </summary>
        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosEscritural;

        /// <summary>
        /// Aviso Bancário
        /// </summary>
        [FieldFixedLength(8)]
        public string AvisoBancarioEscritural;

        /// <summary>
        /// Controle de Arquivos
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ControleArquivo;

        /// <summary>
        /// Total de Registro do Arquivo
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeDetalhes;

        /// <summary>
        /// Valor Total dos Títulos
        /// </summary>
        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosArquivo;

        /// <summary>
        /// Complemento de registro.
        /// </summary>
        [FieldFixedLength(160)]
        public string ComplementoRegistro160;
        /// <summary>
        /// Número sequencial de registro.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;
    }
}
