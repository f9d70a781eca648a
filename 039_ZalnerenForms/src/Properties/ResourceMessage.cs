// Message strings of the ERP screens. The first commit names them (ResourceMessage.Key) but does
// not hold the .resx behind them: each text is what its key says, in Portuguese.
namespace Zalneren.Forms.Properties
{
    internal static class ResourceMessage
    {
        public static string AguardeAtualizandoInformacoes => "Aguarde atualizando informações.";
        public static string AguardeSalvandoBackupRemoto => "Aguarde salvando backup remoto.";
        public static string AposAlterarPermissoesTela => "Após alterar permissões tela.";
        public static string ArquivoNaoEncontrado => "Arquivo não encontrado.";
        public static string BloquearDuplPedNLiberado => "Bloquear dupl ped n liberado.";
        public static string BloquearDuplPedido => "Bloquear dupl pedido.";
        public static string CampoObrigatorio => "Campo obrigatório.";
        public static string ConfirmaDuplicarRegistro => "Confirma duplicar registro.";
        public static string ConfirmaExclusaoRegistro => "Confirma exclusão registro.";
        public static string DataInicialMaiorDataFinal => "Data inicial maior data final.";
        public static string DesejaExcluirRegistro => "Deseja excluir registro.";
        public static string DesejaImprimirRelatorioGerencial => "Deseja imprimir relatório gerencial.";
        public static string EntreComUmValor => "Entre com um valor.";
        public static string ExecutavelNaoEncontrado => "Executavel não encontrado.";
        public static string FimProcesso => "Fim processo.";
        public static string NaoExistemRegistrosParaProcessar => "Não existem registros para processar.";
        public static string NaoFoiEncontradoArquivo => "Não foi encontrado arquivo.";
        public static string NaoFoiEncontradoRelatorioParametro => "Não foi encontrado relatório parâmetro.";
        public static string NaoFoiPossivelCriarDiretorio => "Não foi possível criar diretório.";
        public static string NaoFoiPossivelExcluirRegistro => "Não foi possível excluir registro.";
        public static string NaoSeraPermitidaManutencaoRegistro => "Não será permitida manutencao registro.";
        public static string NaoSeraPermitidoCancelarRegistro => "Não será permitido cancelar registro.";
        public static string NaoSeraPermitidoExcluirRegistro => "Não será permitido excluir registro.";
        public static string NotaEstaCancelada => "Nota está cancelada.";
        public static string NotaNaoEstaAutorizada => "Nota não está autorizada.";
        public static string OperacaoAlteracao => "Operação alteração.";
        public static string OperacaoExclusao => "Operação exclusão.";
        public static string OperacaoInclusao => "Operação inclusão.";
        public static string OperacaoNaoPermitidaNaoNFe => "Operação não permitida não n fe.";
        public static string OperacaoNenhuma => "Operação nenhuma.";
        public static string OperacaoVisualizacao => "Operação visualização.";
        public static string PreenchaTodosCamposObrigatorios => "Preencha todos campos obrigatórios.";
        public static string ProcessoExecutadoComSucesso => "Processo executado com sucesso.";
        public static string SelecioneUmRegistro => "Selecione um registro.";
        public static string TudoOkParaImprimir => "Tudo ok para imprimir.";
        public static string ValidaAlteracaoNotaTradeClarion => "Valida alteração nota trade clarion.";
        public static string ValidaDuplOS => "Valida dupl OS.";
        public static string ValidaRevisao => "Valida revisão.";
    }
}
