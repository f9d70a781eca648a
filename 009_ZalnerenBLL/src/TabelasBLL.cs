/*
 * Fetches a Tabelas record by handle through an NHibernate criterion, or runs a caller-supplied
 * query string mapped to Tabelas.
 */
using NHibernate.Criterion;
using Zalneren.DAL;
using Zalneren.Entity;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    public class TabelasBLL
    {
        public Tabelas GetTabelaPorHandle(int handleTabela)
        {
            EntityManagerNHibernate entityManagerNHibernate = new EntityManagerNHibernate();

            var tabela = Restrictions.Eq("Handle", handleTabela);
            var listTabelas = entityManagerNHibernate.List<Tabelas>(new[] { tabela });

            // Returns the first match, or null when the handle matches nothing.
            if (listTabelas.Count > 0)
                return listTabelas[0];

            return null;
        }

        public IList<Tabelas> Query(string sql) 
        {
            // The sql text is passed through unchanged, so its correctness rests with the caller.
            var query = new EntityManagerBLL().Query<Tabelas>(sql);

            return query;
        }
    }
}
