/*
 * Looks up Obra entities through a new EntityManagerNHibernate per call, either by running a
 * caller-supplied query string, by loading by integer handle, or by filtering on Handle and
 * returning the first match or null.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Zalneren.Entity;
using Zalneren.DAL;

namespace Zalneren.BLL
{
    public class ObraBLL
    {
        public IList<Obra> QueryObras(string sql)
        {
            EntityManagerNHibernate dal = new EntityManagerNHibernate();

            return dal.Query<Obra>(sql);
        }

        public Obra getDadosObra(int handle)
        {
            EntityManagerNHibernate dal = new EntityManagerNHibernate();
            return dal.Load<Obra>(handle);
        }

        public static Obra GetObraPorHandle(string handle)
        {
            EntityManagerNHibernate dal = new EntityManagerNHibernate();

            // Convert.ToInt32 turns a null handle into 0 and throws FormatException for
            // non-numeric text before any query runs.
            IList<Obra> retorno = dal.List<Obra>(Restrictions.Eq("Handle", Convert.ToInt32(handle)));

            if (retorno.Count > 0)
                return retorno[0];
            else
                return null;
        }
    }
}
