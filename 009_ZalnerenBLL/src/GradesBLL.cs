/*
 * Tells whether any Grupos3 row references a grade handle through GraHandle.Handle.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using NHibernate.Criterion;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    public class GradesBLL
    {
        /// <summary>
        /// Loads every matching row, and true means at least one exists.
        /// </summary>
        public bool GradeEmReferencia(int grades)
        {
            EntityManagerNHibernate Db = new EntityManagerNHibernate();

            IList<Grupos3> Item;
            Item = Db.List<Grupos3>(Restrictions.Eq("GraHandle.Handle", grades));

            if (Item.Count > 0)
                return true;
            else
                return false;
        }
    }
}
