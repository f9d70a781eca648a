/*
 * Records till operations (opening, top-up, withdrawal, closing) as bank movements with their
 * accounting entries, and prints operation slips and closing reports. GerarRegistro checks the
 * operation and sets the amount; for closing it recomputes the amount from treasury balances. It
 * then reserves handles, opens a transaction and writes the till-side movement pair, plus a
 * mirrored pair on banco.BancoCofre unless the operation is an expense. Inside the same
 * transaction it creates or closes the CaixaTerminal row and saves the count rows, then commits
 * and prints. The report methods load CaixaTerminal rows, build a closing model and print it to
 * the printer destination of the till's bank. All methods share _repositorio, whose Clear,
 * BeginTransaction, CommitTransaction and RollBackTransaction calls bound each registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Entity;
using Zalneren.Entity.DTO.CaixaTerminal;
using Zalneren.Entity.Functions;
using System.Data;
using Zalneren.DAL;
using Zalneren.Util;
using Zalneren.Component.Foods.Report.Model;
using Zalneren.Component.Infra.Util;

namespace Zalneren.BLL
{
    public partial class TerminalBll
    {
        /// <summary>
        /// Unit of work used by every method here. GerarRegistro clears it, then opens, commits or
        /// rolls back its transaction, so it holds state across the calls inside one registration.
        /// </summary>
        private EntityManagerBLL _repositorio;
        /// <summary>
        /// These helper BLLs are created for each TerminalBll instance, even when the repository is
        /// passed in through the second constructor.
        /// </summary>
        private UsuarioBLL _usuarioBll = new UsuarioBLL();
        private ConfigBLL _configBll = new ConfigBLL();
        /// <summary>
        /// Reserves the MOV_BANCO and MOVIMENTOS handles that GerarRegistro assigns before
        /// inserting.
        /// </summary>
        private HandleBLL _handleBll = new HandleBLL();

        /// <summary>
        /// Template filled by string formatting: {0} and {1} bound the cancellation moment, built
        /// as CANC_DATA + CANC_HORA. Quantidade and QtdDecimal both carry the cancelled quantity.
        /// Valor is unit value times cancelled quantity, so 3 items at 2.50 give 7.50.
        /// </summary>
        private string queryItensCancelados = @"SELECT	GIP.ITEM_DESCRICAO AS Descricao
		                                                , GIP.QTD_CANCELADA AS Quantidade
		                                                , GIP.QTD_CANCELADA AS QtdDecimal
		                                                , GIP.ITEM_VALOR * GIP.QTD_CANCELADA AS Valor
		                                                , GR2.CODIGO AS CodigoGrupo2
		                                                , GR2.NOME AS DescricaoGrupo2
		                                                , ITE.CODIGO AS CodigoProduto
                                                    FROM G_ITENS_PED GIP
                                                    INNER JOIN ITENS ITE ON ITE.HANDLE = GIP.ITE_HANDLE
                                                    INNER JOIN GRUPOS2 GR2 ON GR2.HANDLE = ITE.GR2_HANDLE
                                                    WHERE (GIP.CANC_DATA + GIP.CANC_HORA) >= '{0}'
                                                      AND (GIP.CANC_DATA + GIP.CANC_HORA) <= '{1}'
                                                    ORDER BY GIP.CANC_DATA + GIP.CANC_HORA DESC";

        /// <summary>
        /// Totals order-item exceptions per description for the notes of the tills listed in {0},
        /// keeping only exceptions whose GR2E.ITE_HANDLE is null. DISTINCT includes the item
        /// handle, so rows repeated by the joins collapse per item. An exception with zero quantity
        /// and zero value counts as one unit. Example: rows (0, 0) and (2, 6) under one description
        /// give QtdCount 2, Quantidade 1 + 2 = 3 and Valor 6.
        /// </summary>
        private string queryExcecoes = @"SELECT
                                                V.Descricao AS Descricao,
                                                COUNT(V.Handle) AS QtdCount, 
                                                SUM(CASE 
                                                        WHEN V.Quantidade = 0 AND V.Valor = 0 THEN 1 
                                                        ELSE V.Quantidade
                                                    END) AS Quantidade,
                                                SUM(V.Valor) AS Valor
                                            FROM (
                                                SELECT DISTINCT
                                                    GR2E.EXCECAO AS Descricao,
                                                    GIPE.QUANTIDADE AS Quantidade,
                                                    GIPE.VALOR * GIPE.QUANTIDADE AS Valor,
                                                    INO.GIP_HANDLE AS Handle
                                                FROM ITENS_NOTA INO
                                                INNER JOIN NOTAS NTA ON NTA.HANDLE = INO.NTA_HANDLE
                                                INNER JOIN G_ITENS_PED_EXCECAO GIPE ON GIPE.GIP_HANDLE = INO.GIP_HANDLE
                                                INNER JOIN GRUPOS2_EXCECOES GR2E ON GR2E.HANDLE = GIPE.EXC_HANDLE
                                                INNER JOIN G_ITENS_PED GIP ON GIP.HANDLE = INO.GIP_HANDLE
                                                INNER JOIN ITENS ITE ON ITE.HANDLE = GIP.ITE_HANDLE
                                                INNER JOIN GRUPOS2 GR2 ON GR2.HANDLE = ITE.GR2_HANDLE
                                                WHERE NTA.CaixaTerminalHandle IN ({0}) 
                                                  AND GR2E.ITE_HANDLE IS NULL
                                            ) AS V
                                            GROUP BY V.Descricao;";

        /// <summary>
        /// Owns a fresh repository, so this instance's transactions stay apart from the caller's.
        /// </summary>
        public TerminalBll()
        {
            this._repositorio = new EntityManagerBLL();
        }

        /// <summary>
        /// Shares the caller's repository, so GerarRegistro's Clear and transaction act on the
        /// caller's pending state too.
        /// </summary>
        public TerminalBll(EntityManagerBLL entityManagerBLL)
        {
            this._repositorio = entityManagerBLL;
        }

        /// <summary>
        /// codigoOperacao is used both as the switch selector and as the OperacoesBancarias handle.
        /// valorInicialCaixa is the movement amount for every code except 1004. caixaAberto must be
        /// the open till when closing, because its bank and opening movement feed the balance
        /// query.
        /// </summary>
        public void GerarRegistro(int codigoOperacao, int handleBanco, int handleFormaPagto, string usuario, DateTime dataHoraAbertura, decimal valorInicialCaixa, string observacao, string cnpjLicenca, List<CaixaTerminalConferenciaDto> listaCaixaTerminalConferencia, CaixaTerminal caixaAberto = null, bool gerenteFechandoCaixa = false, bool ehDespesa = false, LgPlanoctas ctaFinDespesa = null, LgPlanoctas ctaCtbDespesa = null)
        {
            // Lets the catch tell a failure after commit, where nothing can be undone, from one
            // before it.
            bool registroConfirmado = false;
            try
            {
                // Drops previously tracked entities so the loads below read current rows.
                _repositorio.Clear();
                // Falls back to the configured filial when the user has no default filial.
                SigFiliais filialPadraoDoGrupo = _usuarioBll.getFilialPadraoDoUsuario(usuario)
                    ?? this._configBll.getConfig().FilHandle;
                OperacoesBancarias opb = _repositorio.Load<OperacoesBancarias>(codigoOperacao);

                ConfigCaixaTerminal config = this.getConfigCaixaTerminalPorOperacaoBancaria(opb.Handle);
                Bancos banco = _repositorio.Load<Bancos>(handleBanco);
                FormaPagto formaPagto = _repositorio.Load<FormaPagto>(handleFormaPagto);
                List<Operacoes> listaOperacoes = _repositorio.Consultar<Operacoes>(c => c.Codigo > 0).ToList();
                decimal saldoInsercao = valorInicialCaixa;

                if (caixaAberto == null)
                    caixaAberto = new CaixaTerminal();

                // Database server time stamps the insert fields and the closing time. The movement
                // date comes from dataHoraAbertura.
                DateTime dataHoraLocal = FuncoesBLL.getDataHoraAtualBanco();

                // Only codes 1001 to 1004 are validated. Any other code skips validation and
                // records valorInicialCaixa as an entry.
                switch (codigoOperacao)
                {
                    //ABERTURA CAIXA
                    case 1001:
                        this.ValidarAberturaCaixa(banco, usuario, filialPadraoDoGrupo, opb, config, observacao);
                        if (String.IsNullOrEmpty(observacao))
                            observacao = "Abertura de Caixa.".ToUpper();
                        break;
                    //SUPRIMENTO
                    case 1002:
                        this.ValidarSuprimento(banco, usuario, filialPadraoDoGrupo, opb, config, observacao);
                        break;
                    //SANGRIA
                    case 1003:
                        this.ValidarSangria(banco, usuario, filialPadraoDoGrupo, opb, config, observacao, valorInicialCaixa, handleFormaPagto);
                        break;
                    //FECHAMENTO CAIXA
                    case 1004:
                        this.ValidarFechamentoCaixa(banco, usuario, filialPadraoDoGrupo, opb, config, observacao, gerenteFechandoCaixa);

                        if (String.IsNullOrEmpty(observacao))
                            observacao = "Fechamento de Caixa.".ToUpper();

                        // Closing amount equals previous balance plus entries minus exits, for the
                        // till's bank from its opening up to today. Only the first row of each
                        // list is read, and a null list counts as zero. Example: 100 + 250 - 80 =
                        // 270.
                        IList<f_SaldoBancoFormaPagtoAnt> listaSaldoBancoFormaPgtoAnt = TesourariaBLL.SaldoBancoFormaPagamentoAnt(caixaAberto.BanHandle.Handle, caixaAberto.DataHoraAbertura, 0, caixaAberto.MbaHandleAbertura.Handle, 0);
                        IList<f_SaldoBancoFormaPagtoEntradas> listaSaldoBancoFormaPgtoEntradas = TesourariaBLL.SaldoBancoFormaPagamentoEntradas(caixaAberto.BanHandle.Handle, caixaAberto.DataHoraAbertura, dataHoraLocal.Date, 0, caixaAberto.MbaHandleAbertura.Handle, 0);
                        IList<f_SaldoBancoFormaPagtoSaidas> listaSaldoBancoFormaPgtoSaidas = TesourariaBLL.SaldoBancoFormaPagamentoSaidas(caixaAberto.BanHandle.Handle, caixaAberto.DataHoraAbertura, dataHoraLocal.Date, 0, caixaAberto.MbaHandleAbertura.Handle, 0);

                        saldoInsercao = (listaSaldoBancoFormaPgtoAnt != null ? listaSaldoBancoFormaPgtoAnt[0].Saldo : 0)
                                            + (listaSaldoBancoFormaPgtoEntradas != null ? listaSaldoBancoFormaPgtoEntradas[0].Saldo : 0)
                                            - (listaSaldoBancoFormaPgtoSaidas != null ? listaSaldoBancoFormaPgtoSaidas[0].Saldo : 0);

                        break;
                }

                // The handles are reserved before BeginTransaction, so each movement and its
                // mirror know each other's handle when inserted.
                int handleMovBanco = this._handleBll.GeraHandle("MOV_BANCO", 1);
                int handleMovimentos = this._handleBll.GeraHandle("MOVIMENTOS", 1);

                int handleMovBancoDestino = 0;
                int handleMovimentosDestino = 0;

                // An expense has no mirrored pair, so both destination handles stay 0.
                if (!ehDespesa)
                {
                    handleMovBancoDestino = this._handleBll.GeraHandle("MOV_BANCO", 1);
                    handleMovimentosDestino = this._handleBll.GeraHandle("MOVIMENTOS", 1);
                }

                _repositorio.BeginTransaction();

                // Till-side movement. Withdrawal (1003) and closing (1004) are exits "S" from the
                // till and every other code is an entry "E". TransfHandle points to the mirrored
                // movement, or is 0 for an expense.
                MovBanco movBanco = new MovBanco
                {
                    Handle = handleMovBanco,
                    Data = DateTimeUtil.RemoveHoras(dataHoraAbertura),
                    DataConciliacao = DateTimeUtil.RemoveHoras(dataHoraAbertura),
                    FilHandle = filialPadraoDoGrupo,
                    HisHandle = config.HisHandle,
                    IData = DateTimeUtil.RemoveHoras(dataHoraLocal),
                    IHora = DateTimeUtil.RemoveData(dataHoraLocal),
                    IUsu = usuario,
                    TpdocHandle = config.TpdocHandle,
                    FpgtoHandle = formaPagto,
                    Valor = saldoInsercao,
                    BanHandle = banco,
                    Origem = "Tesouraria",
                    OrigemTipo = "CaixaTerminal",
                    ES = codigoOperacao == 1003 || codigoOperacao == 1004 ? "S" : "E",
                    OpbHandle = opb,
                    HisComplemento = observacao,
                    GrgHandle = filialPadraoDoGrupo.GrgHandle,
                    TransfHandle = ehDespesa ? 0 : handleMovBancoDestino
                };

                this._repositorio.InsertAutoTransaction(movBanco);

                // Accounting line for the till movement. An expense uses the passed expense
                // accounts; otherwise the accounts come from banco.BancoCofre, while the mirrored
                // line uses banco's own accounts. First throws if no Operacoes row has Codigo 1,
                // and the catch then rolls everything back.
                Movimentos mov = new Movimentos
                {
                    Handle = handleMovimentos,
                    MbaHandle = movBanco,
                    Data = DateTimeUtil.RemoveHoras(dataHoraAbertura),
                    FilHandle = movBanco.FilHandle,
                    HisHandle = movBanco.HisHandle,
                    IData = DateTimeUtil.RemoveHoras(dataHoraLocal),
                    IHora = DateTimeUtil.RemoveData(dataHoraLocal),
                    IUsu = usuario,
                    LgPctaHandle = ehDespesa ? ctaCtbDespesa : banco.BancoCofre.LgPctaHandle,
                    LgPctaHandleFin = ehDespesa ? ctaFinDespesa : banco.BancoCofre.LgPctaHandleFin,
                    Operacao = listaOperacoes.First(w => w.Codigo == 1),
                    Origem = "Tesouraria",
                    OrigemTipo = "CaixaTerminal",
                    Sequencia = 1,
                    Tipo = "Documento",
                    TpDocHandle = movBanco.TpdocHandle,
                    Valor = movBanco.Valor,
                    HisComplemento = observacao
                };

                _repositorio.InsertAutoTransaction(mov);

                if (!ehDespesa)
                {
                    // Mirrored movement on banco.BancoCofre with the opposite E/S flag and the
                    // same amount. Its TransfHandle points back to handleMovBanco, so the two rows
                    // reference each other.
                    MovBanco movBancoContaFinanceiro = new MovBanco
                    {
                        Handle = handleMovBancoDestino,
                        Data = DateTimeUtil.RemoveHoras(dataHoraAbertura),
                        DataConciliacao = DateTimeUtil.RemoveHoras(dataHoraAbertura),
                        FilHandle = filialPadraoDoGrupo,
                        HisHandle = config.HisHandle,
                        IData = DateTimeUtil.RemoveHoras(dataHoraLocal),
                        IHora = DateTimeUtil.RemoveData(dataHoraLocal),
                        IUsu = usuario,
                        TpdocHandle = config.TpdocHandle,
                        FpgtoHandle = formaPagto,
                        Valor = saldoInsercao,
                        BanHandle = banco.BancoCofre,
                        Origem = "Tesouraria",
                        OrigemTipo = "CaixaTerminal",
                        ES = codigoOperacao == 1003 || codigoOperacao == 1004 ? "E" : "S",
                        OpbHandle = opb,
                        HisComplemento = observacao,
                        GrgHandle = filialPadraoDoGrupo.GrgHandle,
                        TransfHandle = handleMovBanco
                    };

                    _repositorio.InsertAutoTransaction(movBancoContaFinanceiro);

                    // Accounting line for the mirrored movement, using banco's accounts.
                    Movimentos movimentosFinanceiro = new Movimentos
                    {
                        Handle = handleMovimentosDestino,
                        MbaHandle = movBancoContaFinanceiro,
                        Data = DateTimeUtil.RemoveHoras(dataHoraAbertura),
                        FilHandle = movBancoContaFinanceiro.FilHandle,
                        HisHandle = movBancoContaFinanceiro.HisHandle,
                        IData = DateTimeUtil.RemoveHoras(dataHoraLocal),
                        IHora = DateTimeUtil.RemoveData(dataHoraLocal),
                        IUsu = usuario,
                        LgPctaHandle = banco.LgPctaHandle,
                        LgPctaHandleFin = banco.LgPctaHandleFin,
                        Operacao = listaOperacoes.First(w => w.Codigo == 1),
                        Origem = "Tesouraria",
                        OrigemTipo = "CaixaTerminal",
                        Sequencia = 1,
                        Tipo = "Documento",
                        TpDocHandle = movBancoContaFinanceiro.TpdocHandle,
                        Valor = movBancoContaFinanceiro.Valor,
                        HisComplemento = observacao
                    };

                    _repositorio.InsertAutoTransaction(movimentosFinanceiro);
                }

                // The comparison ignores case, and the result is stored on the till both when it
                // opens and when it closes.
                bool sincronizaNotasNoFechamento = new ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "SINCRONIZA_NOTAS_FECHAMENTO").ToUpper() == "SIM";

                switch (codigoOperacao)
                {
                    case 1001:

                        // A new till row is created only on opening, tied to its opening movement.
                        // NomeMaquina takes Environment.UserName.
                        CaixaTerminal caixa = new CaixaTerminal
                        {
                            BanHandle = movBanco.BanHandle,
                            DataHoraAbertura = dataHoraAbertura,
                            MbaHandleAbertura = movBanco,
                            NomeMaquina = Environment.UserName,
                            UsuAbertura = usuario,
                            SincronizaNotasFechamento = sincronizaNotasNoFechamento
                        };

                        _repositorio.InsertAutoTransaction(caixa);
                        // Reassigning caixaAberto makes the count rows below attach to the till
                        // just inserted.
                        caixaAberto = caixa;
                        break;

                    case 1004:

                        // Reloads the till through the repository cleared above so the update
                        // works on a tracked instance, not on the caller's copy.
                        caixaAberto = _repositorio.Load<CaixaTerminal>(caixaAberto.Handle);

                        caixaAberto.DataHoraFechamento = dataHoraLocal;
                        caixaAberto.UsuFechamento = usuario;
                        caixaAberto.MbaHandleFechamento = movBanco;
                        caixaAberto.SincronizaNotasFechamento = sincronizaNotasNoFechamento;

                        _repositorio.UpdateAutoTransaction(caixaAberto, caixaAberto.Handle);
                        break;
                }

                // A count row is written for every DTO on every operation type. For opening, the
                // till saved here is the newly inserted caixa.
                // Condicoes and FormaPagto must exist, or First throws and the whole operation
                // rolls back.
                foreach (CaixaTerminalConferenciaDto conferencia in listaCaixaTerminalConferencia)
                {
                    CaixaTerminalConferencia caixaTerminalConferencia = new CaixaTerminalConferencia();
                    caixaTerminalConferencia.CaixaTerminal = caixaAberto;
                    caixaTerminalConferencia.Condicoes = _repositorio.Consultar<Condicoes>(c => c.Handle == conferencia.CondicoesHandle).First();
                    caixaTerminalConferencia.FormaPagto = _repositorio.Consultar<FormaPagto>(c => c.Handle == conferencia.FormaPagamentoHandle).First();
                    caixaTerminalConferencia.Observacao = string.Empty;
                    caixaTerminalConferencia.ValorCalculado = conferencia.ValorCalculado;
                    caixaTerminalConferencia.ValorInformado = conferencia.ValorInformado;
                    caixaTerminalConferencia.IUsu = usuario;
                    caixaTerminalConferencia.IDataHora = dataHoraLocal;

                    _repositorio.InsertAutoTransaction(caixaTerminalConferencia);
                }

                _repositorio.CommitTransaction();
                registroConfirmado = true;

                // The slip prints only after commit, so a printer failure cannot undo the
                // movement. A failure here reaches the catch, which reports it without calling
                // RollBackTransaction. Closing prints its own summary through the
                // report methods instead.
                if (codigoOperacao != 1004)
                    this.ImprimirProtocoloOperacao(movBanco.Handle, usuario);
            }
            catch (Exception ex)
            {
                // The data is already committed, so no rollback happens; the message tells the
                // user the record exists.
                if (registroConfirmado)
                    throw new Exception("Registro criado, mas o protocolo não foi impresso.\r\n\r\nERRO: " + ex.GetBaseException().Message);
                // Before commit, every insert and update of this call is undone and the original
                // error is kept as the inner exception.
                _repositorio.RollBackTransaction();
                throw new Exception("Erro ao criar registro.", ex);
            }
        }

        /// <summary>
        /// Prints the slip for one movement. The till shown is the user's currently open one from
        /// BuscarCaixaAberto, not one looked up from the movement. The printed moment joins IData's
        /// date with IHora's time of day, so both must be set. The method throws when either the
        /// movement or the open till is missing.
        /// </summary>
        public void ImprimirProtocoloOperacao(int handleMovBanco, string usuario)
        {
            var movBanco = _repositorio.Consultar<MovBanco>(c => c.Handle == handleMovBanco).FirstOrDefault();

            if (movBanco == null)
                throw new Exception("Não foi encontrato registro de movimento para impressão do protocolo.");

            var caixaAberto = this.BuscarCaixaAberto(usuario);

            if (caixaAberto == null)
                throw new Exception("Não foi encontrato caixa aberto para o usuário logado.");

            DateTime dataHoraLocal = FuncoesBLL.getDataHoraAtualBanco();

            var protocoloCaixa = new ProtocoloCaixa
            {
                Caixa = $"{caixaAberto.Handle}",
                DataHora = movBanco.IData.Value.Date + movBanco.IHora.Value.TimeOfDay,
                Observacao = movBanco.HisComplemento,
                Operacao = movBanco.OpbHandle.Descricao,
                Operador = usuario,
                ValorTotal = movBanco.Valor
            };

            new Report.ProtocoloCaixa().Imprimir(protocoloCaixa, caixaAberto.BanHandle.ImpHandle.Destino, "");
        }

        /// <summary>
        /// Report for a single till. Indexing [0] needs the handle to exist, and the printer comes
        /// from that till's bank.
        /// </summary>
        public void ImprimirRelatorioFechamentoCaixa(int caixaTerminalHandle, string usuario, bool visualizarTela)
        {
            List<CaixaTerminal> caixaTerminal = _repositorio.Consultar<CaixaTerminal>(c => c.Handle == caixaTerminalHandle).ToList();
            FechamentoCaixa fechamentoCaixa = this.MontarDadosParaFechamentoCaixa(caixaTerminal, usuario);
            GerarArquivoImpressao(caixaTerminal[0], fechamentoCaixa, visualizarTela);
        }

        /// <summary>
        /// Same flow as the single-till report, but builds the Mod01 model from the handle and
        /// prints with ImprimirMod01.
        /// </summary>
        public void ImprimirRelatorioFechamentoCaixaMod01(int caixaTerminalHandle, string usuario, bool visualizarTela)
        {
            List<CaixaTerminal> caixaTerminal = _repositorio.Consultar<CaixaTerminal>(c => c.Handle == caixaTerminalHandle).ToList();
            FechamentoCaixaMod01 fechamentoCaixa = this.MontarDadosParaFechamentoCaixaMod01(caixaTerminalHandle, usuario);
            GerarArquivoImpressaoMod01(caixaTerminal[0], fechamentoCaixa, visualizarTela);
        }

        /// <summary>
        /// Only closed tills of the bank are read from the database; the date range is applied
        /// afterwards in memory to the opening date, inclusive. With dataInicial at 10:00, a till
        /// opened that day has date midnight, which is before 10:00, so it is left out. Printing
        /// uses the first till's bank, so an empty range makes [0] throw.
        /// </summary>
        public void ImprimirRelatorioFechamentoCaixa(DateTime dataInicial, DateTime dataFinal, int handleBanco, string usuario, bool visualizarTela)
        {
            List<CaixaTerminal> caixaTerminal = _repositorio.Consultar<CaixaTerminal>(c => c.BanHandle.Handle == handleBanco && c.DataHoraFechamento != null).ToList().Where(w => w.DataHoraAbertura.Date >= dataInicial && w.DataHoraAbertura.Date <= dataFinal).ToList();
            FechamentoCaixa fechamentoCaixa = this.MontarDadosParaFechamentoCaixa(caixaTerminal, usuario);
            GerarArquivoImpressao(caixaTerminal[0], fechamentoCaixa, visualizarTela);
        }

        /// <summary>
        /// Summary built from the handle overload and printed with an empty template path, so the
        /// blind-count template check in GerarArquivoImpressao does not apply. FirstOrDefault
        /// returns null for an unknown handle, and the next line then dereferences it.
        /// </summary>
        public void GerarResumoFechamentoCaixa(int caixaTerminalHandle, string usuario, bool visualizarTela)
        {
            FechamentoCaixa fechamentoCaixa = this.MontarDadosParaFechamentoCaixa(caixaTerminalHandle, usuario);

            var caixaTerminal = _repositorio.Consultar<CaixaTerminal>(c => c.Handle == caixaTerminalHandle).ToList().FirstOrDefault();

            var fechamentoCaixaBll = new Report.FechamentoCaixa();
            fechamentoCaixaBll.Imprimir(fechamentoCaixa, caixaTerminal.BanHandle.ImpHandle.Destino, "", visualizarTela);
        }

        /// <summary>
        /// When parameter UTILIZA_CONFERENCIA_CEGA is "SIM" in any case, the closing prints with
        /// modeloFechamentoCaixaConferencia.repx from the application base directory. Otherwise it
        /// passes an empty path, as the other print calls here do.
        /// </summary>
        private static void GerarArquivoImpressao(CaixaTerminal caixaTerminal, FechamentoCaixa fechamentoCaixa, bool visualizarTela)
        {
            var fechamentoCaixaBll = new Report.FechamentoCaixa();

            var utilizaConferenciaCega = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "UTILIZA_CONFERENCIA_CEGA").ToUpper() == "SIM";

            string repFile = "";
            if (utilizaConferenciaCega)
                repFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Foods\\ModeloImpressao\\modeloFechamentoCaixaConferencia.repx");

            fechamentoCaixaBll.Imprimir(fechamentoCaixa, caixaTerminal.BanHandle.ImpHandle.Destino, repFile, visualizarTela);
        }

        /// <summary>
        /// Mod01 layout with an empty template path, sent to the printer destination of the till's
        /// bank.
        /// </summary>
        private static void GerarArquivoImpressaoMod01(CaixaTerminal caixaTerminal, FechamentoCaixaMod01 fechamentoCaixa, bool visualizarTela)
        {
            var fechamentoCaixaBll = new Report.FechamentoCaixa();
            fechamentoCaixaBll.ImprimirMod01(fechamentoCaixa, caixaTerminal.BanHandle.ImpHandle.Destino, "", visualizarTela);
        }
    }
}
