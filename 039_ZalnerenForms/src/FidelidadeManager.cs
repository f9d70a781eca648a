/*
 * Writes loyalty ledger entries for notes and reads loyalty balances. Credits ("E") come from a
 * note's non-redemption items, redemption debits ("S") come from its redemption items, and a
 * reversal re-inserts a note's credit as a debit. Each operation inserts through EntityManagerBLL,
 * passes the entry to SyncFidelidadeContaCorrente, and records the outcome in LogHelper. Errors
 * are caught and logged, never rethrown. Every entry references the single Fidelidade record
 * loaded in the constructor. The shared informacoesLog dictionary is cleared at the start of each
 * call.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Util.PedidosWhatsApp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Forms
{
    public class FidelidadeManager
    {
        private readonly EntityManagerBLL managerBLL;
        /// <summary>
        /// Loaded once per instance. If no row exists it is null, so GerarCredito fails on
        /// fidelidade.Regra and logs a failure instead of inserting.
        /// </summary>
        private readonly Entity.Fidelidade fidelidade;
        private readonly LogHelper log;
        private readonly SyncFidelidadeContaCorrente syncFidelidadeContaCorrente;

        /// <summary>
        /// Filled with Add, which throws on a repeated key, so each method clears it before adding
        /// its own keys.
        /// </summary>
        private Dictionary<string, string> informacoesLog;

        public FidelidadeManager(EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;

            // Picks the Fidelidade row with the highest Handle.
            fidelidade = managerBLL.Consultar<Entity.Fidelidade>(c => c.Handle > 0)
                .OrderByDescending(o => o.Handle)
                .FirstOrDefault();

            log = new LogHelper("Fidelidade");
            informacoesLog = new Dictionary<string, string>();
            syncFidelidadeContaCorrente = new SyncFidelidadeContaCorrente();
        }

        public void EstornarCredito(List<HandleNotaDto> listHandleNotas)
        {
            // Notes are processed one by one. The single-note overload catches its own errors, so
            // one bad note does not stop the rest.
            foreach (var handleNotaDto in listHandleNotas)
            {
                EstornarCredito(handleNotaDto.Handle);
            }
        }

        public void EstornarCredito(int handleNota)
        {
            informacoesLog.Clear();

            try
            {
                // Only the first credit ("E") entry for the note is reversed. A note with no
                // credit ends in the catch block and gets a failure log.
                var conta = managerBLL.Consultar<FidelidadeContaCorrente>(c => c.HandleNota == handleNota && c.Tipo == "E").FirstOrDefault();
                if (conta == null)
                    throw new Exception(string.Format("Não foi encontrado registro no conta corrente da fidelidade para a nota {0}", handleNota));

                // The fetched credit, with Handle reset and Tipo switched to "S", is inserted as a
                // debit of the same value and CPF. In GetSaldo's E-minus-S sum it cancels the
                // credit.
                conta.Handle = 0;
                conta.Tipo = "S";
                conta.Observacao = "Estorno devido ao cancelamento da Nota";
                managerBLL.InsertAutoTransaction(conta);

                informacoesLog.Add("Status", "Sucesso");
                informacoesLog.Add("Nota", handleNota.ToString());
                informacoesLog.Add("Mensagem", "Crédito estornado com sucesso.");
                // Sync runs after the insert. A sync failure only records "Falha" under "Sync" and
                // does not undo the inserted row.
                var retornoSync = syncFidelidadeContaCorrente.Executar(conta);
                if (retornoSync.IsValid)
                    informacoesLog.Add("Sync", "Sucesso");
                else informacoesLog.Add("Sync", "Falha");

                log.Gravar(informacoesLog);
            }
            catch (Exception ex)
            {
                // Cleared again because keys such as "Status" may already have been added before
                // the exception. Re-adding them would throw.
                informacoesLog.Clear();
                informacoesLog.Add("Status", "Falha");
                informacoesLog.Add("Nota", handleNota.ToString());
                informacoesLog.Add("Mensagem", "Não foi possível estornar o crédito.");
                informacoesLog.Add("Erro", ex.Message);
                log.Gravar(informacoesLog);
            }
        }

        public void GerarCredito(List<HandleNotaDto> listHandleNotas)
        {
            foreach (var handleNotaDto in listHandleNotas)
            {
                GerarCredito(handleNotaDto.Handle);
            }
        }

        public void GerarCredito(int handleNota)
        {
            informacoesLog.Clear();
            try
            {
                // Only items whose Resgate flag is null or false count toward the credit.
                var itens = managerBLL
                    .Consultar<Entity.ItensNota>(c => c.NtaHandle.Handle == handleNota && (!c.Resgate.HasValue || c.Resgate.Value == false))
                    .ToList();

                var total = itens.Select(s => s.Total).Sum();

                var valor = 0m;
                // "Quantidade" gives 1 per note regardless of the amount. Otherwise the total is
                // divided by FatorConversao and rounded to 2 decimals, e.g. total 100 with factor
                // 3 gives 33.33. A zero factor throws and is logged as a failure.
                if (fidelidade.Regra == "Quantidade")
                    valor = 1;
                else valor = Math.Round(total / fidelidade.FatorConversao, 2);

                // The CPF is read from the first item's note. A note with no qualifying items
                // makes itens[0] throw, so nothing is inserted and a failure is logged.
                var contaCorrente = new FidelidadeContaCorrente
                {
                    CpfCnpj = itens[0].NtaHandle.PessoaCgcCpf,
                    HandleNota = handleNota,
                    Plataforma = "Pedido WhatsApp",
                    Tipo = "E",
                    Valor = valor,
                    HandleFidelidade = fidelidade
                };

                managerBLL.InsertAutoTransaction(contaCorrente);

                informacoesLog.Add("Status", "Sucesso");
                informacoesLog.Add("Nota", handleNota.ToString());
                informacoesLog.Add("Mensagem", "Crédito gerado com sucesso.");
                var retornoSync = syncFidelidadeContaCorrente.Executar(contaCorrente);
                if (retornoSync.IsValid)
                    informacoesLog.Add("Sync", "Sucesso");
                else informacoesLog.Add("Sync", "Falha");

                log.Gravar(informacoesLog);
            }
            catch (Exception ex)
            {
                informacoesLog.Clear();
                informacoesLog.Add("Status", "Falha");
                informacoesLog.Add("Nota", handleNota.ToString());
                informacoesLog.Add("Mensagem", "Não foi possível gerar o crédito.");
                informacoesLog.Add("Erro", ex.Message);
                log.Gravar(informacoesLog);
            }
        }

        public void GerarResgate(int handleNota)
        {
            informacoesLog.Clear();
            try
            {
                // The opposite filter to GerarCredito: only items flagged as redemption.
                var itens = managerBLL
                    .Consultar<Entity.ItensNota>(c => c.NtaHandle.Handle == handleNota && (c.Resgate.HasValue && c.Resgate.Value == true))
                    .ToList();

                // Each item contributes ValorResgate times ItemQuant, e.g. 5 × 3 = 15. Sum skips
                // null products, and GetValueOrDefault turns a null total into 0.
                var valor = itens.Select(s => s.GipHandle.ValorResgate
                        * s.GipHandle.ItemQuant)
                    .Sum();

                // The debit is typed "S", so GetSaldo subtracts it from the holder's credits.
                var contaCorrente = new FidelidadeContaCorrente
                {
                    CpfCnpj = itens[0].NtaHandle.PessoaCgcCpf,
                    HandleNota = handleNota,
                    Plataforma = "Pedido WhatsApp",
                    Tipo = "S",
                    Valor = valor.GetValueOrDefault(),
                    HandleFidelidade = fidelidade,
                    Observacao = "Resgate de fidelidade"
                };

                managerBLL.InsertAutoTransaction(contaCorrente);

                informacoesLog.Add("Status", "Sucesso");
                informacoesLog.Add("Nota", handleNota.ToString());
                informacoesLog.Add("Mensagem", "Resgate gerado com sucesso.");
                var retornoSync = syncFidelidadeContaCorrente.Executar(contaCorrente);
                if (retornoSync.IsValid)
                    informacoesLog.Add("Sync", "Sucesso");
                else informacoesLog.Add("Sync", "Falha");

                log.Gravar(informacoesLog);
            }
            catch (Exception ex)
            {
                informacoesLog.Clear();
                informacoesLog.Add("Status", "Falha");
                informacoesLog.Add("Nota", handleNota.ToString());
                informacoesLog.Add("Mensagem", "Não foi possível gerar o resgate.");
                informacoesLog.Add("Erro", ex.Message);
                log.Gravar(informacoesLog);
            }
        }

        /// <summary>
        /// The inner query nets each programme's entries for the CPF: "E" adds, any other type
        /// subtracts. For example E 10, E 5, S 12 gives 3. The joins produce one row per programme
        /// item, repeating the same Saldo. Programmes with no FidelidadeItens rows are dropped.
        /// Single quotes are doubled to keep the CPF inside the SQL literal, and a null CPF becomes
        /// an empty string.
        /// </summary>
        public IList<FidelidadeSaldoDto> GetSaldo(string cpf)
        {
            IList<FidelidadeSaldoDto> saldos = new List<FidelidadeSaldoDto>();
            saldos = managerBLL.NativeQuery(string.Format(@"SELECT v.Handle AS Handle
		                                , F.Descricao AS Descricao
		                                , Ite.Descricao AS Item
                                        , Ite.Handle as HandleItem
		                                , FI.Quantidade AS Pontuacao
		                                , v.Saldo AS Saldo
                                  FROM (
                                SELECT FCC.HandleFidelidade AS Handle
		                                , SUM(CASE WHEN FCC.Tipo = 'E' THEN FCC.Valor ELSE (FCC.Valor * -1) END) AS Saldo
                                  FROM FidelidadeContaCorrente FCC
                                 WHERE FCC.Cpf = '{0}'
                                 GROUP BY FCC.HandleFidelidade
                                ) AS V
                                INNER JOIN Fidelidade F ON F.Handle = v.Handle
                                INNER JOIN FidelidadeItens FI ON FI.HandleFidelidade = v.Handle
                                INNER JOIN Itens Ite ON Ite.Handle = FI.HandleItem", (cpf ?? string.Empty).Replace("'", "''")))
                .ToListOf<FidelidadeSaldoDto>();
            // The empty list created above is replaced by the query result, so this returns the
            // mapped rows.
            return saldos;
        }
    }
}
