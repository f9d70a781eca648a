// Message strings of the ERP screens. The first commit names them (ResourceMessage.Key) but does
// not hold the .resx behind them: each text is what its key says, in Portuguese.
namespace Zalneren.Forms.Properties
{
    internal static class ResourceMessage
    {
        public static string AguardeAtualizandoInformacoes => "Aguarde atualizando informações.";
        public static string AguardeCarregandoRegistros => "Aguarde carregando registros.";
        public static string AguardeExecutandoFaturamento => "Aguarde executando faturamento.";
        public static string AguardeSalvandoBackupRemoto => "Aguarde salvando backup remoto.";
        public static string AposAlterarPermissoesTela => "Após alterar permissões tela.";
        public static string ArquivoNaoEncontrado => "Arquivo não encontrado: {0}.";
        public static string BloquearDuplPedNLiberado => "Bloquear dupl ped n liberado.";
        public static string BloquearDuplPedido => "Bloquear dupl pedido.";
        public static string CampoObrigatorio => "Campo obrigatório: {0}.";
        public static string CnpjCpfInvalido => "Cnpj cpf inválido.";
        public static string CondicaoInativa => "Condicao inativa.";
        public static string ConfirmaAtualizarPrecoPedido => "Confirma atualizar preco pedido.";
        public static string ConfirmaDuplicarRegistro => "Confirma duplicar registro.";
        public static string ConfirmaExclusaoRegistro => "Confirma exclusão registro.";
        public static string ConfirmaFaturamentoRegistro => "Confirma faturamento registro.";
        public static string ConfirmarCancelamentoPedido => "Confirmar cancelamento pedido.";
        public static string DataInicialMaiorDataFinal => "Data inicial maior data final.";
        public static string DesejaConfirmarOperacao => "Deseja confirmar operação.";
        public static string DesejaExcluirRegistro => "Deseja excluir registro.";
        public static string DesejaImprimirRelatorioGerencial => "Deseja imprimir relatório gerencial.";
        public static string DocumentoNaoPossuiSaldo => "Documento não possui saldo.";
        public static string EntreComUmValor => "Entre com um valor.";
        public static string ExcluirTodosItensNota => "Excluir todos itens nota.";
        public static string ExecutavelNaoEncontrado => "Executável não encontrado: {0}.";
        public static string FimProcesso => "Fim processo.";
        public static string FusoHorarioAtualizado => "Fuso horario atualizado.";
        public static string ItemInativo => "Item inativo.";
        public static string ItemSemNcm => "Item sem ncm.";
        public static string NaoExistemRegistrosParaProcessar => "Não existem registros para processar.";
        public static string NaoFoiEncontradaComissaoItem => "Não foi encontrada comissao item.";
        public static string NaoFoiEncontradaComissaoTabelaItem => "Não foi encontrada comissao tabela item.";
        public static string NaoFoiEncontradoArquivo => "Não foi encontrado arquivo.";
        public static string NaoFoiEncontradoRelatorioParametro => "Não foi encontrado o relatório do parâmetro {0}.";
        public static string NaoFoiPossivelCriarDiretorio => "Não foi possível criar diretório.";
        public static string NaoFoiPossivelExcluirRegistro => "Não foi possível excluir registro.";
        public static string NaoFoiPossivelGerarComissao => "Não foi possível gerar comissao.";
        public static string NaoFoiPossivelGerarFinanceiro => "Não foi possível gerar financeiro.";
        public static string NaoSeraPermitidaManutencaoRegistro => "Não será permitida manutencao registro.";
        public static string NaoSeraPermitidaOperacaoComPessoaBloqueada => "Não será permitida operação com pessoa bloqueada.";
        public static string NaoSeraPermitidaOperacaoComPessoaInativa => "Não será permitida operação com pessoa inativa.";
        public static string NaoSeraPermitidoCancelarPedido => "Não será permitido cancelar o pedido com situação {0}.";
        public static string NaoSeraPermitidoCancelarRegistro => "Não será permitido cancelar registro.";
        public static string NaoSeraPermitidoExcluirRegistro => "Não será permitido excluir registro.";
        public static string NaoSeraPermitidoValorNegativo => "Não será permitido valor negativo.";
        public static string NotaEstaCancelada => "Nota está cancelada.";
        public static string NotaNaoEstaAutorizada => "Nota não está autorizada.";
        public static string OperacaoAlteracao => "Operação alteração.";
        public static string OperacaoExclusao => "Operação exclusão.";
        public static string OperacaoInclusao => "Operação inclusão.";
        public static string OperacaoNaoPermitidaNaoNFe => "Operação não permitida não n fe.";
        public static string OperacaoNenhuma => "Operação nenhuma.";
        public static string OperacaoVisualizacao => "Operação visualização.";
        public static string PedidoNaoPossuiParcela => "Pedido não possui parcela.";
        public static string PedidoPossuiItemRepetido => "Pedido possui item repetido.";
        public static string PessoaBloqueada => "Pessoa bloqueada.";
        public static string PessoaInativa => "Pessoa inativa.";
        public static string PreenchaTodosCamposObrigatorios => "Preencha todos campos obrigatórios.";
        public static string ProcessoExecutadoComSucesso => "Processo executado com sucesso.";
        public static string SelecioneUmRegistro => "Selecione um registro.";
        public static string TamanhoCpfCnpjIncorreto => "Tamanho cpf cnpj incorreto.";
        public static string TudoOkParaImprimir => "Tudo ok para imprimir.";
        public static string UsuarioNaoPodeExecutarAcao => "Usuário não pode executar acao.";
        public static string ValidaAlteracaoNotaTradeClarion => "Valida alteração nota trade clarion.";
        public static string ValidaDataMenorQueDataBase => "A data não pode ser menor que a data base {0}.";
        public static string ValidaDuplOS => "Valida dupl OS.";
        public static string ValidaRevisao => "Valida revisão.";
        public static string ValorParcelaDiferenteTotal => "Valor parcela diferente total.";
        public static string ValorParcelaNegativo => "Valor parcela negativo.";
        public static string VendedorInativo => "Vendedor inativo.";
    }
}
