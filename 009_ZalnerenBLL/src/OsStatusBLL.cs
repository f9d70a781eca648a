/*
 * Fetches a single OsStatus by exact Descricao or by Handle. Each overload runs an equality
 * criteria query through a new EntityManagerNHibernate and returns the first match or null.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Util;
using System.Collections.Generic;
using NHibernate.Criterion;
using NHibernate;

namespace Zalneren.BLL
{
    public class OsStatusBLL
    {
       
        public static OsStatus GetOSStatus(string descricao)
        {
            EntityManagerNHibernate dal = new EntityManagerNHibernate();

            // An equality restriction means descriptions must match exactly; if several statuses
            // share one, only the first is returned.
            IList<OsStatus> retorno = dal.List<OsStatus>(Restrictions.Eq("Descricao", descricao));

            if (retorno.Count > 0)
                return retorno[0];
            else
                return null;
        }

        public static OsStatus GetOSStatus(int handle)
        {
            EntityManagerNHibernate dal = new EntityManagerNHibernate();

            IList<OsStatus> retorno = dal.List<OsStatus>(Restrictions.Eq("Handle", handle));

            if (retorno.Count > 0)
                return retorno[0];
            else
                return null;
        }
    }
}
