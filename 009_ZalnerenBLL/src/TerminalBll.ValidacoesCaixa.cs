/*
 * Validates the cash register operations (opening, supply, withdrawal and closing), finds the open
 * register for the current session, and builds the data for the closing report. Each Validar
 * method runs its checks in a fixed order, stops at the first one that fails, and rethrows that
 * failure wrapped in an outer exception that names the operation. Which open register counts as
 * the caller's depends on ParametrosBLL.getModeloCaixaTerminal(), on the usuario argument and on
 * Environment.UserName, which is compared with CaixaTerminal.NomeMaquina. The withdrawal check
 * uses BuscarCaixaAberto and TesourariaBLL balance queries to refuse amounts above the register
 * balance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Zalneren.Component.Foods.Report.Model;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Enum;
using Zalneren.Entity.Functions;

namespace Zalneren.BLL
{
    public partial class TerminalBll
    {
        /// <summary>
        /// Loads the register with this handle into a list and passes it to the overload that takes
        /// a list of registers, which montarDadosEnvioCaixa also uses. The list is empty when no
        /// register has the handle.
        /// </summary>
        private FechamentoCaixa MontarDadosParaFechamentoCaixa(int caixaTerminalHandle, string usuario)
        {
            var caixaTerminal = _repositorio.Consultar<CaixaTerminal>(c => c.Handle == caixaTerminalHandle).ToList();
            return MontarDadosParaFechamentoCaixa(caixaTerminal, usuario);
        }

        /// <summary>
        /// Builds the "Mod01" closing report: a header taken from the register, the sales
        /// installments, and the bank movements since opening, each with totals per payment form.
        /// First() throws InvalidOperationException when no register has the given handle.
        /// </summary>
        private FechamentoCaixaMod01 MontarDadosParaFechamentoCaixaMod01(int caixaTerminalHandle, string usuario)
        {
            var caixaTerminal = _repositorio.Consultar<CaixaTerminal>(c => c.Handle == caixaTerminalHandle).ToList().First();

            var fechamentoCaixa = new FechamentoCaixaMod01
            {
                Data = caixaTerminal.DataHoraAbertura.ToShortDateString(),
                Numero = caixaTerminal.Handle,
                Empresa = caixaTerminal.BanHandle.FilHandle.Nome
            };

            var sql = new StringBuilder();

            sql.AppendLine("SELECT	NTA.PESSOA_NOME AS Descricao ");
            sql.AppendLine("         , F.DESCRICAO AS FormaPagamento ");
            // Shows the installment as "number/total". The subquery counts every installment of
            // the same note, so installment 2 of a note with 3 installments gives "2/3".
            sql.AppendLine("         , CAST(NTAP.PARCELA AS VARCHAR) + '/' + (SELECT CAST(COUNT(HANDLE) AS VARCHAR) ");
            sql.AppendLine("             FROM NOTA_PARC NTAP1 WHERE NTAP1.NTA_HANDLE = NTA.HANDLE) AS Parcela ");
            sql.AppendLine("         , NTAP.VALOR AS Valor ");
            sql.AppendLine("         , NTA.NUMERO AS Numero ");
            sql.AppendLine("   FROM NOTA_PARC NTAP ");
            sql.AppendLine("  INNER JOIN NOTAS NTA ON NTAP.NTA_HANDLE = NTA.HANDLE ");
            // LEFT JOINs keep installments that have no condition or payment form; FormaPagamento
            // is then null for those rows.
            sql.AppendLine("   LEFT JOIN CONDICOES CND ON CND.HANDLE = NTAP.CND_HANDLE ");
            sql.AppendLine("   LEFT JOIN FORMA_PAGTO F ON F.HANDLE = CND.FPGTO_HANDLE ");
            // {0} is filled in by string.Format with the register handle. Cancelled notes
            // (CANC_DATA set) are left out.
            sql.AppendLine("  WHERE NTA.CAIXATERMINALHANDLE = {0} AND NTA.CANC_DATA IS NULL ");
            sql.AppendLine("  ORDER BY NTAP.NTA_HANDLE, NTAP.HANDLE");

            var vendas = _repositorio.CreateQuery<FechamentoCaixaVendasDto>(string.Format(sql.ToString(), caixaTerminal.Handle), new Dictionary<string, NHibernate.Type.IType>(), new Dictionary<string, object>());

            // Groups the sales rows by payment form and sums their values. For example, two cash
            // installments of 10 and 15 become one row of 25. Rows with a null payment form make
            // up their own group.
            var vendasOrdenadas = vendas.GroupBy(vp => vp.FormaPagamento).OrderBy(totalizacao => totalizacao.Key).Select(totalizacao =>
                new FechamentoCaixaVendasDto
                {
                    FormaPagamento = totalizacao.Key,
                    Valor = totalizacao.Sum(s => s.Valor)
                }).OrderBy(y => y.Descricao).ToList();

            sql = new StringBuilder();
            // For operations with a handle above 1000 the operation description is shown;
            // otherwise the movement's person name is shown.
            sql.AppendLine("SELECT CASE WHEN OP.HANDLE > 1000 THEN OP.DESCRICAO ELSE MBA.PESSOA_NOME END AS Descricao ");
            sql.AppendLine("     , ISNULL(F.DESCRICAO, '') AS FormaPagamento ");
            // Takes the installment text from the first RECPAG linked through MOVIMENTOS,
            // formatted as "installment/quantity", and falls back to an empty string when there is
            // no link.
            sql.AppendLine("     , ISNULL((SELECT TOP 1 CAST(CAST(R.DOCPARC AS INT) AS varchar) + '/' + CAST(R.QUANT_PARC AS VARCHAR) ");
            sql.AppendLine("     FROM MOVIMENTOS M INNER JOIN RECPAG R ON R.HANDLE = M.R_P_HANDLE WHERE M.MBA_HANDLE = MBA.HANDLE), '') AS Parcela ");
            // Entries ('E') keep their sign and every other movement is negated, so summing gives
            // the net balance. For example, an entry of 100 and an exit of 30 sum to 70.
            sql.AppendLine("     , CASE WHEN MBA.E_S = 'E' THEN MBA.VALOR ELSE MBA.VALOR * -1 END AS Valor ");
            sql.AppendLine("     , MBA.HIS_COMPLEMENTO AS Complemento ");
            sql.AppendLine("     , MBA.DATA AS Data ");
            sql.AppendLine("     , MBA.I_HORA AS Hora ");
            sql.AppendLine(" FROM MOV_BANCO MBA ");
            sql.AppendLine(" INNER JOIN OPERACOES_BANCARIAS OP ON OP.HANDLE = MBA.OPB_HANDLE ");
            sql.AppendLine(" LEFT JOIN FORMA_PAGTO F ON F.HANDLE = MBA.FPGTO_HANDLE ");
            // Limits the result to the register's bank and to movements from the opening movement
            // handle onward.
            sql.AppendLine(" WHERE MBA.BAN_HANDLE = {0} ");
            sql.AppendLine(" AND MBA.HANDLE >= {1}");
            // The upper bound is added only when the register has a closing movement, so an open
            // register includes every later movement of its bank.
            if (caixaTerminal.MbaHandleFechamento != null)
                sql.AppendLine(" AND MBA.HANDLE <= " + caixaTerminal.MbaHandleFechamento.Handle);

            // {0} becomes the bank handle and {1} the opening movement handle.
            var extratoCaixa = _repositorio.CreateQuery<FechamentoCaixaExtratoDto>(string.Format(sql.ToString(), caixaTerminal.BanHandle.Handle, caixaTerminal.MbaHandleAbertura.Handle), new Dictionary<string, NHibernate.Type.IType>(), new Dictionary<string, object>());
            
            // Rows whose trimmed description is "Fechamento" are dropped before grouping, so the
            // closing movement is kept out of the totals. A null description is treated as empty.
            var extratoOrdenado = extratoCaixa.Where(w => (w.Descricao ?? "").Trim() != "Fechamento").GroupBy(vp => vp.FormaPagamento).OrderBy(totalizacao => totalizacao.Key).Select(totalizacao =>
                new FechamentoCaixaExtratoDto
                {
                    FormaPagamento = totalizacao.Key,
                    Valor = totalizacao.Sum(s => s.Valor)
                }).OrderBy(y => y.Descricao).ToList();

            // Vendas keeps every sales row, while ExtratoCaixa uses the same "Fechamento" filter
            // as its summary.
            fechamentoCaixa.Vendas = vendas;
            fechamentoCaixa.ResumoVendas = vendasOrdenadas;
            fechamentoCaixa.ExtratoCaixa = extratoCaixa.Where(w => (w.Descricao ?? "").Trim() != "Fechamento").ToList();
            fechamentoCaixa.ResumoExtratoCaixa = extratoOrdenado;

            return fechamentoCaixa;
        }

        /// <summary>
        /// Checks the preconditions for opening a register. Any exception raised inside, including
        /// one from ValidarCaixaTerminal or PossuiCaixaAberto, is rethrown as "Erro ao validar
        /// abertura de caixa." with the original as InnerException.
        /// </summary>
        public void ValidarAberturaCaixa(Bancos banco, string usuario, SigFiliais filial, OperacoesBancarias operacaoBancaria, ConfigCaixaTerminal config, string observacao)
        {
            try
            {
                if (banco == null) throw new Exception("Não foi informado banco para abertura do caixa.");
                // Only banks whose Tipo is "3" pass; any other value, including null, is refused.
                if (banco.Tipo != "3") throw new Exception("Banco não permitido para esta operação.");
                // Refuses when ValidarCaixaTerminal finds an open register for this bank, or any
                // open register at all under the CAIXA_POR_BANCO model.
                if (ValidarCaixaTerminal(banco)) throw new Exception("Sistema já possui um caixa aberto para este 'Caixa Terminal' [" + banco.Nome + "]. Operação não permitida!");
                // Opening is also refused when PossuiCaixaAberto already finds an open register
                // for this machine or user, depending on the model.
                if (PossuiCaixaAberto(usuario)) throw new Exception(string.Format("Usuário já possui um caixa aberto para esta máquina. . Operação não permitida!"));
                if (operacaoBancaria == null) throw new Exception("Não foi encontrado a operação 'Abertura de Caixa'.");
                if (config == null) throw new Exception("O sistema não possui um registro de configuração de abertura de caixa.");
                if (filial == null) throw new Exception("Não foi encontrado configuração de filial para o usuário.");
                // A printer with a non-empty path is required because a protocol is printed for
                // the operation.
                if (banco.ImpHandle == null) throw new Exception("Não foi encontrato uma impressora para impressão do protocolo.");
                if (string.IsNullOrEmpty(banco.ImpHandle.Caminho)) throw new Exception("Impressora selecionada para impressão do protocolo não possui um caminho configurado.");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao validar abertura de caixa.", ex);
            }
        }

        /// <summary>
        /// Unlike opening, a supply requires the caller to already have an open register and a
        /// non-empty observation. Failures are wrapped in "Erro ao validar suprimento.".
        /// </summary>
        public void ValidarSuprimento(Bancos banco, string usuario, SigFiliais filial, OperacoesBancarias operacaoBancaria, ConfigCaixaTerminal config, string observacao)
        {
            try
            {
                if (banco == null) throw new Exception("Não foi informado banco para suprimento do caixa.");
                if (banco.Tipo != "3") throw new Exception("Banco não permitido para esta operação.");
                if (!PossuiCaixaAberto(usuario)) throw new Exception("Usuário não possui um caixa aberto para esta máquina.");
                if (operacaoBancaria == null) throw new Exception("Não foi encontrado a operação 'Suprimento'.");
                if (config == null) throw new Exception("O sistema não possui um registro de configuração de suprimento.");
                if (filial == null) throw new Exception("Não foi encontrado configuração de filial para o usuário.");
                if (string.IsNullOrEmpty(observacao)) throw new Exception("Não foi informado uma observação para o suprimento de caixa.");
                if (banco.ImpHandle == null) throw new Exception("Não foi encontrato uma impressora para impressão do protocolo.");
                if (string.IsNullOrEmpty(banco.ImpHandle.Caminho)) throw new Exception("Impressora selecionada para impressão do protocolo não possui um caminho configurado.");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao validar suprimento.", ex);
            }
        }

        /// <summary>
        /// Runs the same checks as the supply, then refuses withdrawals larger than the current
        /// balance of the given payment form in the open register. Failures are wrapped in "Erro ao
        /// validar sangria.".
        /// </summary>
        public void ValidarSangria(Bancos banco, string usuario, SigFiliais filial, OperacoesBancarias operacaoBancaria, ConfigCaixaTerminal config, string observacao, decimal valor, int formaPagamento)
        {
            try
            {
                if (banco == null) throw new Exception("Não foi informado banco para sangria do caixa.");
                if (banco.Tipo != "3") throw new Exception("Banco não permitido para esta operação.");
                if (!PossuiCaixaAberto(usuario)) throw new Exception("Usuário não possui um caixa aberto para esta máquina.");
                if (operacaoBancaria == null) throw new Exception("Não foi encontrado a operação 'Sangria'.");
                if (config == null) throw new Exception("O sistema não possui um registro de configuração de sangria.");
                if (filial == null) throw new Exception("Não foi encontrado configuração de filial para o usuário.");
                if (string.IsNullOrEmpty(observacao)) throw new Exception("Não foi informado uma observação para sangria de caixa.");
                if (banco.ImpHandle == null) throw new Exception("Não foi encontrato uma impressora para impressão do protocolo.");
                if (string.IsNullOrEmpty(banco.ImpHandle.Caminho)) throw new Exception("Impressora selecionada para impressão do protocolo não possui um caminho configurado.");

                // Verifica se o valor informado para sangria é maior que o saldo do caixa atual
                var dataAtual = FuncoesBLL.getDataHoraAtualBanco();
                var usuarioSistema = Environment.UserName;
                // BuscarCaixaAberto throws CaixaAbertoException when nothing is found, and this
                // handler wraps that exception like the others.
                var caixaTerminal = BuscarCaixaAberto(usuario);
                // When the register has no closing movement yet, 0 is passed as the closing
                // movement handle.
                var mbaFechamento = caixaTerminal.MbaHandleFechamento?.Handle ?? 0;
                var saldoAnterior = TesourariaBLL.SaldoBancoFormaPagamentoAnt(caixaTerminal.BanHandle.Handle, caixaTerminal.DataHoraAbertura, formaPagamento, caixaTerminal.MbaHandleAbertura.Handle, mbaFechamento);
                var entradas = TesourariaBLL.SaldoBancoFormaPagamentoEntradas(caixaTerminal.BanHandle.Handle, caixaTerminal.DataHoraAbertura, dataAtual.Date, formaPagamento, caixaTerminal.MbaHandleAbertura.Handle, mbaFechamento);
                var safidas = TesourariaBLL.SaldoBancoFormaPagamentoSaidas(caixaTerminal.BanHandle.Handle, caixaTerminal.DataHoraAbertura, dataAtual.Date, formaPagamento, caixaTerminal.MbaHandleAbertura.Handle, mbaFechamento);
                // Balance = previous balance + entries − exits, each read from the first row
                // returned, with a null result counted as 0. With 50 before, 200 in and 80 out the
                // balance is 170: a withdrawal of 170 passes and 180 is refused.
                var saldoCaixa = (saldoAnterior != null ? saldoAnterior[0].Saldo : 0) + ((entradas != null ? entradas[0].Saldo : 0) - (safidas != null ? safidas[0].Saldo : 0));
                if (valor > saldoCaixa) throw new Exception("Valor informado para sangria de caixa não pode ser maior que o saldo em caixa.");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao validar sangria.", ex);
            }
        }

        /// <summary>
        /// Checks the preconditions for closing a register. When gerenteFechandoCaixa is true, the
        /// check that the caller has an open register is skipped. Failures are wrapped in "Erro ao
        /// validar fechamento de caixa.".
        /// </summary>
        public void ValidarFechamentoCaixa(Bancos banco, string usuario, SigFiliais filial, OperacoesBancarias operacaoBancaria, ConfigCaixaTerminal config, string observacao, bool gerenteFechandoCaixa = false)
        {
            try
            {
                if (banco == null) throw new Exception("Não foi informado banco para fechamento do caixa.");
                if (banco.Tipo != "3") throw new Exception("Banco não permitido para esta operação.");
                if (!gerenteFechandoCaixa)
                    if (!PossuiCaixaAberto(usuario))
                        throw new Exception("Usuário não possui um caixa aberto para esta máquina.");
                if (operacaoBancaria == null) throw new Exception("Não foi encontrado a operação 'Fechamento de Caixa'.");
                if (config == null) throw new Exception("O sistema não possui um registro de configuração de fechamento de caixa.");
                if (filial == null) throw new Exception("Não foi encontrado configuração de filial para o usuário.");
                if (banco.ImpHandle == null) throw new Exception("Não foi encontrato uma impressora para impressão do protocolo.");
                if (string.IsNullOrEmpty(banco.ImpHandle.Caminho)) throw new Exception("Impressora selecionada para impressão do protocolo não possui um caminho configurado.");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao validar fechamento de caixa.", ex);
            }
        }

        /// <summary>
        /// Returns the caller's open register (no DataHoraFechamento). When the register module is
        /// disabled it returns a new, empty CaixaTerminal without querying. Machine and user names
        /// are compared case-insensitively through ToLower. Any other model, such as
        /// CAIXA_POR_BANCO, applies no filter and returns the first open register.
        /// </summary>
        public CaixaTerminal BuscarCaixaAberto(string usuario)
        {
            var utilizaCaixaTerminal = ParametrosBLL.getUtilizaModuloCaixaTerminal();
            if (!utilizaCaixaTerminal) return new CaixaTerminal();
            var nomeMaquina = Environment.UserName;
            var query = _repositorio.Consultar<CaixaTerminal>(c => c.DataHoraFechamento == null);
            switch (ParametrosBLL.getModeloCaixaTerminal())
            {
                case ModeloCaixaTerminalEnum.CAIXA_POR_MAQUINA:
                    query = query.Where(w => w.NomeMaquina.ToLower().Equals(nomeMaquina.ToLower()));
                    break;
                case ModeloCaixaTerminalEnum.CAIXA_POR_USUARIO:
                    query = query.Where(w => w.UsuAbertura.ToLower().Equals(usuario.ToLower()));
                    break;
                case ModeloCaixaTerminalEnum.CAIXA_POR_MAQUINA_USUARIO:
                    query = query.Where(w => w.NomeMaquina.ToLower().Equals(nomeMaquina.ToLower()) && w.UsuAbertura.ToLower().Equals(usuario.ToLower()));
                    break;
                default:
                    break;
            }
            if (query.Any()) return query.First();
            // Reached only when the filtered query is empty, so callers must be ready for
            // CaixaAbertoException.
            throw new Zalneren.Util.Excecoes.CaixaAbertoException("Não foi encontrado um caixa aberto no sistema.");
        }

        /// <summary>
        /// Reports whether an open register matches the caller, without checking whether the module
        /// is enabled. Unlike BuscarCaixaAberto, CAIXA_POR_MAQUINA_USUARIO filters by machine only
        /// here, so a register opened by another user on the same machine counts. Any other model
        /// counts every open register.
        /// </summary>
        public bool PossuiCaixaAberto(string usuario)
        {
            var nomeMaquina = Environment.UserName;
            var query = _repositorio.Consultar<CaixaTerminal>(c => c.DataHoraFechamento == null);
            switch (ParametrosBLL.getModeloCaixaTerminal())
            {
                case ModeloCaixaTerminalEnum.CAIXA_POR_MAQUINA:
                case ModeloCaixaTerminalEnum.CAIXA_POR_MAQUINA_USUARIO:
                    query = query.Where(w => w.NomeMaquina.ToLower().Equals(nomeMaquina.ToLower()));
                    break;
                case ModeloCaixaTerminalEnum.CAIXA_POR_USUARIO:
                    query = query.Where(w => w.UsuAbertura.ToLower().Equals(usuario.ToLower()));
                    break;
                default:
                    break;
            }
            return query.Select(s => s.Handle).Any();
        }

        /// <summary>
        /// True when any register has no closing date, whatever the model, machine or user. All
        /// such rows are loaded into a list first.
        /// </summary>
        public bool ExisteAlgumCaixaAberto()
        {
            var query = _repositorio.Consultar<CaixaTerminal>(x => x.DataHoraFechamento == null).ToList();
            return query.Any();
        }

        /// <summary>
        /// Under CAIXA_POR_BANCO every open register counts; under any other model only open
        /// registers of the given bank count. The banco argument is read only in that other-model
        /// branch.
        /// </summary>
        public bool ValidarCaixaTerminal(Bancos banco)
        {
            var query = _repositorio.Consultar<CaixaTerminal>(c => c.DataHoraFechamento == null);
            switch (ParametrosBLL.getModeloCaixaTerminal())
            {
                case ModeloCaixaTerminalEnum.CAIXA_POR_BANCO:
                    break;
                default:
                    query = query.Where(w => w.BanHandle.Handle == banco.Handle);
                    break;
            }
            return query.Select(s => s.Handle).Any();
        }

        /// <summary>
        /// Returns the single configuration linked to the bank operation, or null when there is
        /// none. More than one match throws, and the message shows the first match's OpbHandle
        /// through its string conversion.
        /// </summary>
        public ConfigCaixaTerminal getConfigCaixaTerminalPorOperacaoBancaria(int handleOperacaoBancaria)
        {
            var lista = _repositorio.Consultar<ConfigCaixaTerminal>(x => x.OpbHandle.Handle == handleOperacaoBancaria).ToList();
            if (lista.Count() > 1)
                throw new Exception("O sistema possui mais de um registro de configuração de caixa para a operação = " + lista[0].OpbHandle + ".");
            return lista.Count > 0 ? lista[0] : null;
        }

        /// <summary>
        /// Public entry point that forwards the list of registers to the private closing-data
        /// builder and returns its result unchanged.
        /// </summary>
        public FechamentoCaixa montarDadosEnvioCaixa(List<CaixaTerminal> caixaTerminalHandle, string usuario)
        {
            var caixaMontado = MontarDadosParaFechamentoCaixa(caixaTerminalHandle, usuario);
            return caixaMontado;
        }
    }
}
