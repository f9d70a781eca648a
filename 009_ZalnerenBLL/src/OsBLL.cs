/*
 * Business rules for service orders (Os): reading orders, their items, status log and instalments,
 * changing status and edit flags, checking whether an order may be deleted, building and balancing
 * instalment lists, and calling database routines for discounts and invoicing. Entity reads and
 * writes go through short-lived EntityManagerNHibernate or EntityManagerBLL instances. Named
 * queries and raw commands use the session that NHibernateSessionManager hands out. Instalments
 * travel as p_Gera_Parcelas lists: setGerarListaParcelas builds them from payment conditions,
 * setAtualizarListaParcelas rebalances one kind inside the full list, ValidarTotaisParcelas checks
 * the sums, and SalvarParcelasOS stores them as OsParcelas rows that ListpGeraParcelasOs turns
 * back into lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Entity;
using System.Data;
using Zalneren.DAL;
using NHibernate.Transform;
using System.Data.SqlClient;
using NHibernate;
using Zalneren.Entity.Procedures;
using NHibernate.Criterion;
using System.Windows.Forms;
using Zalneren.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.DTO;
using Zalneren.EDoc;
using DevExpress.XtraReports.UI;
using Zalneren.Componentes.eDoc;
using Zalneren.Entity.Functions;

namespace Zalneren.BLL
{
    /// <summary>
    /// Declares no fields, so an instance carries no state between calls; both static and instance
    /// methods create a new entity manager or reuse the shared session on each call.
    /// </summary>
    public class OsBLL
    {
        #region Métodos Privados
        /// <summary>
        /// Each read asks the session manager for its current session, so the named queries and
        /// criteria below run on whatever session that manager holds for the caller.
        /// </summary>
        private static NHibernate.ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        /// <summary>
        /// Lista os itens na OS desejada.
        /// </summary>
        /// <param name="os">OS desejada</param>
        /// <returns>Itens encontrados na OS</returns>
        public static IList<OsItens> ListItensdaOS(Os os)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // Matches rows whose HandleOs association is this OS and returns every item of the
            // order, in whatever order the entity manager yields.
            return entityManager.List<OsItens>(Restrictions.Eq("HandleOs", os));
        }

        /// <summary>
        /// Lista os itens Tipo Produto ou Servico na OS desejada.
        /// </summary>
        /// <param name="os">OS desejada</param>
        /// <param name="tipo">Tipo do item: Produto ou Serviço</param>
        /// <returns>Itens encontrados na OS</returns>
        public static List<OsItens> ListItensdaOsPorTipo(Os os, string tipo)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            // TipoItem is compared as an exact string, so only items stored with that same text,
            // for example "Produto", are returned.
            List<OsItens> lsOs = entityManager.Consultar<OsItens>(x => x.HandleOs == os && x.TipoItem == tipo).ToList();
            // Returns null rather than an empty list when nothing matches, so callers must check
            // for null before iterating.
            if (lsOs.Any())
                return lsOs;
            return null;
        }

        /// <summary>
        /// Lista o log de alterações de status na OS.
        /// </summary>
        /// <param name="os">OS desejada</param>
        /// <returns>Itens encontrados na OS</returns>
        public static IList<OsLog> ListOsLog(Os os)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // Same lookup as the item list, applied to the status-change log of the order.
            return entityManager.List<OsLog>(Restrictions.Eq("HandleOs", os));
        }

        /// <summary>
        /// Returns the Itens row with the given handle, not an OS, by calling the entity manager's
        /// Load.
        /// </summary>
        public static Itens DadosParaOS(int handle)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            return entityManager.Load<Itens>(handle);
        }        

        /// <summary>
        /// Lista os itens na OS desejada.
        /// </summary>
        /// <param name="os">OS desejada</param>
        /// <returns>Itens encontrados na OS</returns>
        public static IList<OsItens> ListItensdaOS(Os os, string tipo)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // Joins OS items to their catalogue item and its GRUPOS1 group so it can filter on the
            // group's TIPO; the OS handle is an int written straight into the text, and single
            // quotes in tipo are doubled (D'x becomes 'D''x'), with null tipo treated as an empty
            // string.
            DataTable dt = entityManager.NativeQuery(@"SELECT osi.handle, osi.descricaoitem, osi.quantidade, osi.valorunitario, osi.observacao, osi.valortotal FROM OS_ITENS osi INNER JOIN ITENS ite ON ite.HANDLE = osi.HandleItem INNER JOIN GRUPOS1 gr1 ON gr1.HANDLE = ite.GR1_HANDLE WHERE osi.HandleOs = " + os.Handle + " AND gr1.TIPO = '" + (tipo ?? string.Empty).Replace("'", "''") + "'");
            // The list starts with "0" so the HQL IN clause is never empty: no rows gives "in
            // (0)", and handles 12 and 15 give "0,12,15".
            string idsOsItens = "0";
            foreach (DataRow row in dt.Rows)
                idsOsItens = idsOsItens + "," + (int)row["Handle"];
            // The handles found by SQL are reloaded as OsItens entities ordered by Handle, so the
            // result order is by handle, not the order of the native query.
            return entityManager.Query<OsItens>("select h from OsItens h where h.Handle in (" + idsOsItens + ") order by h.Handle");
        }

        /// <summary>
        /// Retorna o Handle do Status da OS de acordo com a descrição
        /// </summary>
        /// <param name="descricao">Descrição do Status na OS</param>
        /// <returns>Status na OS</returns>
        public static int GetIdOsStatus(String descricao)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // Looks the status up by its exact description text.
            IList<OsStatus> osStatus = entityManager.List<OsStatus>(Restrictions.Eq("Descricao", descricao));
            // With several statuses sharing the description, the first one in the returned list
            // wins; with none the method returns 0, which callers must treat as not found.
            if (osStatus.Count > 0)
                return osStatus[0].Handle;
            return 0;
        }

        /// <summary>
        /// Retorna o Status do Handle no parametro
        /// </summary>
        /// <param name="handleStatus">Handle do Status na OS</param>
        /// <returns>Status na OS</returns>
        public static OsStatus GetOsStatusPorHandle(int handleStatus)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // A list query rather than Load, so a handle with no row gives null instead of an
            // exception.
            IList<OsStatus> osStatus = entityManager.List<OsStatus>(Restrictions.Eq("Handle", handleStatus));
            if (osStatus.Count > 0)
                return osStatus[0];
            return null;
        }

        /// <summary>
        /// Retorna a Tipo de Nota pelo handle
        /// </summary>
        /// <param name="handle">handle do Tipo de Nota</param>
        /// <returns>Tipo de Nota na OS</returns>
        public static Tiponota GetTipoNotaPorHandle(int handle)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // Same list-based lookup: an unknown handle returns null.
            IList<Tiponota> lista = entityManager.List<Tiponota>(Restrictions.Eq("Handle", handle));
            if (lista.Count > 0)
                return lista[0];
            return null;
        }

        /// <summary>
        /// Retorna a Filial pelo handle
        /// </summary>
        /// <param name="handle">handle da Filial</param>
        /// <returns>Filial</returns>
        public static SigFiliais GetFilialPorHandle(int handle)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // Same list-based lookup: an unknown handle returns null.
            IList<SigFiliais> lista = entityManager.List<SigFiliais>(Restrictions.Eq("Handle", handle));
            if (lista.Count > 0)
                return lista[0];
            return null;
        }
        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Clear runs on the entity manager before Load, so the returned OS is not taken from what
        /// that Clear discards; MarcarAlteracao relies on this method to fetch the order it
        /// changes.
        /// </summary>
        public Os LoadOs(int handle)
        {
            EntityManagerNHibernate entity = new EntityManagerNHibernate();
            entity.Clear();
            return entity.Load<Os>(handle);
        }

        /// <summary>
        /// Verifica se é possível a Exclusão da OS
        /// </summary>
        /// <param name="osHandle">Handle da OS</param>
        /// <param name="MensagemRetorno">Mensagem de Retorno</param>
        /// <param name="VerificarNFe">Verificar NFe</param>
        /// <returns>Mensagem de Retorno</returns>
        public string Validar_Exclusao_OS(Int32 osHandle, out string MensagemRetorno, Boolean VerificarNFe)
        {
            // Runs pOS_Validar_Exclusao through Comando, so it shares the session's connection and
            // open transaction, and returns the procedure's message both as the result and through
            // MensagemRetorno; how the message is read is left to the caller.
            try
            {
                // Mesma conexão do Handler
                System.Data.Common.DbCommand cmd = Comando();
                cmd.CommandText = "pOS_Validar_Exclusao";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = NHibernateSessionManager.CommandTimeout; // Para este objeto o Command Timeout e maior para evitar Erro de Timeout quando demora a validar
                
                // Parametros de Entrada
                GeradorHandle.Parametro(cmd, "@p_HandleOS", DbType.Int32, osHandle);
                // The message parameter is output-only, so its value is set by the procedure and
                // read back after execution; Parametro returns the parameter, which lets Direction
                // be set in the same statement.
                GeradorHandle.Parametro(cmd, "@p_MensagemRetorno", DbType.AnsiString, null).Direction = ParameterDirection.Output;
                // Item handle 0 asks for validation of the order as a whole; the other overload
                // passes a specific item instead.
                GeradorHandle.Parametro(cmd, "@p_HandleOSItens", DbType.Int32, 0);

                // Verificar se existe um Handle para NFe, Para OS de Faturamento exclusão não pode ser permitida
                GeradorHandle.Parametro(cmd, "@p_VerificarNFe", DbType.Int32, Convert.ToInt32(VerificarNFe));                          

                // Procedure não retorna os dados
                cmd.ExecuteNonQuery();

                // Valor da Mensagem Retorno
                MensagemRetorno = (String)cmd.Parameters["@p_MensagemRetorno"].Value;

                return MensagemRetorno;
            }
            catch (Exception exception)
            {
                // Only one level of wrapping is removed: the inner exception, when there is one,
                // reaches the caller in place of the outer one.
                if (exception.InnerException != null)
                    throw exception.InnerException;
                else
                    throw exception;
            }
        }

        public string Validar_Exclusao_OS(Int32 osHandle, out string MensagemRetorno, Int32 osHandleItens)
        {
            try
            {
                // Mesma conexão do Handler
                System.Data.Common.DbCommand cmd = Comando();
                cmd.CommandText = "pOS_Validar_Exclusao";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = NHibernateSessionManager.CommandTimeout;

                // Parametros de Entrada
                GeradorHandle.Parametro(cmd, "@p_HandleOS", DbType.Int32, osHandle);
                GeradorHandle.Parametro(cmd, "@p_MensagemRetorno", DbType.AnsiString, null).Direction = ParameterDirection.Output;
                GeradorHandle.Parametro(cmd, "@p_HandleOSItens", DbType.Int32, osHandleItens);

                // Procedure não retorna os dados
                cmd.ExecuteNonQuery();

                // Valor da Mensagem Retorno
                MensagemRetorno = (String)cmd.Parameters["@p_MensagemRetorno"].Value;

                return MensagemRetorno;
            }
            catch (Exception exception)
            {
                // Same unwrapping as the other overload: the inner exception is rethrown when
                // present.
                if (exception.InnerException != null)
                    throw exception.InnerException;
                else
                    throw exception;
            }
        }

        /// <summary>A command on the session's own connection, in its transaction.</summary>
        internal static System.Data.Common.DbCommand Comando()
        {
            ISession sessao = NHibernateSessionManager.Instance.GetSession();
            var comando = (System.Data.Common.DbCommand)sessao.Connection.CreateCommand();
            // SqlClient refuses to run a command on a connection with a pending local transaction
            // unless the command carries that transaction, so enlisting is what lets the procedure
            // calls above run while the session is mid-transaction.
            if (sessao.Transaction != null)
                sessao.Transaction.Enlist(comando);
            return comando;
        }

        /// <summary>
        /// Retorna verdadeiro se a OS possuir produtos e serviços juntos.
        /// </summary>
        /// <param name="os">OS</param>
        public bool PossuiProdutosEServicos(Os os)
        {
            // Two separate queries on the exact texts "Produto" and "Serviço"; items with any
            // other TipoItem count toward neither.
            IList<OsItens> listaProduto = new EntityManagerNHibernate().List<OsItens>(Restrictions.Eq("HandleOs", os),
                                                                                       Restrictions.Eq("TipoItem", "Produto"));
            IList<OsItens> listaServico = new EntityManagerNHibernate().List<OsItens>(Restrictions.Eq("HandleOs", os),
                                                                                       Restrictions.Eq("TipoItem", "Serviço"));

            // True only when the order has at least one item of each kind; an order with only
            // products, or with none, gives false.
            if (listaProduto.Count > 0 && listaServico.Count > 0)
                return true;

            return false;
        }

        /// <summary>
        /// Carrega o vendedor desejado.
        /// </summary>
        /// <param name="handle">Handle do vendedor</param>
        /// <returns>Vendedor encontrado</returns>
        public Vendedores DadosParaOSVendedor(int handle)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // Loads the seller by handle through the entity manager's Load.
            return entityManager.Load<Vendedores>(handle);
        }


        public IList<Os> ListConsultaOS(Pessoas cliente, DateTime? datainicial, DateTime? datafinal, Veiculos placa, int osHandle)
        {
            // With no filter at all the method returns an empty list instead of querying every
            // order; a negative osHandle with all else null passes this check, is ignored below,
            // and so returns every order.
            if (cliente == null && datainicial == null && datafinal == null && placa == null && osHandle == 0)
                return new List<Os>();

            // Criteria by entity name; each non-null argument below adds one restriction, and all
            // of them are combined with AND.
            ICriteria listaOS = NHibernateSession.CreateCriteria("Os");

            if (cliente != null)
                listaOS.Add(Restrictions.Eq("HandlePessoas", cliente));
            // Both date bounds are inclusive (Ge and Le), and either may be given alone for an
            // open range.
            if (datainicial != null)
                listaOS.Add(Restrictions.Ge("Data", datainicial));
            if (datafinal != null)
                listaOS.Add(Restrictions.Le("Data", datafinal));
            if (placa != null)
                listaOS.Add(Restrictions.Eq("HandleVeiculos", placa));
            // Only positive handles filter; 0 or below means no handle restriction.
            if (osHandle > 0)
                listaOS.Add(Restrictions.Eq("Handle", osHandle));

            return listaOS.List<Os>();
        }

        /// <summary>
        /// Alterar o Status da OS para o desejado.
        /// </summary>
        /// <param name="handleOs">handle da OS</param>
        /// <param name="handleStatus">handle do Status</param>
        /// <param name="usuario">Usuário que gerou a alteração</param>
        /// <param name="motivo">Motivo da alteração do status</param>
        public void setarStatus(int handleOs, int handleStatus, string usuario, string motivo)
        {
            // The OS is loaded by one entity manager and saved by another with its own automatic
            // transaction.
            Os osAlterar = new EntityManagerNHibernate().Load<Os>(handleOs);
            // GetOsStatusPorHandle returns null for an unknown handle, so an invalid handleStatus
            // clears the order's status instead of failing.
            osAlterar.HandleOsStatus = GetOsStatusPorHandle(handleStatus);
            osAlterar.MotivoAlteracaoStatus = motivo;
            osAlterar.AUsuario = usuario;
            // The audit date and the audit time are each taken from their own DateTime.Now read
            // and stored in separate fields through DateTimeUtil.
            osAlterar.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
            osAlterar.AHora = DateTimeUtil.RemoveData(DateTime.Now);
            new EntityManagerNHibernate().SaveAutoTransaction(osAlterar);
        }

        /// <summary>
        /// Alterar o Status da OS para Concluida e Registra a Data no Campo de Conclusão
        /// </summary>
        /// <param name="handleOs">handle da OS</param>
        /// <param name="handleStatus">handle do Status</param>
        /// <param name="usuario">Usuário que gerou a alteração</param>
        public void concluirOS(int handleOs, int handleStatus, string usuario)
        {
            // Same steps as setarStatus, but it also stamps DataConclusao and writes a fixed
            // reason text instead of a caller-supplied one.
            Os osAlterar = new EntityManagerNHibernate().Load<Os>(handleOs);
            osAlterar.HandleOsStatus = GetOsStatusPorHandle(handleStatus);
            osAlterar.DataConclusao = DateTimeUtil.RemoveHoras(DateTime.Now);
            osAlterar.MotivoAlteracaoStatus = "Conclusão da OS";
            osAlterar.AUsuario = usuario;
            osAlterar.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
            osAlterar.AHora = DateTimeUtil.RemoveData(DateTime.Now);
            new EntityManagerNHibernate().SaveAutoTransaction(osAlterar);
        }

        /// <summary>
        /// Método para verificar se o componente já foi utilizado em alguma OS.
        /// </summary>
        /// <param name="componente">Handle do componente para verificar.</param>
        /// <returns>Retorna verdade se já foi utilizado e falso se ainda não foi utilizado.</returns>
        public bool ComponenteEmOs(int componente)
        {
            // Filters on the id of the associated component, so no join alias is needed; true when
            // at least one order references that component.
            IList<Os> lstOs = new EntityManagerNHibernate().List<Os>(Restrictions.Eq("HandleComponente.Handle", componente));
            return lstOs.Count > 0;
        }

        public IList<Portadores> ListPortadores()
        {
            IList<Portadores> lstReturn = new EntityManagerNHibernate().List<Portadores>();
            // Returns null, not an empty list, when there are no carriers.
            if (lstReturn.Count > 0)
                return lstReturn;
            else
                return null;
        }

        public IList<OsStatus> ListOsStatusPermiteManut()
        {
            IList<OsStatus> lstreturn = new EntityManagerNHibernate().List<OsStatus>(Restrictions.Eq("PermiteManutencao", true));
            // Only statuses flagged PermiteManutencao are returned, or null when there are none.
            if (lstreturn.Count > 0)
                return lstreturn;
            else
                return null;
        }

        public void MarcarAlteracao(int handleOs, bool opcao, string usuario)
        {
            // LoadOs clears its manager before loading, so the flags are set on a freshly read
            // order.
            Os os = LoadOs(handleOs);
            os.EmAlteracao = opcao;
            // The user is recorded whether opcao is true or false, so clearing the flag still
            // overwrites EmAlteracaoUsu with the caller.
            os.EmAlteracaoUsu = usuario;

            // Clear runs on one new manager after the changes are made and before a second new
            // manager saves the order in its own automatic transaction.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(os);
        }

        /// <summary>
        /// Este método recebe um handle de uma os a ser copiado e gera os itens da mesma.
        /// </summary>
        /// <param name="os">OS à ser copiada para nova OS</param>
        /// <returns>retorna uma lista de pOS_DuplicarOS, no qual contém os dados dos itens a serem duplicados</returns>
        public static List<pOS_DuplicarOS> DuplicarOS(Os os)
        {
            try
            {
                IQuery namedquery = NHibernateSession.GetNamedQuery("pOS_DuplicarOS");

                namedquery.SetInt32("HANDLE_OS", os.Handle);
                // AliasToBeanConstructorResultTransformer passes each row's columns, in order, to
                // the first constructor reflection returns, so that pOS_DuplicarOS constructor
                // must match the routine's column order and types.
                namedquery.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pOS_DuplicarOS).GetConstructors()[0]));
                // The as cast yields null if List returns some other IList implementation than
                // List<T>.
                List<pOS_DuplicarOS> qryRetorno = namedquery.List<pOS_DuplicarOS>() as List<pOS_DuplicarOS>;

                return qryRetorno;
            }
            catch (Exception exception)
            {
                // Unwraps one level when there is an inner exception; otherwise throw; rethrows
                // the original exception unchanged.
                if (exception.InnerException != null)
                    throw exception.InnerException;
                else
                    throw;
            }
        }   

        /// <summary>
        /// Valida a existência do número externo informado.
        /// </summary>
        /// <param name="numeroExterno">Número externo a ser verificado</param>
        /// <returns>Verdadeiro se já existe OS com o número externo</returns>
        public bool validaNumeroExternoJaCadastrado(string numeroExterno)
        {
            // Convert.ToInt32 turns null into 0 and "0042" into 42, and throws FormatException for
            // non-numeric text, so only whole numbers can be checked.
            IList<Os> lista = new EntityManagerBLL().List<Os>(Restrictions.Eq("NumeroExterno", Convert.ToInt32(numeroExterno)));
            if (lista.Count > 0)
                return true;
            return false;
        }
        #endregion

        #region OS Parcelas

        private static IList<OsParcelas> ListOsParcelas(Os os)
        {
            // The private single-order lookup used by DeletarParcelasOS and
            // ListpGeraParcelasOs(Os).
            IList<OsParcelas> lista = new EntityManagerNHibernate().List<OsParcelas>(Restrictions.Eq("HandleOs", os));
            return lista;
        }

        public static IList<OsParcelas> ListOsParcelas(IList<Os> listOS)
        {
            // Contains on the passed list becomes a membership test on HandleOs; the result is
            // null, not empty, when no order has instalments.
            List<OsParcelas> lista = new EntityManagerBLL().Consultar<OsParcelas>(x => listOS.Contains(x.HandleOs)).ToList();
            return lista.Count > 0 ? lista : null;
        }


        /// <summary>
        /// Deletes every instalment of the order, one transaction per row; the method returns true
        /// or throws and never returns false.
        /// </summary>
        public static bool DeletarParcelasOS(Os os)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();

            IList<OsParcelas> listOsParcelas = ListOsParcelas(os);

            try
            {
                // Each pass deletes the head of the list and then removes it, so the loop ends
                // when the list is empty.
                while (listOsParcelas.Count > 0)
                {
                    entityManager.BeginTransaction();
                    entityManager.Delete(listOsParcelas[0]);
                    listOsParcelas.RemoveAt(0);
                    entityManager.CommitTransaction();
                }
            }
            catch
            {
                // Rollback only undoes the delete in progress; rows deleted in earlier passes are
                // already committed and stay deleted.
                entityManager.RollBackTransaction();
                throw;
            }

            return true;
        }

        /// <summary>
        /// A null list is treated as empty, so nothing is saved and the result is still true.
        /// </summary>
        public static bool SalvarParcelasOS(Os os, IList<p_Gera_Parcelas> listpGeraParcelasOs)
        {
            if (listpGeraParcelasOs == null)
                listpGeraParcelasOs = new List<p_Gera_Parcelas>();

            foreach (p_Gera_Parcelas bean in listpGeraParcelasOs)
            {
                try
                {
                    // Each instalment becomes an OsParcelas row saved in its own automatic
                    // transaction, so a failure partway leaves the earlier rows stored.
                    OsParcelas item = new OsParcelas();
                    item.HandleOs = os;
                    item.DataVencimento = DateTimeUtil.RemoveHoras(bean.Vencimento_da_Parcela);
                    // The document type is resolved per instalment from Tipo_de_Documento_Parcela
                    // through TipoDocumentoBLL.
                    item.HandleTipoDocumento = TipoDocumentoBLL.GetTipoDocumento(bean.Tipo_de_Documento_Parcela);
                    item.Valor = bean.Valor_da_Parcela;
                    item.Tipo = bean.Tipo;
                    item.Gerar_Parcela_Baixada = bean.Gerar_Parcela_Baixada;

                    new EntityManagerNHibernate().SaveAutoTransaction(item);
                }
                catch (Exception exception)
                {
                    if (exception.InnerException != null)
                        throw exception.InnerException;
                    else
                        throw;
                }
            }

            return true;
        }

        /// <summary>
        /// Writes one OsParcelas row per instalment per order, each with the instalment's full
        /// value; for example, 3 instalments and 2 orders give 6 rows.
        /// </summary>
        public static bool SalvarParcelasOS(IList<Os> listaOs, IList<p_Gera_Parcelas> listpGeraParcelasOs)
        {
            if (listpGeraParcelasOs == null)
                listpGeraParcelasOs = new List<p_Gera_Parcelas>();

            foreach (p_Gera_Parcelas bean in listpGeraParcelasOs)
            {
                try
                {
                    foreach (Os os in listaOs)
                    {
                        OsParcelas item = new OsParcelas();
                        item.HandleOs = os;
                        item.DataVencimento = DateTimeUtil.RemoveHoras(bean.Vencimento_da_Parcela);
                        item.HandleTipoDocumento = TipoDocumentoBLL.GetTipoDocumento(bean.Tipo_de_Documento_Parcela);
                        item.Valor = bean.Valor_da_Parcela;
                        item.Tipo = bean.Tipo;
                        new EntityManagerNHibernate().SaveAutoTransaction(item);
                    }
                }
                catch (Exception exception)
                {
                    if (exception.InnerException != null)
                        throw exception.InnerException;
                    else
                        throw;
                }
            }
            return true;
        }

        public IList<p_Gera_Parcelas> ListpGeraParcelasOs(Os os)
        {
            // Rebuilds editable instalment rows from stored ones; computed fields such as the
            // percentage, the cents instalment and the tax shares start at 0, and alterado 0 marks
            // each row as not hand-edited.
            IList<OsParcelas> listOsParcelas = ListOsParcelas(os);
            IList<p_Gera_Parcelas> listPgeraParcelasOS = new List<p_Gera_Parcelas>();

            // Instalments are numbered from 1 within their kind (Tipo), in the order they are read,
            // as p_Gera_Parcelas numbers each kind's. A missing document type or condition throws
            // NullReferenceException.
            foreach (OsParcelas osParcelas in listOsParcelas)
            {
                // Numbering example: rows read with kinds Produto, Serviço, Produto get 1, 1 and
                // 2; the condition handle comes from the os argument, not from each row.
                p_Gera_Parcelas item = new p_Gera_Parcelas(
                stParcela: listPgeraParcelasOS.Count(p => p.Tipo == osParcelas.Tipo) + 1,
                stVencimento_da_Parcela: osParcelas.DataVencimento,
                stParcela_em_Formato_String: string.Empty,
                stAlterado: 0,
                stTipo_de_Documento_30_23_60_26_dd_Dias: 0,
                stValor_da_Parcela: osParcelas.Valor,
                stValor_da_Parcela1: osParcelas.HandleTipoDocumento.Handle,
                stPorcentagem_da_Parcela: 0,
                stParcela_dos_Centavos: 0,
                stVlr_IPI_proporcional_Parcela: 0,
                stVlr_ST_proporcional_Parcela: 0,
                stVlr_ISS_proporcional_Parcela: 0,
                stValor_do_Serviço_proporcional: 0,
                stValor_de_Produto_proporcional: 0,
                stVlr_Despesas_Sisdesp: 0,
                stGerar_Parcela_Baixada: osParcelas.Gerar_Parcela_Baixada,
                stTipo: osParcelas.Tipo,
                stHandleCondicoes: os.HandleCondicoes.Handle
                    );

                listPgeraParcelasOS.Add(item);
            }

            return listPgeraParcelasOS;
        }

        public IList<p_Gera_Parcelas> ListpGeraParcelasOs(IList<Os> listaOs)
        {
            // Instalments of all given orders are merged; a null result from ListOsParcelas is
            // replaced by an empty list in the loop.
            IList<OsParcelas> listOsParcelas = ListOsParcelas(listaOs);
            IList<p_Gera_Parcelas> listPgeraParcelasOS = new List<p_Gera_Parcelas>();

            // Unlike the single-order overload, numbering runs 1..n across every order and kind
            // without restarting, so two orders with two rows each give 1, 2, 3, 4.
            int cont = 1;
            foreach (OsParcelas osParcelas in listOsParcelas ?? new List<OsParcelas>())
            {
                // Gerar_Parcela_Baixada is set to false for every row, and the condition handle is
                // read from each row's own order.
                p_Gera_Parcelas item = new p_Gera_Parcelas(
                stParcela: cont,
                stVencimento_da_Parcela: osParcelas.DataVencimento,
                stParcela_em_Formato_String: string.Empty,
                stAlterado: 0,
                stTipo_de_Documento_30_23_60_26_dd_Dias: 0,
                stValor_da_Parcela: osParcelas.Valor,
                stValor_da_Parcela1: osParcelas.HandleTipoDocumento.Handle,
                stPorcentagem_da_Parcela: 0,
                stParcela_dos_Centavos: 0,
                stVlr_IPI_proporcional_Parcela: 0,
                stVlr_ST_proporcional_Parcela: 0,
                stVlr_ISS_proporcional_Parcela: 0,
                stValor_do_Serviço_proporcional: 0,
                stValor_de_Produto_proporcional: 0,
                stVlr_Despesas_Sisdesp: 0,
                stGerar_Parcela_Baixada: false,
                stTipo: osParcelas.Tipo,
                stHandleCondicoes: osParcelas.HandleOs.HandleCondicoes.Handle
                    );

                listPgeraParcelasOS.Add(item);
                cont++;
            }

            return listPgeraParcelasOS;
        }

        /// <summary>
        /// Rebalances the instalments of one kind (lista) against that kind's total, then replaces
        /// that kind's rows in listaCompleta with lista; rows with alterado other than 0 keep their
        /// value, and the rest share what is left.
        /// </summary>
        public IList<p_Gera_Parcelas> setAtualizarListaParcelas(IList<p_Gera_Parcelas> listaCompleta, IList<p_Gera_Parcelas> lista, string tipo, decimal totGeral, decimal totProduto, decimal totServico)
        {
            if (listaCompleta == null)
                listaCompleta = new List<p_Gera_Parcelas>();

            if (lista == null)
                lista = new List<p_Gera_Parcelas>();

            decimal saldoAPagar = 0;
            int quantParcelas = 0;
            decimal valorParcela = 0;
            decimal totGeralAltered = 0;
            decimal totGeralTotal = 0;

            // Counts the instalments still to be recalculated and sums the hand-edited ones, whose
            // values stay fixed and reduce the balance.
            foreach (p_Gera_Parcelas parcela in lista)
            {
                if (parcela.alterado == 0)
                    quantParcelas = quantParcelas + 1;
                else
                    totGeralAltered = totGeralAltered + parcela.Valor_da_Parcela;
            }

            // Any tipo other than these three texts leaves the target total at 0, so the balance
            // becomes minus the edited sum.
            switch (tipo)
            {
                case "Geral": totGeralTotal = totGeral; break;
                case "Produto": totGeralTotal = totProduto; break;
                case "Serviço": totGeralTotal = totServico; break;
            }

            saldoAPagar = totGeralTotal - totGeralAltered;

            // When every instalment is hand-edited nothing is recalculated, and no cents
            // adjustment is made even if the values do not add up.
            if (quantParcelas > 0)
            {
                // Example: total 100 with 3 free instalments gives 33.33 each; with one edited at
                // 40, the other two share 60 as 30 each; Math.Round uses banker's rounding, so
                // 0.125 becomes 0.12.
                valorParcela = Math.Round(Convert.ToDecimal(saldoAPagar / quantParcelas), 2);
                decimal valorAntigoTotal = 0;

                for (int cont = 0; cont < lista.Count; cont++)
                {
                    if (lista[cont].alterado == 0)
                    {
                        lista[cont].Valor_da_Parcela = valorParcela;
                        lista[cont].alterado = 0;
                    }
                    // Sums every instalment, edited or not, to find the rounding gap against the
                    // target total.
                    valorAntigoTotal = valorAntigoTotal + lista[cont].Valor_da_Parcela;
                }

                // This compares against totGeralTotal, and the adjustment added is totGeralTotal
                // minus the sum. For a "Produto" or "Serviço" list this is that type's own total,
                // so the branch runs only when the instalments do not match it.
                if (totGeralTotal != valorAntigoTotal)
                {
                    if (lista.Count > 1)
                    {
                        // The first instalment's Parcela_dos_Centavos serves as a zero-based index
                        // of the row that absorbs the gap; in the 100 split into 3 example, index
                        // 0 gives 33.34, 33.33, 33.33. It must be below lista.Count, and an edited
                        // row at that index leaves the gap unapplied.
                        if (lista[lista[0].Parcela_dos_Centavos].alterado == 0)
                        {
                            lista[lista[0].Parcela_dos_Centavos].Valor_da_Parcela = lista[lista[0].Parcela_dos_Centavos].Valor_da_Parcela + (totGeralTotal - valorAntigoTotal);
                            lista[lista[0].Parcela_dos_Centavos].alterado = 0;
                        }
                    }
                    else
                    {
                        // A single instalment reaching here is free, because quantParcelas is
                        // above 0, so it takes the whole gap.
                        lista[0].Valor_da_Parcela = lista[0].Valor_da_Parcela + (totGeralTotal - valorAntigoTotal);
                        lista[0].alterado = 0;
                    }
                }
            }

            // An empty lista leaves listaCompleta untouched, keeping any rows it already has of
            // this kind.
            if (lista.Count > 0)
            {
                // i advances only when nothing is removed, because removal shifts the next row
                // into position i.
                for (int i = 0; i < listaCompleta.Count; )
                {
                    if (listaCompleta[i].Tipo == tipo)
                        listaCompleta.Remove(listaCompleta[i]);
                    else
                        i++;
                }

                // With a total of 0 or less the kind's old rows are dropped and none are added
                // back; otherwise the same lista objects are appended, so later edits to them show
                // in listaCompleta.
                if (totGeralTotal > 0)
                {
                    foreach (p_Gera_Parcelas parcela in lista)
                        listaCompleta.Add(parcela);
                }
            }

            return listaCompleta;
        }

        public IList<p_Gera_Parcelas> setGerarListaParcelas(bool agrupado, Condicoes condProduto, Condicoes condServico, DateTime data, decimal totGeral, decimal totProduto, decimal totServico)
        {
            IList<p_Gera_Parcelas> listaParcela = new List<p_Gera_Parcelas>();

            // In grouped mode a single "Geral" list is built from condProduto and totGeral, so
            // condProduto must not be null there.
            if (agrupado)
                listaParcela = p_Gera_ParcelasBLL.getParcelas(condProduto.Handle, totGeral, data, "Geral", 0);
            else
            {
                listaParcela = new List<p_Gera_Parcelas>();
                if (listaParcela != null)
                    listaParcela.Clear();

                // Otherwise the product rows come first, then the service rows; a null condition
                // or a null result from getParcelas skips that kind.
                if (condProduto != null)
                {
                    IList<p_Gera_Parcelas> lista = p_Gera_ParcelasBLL.getParcelas(condProduto.Handle, totProduto, data, "Produto", 0);
                    if (lista != null)
                    {
                        foreach (p_Gera_Parcelas p in lista)
                            listaParcela.Add(p);
                    }
                }

                if (condServico != null)
                {
                    IList<p_Gera_Parcelas> lista = p_Gera_ParcelasBLL.getParcelas(condServico.Handle, totServico, data, "Serviço", 0);
                    if (lista != null)
                    {
                        foreach (p_Gera_Parcelas p in lista)
                            listaParcela.Add(p);
                    }
                }
            }

            return listaParcela;
        }

        /// <summary>
        /// Returns a new list of the rows whose Tipo equals tipo exactly, in input order; a null
        /// input gives an empty list.
        /// </summary>
        public static IList<p_Gera_Parcelas> getParcelasDoTipo(IList<p_Gera_Parcelas> listpGeraParcelas, string tipo)
        {
            if (listpGeraParcelas == null)
                listpGeraParcelas = new List<p_Gera_Parcelas>();

            List<p_Gera_Parcelas> listOsParcelasOrdenado = new List<p_Gera_Parcelas>();

            foreach (p_Gera_Parcelas lista in listpGeraParcelas)
            {

                if (lista.Tipo == tipo)
                    listOsParcelasOrdenado.Add(lista);
            }

            return listOsParcelasOrdenado;
        }

        public static decimal getTotalParcelas(IList<p_Gera_Parcelas> listpGeraParcelasOs, string tipo)
        {
            if (listpGeraParcelasOs == null)
                listpGeraParcelasOs = new List<p_Gera_Parcelas>();

            decimal totalParcela = 0;
            foreach (var p in listpGeraParcelasOs)
            {
                // "Geral" in any letter case sums every row whatever its Tipo; other values sum
                // only rows of that exact Tipo, and the result is rounded to 2 decimals.
                if (p.Tipo == tipo || tipo.ToUpper() == "GERAL")
                    totalParcela = totalParcela + p.Valor_da_Parcela;
            }
            return Math.Round(totalParcela, 2);
        }

        public static bool ValidarTotaisParcelas(IList<p_Gera_Parcelas> listpGeraParcelasOs, bool agrupado, decimal totGeral, decimal totProduto, decimal totServico)
        {
            // A null or empty list passes validation, so having no instalments is never reported
            // as a mismatch.
            if (listpGeraParcelasOs != null && listpGeraParcelasOs.Count > 0)
            {
                // Grouped mode compares the sum of all rows with totGeral; otherwise the product
                // and service sums must each equal their own total, for example 33.34 + 33.33 +
                // 33.33 = 100 against totProduto 100.
                if (agrupado && getTotalParcelas(listpGeraParcelasOs, "Geral") != totGeral)
                    return false;
                if (!agrupado && getTotalParcelas(listpGeraParcelasOs, "Produto") != totProduto)
                    return false;
                if (!agrupado && getTotalParcelas(listpGeraParcelasOs, "Serviço") != totServico)
                    return false;
            }
            return true;
        }

        public static bool SolicitarSenhaLiberacao(string usuario)
        {
            UsuarioBLL usuarioBll = new UsuarioBLL();
            // A release password is required only for users that are not managers; for managers
            // the method returns false.
            if (!usuarioBll.LoginIsGerente(usuario))
                return true;
            return false;
        }

        #endregion

        #region DESCONTO ACRESCIMO

        public static List<f_RetornarDescontoAcrescimo> getDescontoAcrescimo(decimal totalProdutos, decimal totalServicos, decimal valorDesconto, decimal valorAcrescimo, string aplicarDescAcrescEm)
        {
            // The database function does the split of discount and surcharge; the five arguments
            // are passed unchanged, and rows are built through the first constructor of
            // f_RetornarDescontoAcrescimo.
            IQuery namedquery = NHibernateSession.GetNamedQuery("f_RetornarDescontoAcrescimo");

            namedquery.SetDecimal("p_TotalProdutos", totalProdutos);
            namedquery.SetDecimal("p_TotalServicos", totalServicos);
            namedquery.SetDecimal("p_ValorDesconto", valorDesconto);
            namedquery.SetDecimal("p_ValorAcrescimo", valorAcrescimo);
            namedquery.SetString("p_AplicarDescAcrescEm", aplicarDescAcrescEm);

            namedquery.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_RetornarDescontoAcrescimo).GetConstructors()[0]));
            List<f_RetornarDescontoAcrescimo> qrylistResultado = namedquery.List<f_RetornarDescontoAcrescimo>() as List<f_RetornarDescontoAcrescimo>;

            return qrylistResultado;
        }

        #endregion
         #region Validação de Desconto

        /// <summary>
        /// Trata a validação dos limites de desconto segundo a configuração dos usuários.
        /// </summary>
        /// <param name="perc_desconto">Percentual de desconto informado.</param>
        /// <param name="filhandle">Handle da filial.</param>
        /// <param name="handleOs">Handle da OS a ser avaliada.</param>
        public static List<fOS_ValidarLimiteDescontoItens> ValidarLimiteDescontoOs(decimal perc_desconto,int filhandle, int handleOs)
        {
            // The database function checks each item of the order against the discount limits for
            // the given branch and percentage; GetLimiteporItemSituacao can then filter the rows
            // by StatusItem.
            IQuery namedquery = NHibernateSession.GetNamedQuery("fOS_ValidarLimiteDescontoItens");
            
            namedquery.SetInt32("pFilHandle", filhandle);
            namedquery.SetInt32("pHandleOS", handleOs);
            namedquery.SetDecimal("pPerc_Desconto", perc_desconto);
            
            
            namedquery.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fOS_ValidarLimiteDescontoItens).GetConstructors()[0]));
            List<fOS_ValidarLimiteDescontoItens> qrylistReto = namedquery.List<fOS_ValidarLimiteDescontoItens>() as List<fOS_ValidarLimiteDescontoItens>;
           
             return  qrylistReto;
                       
    }

        /// <summary>
        /// Retorna a lista de itens de Os de acordo com o Status.
        /// </summary>
        /// <param name="lista">Lista de itens avaliados</param>
        /// <param name="situacao">Status do item</param>
        /// <returns>Itens com o status informado</returns>
        public IList<fOS_ValidarLimiteDescontoItens> GetLimiteporItemSituacao(IList<fOS_ValidarLimiteDescontoItens> lista, string situacao)
        {
            // StatusItem is matched as an exact string; a null lista throws ArgumentNullException
            // from Where.
            List<fOS_ValidarLimiteDescontoItens> result = lista.Where(x => x.StatusItem == situacao).ToList();
            return result;
        }
        #endregion

        #region Faturamento

        /// <summary>
        /// Lista as OSs a faturar para um cliente e filial desejados.
        /// </summary>
        /// <param name="filial">Filial desejada</param>
        /// <param name="pessoa">Cliente desejado</param>
        /// <returns>Lista de OSs</returns>
        public IList<Os> ListOsAFaturarPorFilialPessoa(SigFiliais filial, Pessoas pessoa)
        {
            // Open orders are filtered by the status handle numbers themselves, not by status
            // description; the result is null, not empty, when none match.
            List<Os> lista = new EntityManagerBLL().Consultar<Os>(x => x.HandleFiliais == filial && x.HandlePessoas == pessoa && x.HandleOsStatus.Handle != 6 && x.HandleOsStatus.Handle != 4).ToList();
            
            return lista.Count > 0 ? lista : null;
        }

        ///<summary>
        ///Lista os registros que estão no recibo
        ///</summary>
        public static IList<Os> ListRegistros(string listaHandle)
        {
            // The handle text is split on commas without trimming, so "3,7" yields "3" and "7"; a
            // null string throws NullReferenceException.
            object[] array = listaHandle.Split(',');
            List<Os> lista = new EntityManagerBLL().Consultar<Os>(x => array.Contains((object)x.Handle)).ToList();
            return lista.Count > 0 ? lista : null;
        }

        /// <summary>
        /// Busca no banco a Nota referente o Movimento da OS Produto
        /// </summary>
        /// <param name="os">OS desejada</param>
        /// <returns>Nota de produto da OS</returns>
        public Notas getNotaProdutoPorOS(Os os)
        {
            // Only OsRecpag rows already linked to a note count; with several, the first one
            // returned is used, and null means the order has no product note.
            List<OsRecpag> lista = new EntityManagerBLL().Consultar<OsRecpag>(x => x.HandleOs == os && x.HandleNotas != null && x.TipoNota == "Produto").ToList();
            return lista.Count > 0 ? lista[0].HandleNotas : null;
        }

        /// <summary>
        /// Busca no banco a Nota referente o Movimento da OS Serviço
        /// </summary>
        /// <param name="os">OS desejada</param>
        /// <returns>Nota de serviço da OS</returns>
        public Notas getNotaServicoPorOs(Os os)
        {
            // Same lookup for the service note, matching TipoNota exactly against "Serviço".
            List<OsRecpag> lista = new EntityManagerBLL().Consultar<OsRecpag>(x => x.HandleOs == os && x.HandleNotas != null && x.TipoNota == "Serviço").ToList();
            return lista.Count > 0 ? lista[0].HandleNotas : null;
        }

        /// <summary>
        /// Método para gerar a nota da OS
        /// </summary>
        /// <param name="os">handle da OS</param>
        /// <param name="tipoItem">tipo do item (Serviço ou Produto)</param>
        /// <param name="usuario">usuario da geração</param>
        /// <param name="numeroNota">número da nota</param>
        /// <returns>Resultado da geração do faturamento</returns>
        public static List<pOS_Gerar_Faturamento> GerarNotaOS(int os, string tipoItem, string usuario, string numeroNota)
        {
            try
            {
                // The database routine creates the invoice; its result rows are built through the
                // first constructor of pOS_Gerar_Faturamento, so that constructor must match the
                // routine's column order.
                IQuery namedquery = NHibernateSession.GetNamedQuery("pOS_Gerar_Faturamento");

                namedquery.SetInt32("p_HandleOS", os);
                namedquery.SetString("p_TipoItem", tipoItem);
                namedquery.SetString("p_Usuario", usuario);
                namedquery.SetString("p_NumeroNota", numeroNota);

                namedquery.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pOS_Gerar_Faturamento).GetConstructors()[0]));
                List<pOS_Gerar_Faturamento> qryRetorno = namedquery.List<pOS_Gerar_Faturamento>() as List<pOS_Gerar_Faturamento>;

                return qryRetorno;
            }
            catch (Exception exception)
            {
                // Unwraps one level as in the other catch blocks, rethrowing the inner exception
                // when present.
                if (exception.InnerException != null)
                    throw exception.InnerException;
                else
                    throw exception;
            }
        }

        #endregion
    }
}
