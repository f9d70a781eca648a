/*
 * Checks whether a CEST code is already used by a record other than the one being edited.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    public class CodigoCestBLL
    {
        public bool ValidaInclusaoCodigoCest(String cest, int handleDesconsiderar)
        {
            var entityManager = new EntityManagerNHibernate();
            // Excludes the record with handle handleDesconsiderar, so a record is not reported as
            // a duplicate of itself; true means the code is taken.
            IList<CodigoCest> listanCest = entityManager.List<CodigoCest>
                (
                   NHibernate.Criterion.Restrictions.Eq("Cest", cest),
                   NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", handleDesconsiderar))
                );

            return listanCest.Count > 0;
        }
    }
}
