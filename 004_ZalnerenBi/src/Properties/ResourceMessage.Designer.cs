namespace Zalneren.Bi.Properties {
    /// <summary>
    ///   Uma classe de recurso de tipo de alta segurança, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceMessage {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceMessage() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Zalneren.Bi.Properties.ResourceMessage", typeof(ResourceMessage).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso de tipo de alta segurança.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aguarde, atualizando informações....
        /// </summary>
        internal static string AguardeAtualizandoInformacoes {
            get {
                return ResourceManager.GetString("AguardeAtualizandoInformacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aguarde, carregando informações....
        /// </summary>
        internal static string AguardeCarregandoInformacoes {
            get {
                return ResourceManager.GetString("AguardeCarregandoInformacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aguarde, carregando menu....
        /// </summary>
        internal static string AguardeCarregandoMenu {
            get {
                return ResourceManager.GetString("AguardeCarregandoMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aguarde, carregando registros....
        /// </summary>
        internal static string AguardeCarregandoRegistros {
            get {
                return ResourceManager.GetString("AguardeCarregandoRegistros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aguarde, carregando sistema....
        /// </summary>
        internal static string AguardeCarregandoSistema {
            get {
                return ResourceManager.GetString("AguardeCarregandoSistema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aguarde, executando faturamento....
        /// </summary>
        internal static string AguardeExecutandoFaturamento {
            get {
                return ResourceManager.GetString("AguardeExecutandoFaturamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aguarde, processamento....
        /// </summary>
        internal static string AguardeProcessamento {
            get {
                return ResourceManager.GetString("AguardeProcessamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aguarde, salvando backup remoto....
        /// </summary>
        internal static string AguardeSalvandoBackupRemoto {
            get {
                return ResourceManager.GetString("AguardeSalvandoBackupRemoto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Se forem alteradas as permissões dessa tela, será necessário sair do sistema e entrar novamente.
        /// </summary>
        internal static string AposAlterarPermissoesTela {
            get {
                return ResourceManager.GetString("AposAlterarPermissoesTela", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Apropriação de Crédito.
        /// </summary>
        internal static string ApropriacaoCredito {
            get {
                return ResourceManager.GetString("ApropriacaoCredito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arquivo não encontrado.
        /// </summary>
        internal static string ArquivoNaoEncontrado {
            get {
                return ResourceManager.GetString("ArquivoNaoEncontrado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atenção.
        /// </summary>
        internal static string Atencao {
            get {
                return ResourceManager.GetString("Atencao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atualiza tipos de cotação.
        /// </summary>
        internal static string AtualizaTipoCotacao {
            get {
                return ResourceManager.GetString("AtualizaTipoCotacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aviso.
        /// </summary>
        internal static string Aviso {
            get {
                return ResourceManager.GetString("Aviso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O banco selecionado esta inativo..
        /// </summary>
        internal static string BancoInativo {
            get {
                return ResourceManager.GetString("BancoInativo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Chave de bloqueio exporta.
        /// </summary>
        internal static string BloquearDuplPedido {
            get {
                return ResourceManager.GetString("BloquearDuplPedido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não é permitido ter duplicidade de pedido para clientes com faturamento bloqueado.
        /// </summary>
        internal static string BloquearDuplPedNLiberado {
            get {
                return ResourceManager.GetString("BloquearDuplPedNLiberado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O caminho da pasta das fotos não foi encontrado. Acesse a &quot;Configuração de documentos&quot; e informe o caminho da pasta...
        /// </summary>
        internal static string CaminhoFotoNaoFoiEncontrado {
            get {
                return ResourceManager.GetString("CaminhoFotoNaoFoiEncontrado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Campo obrigatório (informe uma descrição). Título é um campo obrigatório..
        /// </summary>
        internal static string CampoObrigatorio {
            get {
                return ResourceManager.GetString("CampoObrigatorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Este certificado está vencido!.
        /// </summary>
        internal static string CertificadoEstaVencido {
            get {
                return ResourceManager.GetString("CertificadoEstaVencido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Chave de NF-e incompleta!.
        /// </summary>
        internal static string ChaveNFeIncompleta {
            get {
                return ResourceManager.GetString("ChaveNFeIncompleta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CNPJ {0} inválido..
        /// </summary>
        internal static string CnpjCpfInvalido {
            get {
                return ResourceManager.GetString("CnpjCpfInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informe um CNPJ válido..
        /// </summary>
        internal static string CnpjInvalido {
            get {
                return ResourceManager.GetString("CnpjInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A condição está inativa.
        /// </summary>
        internal static string CondicaoInativa {
            get {
                return ResourceManager.GetString("CondicaoInativa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja atualizar os preços dos itens do pedido?.
        /// </summary>
        internal static string ConfirmaAtualizarPrecoPedido {
            get {
                return ResourceManager.GetString("ConfirmaAtualizarPrecoPedido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja atualizar o status de algum registro?.
        /// </summary>
        internal static string ConfirmaAtualizaStatus {
            get {
                return ResourceManager.GetString("ConfirmaAtualizaStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja cancelar este registro?.
        /// </summary>
        internal static string ConfirmaCancelamentoRegistro {
            get {
                return ResourceManager.GetString("ConfirmaCancelamentoRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja duplicar este registro?.
        /// </summary>
        internal static string ConfirmaDuplicarRegistro {
            get {
                return ResourceManager.GetString("ConfirmaDuplicarRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja enviar por email?.
        /// </summary>
        internal static string ConfirmaEnvioEmail {
            get {
                return ResourceManager.GetString("ConfirmaEnvioEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja estornar este registro?.
        /// </summary>
        internal static string ConfirmaEstornoRegistro {
            get {
                return ResourceManager.GetString("ConfirmaEstornoRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja excluir os registros selecionados?.
        /// </summary>
        internal static string ConfirmaExclusaoDosRegistros {
            get {
                return ResourceManager.GetString("ConfirmaExclusaoDosRegistros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja excluir este registro?.
        /// </summary>
        internal static string ConfirmaExclusaoRegistro {
            get {
                return ResourceManager.GetString("ConfirmaExclusaoRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja faturar este registro?.
        /// </summary>
        internal static string ConfirmaFaturamentoRegistro {
            get {
                return ResourceManager.GetString("ConfirmaFaturamentoRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja imprimir o registro atual?.
        /// </summary>
        internal static string ConfirmaImpressaoRegistro {
            get {
                return ResourceManager.GetString("ConfirmaImpressaoRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pedido ser cancelado.
        ///
        ///Deseja continuar?.
        /// </summary>
        internal static string ConfirmarCancelamentoPedido {
            get {
                return ResourceManager.GetString("ConfirmarCancelamentoPedido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Esta cotação já foi gerada e convertida em um pedido!.
        /// </summary>
        internal static string CotacaoGerarPedido {
            get {
                return ResourceManager.GetString("CotacaoGerarPedido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informe um CPF válido valor atual CPF {0}..
        /// </summary>
        internal static string CpfInvalido {
            get {
                return ResourceManager.GetString("CpfInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data final informada fora do período da escrituração ser menor ou igual a data base do sistema..
        /// </summary>
        internal static string DataFinalForaPeriodoSPED {
            get {
                return ResourceManager.GetString("DataFinalForaPeriodoSPED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data inicial informada fora do período da escrituração SPED(definido nas propriedade do sistema)..
        /// </summary>
        internal static string DataInicialForaPeriodoSPED {
            get {
                return ResourceManager.GetString("DataInicialForaPeriodoSPED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data inicial ser menor que a data final.
        /// </summary>
        internal static string DataInicialMaiorDataFinal {
            get {
                return ResourceManager.GetString("DataInicialMaiorDataFinal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valor total do desconto {0} supera o limite de {1}%, dessa forma o pedido será bloqueado para liberação..
        /// </summary>
        internal static string DescontoBloqueio {
            get {
                return ResourceManager.GetString("DescontoBloqueio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja alterar o status do registro atual?.
        /// </summary>
        internal static string DesejaAlterarStatusRegistro {
            get {
                return ResourceManager.GetString("DesejaAlterarStatusRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja confirmar essa operação?.
        /// </summary>
        internal static string DesejaConfirmarOperacao {
            get {
                return ResourceManager.GetString("DesejaConfirmarOperacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja excluir o registro atual?.
        /// </summary>
        internal static string DesejaExcluirRegistro {
            get {
                return ResourceManager.GetString("DesejaExcluirRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja fechar essa tela?.
        /// </summary>
        internal static string DesejaFecharTela {
            get {
                return ResourceManager.GetString("DesejaFecharTela", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja imprimir o extrato?.
        /// </summary>
        internal static string DesejaImprimirExtrato {
            get {
                return ResourceManager.GetString("DesejaImprimirExtrato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja imprimir o extrato de pagamento?.
        /// </summary>
        internal static string DesejaImprimirExtratoPagamento {
            get {
                return ResourceManager.GetString("DesejaImprimirExtratoPagamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja imprimir o relatório gerencial?.
        /// </summary>
        internal static string DesejaImprimirRelatorioGerencial {
            get {
                return ResourceManager.GetString("DesejaImprimirRelatorioGerencial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja ocultar dessa listagem os pedidos de venda que restam excluir?.
        /// </summary>
        internal static string DesejaOcultarPed {
            get {
                return ResourceManager.GetString("DesejaOcultarPed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja processar o balanço selecionado?.
        /// </summary>
        internal static string DesejaProcessarBalanco {
            get {
                return ResourceManager.GetString("DesejaProcessarBalanco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja abortar o processamento do balanço selecionado?.
        /// </summary>
        internal static string DesejaRestaurarBalancoSelecionado {
            get {
                return ResourceManager.GetString("DesejaRestaurarBalancoSelecionado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja restaurar a configuração da grid?.
        /// </summary>
        internal static string DesejaRestaurarConfiguracaoGrid {
            get {
                return ResourceManager.GetString("DesejaRestaurarConfiguracaoGrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja visualizar o relatório de.
        /// </summary>
        internal static string DesejaVisualizarRelatorioDe {
            get {
                return ResourceManager.GetString("DesejaVisualizarRelatorioDe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O diretório não foi encontrado.
        /// </summary>
        internal static string DiretorioNaoEncontrado {
            get {
                return ResourceManager.GetString("DiretorioNaoEncontrado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O documento selecionado não possui saldo para pagar ou receber..
        /// </summary>
        internal static string DocumentoNaoPossuiSaldo {
            get {
                return ResourceManager.GetString("DocumentoNaoPossuiSaldo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Este enquadramento também enquadra nas seguintes contas .
        /// </summary>
        internal static string EnquandramentoContaExistente {
            get {
                return ResourceManager.GetString("EnquandramentoContaExistente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Entre com um valor para filtrar.
        /// </summary>
        internal static string EntreComUmValor {
            get {
                return ResourceManager.GetString("EntreComUmValor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Este registro não possui.
        /// </summary>
        internal static string EsteRegistroNaoPossui {
            get {
                return ResourceManager.GetString("EsteRegistroNaoPossui", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja excluir todos os itens da NF?.
        /// </summary>
        internal static string ExcluirTodosItensNota {
            get {
                return ResourceManager.GetString("ExcluirTodosItensNota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arquivo executável não encontrado.
        /// </summary>
        internal static string ExecutavelNaoEncontrado {
            get {
                return ResourceManager.GetString("ExecutavelNaoEncontrado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Esta filial já utiliza este número para notas do contribuinte no mesmo ano, verifique!.
        /// </summary>
        internal static string ExisteNumeroNota {
            get {
                return ResourceManager.GetString("ExisteNumeroNota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Exportar para.
        /// </summary>
        internal static string ExportarPara {
            get {
                return ResourceManager.GetString("ExportarPara", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Faturamento realizado com sucesso!.
        /// </summary>
        internal static string FaturamentoRealizadoComSucesso {
            get {
                return ResourceManager.GetString("FaturamentoRealizadoComSucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Fim processo.
        /// </summary>
        internal static string FimProcesso {
            get {
                return ResourceManager.GetString("FimProcesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Fuso Horário do Cliente atualizado com sucesso.
        /// </summary>
        internal static string FusoHorarioAtualizado {
            get {
                return ResourceManager.GetString("FusoHorarioAtualizado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Algumas alterações teram efeito na proxima vez que você entrar.
        /// </summary>
        internal static string GridAlteracoesTeraoEfeitoNaProximaVez {
            get {
                return ResourceManager.GetString("GridAlteracoesTeraoEfeitoNaProximaVez", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informe/selecione o caminho do arquivo!.
        /// </summary>
        internal static string InformeCaminhoArquivo {
            get {
                return ResourceManager.GetString("InformeCaminhoArquivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O item esta inativo.
        /// </summary>
        internal static string ItemInativo {
            get {
                return ResourceManager.GetString("ItemInativo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O item.
        /// </summary>
        internal static string ItemSemNcm {
            get {
                return ResourceManager.GetString("ItemSemNcm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Item sem preço.
        /// </summary>
        internal static string ItemSemPreco {
            get {
                return ResourceManager.GetString("ItemSemPreco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a já existe pessoa com a cpf/cnpj selecionada favor utilize, a mesma..
        /// </summary>
        internal static string JaExistePessoaComCpfCnpj {
            get {
                return ResourceManager.GetString("JaExistePessoaComCpfCnpj", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foram encontradas configurações para essa balança..
        /// </summary>
        internal static string LeituraBalancaErro1 {
            get {
                return ResourceManager.GetString("LeituraBalancaErro1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A página não encontrada no endereço http://{0}:{1}..
        /// </summary>
        internal static string LeituraBalancaErro2 {
            get {
                return ResourceManager.GetString("LeituraBalancaErro2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tipo de resposta de leitura inválida..
        /// </summary>
        internal static string LeituraBalancaErro3 {
            get {
                return ResourceManager.GetString("LeituraBalancaErro3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ocorreu uma inexperada ao tentar conectar a balança..
        /// </summary>
        internal static string LeituraBalancaErro4 {
            get {
                return ResourceManager.GetString("LeituraBalancaErro4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Lote informado não pertence ao produto selecionado!.
        /// </summary>
        internal static string LoteEstoqueNaoPertenceAoProduto {
            get {
                return ResourceManager.GetString("LoteEstoqueNaoPertenceAoProduto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Manutenção não permitida, registro com status.
        /// </summary>
        internal static string ManutencaoNaoPermitidaRegistroComStatus {
            get {
                return ResourceManager.GetString("ManutencaoNaoPermitidaRegistroComStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Manutenção não permitida, registro possui.
        /// </summary>
        internal static string ManutencaoNaoPermitidaRegistroPossui {
            get {
                return ResourceManager.GetString("ManutencaoNaoPermitidaRegistroPossui", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Digite o &lt;Número do Pedido&gt; e pressione &lt;ENTER&gt;.
        /// </summary>
        internal static string MensagemBuscaPedido {
            get {
                return ResourceManager.GetString("MensagemBuscaPedido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Digite o &lt;Número do Orçamento&gt; e pressione &lt;ENTER&gt;.
        /// </summary>
        internal static string MensagemBuscaPreOrcamento {
            get {
                return ResourceManager.GetString("MensagemBuscaPreOrcamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A data final do mês de escrituração informada deve ser igual a data base do sistema..
        /// </summary>
        internal static string MesEscrituracaoDataFinal {
            get {
                return ResourceManager.GetString("MesEscrituracaoDataFinal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A data inicial do mês de escrituração informada deve ser o primeiro dia do mês..
        /// </summary>
        internal static string MesEscrituracaoDataInicial {
            get {
                return ResourceManager.GetString("MesEscrituracaoDataInicial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não existem registros para processar.
        /// </summary>
        internal static string NaoExistemRegistrosParaProcessar {
            get {
                return ResourceManager.GetString("NaoExistemRegistrosParaProcessar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foi encontrada a comissao do item..
        /// </summary>
        internal static string NaoFoiEncontradaComissaoItem {
            get {
                return ResourceManager.GetString("NaoFoiEncontradaComissaoItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foi encontrada comissão para o item na tabela de comissão..
        /// </summary>
        internal static string NaoFoiEncontradaComissaoTabelaItem {
            get {
                return ResourceManager.GetString("NaoFoiEncontradaComissaoTabelaItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arquivo {0}{1} não foi encontrado..
        /// </summary>
        internal static string NaoFoiEncontradoArquivo {
            get {
                return ResourceManager.GetString("NaoFoiEncontradoArquivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foi encontrado os parâmetros do relatório atual..
        /// </summary>
        internal static string NaoFoiEncontradoRelatorioParametro {
            get {
                return ResourceManager.GetString("NaoFoiEncontradoRelatorioParametro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foi possível atualizar a comissão..
        /// </summary>
        internal static string NaoFoiPossivelAtualizarComissao {
            get {
                return ResourceManager.GetString("NaoFoiPossivelAtualizarComissao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foi possível criar o diretório.
        /// </summary>
        internal static string NaoFoiPossivelCriarDiretorio {
            get {
                return ResourceManager.GetString("NaoFoiPossivelCriarDiretorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foi possível estornar o registro selecionado..
        /// </summary>
        internal static string NaoFoiPossivelEstornarRegistro {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEstornarRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foi possível excluir o registro selecionado..
        /// </summary>
        internal static string NaoFoiPossivelExcluirRegistro {
            get {
                return ResourceManager.GetString("NaoFoiPossivelExcluirRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foi possível gerar a comissão..
        /// </summary>
        internal static string NaoFoiPossivelGerarComissao {
            get {
                return ResourceManager.GetString("NaoFoiPossivelGerarComissao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foi possível gerar financeiro..
        /// </summary>
        internal static string NaoFoiPossivelGerarFinanceiro {
            get {
                return ResourceManager.GetString("NaoFoiPossivelGerarFinanceiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não será permitida manutenção no registro selecionado .
        /// </summary>
        internal static string NaoSeraPermitidaManutencaoRegistro {
            get {
                return ResourceManager.GetString("NaoSeraPermitidaManutencaoRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não será permitida a execução de operações do pessoa selecionado está bloqueada..
        /// </summary>
        internal static string NaoSeraPermitidaOperacaoComPessoaBloqueada {
            get {
                return ResourceManager.GetString("NaoSeraPermitidaOperacaoComPessoaBloqueada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não será permitida a execução de operações do pessoa selecionado está inativa..
        /// </summary>
        internal static string NaoSeraPermitidaOperacaoComPessoaInativa {
            get {
                return ResourceManager.GetString("NaoSeraPermitidaOperacaoComPessoaInativa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não será permitido cancelar este pedido..
        /// </summary>
        internal static string NaoSeraPermitidoCancelarPedido {
            get {
                return ResourceManager.GetString("NaoSeraPermitidoCancelarPedido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não será permitido cancelar o registro selecionado.
        /// </summary>
        internal static string NaoSeraPermitidoCancelarRegistro {
            get {
                return ResourceManager.GetString("NaoSeraPermitidoCancelarRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não será permitido a conclusão da OS selecionada..
        /// </summary>
        internal static string NaoSeraPermitidoConcluirOS {
            get {
                return ResourceManager.GetString("NaoSeraPermitidoConcluirOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não será permitido a duplicação da OS selecionada..
        /// </summary>
        internal static string NaoSeraPermitidoDuplicarOS {
            get {
                return ResourceManager.GetString("NaoSeraPermitidoDuplicarOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não será permitido o estorno do registro selecionado.
        /// </summary>
        internal static string NaoSeraPermitidoEstornarRegistro {
            get {
                return ResourceManager.GetString("NaoSeraPermitidoEstornarRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não será permitida a exclusão do registro selecionado.
        /// </summary>
        internal static string NaoSeraPermitidoExcluirRegistro {
            get {
                return ResourceManager.GetString("NaoSeraPermitidoExcluirRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não será permitido o Faturamento do Pedido selecionado..
        /// </summary>
        internal static string NaoSeraPermitidoFaturarPedido {
            get {
                return ResourceManager.GetString("NaoSeraPermitidoFaturarPedido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não será permitido o Faturamento do registro selecionado..
        /// </summary>
        internal static string NaoSeraPermitidoFaturarRegistro {
            get {
                return ResourceManager.GetString("NaoSeraPermitidoFaturarRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não será permitido o lançamento desta conta para o título atual..
        /// </summary>
        internal static string NaoSeraPermitidoLancamentoCtaTitulo {
            get {
                return ResourceManager.GetString("NaoSeraPermitidoLancamentoCtaTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não será permitido o lançamento de contas não analiticas no título atual..
        /// </summary>
        internal static string NaoSeraPermitidoLancamentoCtoTitulo {
            get {
                return ResourceManager.GetString("NaoSeraPermitidoLancamentoCtoTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não será permitido informar valor negativo ({0})!.
        /// </summary>
        internal static string NaoSeraPermitidoValorNegativo {
            get {
                return ResourceManager.GetString("NaoSeraPermitidoValorNegativo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A nota selecionada esta cancelada nenhuma ação pode ser executada..
        /// </summary>
        internal static string NotaEstaCancelada {
            get {
                return ResourceManager.GetString("NotaEstaCancelada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A nota selecionada foi excluida com sucesso..
        /// </summary>
        internal static string NotaExcluidaComSucesso {
            get {
                return ResourceManager.GetString("NotaExcluidaComSucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A nota selecionada não esta com status(Autorizada: 100), nenhuma ação pode ser executada.
        /// </summary>
        internal static string NotaNaoEstaAutorizada {
            get {
                return ResourceManager.GetString("NotaNaoEstaAutorizada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Número do registro anterior.
        /// </summary>
        internal static string NumeroRegistroAnterior {
            get {
                return ResourceManager.GetString("NumeroRegistroAnterior", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Opcão disponível apenas para o componente da DevExpress.
        /// </summary>
        internal static string OpcaoDisponivelApenasParaDevExpress {
            get {
                return ResourceManager.GetString("OpcaoDisponivelApenasParaDevExpress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alteração.
        /// </summary>
        internal static string OperacaoAlteracao {
            get {
                return ResourceManager.GetString("OperacaoAlteracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Exclusão.
        /// </summary>
        internal static string OperacaoExclusao {
            get {
                return ResourceManager.GetString("OperacaoExclusao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inclusão.
        /// </summary>
        internal static string OperacaoInclusao {
            get {
                return ResourceManager.GetString("OperacaoInclusao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Operação só permitida para NF-e.
        /// </summary>
        internal static string OperacaoNaoPermitidaNaoNFe {
            get {
                return ResourceManager.GetString("OperacaoNaoPermitidaNaoNFe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nenhuma.
        /// </summary>
        internal static string OperacaoNenhuma {
            get {
                return ResourceManager.GetString("OperacaoNenhuma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Operação permitida apenas para (Status: 100 - Lançamento), verifique!.
        /// </summary>
        internal static string OperacaoPermitidaParaStatus {
            get {
                return ResourceManager.GetString("OperacaoPermitidaParaStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Visualização.
        /// </summary>
        internal static string OperacaoVisualizacao {
            get {
                return ResourceManager.GetString("OperacaoVisualizacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ordem de produção já faturada.
        /// </summary>
        internal static string OrdemProducaoFaturada {
            get {
                return ResourceManager.GetString("OrdemProducaoFaturada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foram encontrados parâmetros para a operação..
        /// </summary>
        internal static string ParametroNaoEncontrado {
            get {
                return ResourceManager.GetString("ParametroNaoEncontrado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Parâmetro precisa ser configurado ({0})!.
        /// </summary>
        internal static string ParametroPrecisaSerConfigurado {
            get {
                return ResourceManager.GetString("ParametroPrecisaSerConfigurado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Parâmetro do Relatório Inválido!.
        /// </summary>
        internal static string ParametroRelatorio {
            get {
                return ResourceManager.GetString("ParametroRelatorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pedido não possui parcelas.
        /// </summary>
        internal static string PedidoNaoPossuiParcela {
            get {
                return ResourceManager.GetString("PedidoNaoPossuiParcela", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pedido: Cliente {0}, já possui o item {1} - {2} informado.
        /// </summary>
        internal static string PedidoPossuiItemRepetido {
            get {
                return ResourceManager.GetString("PedidoPossuiItemRepetido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O pessoa selecionada está bloqueada.
        /// </summary>
        internal static string PessoaBloqueada {
            get {
                return ResourceManager.GetString("PessoaBloqueada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pessoa cartão X.
        /// </summary>
        internal static string PessoaCartaoX {
            get {
                return ResourceManager.GetString("PessoaCartaoX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A pessoa selecionada está inativa.
        /// </summary>
        internal static string PessoaInativa {
            get {
                return ResourceManager.GetString("PessoaInativa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Este plano de conta não foi enquadrado em nenhuma conta do relatório pesquisado.
        /// </summary>
        internal static string PlanoNaoIdentificado {
            get {
                return ResourceManager.GetString("PlanoNaoIdentificado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Existem campos obrigatórios que você ainda não preencheu..
        /// </summary>
        internal static string PreenchaTodosCamposObrigatorios {
            get {
                return ResourceManager.GetString("PreenchaTodosCamposObrigatorios", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Processo abortado.
        /// </summary>
        internal static string ProcessoAbortado {
            get {
                return ResourceManager.GetString("ProcessoAbortado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Processo executado com sucesso..
        /// </summary>
        internal static string ProcessoExecutadoComSucesso {
            get {
                return ResourceManager.GetString("ProcessoExecutadoComSucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Produção já finalizada.
        /// </summary>
        internal static string ProducaoJaFinalizada {
            get {
                return ResourceManager.GetString("ProducaoJaFinalizada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Qtde. Carregar.
        /// </summary>
        internal static string QtdeCarregar {
            get {
                return ResourceManager.GetString("QtdeCarregar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O registro selecionado já foi cancelado..
        /// </summary>
        internal static string RegistroJaFoiCancelado {
            get {
                return ResourceManager.GetString("RegistroJaFoiCancelado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O registro selecionado não possui parcelas.
        /// </summary>
        internal static string RegistroNaoPossuiParcelas {
            get {
                return ResourceManager.GetString("RegistroNaoPossuiParcelas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Este registro não tem origem com a conta corrente do pessoa.
        /// </summary>
        internal static string RegistroNaoTemOrigemContaCorrentePessoa {
            get {
                return ResourceManager.GetString("RegistroNaoTemOrigemContaCorrentePessoa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Este registro não tem origem com nenhum financeiro .
        /// </summary>
        internal static string RegistroNaoTemOrigemFinanceiro {
            get {
                return ResourceManager.GetString("RegistroNaoTemOrigemFinanceiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Este registro não tem origem com nenhuma nota fiscal .
        /// </summary>
        internal static string RegistroNaoTemOrigemNota {
            get {
                return ResourceManager.GetString("RegistroNaoTemOrigemNota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Número do Renavam inválido, Renavam precisa conter 11 dígitos.
        /// </summary>
        internal static string RenavamComMenosDigitos {
            get {
                return ResourceManager.GetString("RenavamComMenosDigitos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Reserva confirma, operação não permitida .
        /// </summary>
        internal static string ReservaConfirmadaOperacaoNaoPermitida {
            get {
                return ResourceManager.GetString("ReservaConfirmadaOperacaoNaoPermitida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecione um registro..
        /// </summary>
        internal static string SelecioneUmRegistro {
            get {
                return ResourceManager.GetString("SelecioneUmRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O sistema não usa o modulo.
        /// </summary>
        internal static string SistemaNaoUsaModulo {
            get {
                return ResourceManager.GetString("SistemaNaoUsaModulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O sistema não é configurado para leitura de balança..
        /// </summary>
        internal static string SistemaNaoUtilizaLeituraPesoBalanca {
            get {
                return ResourceManager.GetString("SistemaNaoUtilizaLeituraPesoBalanca", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja substituir o arquivo:.
        /// </summary>
        internal static string SubstituirArquivo {
            get {
                return ResourceManager.GetString("SubstituirArquivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Download de arquivo finalizado com sucesso!.
        /// </summary>
        internal static string SucessoDownload {
            get {
                return ResourceManager.GetString("SucessoDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tamanho do CPF/CNPJ incorreto escolha CPF para caracteres até 11 ou CNPJ para caracteres acima de 11..
        /// </summary>
        internal static string TamanhoCpfCnpjIncorreto {
            get {
                return ResourceManager.GetString("TamanhoCpfCnpjIncorreto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tudo ok para imprimir.
        /// </summary>
        internal static string TudoOkParaImprimir {
            get {
                return ResourceManager.GetString("TudoOkParaImprimir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Usuário não pode executar esta ação.
        /// </summary>
        internal static string UsuarioNaoPodeExecutarAcao {
            get {
                return ResourceManager.GetString("UsuarioNaoPodeExecutarAcao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O usuário atual não possuí filial padrão!.
        /// </summary>
        internal static string UsuarioNaoPossuiFilialPadrao {
            get {
                return ResourceManager.GetString("UsuarioNaoPossuiFilialPadrao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Esta nota está sendo enviado pelo app TradeClarion... espere um pouco e tente novamente!.
        /// </summary>
        internal static string ValidaAlteracaoNotaTradeClarion {
            get {
                return ResourceManager.GetString("ValidaAlteracaoNotaTradeClarion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A OS foi faturada, qualquer alteração realizada no do pedido será desconsiderada!.
        /// </summary>
        internal static string ValidaAlteracaoOS {
            get {
                return ResourceManager.GetString("ValidaAlteracaoOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Menor que a data base!.
        /// </summary>
        internal static string ValidaDataMenorQueDataBase {
            get {
                return ResourceManager.GetString("ValidaDataMenorQueDataBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Esse pessoa já possui uma Ordem de Serviço com status &apos;Lançada&apos;, verifique..
        /// </summary>
        internal static string ValidaDuplOS {
            get {
                return ResourceManager.GetString("ValidaDuplOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Se houver uma nota referente a esse Pedido, aqui poderá ser excluída apenas a movimentação estoque, nada mais!.
        /// </summary>
        internal static string ValidaExclusaoPedidoOS {
            get {
                return ResourceManager.GetString("ValidaExclusaoPedidoOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foi possível adicionar este registro, pois ele ultrapassa o limite de fluxo de caixa..
        /// </summary>
        internal static string ValidaInclusaoFluxoCaixaLimite {
            get {
                return ResourceManager.GetString("ValidaInclusaoFluxoCaixaLimite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Por favor defina qual revisão esse item pertence!.
        /// </summary>
        internal static string ValidaRevisao {
            get {
                return ResourceManager.GetString("ValidaRevisao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não será possível editar o Pedido quando a situação for &quot;atendido&quot;.
        /// </summary>
        internal static string ValidaSituacaoPedido {
            get {
                return ResourceManager.GetString("ValidaSituacaoPedido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valor total dos enquadramento diferem do valor lançado não será possível fechar essa tela, verifique!.
        /// </summary>
        internal static string ValidaTotalEnquadramentos {
            get {
                return ResourceManager.GetString("ValidaTotalEnquadramentos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O desconto selecionado para {0} parcela(s) , ultrapassou o valor da Pacerla. Valor disponível {1}.
        /// </summary>
        internal static string ValorCampoNaoPodeSerMenorQueCampo {
            get {
                return ResourceManager.GetString("ValorCampoNaoPodeSerMenorQueCampo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O valor total das parcelas {0} difere do valor da nota {1}, edite o valor das parcelas para ajustar o valor antes de salvar o registro..
        /// </summary>
        internal static string ValorParcelaDiferenteTotal {
            get {
                return ResourceManager.GetString("ValorParcelaDiferenteTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O valor total das parcelas de Produtos {0} diferente do valor dos produtos {1} verifique!.
        /// </summary>
        internal static string ValorParcelaDiferenteTotalOS {
            get {
                return ResourceManager.GetString("ValorParcelaDiferenteTotalOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O valor total da(s) parcela(s) estão negativo(s)!.
        /// </summary>
        internal static string ValorParcelaNegativo {
            get {
                return ResourceManager.GetString("ValorParcelaNegativo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valor total das parcelas diferem do valor dos produtos não será possível fechar essa tela, verifique!.
        /// </summary>
        internal static string ValorParcelasDifereProdutos {
            get {
                return ResourceManager.GetString("ValorParcelasDifereProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valor total das parcelas diferem do valor dos serviços não será possível fechar essa tela, verifique!.
        /// </summary>
        internal static string ValorParcelasDifereServico {
            get {
                return ResourceManager.GetString("ValorParcelasDifereServico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O veículo selecionado está inativo.
        /// </summary>
        internal static string VeiculoInativo {
            get {
                return ResourceManager.GetString("VeiculoInativo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O vendedor selecionado está inativo.
        /// </summary>
        internal static string VendedorInativo {
            get {
                return ResourceManager.GetString("VendedorInativo", resourceCulture);
            }
        }
    }
}
