/*
 * Looks up Uf records by a single property, each lookup building its own EntityManagerNHibernate
 * and filtering with an NHibernate equality restriction. The Handle, Sigla and Ibge lookups return
 * the first match or null, and GetHandleUfPorSigla returns only that match's Handle. ListaUf
 * instead queries every Uf through EntityManagerBLL and sorts them by Sigla. No state is shared
 * between calls.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using Zalneren.DAL;
using Zalneren.Entity;

namespace Zalneren.BLL
{
    public class UfBLL
	{
        public Uf GetUfPorHandle(int handleUF)
        {
            EntityManagerNHibernate manager = new EntityManagerNHibernate();
            IList<Uf> uFlist = manager.List<Uf>(Restrictions.Eq("Handle", handleUF));
            // When several rows match, only the first in list order is returned.
            if (uFlist.Count > 0)
                return uFlist[0];
            else
                return null;
        }

        public Uf GetUfPorSigla(string siglaUF)
        {
            EntityManagerNHibernate manager = new EntityManagerNHibernate();
            IList<Uf> uFlist = manager.List<Uf>(Restrictions.Eq("Sigla", siglaUF));
            if (uFlist.Count > 0)
                return uFlist[0];
            else
                return null;
        }

        public Uf GetUfPorIbge(string codigoIbge)
        {
            EntityManagerNHibernate manager = new EntityManagerNHibernate();
            IList<Uf> uFlist = manager.List<Uf>(Restrictions.Eq("Ibge", codigoIbge));
            if (uFlist.Count > 0)
                return uFlist[0];
            else
                return null;
        }

        public int GetHandleUfPorSigla(string siglaUF)
        {
            EntityManagerNHibernate manager = new EntityManagerNHibernate();
            IList<Uf> uFlist = manager.List<Uf>(Restrictions.Eq("Sigla", siglaUF));
            // Returns 0 when no Uf has this Sigla.
            if (uFlist.Count > 0)
                return uFlist[0].Handle;
            else
                return 0;
        }
        public IList<Uf> ListaUf()
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            var resultado = entityManager.Consultar<Uf>(x => true).OrderBy(y => y.Sigla).ToList();
            // An empty result becomes null rather than an empty list, so callers must check for
            // null.
            return resultado.Any() ? resultado : null;
        }
    }
}
