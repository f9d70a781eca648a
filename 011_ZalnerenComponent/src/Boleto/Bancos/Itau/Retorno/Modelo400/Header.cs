using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Itau.Retorno.Modelo400
{
    /// <summary>
    /// Header
    /// </summary>
    [FixedLengthRecord()]
    public class Header : IModelo
    {
        /// <summary>
        /// Tipo de registro.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        /// <summary>
        /// Código do arquivo remessa.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Operacao;

        /// <summary>
        /// Código do arquivo remessa.
        /// </summary>
        [FieldFixedLength(7)]
        public string LiteralRemessa;

        /// <summary>
        /// Código do serviço remessa.
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoServico;

        /// <summary>
        /// Código do serviço remessa.
        /// </summary>
        [FieldFixedLength(15)]
        public string LiteralServico;

        /// <summary>
        /// Agência.
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Agencia;
        /// <summary>
        /// Complemento de registro.
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ComplementoRegistro1;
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
        /// Complemento de registro.
        /// </summary>
        [FieldFixedLength(8)]
        public string ComplementoRegistro2;

        /// <summary>
        /// Nome da empresa
        /// </summary>
        [FieldFixedLength(30)]
        public string NomeEmpresa;

        /// <summary>
        /// Código do banco
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        /// <summary>
        /// Nome do banco
        /// </summary>
        [FieldFixedLength(15)]
        public string NomeBanco;

        /// <summary>
        /// Data de geração.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public System.DateTime DataGeracao;

        /// <summary>
        /// Densidade
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Densidade;

        /// <summary>
        /// Densidade
        /// </summary>
        [FieldFixedLength(3)]
        public string UnidadeDensidade;

        /// <summary>
        /// Número sequencial do arquivo retorno
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumSequencialArqRetorno;

        /// <summary>
        /// Data de credito
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public System.DateTime DataCredito;

        /// <summary>
        /// Complemento de registro.
        /// </summary>
        [FieldFixedLength(275)]
        public string ComplementoRegistro3;

        /// <summary>
        /// Número sequencial do registro.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;
    }
}
