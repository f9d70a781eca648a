/*
 * Deletes BI views and the view links of a dashboard, and lists a view's parameters, each through
 * a new EntityManagerBLL. Both deletions run inside a transaction, roll it back on any exception
 * and return true on success.
 */
using NHibernate;
using Zalneren.DAL;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Zalneren.BLL {
    public class BiBLL {
        private static ISession NHibernateSession {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        /// <summary>
        /// Returns null, not an empty list, when the view has no parameters, so callers must check
        /// for null before using the result.
        /// </summary>
        public List<BiVisaoParametro> ListVisaoParametro(BiVisao visao) {
            var ebll = new EntityManagerBLL();
            List<BiVisaoParametro> listVisaoParametro = ebll.Consultar<BiVisaoParametro>(x => x.HandleVisao == visao.Handle).ToList();
            if (listVisaoParametro.Any()) return listVisaoParametro;

            return null;
        }

        public bool ExcluirBIVisao(int handle) {
            var bll = new EntityManagerBLL();
            try {
                var bizObj = new EntityManagerBLL().Load<BiVisao>(handle);
                bll.BeginTransaction();
                bll.Delete(bizObj);
                bll.CommitTransaction();
            } catch (Exception ex) {
                bll.RollBackTransaction();

                // The caller receives the inner exception when one exists; otherwise throw;
                // rethrows the original exception with its stack trace intact.
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }
            return true;
        }

        public bool ExcluirBiDashboardVisao(int handleDashboard) {
            var ebll = new EntityManagerBLL();
            try {
                var querieRepository = new EntityManagerBLL().Consultar<BiDashboardVisao>(x => x.HandleDashboard == handleDashboard);

                // When the dashboard has no links, no transaction is opened and the method still
                // returns true.
                if (querieRepository.Any()) {
                    ebll.BeginTransaction();
                    ebll.Delete(querieRepository.ToList());
                    ebll.CommitTransaction();
                }
            } catch (Exception ex) {
                ebll.RollBackTransaction();

                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }

            return true;
        }
    }
}
