namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco
{
    /// <summary>
    /// Implicit members count up: Remessa 1 to NaoProstetar 10, SustarProtesto 18 to AlteracaoValor
    /// 20, and PedidoNegativacao 45 to 47. Inserting a member shifts the values after it.
    /// </summary>
    public enum EnumOcorrencia
    {
        Remessa = 1, // Remessa
        PedidoBaixa,                //Pedido de Baixa
        PedidoProtestoFalimentar,   //Pedido de protesto Falimentar
        ConcessaoAbatimento,        //Concessão de Abatimento
        CancelamentoAbatimento,     //Cancelamento de Abatimento concedido
        AlteracaoVencimento,        //Alteração de Vencimento
        AlteracaoUsoEmpresa,        //Alteração de uso da empresa
        AlteracaoSeuNumero,   //Alteração do seu número
        Protestar,            //Pedido de protesto
        NaoProstetar,         //Não Protestar
        SustarProtesto = 18,  //Sustar Protesto e baixar Título
        SustarProtestoManterCarteira, //Sustar Protesto e manter na Carteira
        AlteracaoValor,               //Alteração de valor nominal do titulo
        PedidoNegativacao=45,         //Pedido de Negativação 
        ExcluirNegativacaoComBaixa,   //Excluir Negativação com baixa
        ExcluirNegativacaoManterPendencia //Excluir Negativação  e Manter em Pendência
    }
}
