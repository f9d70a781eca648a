/*
 * Reads and updates weighing-scale records (Balanca) and their lookup tables, runs the named
 * database routines for billing, pricing and tonnage limits, and reads weights from scale hardware
 * through PesoBalanca. Most lookups create a fresh EntityManagerNHibernate per call, while named
 * queries and criteria go through the session that NHibernateSessionManager hands out. Deletion is
 * logical: DeleteBalanca sets El, and the listing queries filter El to false. The weight readers
 * first validate the equipment record, then drive the reader chosen by NomeDll, and return the
 * weight and an error message together instead of throwing.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Transform;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Text;
using Zalneren.EDoc;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Zalneren.Util;
using System.Data;
using Zalneren.Entity.Functions;

namespace Zalneren.BLL
{
    public class BalancaBLL
    {
        /// <summary>
        /// Each access asks the session manager for its session, so named queries and criteria
        /// built here run on that session and not on the entity managers created inside the
        /// methods.
        /// </summary>
        private static ISession NHibernateSession
        {
            get
            {
                return NHibernateSessionManager.Instance.GetSession();
            }
        }

        /// <summary>
        /// Matches on the Balanca entity itself, so NHibernate compares by the balanca's
        /// identifier.
        /// </summary>
        public static IList<BalancaParcelas> ListParcelasBalanca(Balanca balanca)
        {
            var em = new EntityManagerNHibernate();
            return em.List<BalancaParcelas>(Restrictions.Eq("HandleBalanca", balanca));
        }

        public static Tiponota GetTipoNotaPorHandle(string handle)
        {
            var em = new EntityManagerNHibernate();
            // A non-numeric handle makes Convert.ToInt32 throw FormatException, and a null string
            // converts to 0. Returns the first match or null.
            var resultado = em.List<Tiponota>(Restrictions.Eq("Handle", Convert.ToInt32(handle)));

            if (resultado.Count > 0)
                return resultado[0];
            else
                return null;
        }

        public static SigFiliais GetFilialPorHandle(string handle)
        {
            var em = new EntityManagerNHibernate();
            var resultado = em.List<SigFiliais>(Restrictions.Eq("Handle", Convert.ToInt32(handle)));

            if (resultado.Count > 0)
                return resultado[0];
            else
                return null;
        }

        public Balanca LoadBalanca(int handle)
        {
            var em = new EntityManagerNHibernate();
            // Load may hand back a proxy, and a missing row can surface only when a property is
            // first read.
            return em.Load<Balanca>(handle);
        }

        public static BalancaStatus GetBalancaStatusPorHandle(int handleStatus)
        {
            var em = new EntityManagerNHibernate();
            var resultado = em.List<BalancaStatus>(Restrictions.Eq("Handle", handleStatus));
            if (resultado.Count > 0)
                return resultado[0];
            else
                return null;
        }

        /// <summary>
        /// Returns every status except the one described exactly as "Cancelado"; an empty result is
        /// turned into null, so callers must check for null rather than for Count 0.
        /// </summary>
        public static IList<BalancaStatus> GetBalancaStatusPorStatus()
        {
            var em = new EntityManagerNHibernate();
            var resultado = em.List<BalancaStatus>(Restrictions.Not(Restrictions.Eq("Descricao", "Cancelado")));
            if (resultado.Count > 0)
                return resultado;
            else
                return null;
        }

        /// <summary>
        /// Falls back to 0 when no status has this description; with duplicate descriptions the
        /// first row's handle wins.
        /// </summary>
        public static int GetIdBalancaStatus(string descricao)
        {
            var em = new EntityManagerNHibernate();
            var resultado = em.List<BalancaStatus>(Restrictions.Eq("Descricao", descricao));
            if (resultado.Count > 0)
                return resultado[0].Handle;
            else
                return 0;
        }

        /// <summary>
        /// The balanca is loaded by one entity manager and saved by a second one through
        /// SaveAutoTransaction. If handleStatus matches no status, the lookup returns null and that
        /// null is saved as the status.
        /// </summary>
        public void setarStatus(int handleBalanca, int handleStatus)
        {
            var em = new EntityManagerNHibernate();
            Balanca balanca = em.Load<Balanca>(handleBalanca);
            balanca.HandleBalancaStatus = BalancaBLL.GetBalancaStatusPorHandle(handleStatus);
            new EntityManagerNHibernate().SaveAutoTransaction(balanca);
        }
        /// <summary>
        /// Rethrowing the inner exception surfaces the database error instead of the NHibernate
        /// wrapper. If there is no inner exception, the original exception is rethrown.
        /// </summary>
        public static List<pBalanca_Gerar_Faturamento> GerarFaturamento(int balanca, string usuario)
        {
            try
            {
                // The named query must declare p_HandleBalanca and p_Usuario, and its result
                // columns must match the first constructor of pBalanca_Gerar_Faturamento in order
                // and type, because that constructor builds each row.
                IQuery query = NHibernateSession.GetNamedQuery("pBalanca_Gerar_Faturamento");

                // parametros obrigatorios
                query.SetInt32("p_HandleBalanca", balanca);
                query.SetString("p_Usuario", usuario);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pBalanca_Gerar_Faturamento).GetConstructors()[0]));

                // executando a query
                return query.List<pBalanca_Gerar_Faturamento>() as List<pBalanca_Gerar_Faturamento>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException == null)
                    throw;
                throw ex.InnerException;
            }
        }

        public List<pBalanca_Excluir_Faturamento> Excluir_Faturamento(int handleBalanca, int handleNotas)
        {
            try
            {
                // Same pattern as GerarFaturamento: named query, constructor transformer over the
                // first constructor, and the inner exception rethrown when there is one.
                IQuery query = NHibernateSession.GetNamedQuery("pBalanca_Excluir_Faturamento");
                // parametros obrigatorios
                query.SetInt32("p_HandleBalanca", handleBalanca);
                query.SetInt32("p_HandleNotas", handleNotas);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pBalanca_Excluir_Faturamento).GetConstructors()[0]));

                // executando a query
                return query.List<pBalanca_Excluir_Faturamento>() as List<pBalanca_Excluir_Faturamento>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException == null)
                    throw;
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Logical delete: the row stays in the table with El set to true and Elu holding the user,
        /// and ListConsultaBalanca and GetUltimoPesoInicial skip it because they filter El to
        /// false.
        /// </summary>
        public void DeleteBalanca(int handle, string usuario)
        {
            var em = new EntityManagerNHibernate();
            Balanca balanca = em.Load<Balanca>(handle);
            try
            {
                em.BeginTransaction();

                balanca.El = true;
                balanca.Elu = usuario;

                // Load runs before the transaction starts, so an unknown handle can fail here or
                // at the first property set, outside the try.
                em.Update(balanca, handle);

                em.CommitTransaction();
            }
            catch (Exception ex)
            {
                em.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Counts every Balanca for the obra, including logically deleted ones, because no El
        /// filter is added.
        /// </summary>
        public bool ObraEmBalanca(int obra)
        {
            var em = new EntityManagerNHibernate();
            var resultado = em.List<Balanca>(Restrictions.Eq("HandleObra.Handle", obra));
            if (resultado.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the handle it was given, as text, when the Obra exists, and an empty string
        /// otherwise.
        /// </summary>
        public string GetHandleObra(int handle)
        {
            var em = new EntityManagerNHibernate();
            var resultado = em.List<Obra>(Restrictions.Eq("Handle", handle));
            if (resultado.Count > 0)
                return resultado[0].Handle.ToString();
            else
                return "";
        }

        /// <summary>
        /// Each filter argument that is null is left out, so calling with all nulls lists every
        /// record that is not deleted and whose status handle is not 4. Both date bounds are
        /// inclusive.
        /// </summary>
        public IList<Balanca> ListConsultaBalanca(ICollection clientes, DateTime? datainicial, DateTime? datafinal, BalancaStatus status, Veiculos placa, Obra obra, ICollection itens, string situacao)
        {
            ICriteria query = NHibernateSession.CreateCriteria<Balanca>();

            if (clientes != null)
                query.Add(Restrictions.In("HandleCliente", clientes));

            if (datainicial.HasValue)
                query.Add(Restrictions.Ge("Data", datainicial));

            if (datafinal.HasValue)
                query.Add(Restrictions.Le("Data", datafinal));

            // With no status given, the status whose handle is 4 is excluded. Passing a status
            // explicitly is the only way to list those rows.
            if (status != null)
                query.Add(Restrictions.Eq("HandleBalancaStatus", status));
            else
                query.Add(Restrictions.Not(Restrictions.Eq("HandleBalancaStatus.Handle", 4)));

            if (placa != null)
                query.Add(Restrictions.Eq("HandleVeiculos", placa));

            if (obra != null)
                query.Add(Restrictions.Eq("HandleObra", obra));

            if (itens != null)
                query.Add(Restrictions.In("HandleItem", itens));

            query.Add(Restrictions.Eq("El", false));
            // Only the exact texts "Impresso" and "Não Impresso" filter on the printed flag; any
            // other value, or null, returns printed and unprinted rows alike.
            if (situacao == "Impresso" && !string.IsNullOrEmpty(situacao))
                query.Add(Restrictions.Eq("Impresso", true));

            if (situacao == "Não Impresso" && !string.IsNullOrEmpty(situacao))
                query.Add(Restrictions.Eq("Impresso", false));

            return query.List<Balanca>();
        }

        /// <summary>
        /// Input is a comma-separated list of handles, for example "10,11,12". All matching rows
        /// are updated in one transaction, and any failure rolls back every row. Nothing is done
        /// when no handle matches.
        /// </summary>
        public static void MarcarImpressos(string listaHandle)
        {
            var em = new EntityManagerNHibernate();
            IList<BalancaDTO> ListaBalanca = ListRegistros(listaHandle);
            if (ListaBalanca == null)
                return;
            try
            {
                em.BeginTransaction();
                foreach (var balanca in ListaBalanca)
                {
                    balanca.Impresso = true;
                    // Updates the DTO directly by its own handle, so BalancaDTO must be mapped to
                    // the same table as Balanca for the flag to persist.
                    em.Update(balanca, balanca.Handle);
                }
                em.CommitTransaction();
            }
            catch (Exception ex)
            {
                em.RollBackTransaction();
                throw ex;
            }
        }

        public static IList<BalancaDTO> ListRegistros(string listaHandle)
        {
            // Split does not trim, so "10, 11" yields " 11", and that text goes unchanged into the
            // In restriction as a string.
            var handles = listaHandle.Split(',');
            var em = new EntityManagerNHibernate();
            var resultado = em.List<BalancaDTO>(new AbstractCriterion[] { Restrictions.In("Handle", handles) }, true);
            if (resultado.Count > 0)
                return resultado;
            else
                return null;
        }

        /// <summary>
        /// Filters on the lote entity; returns null instead of an empty list when the lote has no
        /// printed records.
        /// </summary>
        public IList<BalancaRegImpressos> ListRegistros(BalancaLoteImpressao lote)
        {
            var em = new EntityManagerNHibernate();
            var resultado = em.List<BalancaRegImpressos>(Restrictions.Eq("HandleLote", lote));
            if (resultado.Count > 0)
                return resultado;
            else
                return null;
        }

        /// <summary>
        /// Same as the entity overload but matches on the lote's handle through the HandleLote
        /// association.
        /// </summary>
        public IList<BalancaRegImpressos> ListRegistros(int lote)
        {
            var em = new EntityManagerNHibernate();
            var resultado = em.List<BalancaRegImpressos>(new ICriterion[] { Restrictions.Eq("HandleLote.Handle", lote) }, true);
            if (resultado.Count > 0)
                return resultado;
            else
                return null;
        }

        /// <summary>
        /// Dispatch depends on NomeDll matching one of three file names exactly, case included. The
        /// readers catch their own failures and report them in Item2, so this method throws only
        /// for an unrecognised DLL name. A null equipment throws before the try.
        /// </summary>
        public Tuple<string, string> GetPeso(BalancaEquipamento equipamento)
        {
            if (equipamento == null)
            {
                throw new Exception("Equipamento passado está Nulo");
            }

            try
            {
                switch (equipamento.NomeDll)
                {
                    case "Peso32.dll":
                        return GetPeso32(equipamento);

                    case "PesoSaturno_v11.dll":
                        return GetPesoSaturno(equipamento);

                    case "PClink6.dll":
                        return GetPesoToledo(equipamento);

                    default: throw new Exception("Dll Cadastrada no Equipamento Balança não foi reconhecida");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Item1 is the net weight formatted with the current culture, and Item2 is empty on
        /// success or holds the failure message; on failure Item1 stays "0".
        /// </summary>
        private Tuple<string, string> GetPesoToledo(BalancaEquipamento equipamento)
        {
            var erro = string.Empty;
            double resultado = 0;
            try
            {
                #region "Verifica Configs"
                var validacaoConfiguracao = ValidaEquipamentoBalanca(equipamento);

                var peso = validacaoConfiguracao.Item1;
                if (!string.IsNullOrEmpty(validacaoConfiguracao.Item2))
                {
                    throw new Exception(validacaoConfiguracao.Item2);
                }
                #endregion

                int ComPort = 0;
                // Only an upper-case "COM" prefix is removed: "COM3" and "3" both give port 3,
                // while "com3" fails to parse.
                var convercao = int.TryParse(equipamento.Porta.Replace("COM", ""), out ComPort);
                if (convercao)
                {
                    RetornoBalancaToledoDTO retorno = peso.CallLePeso(ComPort);
                    if (!retorno.RealizouLeitura)
                    {
                        throw new Exception(retorno.MensagemErro);
                    }
                    else
                    {
                        resultado = retorno.PesoLiquido;
                    }
                }
                else
                {
                    throw new Exception("Porta configurada não é um inteiro");
                }


            }
            catch (Exception ex)
            {
                erro = ex.Message;
            }

            return new Tuple<string, string>(resultado.ToString(), erro);
        }

        /// <summary>
        /// Opens the port, reads, then closes it. A failed open throws before any read, so no close
        /// is attempted. If closing fails, its message replaces a read error already set.
        /// </summary>
        private Tuple<string, string> GetPesoSaturno(BalancaEquipamento equipamento)
        {
            var erro = string.Empty;
            double resultado = 0;

            try
            {

                #region "Verifica Configs"
                var validacaoConfiguracao = ValidaEquipamentoBalanca(equipamento);

                var peso = validacaoConfiguracao.Item1;
                if (!string.IsNullOrEmpty(validacaoConfiguracao.Item2))
                {
                    throw new Exception(validacaoConfiguracao.Item2);
                }
                #endregion

                if (!peso.CallAbreComunicacao(equipamento.Porta))
                {
                    throw new Exception("Não Foi Possível Abrir a Comunicação com o Equipamento da Balança");
                }

                resultado = peso.CallLePeso(equipamento.Porta);

                // Negative sentinel values returned by the reader are mapped to messages. For
                // example, a reading of -9996 becomes the time-out message, but Item1 still
                // carries "-9996".
                switch (Convert.ToInt32(resultado))
                {
                    case -9999: erro = "Erro generico de comunicacao - caracteres nao numericos recebidos"; break;
                    case -9997: erro = "Nao conseguiu abrir a comunicacao com a porta serial"; break;
                    case -9996: erro = "Tempo de 2 segundos esgotado (time out)"; break;
                    default: break;
                }

                if (!peso.CallFechaComunicacao(equipamento.Porta))
                {
                    throw new Exception("Não Foi Possível Fechar a Comunicação com o Equipamento da Balança");
                }

            }
            catch (Exception ex)
            {
                erro = ex.Message;
            }

            return new Tuple<string, string>(resultado.ToString(), erro);
        }

        /// <summary>
        /// The reader signals success with a return value of 1, first from configuring the serial
        /// port and then from reading into the StringBuilder.
        /// </summary>
        private Tuple<string, string> GetPeso32(BalancaEquipamento equipamento)
        {
            var erro = string.Empty;
            double resultado = 0;

            try
            {
                #region "Verifica Configs"
                //Validar as Propriedades do Equipamento se todas foram Preenchidas
                var validacaoConfiguracao = ValidaEquipamentoBalanca(equipamento);

                var peso = validacaoConfiguracao.Item1;
                if (!string.IsNullOrEmpty(validacaoConfiguracao.Item2))
                {
                    throw new Exception(validacaoConfiguracao.Item2);
                }
                #endregion

                var lin1 = peso.CallConfiguraRs(GetConfig(equipamento));
                if (lin1 == 1)
                {
                    StringBuilder cao = new StringBuilder();
                    // On success the buffer's first 7 characters are parsed as the weight, so a
                    // buffer shorter than 7 characters throws inside Substring and that
                    // exception's message becomes the error.
                    lin1 = peso.CallLePeso(cao);
                    if (lin1 == 1)
                        resultado = Convert.ToDouble(cao.ToString().Substring(0, 7));
                    else
                    {
                        // On failure the buffer holds an error code such as "ERRO 4", which is
                        // matched without regard to case and translated into a message.
                        switch (cao.ToString().ToUpper())
                        {
                            case "ERRO 1": erro = "Não foi possível abrir a serial especificada. Ela está sendo usada por outro aplicativo ou não existe no micro."; break;
                            case "ERRO 2": erro = "Não foi possível montar a estrutura de configuração da serial. Provavelmente o string passado à função configuraRs tem valor inválido."; break;
                            case "ERRO 3": erro = "Não foi possível configurar a serial."; break;
                            case "ERRO 4": erro = "Nenhum dado enviado pelo SP-2400. Isto pode ocorrer devido a instabilidade do peso ( tente ler novamente) ou erro na conexão dos cabos."; break;
                            default: break;
                        }
                    }
                }
                else
                {
                    erro = "Não foi possível montar a estrutura de configuração da serial. Provavelmente o string passado à função configuraRs tem valor inválido.";
                }
            }
            catch (Exception ex)
            {
                erro = ex.Message;
            }

            return new Tuple<string, string>(resultado.ToString(), erro);
        }

        /// <summary>
        /// Each check overwrites erro, so when several fields are missing only the last failing
        /// check's message is reported. For example, a missing port together with a missing stop
        /// bit reports the stop bit. A PesoBalanca is returned even when validation fails.
        /// </summary>
        private Tuple<PesoBalanca, string> ValidaEquipamentoBalanca(BalancaEquipamento equipamento)
        {

            var peso = new PesoBalanca();
            string erro = string.Empty;

            if (string.IsNullOrEmpty(equipamento.PathDll))
                erro = "Não Foi Preenchido o Caminho da DLL no Cadastro do Equipamento da Balança";
            else
                peso._path = equipamento.PathDll;

            if (string.IsNullOrEmpty(equipamento.Porta))
                erro = "Não Foi Preenchido a Porta no Cadastro do Equipamento da Balança";

            // Speed, parity, data bits and stop bits are required only for Peso32.dll, because
            // only that reader builds a serial configuration string from them.
            if (equipamento.NomeDll == "Peso32.dll")
            {
                if (!(equipamento.Velocidade > 0))
                    erro = "Não Foi Preenchido a Velocidade no Cadastro do Equipamento da Balança";

                if (string.IsNullOrEmpty(equipamento.Paridade))
                    erro = "Não Foi Preenchido a Paridade no Cadastro do Equipamento da Balança";

                if (!(equipamento.Bitsdedados > 0))
                    erro = "Não Foi Preenchido o Bit de Dados no Cadastro do Equipamento da Balança";

                if (!(equipamento.Bitsdeparada > 0))
                    erro = "Não Foi Preenchido o Bit de Parada no Cadastro do Equipamento da Balança";
            }

            return new Tuple<PesoBalanca, string>(peso, erro);
        }

        /// <summary>
        /// Builds the serial configuration string for Peso32.dll: Porta "COM1", Velocidade 9600,
        /// Paridade "N", 8 data bits and 1 stop bit give "COM1:9600,N,8,1".
        /// </summary>
        private string GetConfig(BalancaEquipamento equipamento)
        {
            return string.Format("{0}:{1},{2},{3},{4}", equipamento.Porta, equipamento.Velocidade, equipamento.Paridade, equipamento.Bitsdedados, equipamento.Bitsdeparada);
        }

        /// <summary>
        /// Finds the newest record for the vehicle that is not deleted and has status handle 2 or
        /// 3, ordering by Data, then Hora, then Handle, all descending, so equal date and time
        /// resolve to the highest handle.
        /// </summary>
        public Balanca GetUltimoPesoInicial(Veiculos handleVeiculo)
        {
            var criteria = NHibernateSession.CreateCriteria("Balanca");

            criteria.Add(Restrictions.Eq("HandleVeiculos", handleVeiculo))
                    .Add(Restrictions.Eq("El", false))
                    .Add(Restrictions.Or(Restrictions.Eq("HandleBalancaStatus.Handle", 2), Restrictions.Eq("HandleBalancaStatus.Handle", 3)))
                    .AddOrder(Order.Desc("Data"))
                    .AddOrder(Order.Desc("Hora"))
                    .AddOrder(Order.Desc("Handle"))
                    .SetMaxResults(1);

            var ultimoPeso = criteria.List<Balanca>();

            return ultimoPeso.Count > 0 ? ultimoPeso[0] : null;
        }

        /// <summary>
        /// Loads every person, every balanca and every printed record into memory and joins them
        /// there rather than in the database. Distinct removes people who appear through several
        /// balancas in the lot, and the result is sorted by Nome.
        /// </summary>
        public static IList<PessoasDTO> ListaPessoasPorLoteImpressao(int handleLote)
        {
            IList<PessoasDTO> pessoas = new EntityManagerBLL().List<PessoasDTO>();
            IList<BalancaDTO> balancas = new EntityManagerBLL().List<BalancaDTO>();
            IList<BalancaRegImpressos> LoteImpressos = new EntityManagerBLL().List<BalancaRegImpressos>();

            var queryResult =
                (from ps in pessoas
                 join b in balancas on ps.Handle equals b.HandleCliente.Handle
                 join b2 in LoteImpressos on b.Handle equals b2.HandleBalanca.Handle
                 where b2.HandleLote.Handle == handleLote
                 select ps).Distinct().OrderBy(p => p.Nome).ToList();
            return queryResult;
        }

        /// <summary>
        /// The parameter names must match those declared by the fBalanca_BuscaPreco named query.
        /// Each result row is built from the first constructor of fBalanca_BuscaPreco, so its
        /// columns must match that constructor.
        /// </summary>
        public static List<fBalanca_BuscaPreco> BuscaPrecoBalanca(int handlePessoa, int handleObra, int handleItem, DateTime data, string tipoFrete, string tipoDensidade)
        {
            IQuery query = NHibernateSession.GetNamedQuery("fBalanca_BuscaPreco");

            query.SetInt32("pHandlePessoa", handlePessoa);
            query.SetInt32("pHandleObra", handleObra);
            query.SetInt32("pHandleItem", handleItem);
            query.SetDateTime("pData", data);
            query.SetString("pTipoFrete", tipoFrete);
            query.SetString("pTipoDensidade", tipoDensidade);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fBalanca_BuscaPreco).GetConstructors()[0]));
            return query.List<fBalanca_BuscaPreco>() as List<fBalanca_BuscaPreco>;
        }

        /// <summary>
        /// handleBalancaDesconsiderar names a balanca that the named query is given to leave out,
        /// so a record being edited can pass its own handle. Rows come from the first constructor
        /// of fBalanca_ValidarLimiteToneladas.
        /// </summary>
        public static List<fBalanca_ValidarLimiteToneladas> ValidarLimiteToneladaALancar(int handlePesVigItem, decimal toneladasALancar, int handleBalancaDesconsiderar)
        {
            IQuery query = NHibernateSession.GetNamedQuery("fBalanca_ValidarLimiteToneladas");

            query.SetInt32("pHandlePesVigItem", handlePesVigItem);
            query.SetDecimal("pToneladasALancar", toneladasALancar);
            query.SetInt32("pHandleDesconsiderar", handleBalancaDesconsiderar);

            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fBalanca_ValidarLimiteToneladas).GetConstructors()[0]));
            return query.List<fBalanca_ValidarLimiteToneladas>() as List<fBalanca_ValidarLimiteToneladas>;
        }

        public Notas getNotaPorBalanca(Balanca balanca)
        {
            var entidadeManager = new EntityManagerBLL();
            // A null or non-positive HandleNotas means no invoice is linked, and null is returned
            // without querying. Otherwise the first invoice with that handle is returned.
            if (balanca.HandleNotas != null && balanca.HandleNotas > 0)
            {
                var res = entidadeManager.Consultar<Notas>(x => x.Handle == balanca.HandleNotas).ToList();
                return res[0];
            }
            else
                return null;

        }

    }
}
