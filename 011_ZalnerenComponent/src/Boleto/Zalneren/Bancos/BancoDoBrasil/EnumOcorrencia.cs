/*
 * Occurrence codes come in runs. Implicit numbering gives RegistroTitulos 1 through
 * AlteracaoNomeEndSacado 12. AlteracaoJurosMora is 16. ConcederDesconto starts at 31, so
 * AlterarModalidade is 40. InclusaoNegativacaoSemProtesto starts at 45 and the list ends at 47.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil
{
    public enum EnumOcorrencia
    {
        RegistroTitulos = 1,
        SolicitacaoBaixas,
        PedidoDebitoConta,
        ConcessaoAbatimento,
        CancelamentoAbatimento,
        AlteracaoVencimentoTitulo,
        AlteracaoNumeroControleParticipante,
        AlteracaoNumeroTituloEmpresa,
        InstrucaoProtestar,
        InstrucaoSustarProtesto,
        InstrucaoDispensarJuros,
        AlteracaoNomeEndSacado,
        AlteracaoJurosMora = 16,    
        ConcederDesconto = 31,
        NaoConcederDesconto,
        RetificarDadosConcessaoDesconto,
        AlterarDataConcessaoDesconto,
        CobrarMulta,
        DispensarMulta,
        DispensarIndexador,
        DispensarPrazoLimiteRecebimento,
        AlterarPrazoLimiteRecebimento,
        /// <summary>
        /// This is value 40, so inserting a member between ConcederDesconto and here would shift
        /// it.
        /// </summary>
        AlterarModalidade,    
        InclusaoNegativacaoSemProtesto = 45,
        ExclusaoNegativacaoSemProtesto,
        AlteracaoValorNominalBoleto
    }
}
