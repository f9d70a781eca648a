/*
 * Handles salesperson lookups and the deletion of commission entries. Instance methods share the
 * one EntityManagerBLL created in the constructor, while the static lookups each create their own
 * EntityManagerNHibernate. ExcluirCCVendedor runs a whole deletion in one transaction on the
 * repository's session: it removes the linked financial record, resets the commissions that paid
 * into the entry, removes their payment rows, and finally deletes the entry itself. Empty results
 * are not handled the same way everywhere: some methods return null and others return an empty
 * list.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Zalneren.BLL
{
    public class VendedorBLL
    {
        /// <summary>
        /// Created once per VendedorBLL, so all instance methods of one object share this
        /// repository and its session.
        /// </summary>
        private EntityManagerBLL _repositorio { get; set; }

        public VendedorBLL()
        {
            this._repositorio = new EntityManagerBLL();
        }

        /// <summary>
        /// Obtém como parâmetro uma sql, retorna vendedores
        /// </summary>
        public IList<Zalneren.Entity.Vendedores> QueryVendedor(string sql)
        {
            // The query text is passed to the repository unchanged.
            return _repositorio.Query<Zalneren.Entity.Vendedores>(sql);
        }
        
        /// <summary>
        /// Verifica se há representante cadastrada no vendedor
        /// </summary>
        public bool RepresentanteVendedor(int representante)
        {
            // True as soon as at least one salesperson points to this representative.
            var listVendedor = _repositorio.List<Zalneren.Entity.Vendedores>(NHibernate.Criterion.Restrictions.Eq("RepHandle.Handle", representante));
            if (listVendedor.Count > 0) return true;            
            else return false;
        }

        public bool ExcluirCCVendedor(int handleCCVen)
        {
            // Commit and rollback below act on the session returned by GetSession.
            NHibernate.ISession session = _repositorio.GetSession();
            System.Text.StringBuilder comissoes = new System.Text.StringBuilder();          

            using (NHibernate.ITransaction transaction = session.BeginTransaction())
            {
                try
                {
                    Zalneren.Entity.CcVendedor ccVendedor = _repositorio.Localizar<Zalneren.Entity.CcVendedor>(cc => cc.Handle == handleCCVen);                   

                    // Only the exact, case-sensitive value "Direto" is allowed; any other origin
                    // throws, which rolls the transaction back.
                    if (ccVendedor.Origem != "Direto")                    
                        throw new Exception("Somente é permitido excluir registro de comissão com origem igual a 'Direto'.");

                    // The linked financial record is removed first, and only when the entry has
                    // one.
                    if (ccVendedor.RPHandle != null)
                        FinanceiroBLL.p_Excluir_Financeiro(ccVendedor.RPHandle.Handle);
                    
                    // Collects the payments whose destination is this entry, and joins their
                    // origin handles into a comma list: origins 12 and 15 give "12,15".
                    var listPagamentoCC = _repositorio.Consultar<Zalneren.Entity.CcVendedorPag>(c => c.CcVendedorDestino == handleCCVen);

                    foreach (Zalneren.Entity.CcVendedorPag pag in listPagamentoCC)
                    {
                        if (comissoes.Length == 0)
                            comissoes.Append(pag.CcVendedorOrigem.ToString());
                        else
                            comissoes.AppendFormat(",{0}", pag.CcVendedorOrigem.ToString());
                    }

                    // Skipped when no payments exist, so the IN clauses are never built with an
                    // empty list.
                    if (!string.IsNullOrEmpty(comissoes.ToString()))
                    {
                        var sqlUpdate = string.Empty; var sqlDelete = string.Empty;
                        // The origin commissions are marked unpaid again before the payment rows
                        // keyed by those same origin handles are deleted.
                        sqlUpdate = "UPDATE CC_VENDEDOR SET PAGA = 0 WHERE HANDLE IN (" + comissoes.ToString() + ")";
                        _repositorio.ExecuteNonQuery(sqlUpdate);

                        sqlDelete = "DELETE FROM CC_VENDEDOR_PAG WHERE CCV_HANDLE IN (" + comissoes.ToString() + ")";
                        _repositorio.ExecuteNonQuery(sqlDelete);
                    }                    

                    // The entry itself is deleted last, so the commit covers every earlier step
                    // together.
                    _repositorio.Delete(ccVendedor);
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Everything done since BeginTransaction is rolled back before the exception
                    // reaches the caller, as its inner exception when one exists.
                    transaction.Rollback();
                    if (ex.InnerException != null)
                        throw ex.InnerException;
                    throw ex;
                }
            }
            // Returns true only after a successful commit; every failure is reported by throwing.
            return true;
        }

        /// <summary>
        /// Obtém como parâmetro o handle do vendedor e retorna a Entidade de Vendedor
        /// </summary>
        public static Vendedores GetVendedorPorHandle(string handle)
        {
            var repositorio = new EntityManagerNHibernate();
            // Convert.ToInt32 throws FormatException for non-numeric text, and turns a null string
            // into 0, so a null handle searches for handle 0.
            var vendedores = repositorio.List<Zalneren.Entity.Vendedores>(NHibernate.Criterion.Restrictions.Eq("Handle", Convert.ToInt32(handle)));

            if (vendedores.Count > 0)
                return vendedores[0];
            else
                return null;
        }

        /// <summary>
        /// Salespeople flagged with Vendedor_SowZalneren = 1, leaving out the given handle; returns
        /// null rather than an empty list when none match.
        /// </summary>
        public static IList<Vendedores> GetVendedorSowZalneren(int handle)
        {
            var repositorio = new EntityManagerNHibernate();
            var vendedores = repositorio.List<Zalneren.Entity.Vendedores>(                
                NHibernate.Criterion.Restrictions.Eq("Vendedor_SowZalneren", (byte)1),
                NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", handle)));

            // Matches salespeople whose flag byte is 1 and whose handle is not the one passed in;
            // returns null when none match.
            if (vendedores.Count > 0)
                return vendedores;
            else
                return null;
        }

        /// <summary>
        /// Every salesperson flagged with Vendedor_SowZalneren = 1; returns null when none match.
        /// </summary>
        public static IList<Vendedores> GetListaVendedoresSowZalneren()
        {
            var repositorio = new EntityManagerNHibernate();
            var vendedores = repositorio.List<Zalneren.Entity.Vendedores>(
                NHibernate.Criterion.Restrictions.Eq("Vendedor_SowZalneren", (byte)1));

            if (vendedores.Count > 0)
                return vendedores;
            else
                return null;
        }

        /// <summary>
        /// Retorna uma lista de vendedores Ativos
        /// </summary>
        public IList<Vendedores> ListVendedoresAtivos()
        {
            // A null Inativo counts as 0, so salespeople with no value set are treated as active.
            // An empty result gives an empty list, never null.
            var lista = _repositorio.Consultar<Entity.Vendedores>(v => ((int?)v.Inativo ?? 0) == 0);

            if (lista.Any())
                return lista.ToList();
            else
                return new List<Vendedores>();
        }


        /// <summary>
        /// Retorna uma lista de vendedores por usuário
        /// </summary>
        public IList<Vendedores> ListVendedoresPorUsuario(Usuario usuario)
        {
            // Works in two steps: first the handles of the salespeople linked to this user, then
            // the salespeople whose Handle is in that list. This method returns null when there
            // are none, unlike the active-list methods.
            List<int> listaUsuVendedores = this._repositorio.Consultar<UsuarioVendedores>(uv => uv.UsuHandle == usuario)
                                                              .Select(v => v.VenHandle.Handle).ToList();

            List<Vendedores> Vendedores = _repositorio.Consultar<Vendedores>(c=>listaUsuVendedores.Contains(c.Handle)).ToList();


            if (Vendedores.Count > 0)
                return Vendedores;
            else
                return null;
        }

        /// <summary>
        /// Retorna uma lista de vendedores Ativos apartir da filial
        /// </summary>
        public IList<Vendedores> ListVendedoresAtivosPorFilial(SigFiliais filial)
        {
            // Applies the same active rule as ListVendedoresAtivos (null Inativo counts as
            // active), restricted to the given branch, and returns an empty list when nothing
            // matches.
            var lista = _repositorio.Consultar<Entity.Vendedores>(
                v => v.FilHandle == filial && ((int?)v.Inativo ?? 0) == 0);

            if (lista.Any())
                return lista.ToList();
            else
                return new List<Vendedores>();
        }
    }
}
