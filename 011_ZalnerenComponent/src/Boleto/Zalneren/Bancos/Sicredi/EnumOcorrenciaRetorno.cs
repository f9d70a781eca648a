/*
 * Names return-file occurrences with sparse values from 2 to 85; no member lies between 35 and 78.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi
{
    /// <summary>
    /// Zero and one have no member, so a default value or a cast of an unlisted code matches no
    /// name; Enum.IsDefined tells these cases apart.
    /// </summary>
    public enum EnumOcorrenciaRetorno
    {
        EntradaConfirmada = 2,

        EntradaRejeitada = 3,

        LiquidacaoNormal = 6,

        BaixadoAutomaticamenteViaArquivo = 9,

        BaixadoConformeInstrucoesCooperativa = 10,

        AbatimentoConcedido = 12,

        AbatimentoCancelado = 13,

        VencimentoAlterado = 14,

        LiquidacaoCartorio = 15,

        LiquidacaoAposBaixa = 17,

        ConfirmacaoRecebimentoInstrucaoProtesto = 19,

        ConfirmacaoRecebimentoInstrucaoSustProtesto = 20,

        EntradaTituloCartorio = 23,

        EntradaRejeitadaCepIrregular = 24,

        BaixaRejeitada = 27,

        Tarifa = 28,

        RejeicaoPagador = 29,

        AlteracaoRejeitada = 30,

        InstrucaoRejeitada = 32,

        ConfirmacaoPedidoAlteracaoOutrosDados = 33,

        RetiradoCartorioManutencaoCarteira = 34,

        AceitePagador = 35,

        /// <summary>
        /// The negativation group starts at 78 and runs without gaps to 85.
        /// </summary>
        ConfirmacaoRecebimentoPedidoNegativacao = 78,

        ConfirmacaoRecebimentoPedidoExcNegativacao = 79,

        ConfirmacaoEntradaNegativacao = 80,

        EntradaNegativacaoRejeitada = 81,

        ConfirmacaoExclusaoNegativacao = 82,

        ExclusaoNegativacaoRejeitada = 83,

        ExclusaoNegativacaoOutrosMotivos = 84,

        OcorrenciaInformacionalOutrosMotivos = 85,
    }
}
