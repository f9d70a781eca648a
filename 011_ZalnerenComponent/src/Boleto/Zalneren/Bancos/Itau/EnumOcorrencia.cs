/*
 * Names the remittance instruction codes, one member each, with values from 1 to 47 and gaps
 * between them.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau
{
    /// <summary>
    /// Zero has no member, so an unset field of this type holds an unnamed value.
    /// </summary>
    public enum EnumOcorrencia
    {
        Remessa = 1,

        PedidoBaixa = 2,

        ConcessaoAbatimento = 4,

        CancelamentoAbatimento = 5,

        AlteracaoVencimento = 6,

        AlteracaoUsoEmpresa = 7,

        AlteracaoSeuNumero = 8,

        Protestar = 9,

        NaoProstetar = 10,

        ProtestoFinsFalimentares = 11,

        SustarProtesto = 18,

        ExclusaoSacadorAvalista = 30,

        AlteracaoOutrosDados = 31,

        BaixaPagoDiretoCedente = 34,

        CancelamentoInstrucao = 35,

        AlterarVencimentoSustarProtesto = 37,

        CedenteNaoConcordaAlegacaoSacado = 38,

        CedenteSolicitaDispensaJuros = 47,

    }
}
