/*
 * Runs read-only lookups of FoodsStatus records and checks whether a status has any FoodsStatusEtq
 * rows. Each method creates its own entity manager for the query. The lookups return null instead
 * of an empty list when nothing matches. When several records share a code or description, the
 * first one in the query result is returned.
 */
using Zalneren.Entity;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.DAL;
using System.Linq.Expressions;

namespace Zalneren.BLL
{
    public class FoodsStatusBLL
    {
        /// <summary>
        /// Returns every status with a positive handle, or null when there are none.
        /// </summary>
        public IList<Zalneren.Entity.FoodsStatus> ListFoodsStatus()
        {
            var manage = new EntityManagerBLL();
            var foodsStatus = manage.Consultar<Zalneren.Entity.FoodsStatus>(x => x.Handle > 0).ToList();
            
            if (foodsStatus.Count > 0)
                return foodsStatus;
            else
                return null;
        }

        public Zalneren.Entity.FoodsStatus getFoodsStatusPorCodigo(int codigo)
        {
            var manage = new EntityManagerBLL();
            var foodsStatus = manage.Consultar<Zalneren.Entity.FoodsStatus>(x => x.Codigo == codigo).ToList();

            if (foodsStatus.Count > 0)
                return foodsStatus[0];
            else
                return null;
        }

        public Zalneren.Entity.FoodsStatus getFoodsStatusPorDescricao(string descricao)
        {
            var manage = new EntityManagerBLL();
            var foodsStatus = manage.Consultar<Zalneren.Entity.FoodsStatus>(x => x.Descricao == descricao).ToList();

            if (foodsStatus.Count > 0)
                return foodsStatus[0];
            else
                return null;
        }

        /// <summary>
        /// Returns true when at least one FoodsStatusEtq row references this status handle through
        /// FoodsStatusHandle.Handle.
        /// </summary>
        public bool PossuiEtiquetas(int foodsStatus)
        {
            EntityManagerNHibernate manageNHibernate = new EntityManagerNHibernate();
            
            IList<FoodsStatusEtq> entityList = manageNHibernate.List<FoodsStatusEtq>(Restrictions.Eq("FoodsStatusHandle.Handle", foodsStatus));
            return entityList.Count > 0;
        }        
    }
}
