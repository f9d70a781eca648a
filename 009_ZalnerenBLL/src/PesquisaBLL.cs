/*
 * Reads search definitions (Pesquisa), their filters, SQL instruction types and raw query results,
 * and each method creates its own EntityManagerNHibernate. Lookups by Chave or Handle return the
 * entity only when exactly one row matches, and null otherwise. getInstrucaoSQL chains through
 * Load to return a search's SQL text, or an empty string when the handle finds nothing.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using NHibernate.Criterion;
using System.Collections.Generic;
using System.Data;

namespace Zalneren.BLL
{
    public class PesquisaBLL
    {
        #region Pesquisa
        public Pesquisa LoadPesquisa(string chave)
        {
            EntityManagerNHibernate manager = new EntityManagerNHibernate();

            IList<Pesquisa> pesquisas = manager.List<Pesquisa>(
                Restrictions.Eq("Chave", chave)
                );

            // Both no match and duplicate keys give null, so callers cannot tell the two apart.
            if (pesquisas.Count == 1)
            {
                return pesquisas[0];
            }
            else
            {
                return null;
            }
        }

		/// <summary>
		/// Resolves the key to a single Pesquisa, then queries its filters on the session from
		/// NHibernateSessionManager instead of through the manager.
		/// </summary>
		public IList<Pesquisafiltro> ListPesquisafiltro(string chave)
		{
			EntityManagerNHibernate manager = new EntityManagerNHibernate();

			IList<Pesquisa> pesquisas = manager.List<Pesquisa>(
				Restrictions.Eq("Chave", chave)
				);

			if (pesquisas.Count == 1)
			{
				NHibernate.ICriteria crit = NHibernateSessionManager.Instance.GetSession().CreateCriteria(typeof(Pesquisafiltro));
				crit.Add(Restrictions.Eq("Hpesquisa", pesquisas[0]));
                // The true argument sorts ascending, so filters come back in Ordem order, e.g. 1,
                // 2, 3.
                crit.AddOrder(new Order("Ordem", true));

                IList<Pesquisafiltro> retorno = crit.List<Pesquisafiltro>();
				return retorno;
			}
			else
			{
				// Null rather than an empty list when the key matches zero or several searches, so
				// callers must check for null.
				return null;
			}
		}

		/// <summary>
		/// The SQL string goes to the manager unchanged, and its rows come back as a DataTable.
		/// </summary>
		public DataTable NativeQuery(string sql)
		{
			EntityManagerNHibernate manager = new EntityManagerNHibernate();

			DataTable dt = manager.NativeQuery(sql);
			return dt;
		}

		/// <summary>
		/// Unlike ListPesquisafiltro, this takes the Pesquisa itself and applies no ordering.
		/// </summary>
		public IList<Pesquisafiltro> ListPesquisaFiltro(Pesquisa pesquisa)
		{
			EntityManagerNHibernate manager = new EntityManagerNHibernate();

			IList<Pesquisafiltro> filtros = manager.List<Pesquisafiltro>(
				Restrictions.Eq("Hpesquisa", pesquisa)
				);
			return filtros;
		}

        /// <summary>
        /// Looks up by a Handle criterion under the same exactly-one rule as LoadPesquisa.
        /// </summary>
        public Pesquisa Load(int handle)
        {
            EntityManagerNHibernate manager = new EntityManagerNHibernate();

            IList<Pesquisa> pesquisas = manager.List<Pesquisa>(
                Restrictions.Eq("Handle", handle)
                );

            if (pesquisas.Count == 1)
            {
                return pesquisas[0];
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Tipo

        /// <summary>
        /// Same exactly-one rule, applied to Tipoinstrucaosql by Handle.
        /// </summary>
        public Tipoinstrucaosql LoadTipoInstrucaoSQL(int handle)
        {
            EntityManagerNHibernate manager = new EntityManagerNHibernate();

            IList<Tipoinstrucaosql> tipoInstrucaoSQLs = manager.List<Tipoinstrucaosql>(
                 Restrictions.Eq("Handle", handle)
                );

            if (tipoInstrucaoSQLs.Count == 1)
            {
                return tipoInstrucaoSQLs[0];
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region Outros Métode

        public string getInstrucaoSQL(int HandlePesquisa)
		{
			Pesquisa pesquisa = new PesquisaBLL().Load(HandlePesquisa);

			// A handle that matches no single search yields string.Empty instead of null.
			if (pesquisa != null)
			{
				return pesquisa.Instrucaosql;
			}
			else return string.Empty;			
		}
		#endregion
	}
}
