namespace Zalneren.Component.Boleto.Bancos.Caixa
{
    /// <summary>
    /// Tipos de ocorrências
    /// </summary>
    public enum EnumOcorrenciaRetorno
    {
        /// <summary>
        /// "02"
        /// </summary>
        SolicitacaoImpressaoTitulosConfirmada = 1,

        /// <summary>
        /// "02"
        /// </summary>
        EntradaConfirmada = 2,

        /// <summary>
        /// "03"
        /// </summary>
        EntradaRejeitada = 3,

        /// <summary>
        /// "05"
        /// </summary>
        TransferenciaCarteiraEntrada = 4,

        /// <summary>
        /// "06"
        /// </summary>
        TransferenciaCarteiraBaixa = 5,

        /// <summary>
        /// "06"
        /// </summary>
        Liquidacao = 6,

        /// <summary>
        /// "09"
        /// </summary>
        ConfirmacaoRecebimentoInstrucaoDesconto = 7,

        /// <summary>
        /// "10"
        /// </summary>
        ConfirmacaoRecebimentoCancelamentoDesconto = 8,

        /// <summary>
        /// "11"
        /// </summary>
        Baixa = 9,

        /// <summary>
        /// "12"
        /// </summary>
        ConfirmacaoRecebimentoInstrucaoAbatimento = 12,

        /// <summary>
        /// "13"
        /// </summary>
        ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento = 13,

        /// <summary>
        /// "14"
        /// </summary>
        ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento = 14,

        /// <summary>
        /// "16"
        /// </summary>
        LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado = 17,

        /// <summary>
        /// "18"
        /// </summary>
        ConfirmacaoRecebimentoInstrucaoProtesto = 19,

        /// <summary>
        /// "18"
        /// </summary>
        ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar = 20,

        /// <summary>
        /// "19"
        /// </summary>
        RemessaCartorio = 23,

        /// <summary>
        /// "20"
        /// </summary>
        RetiradaCartorioManutencaoCarteira = 24,

        /// <summary>
        /// "21"
        /// </summary>
        ProtestadoEBaixado = 25,

        /// <summary>
        /// "22"
        /// </summary>
        InstrucaoRejeitada = 26,

        /// <summary>
        /// "23"
        /// </summary>
        ConfirmacaoPedidoAlteracaoOutrosDados = 27,

        /// <summary>
        /// "24"
        /// </summary>
        DebitoTarifasCustas = 28,

        /// <summary>
        /// "26"
        /// </summary>
        AlteracaoDadosRejeitada = 30,

        /// <summary>
        /// "37"
        /// </summary>
        ConfirmacaoInclusaoBancoPagador = 35,

        /// <summary>
        /// "38"
        /// </summary>
        ConfirmacaoAlteracaoBancoPagador = 36,

        /// <summary>
        /// "39"
        /// </summary>
        ConfirmacaoExclusaoBancoPagador = 37,

        /// <summary>
        /// "40"
        /// </summary>
        EmissaoBoletoBancoPagador = 38,

        /// <summary>
        /// "41"
        /// </summary>
        ManutencaoPagadorRejeitada = 39,

        /// <summary>
        /// "42"
        /// </summary>
        EntradaTituloBancoPagadorRejeitada = 40,

        /// <summary>
        /// "43"
        /// </summary>
        ManutencaoBancoPagadorRejeitada = 41,

        /// <summary>
        /// "48"
        /// </summary>
        EstornoBaixaLiquidacao = 44,

        /// <summary>
        /// This last member has no quoted code. The integers run from 1 to 45 with gaps at 10, 11,
        /// 15, 16, 18, 21, 22, 29, 31 to 34, 42 and 43. They do not always equal the quoted codes:
        /// Baixa is 9 beside "11", and ProtestadoEBaixado is 25 beside "21". Casting a gap number
        /// to this enum still succeeds but yields an unnamed value that Enum.IsDefined rejects, so
        /// check such casts before relying on them. Keep existing numbers fixed when adding
        /// members, since any code comparing these integers would otherwise change meaning.
        /// </summary>
        AlteracaoDados = 45,
    }
}
