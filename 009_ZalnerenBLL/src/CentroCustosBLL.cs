/*
 * Looks up cost-centre records (LgCentcust) through EntityManagerNHibernate, by handle or by code,
 * or runs a caller-supplied query. Each method creates its own entity manager and returns the
 * first match, so if several rows match, the rest are ignored.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using System.Collections;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    public class CentroCustosBLL
    {
        public LgCentcust GetCentroCustoPorHandle(int handleCCusto)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // Filters on the mapped Handle property; an empty result returns null rather than
            // throwing.
            IList<LgCentcust> listaCentroCusto = entityManager.List<LgCentcust>(NHibernate.Criterion.Restrictions.Eq("Handle", handleCCusto));
            if (listaCentroCusto.Count > 0)
                return listaCentroCusto[0];
            else
                return null;
        }

        public IList<LgCentcust> QueryCentroCusto(string sql)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<LgCentcust> lstCentroCusto = entityManager.Query<LgCentcust>(sql);
            return lstCentroCusto;
        }

        public string GetHandleCentroCustoPorCodigo(int codigo)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // Matches on NCdCCusto and returns the first record's handle as text, or an empty
            // string when no cost centre has that code.
            IList<LgCentcust> listaCentroCusto = entityManager.List<LgCentcust>(NHibernate.Criterion.Restrictions.Eq("NCdCCusto", codigo));
            if (listaCentroCusto.Count > 0)
                return listaCentroCusto[0].Handle.ToString();
            else
                return "";
        }
    }
}
