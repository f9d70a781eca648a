/*
 * Tells whether any Grupos3 row references a linha handle through LinmHandle.Handle.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using NHibernate.Criterion;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    public class LinhasMateriaisBLL
    {
        /// <summary>
        /// Loads every matching row, and true means at least one exists.
        /// </summary>
        public bool LinhaEmReferencia(int linha)
        {
            EntityManagerNHibernate Db = new EntityManagerNHibernate();

            IList<Grupos3> Item;
            Item = Db.List<Grupos3>(Restrictions.Eq("LinmHandle.Handle", linha));

            if (Item.Count > 0)
                return true;
            else
                return false;
        }
    }
}
