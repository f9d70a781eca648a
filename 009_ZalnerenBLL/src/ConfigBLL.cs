/*
 * Reads the configuration records and updates the company name on one of them. Each call uses its
 * own EntityManagerNHibernate.
 */
using System;
using System.Collections.Generic;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Util;
using NHibernate.Criterion;

namespace Zalneren.BLL
{
    public class ConfigBLL
    {
        public Config getConfig()
        {
            EntityManagerNHibernate emNHibernte = new EntityManagerNHibernate();

            IList<Config> config;
            // Handle >= 0 matches any non-negative handle, and only the first row is returned;
            // null when nothing comes back.
            config = emNHibernte.List<Config>(Restrictions.Ge("Handle", 0));

            if (config != null && config.Count > 0)
                return config[0];
            else
                return null;
        }

        public ConfigCtb getConfigCtb()
        {
            EntityManagerNHibernate emNHibernte = new EntityManagerNHibernate();

            IList<ConfigCtb> config;
            config = emNHibernte.List<ConfigCtb>(Restrictions.Ge("Handle", 0));

            if (config != null && config.Count > 0)
                return config[0];
            else
                return null;
        }

        public void setarDadosEmpresa(int handle, string empresa)
        {
            IEntityManager emBLL = new EntityManagerNHibernate();
            // The load runs before the transaction. The new Empresa is set and saved with Update
            // inside it, and any failure rolls back and rethrows.
            Config configSalvar = emBLL.Load<Config>(handle);

            try
            {
                emBLL.BeginTransaction();
                configSalvar.Empresa = empresa;
                emBLL.Update(configSalvar, handle);
                emBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                emBLL.RollBackTransaction();
                throw ex;
            }
        }
    }
}
