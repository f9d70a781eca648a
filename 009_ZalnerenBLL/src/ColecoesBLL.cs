/*
 * Answers whether a collection or a collection type is still referenced, which is useful before
 * removing it. Each check queries the referencing entity through EntityManagerNHibernate.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    public class ColecoesBLL
    {
        public bool ColecaoEmReferencia(int colecao)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // True when any Grupos3 record points to this collection handle through CleHandle.
            IList<Grupos3> listaRefencia = entityManager.List<Grupos3>(NHibernate.Criterion.Restrictions.Eq("CleHandle.Handle", colecao));
            if (listaRefencia.Count > 0)
                return true;
            else
                return false;

        }

        public bool ColecaoTipoEmColecao(int colecaotipo)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // True when any Colecoes record points to this collection-type handle through
            // CletHandle.
            IList<Colecoes> listaRefencia = entityManager.List<Colecoes>(NHibernate.Criterion.Restrictions.Eq("CletHandle.Handle", colecaotipo));
            if (listaRefencia.Count > 0)
                return true;
            else
                return false;

        }
    }
}
