/*
 * Read-only lookups of banks and their billing configurations. Each method builds its own
 * EntityManagerBLL and passes a LINQ predicate to Consultar. The list methods return null rather
 * than an empty list when nothing matches, so callers must null-check. UtilizaCobreBem builds on
 * getCfgCobrancaPorBanco and then checks the file system for the configured license path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;

namespace Zalneren.BLL
{
    public class BancosBLL
    {
        private static ISession NHibernateSession
        {
            get
            {
                return Zalneren.DAL.NHibernateSessionManager.Instance.GetSession();
            }
        }

        #region “Getters”

        public Zalneren.Entity.Bancos getBancoPorPorHandle(Int32 handle)
        {
            EntityManagerBLL managerBll = new EntityManagerBLL();

            List<Zalneren.Entity.Bancos> recebimentosPorCarga =
                managerBll.Consultar<Zalneren.Entity.Bancos>(
                x => x.Handle == handle).ToList();

            // Only the first match is returned and any further matches are ignored; no match
            // yields null.
            return (recebimentosPorCarga.Count > 0 ? recebimentosPorCarga[0] : null);
        }
        public IList<Zalneren.Entity.BancosCfgcobranca> listCfgCobranca()
        {
            EntityManagerBLL managerBll = new EntityManagerBLL();

            List<Zalneren.Entity.BancosCfgcobranca> CfgCobranca =
                managerBll.Consultar<Zalneren.Entity.BancosCfgcobranca>(
                x => x.BcoHandle != null && 
                    (x.ArquivoLicenca == null || x.ArquivoLicenca == "")).ToList();

            return (CfgCobranca.Count > 0 ? CfgCobranca : null);
        }

        public IList<Zalneren.Entity.BancosCfgcobranca> listCfgCobrancaPorBanco(Zalneren.Entity.Bancos banco)
        {
            EntityManagerBLL managerBll = new EntityManagerBLL();

            List<Zalneren.Entity.BancosCfgcobranca> CfgCobranca =
                managerBll.Consultar<Zalneren.Entity.BancosCfgcobranca>(
                x => x.BcoHandle == banco).ToList();

            return (CfgCobranca.Count > 0 ? CfgCobranca : null);
        }
        /// <summary>
        /// Runs the same query as listCfgCobrancaPorBanco but keeps only the first configuration
        /// returned when a bank has several.
        /// </summary>
        public Zalneren.Entity.BancosCfgcobranca getCfgCobrancaPorBanco(Zalneren.Entity.Bancos banco)
        {
            EntityManagerBLL managerBll = new EntityManagerBLL();

            List<Zalneren.Entity.BancosCfgcobranca> CfgCobranca =
                managerBll.Consultar<Zalneren.Entity.BancosCfgcobranca>(
                x => x.BcoHandle == banco).ToList();

            return (CfgCobranca.Count > 0 ? CfgCobranca[0] : null);
        }
        /// <summary>
        /// Returns true only when recpag and its bank are both set, the bank has a configuration,
        /// and that configuration's license path is non-empty and names an existing file; every
        /// other case falls through to false.
        /// </summary>
        public bool UtilizaCobreBem(Zalneren.Entity.Recpag recpag)
        {
            if (recpag == null)
            {
                return false;
            }
            else
            {
                if (recpag.BanHandle == null)
                    return false;
                else
                {
                    Zalneren.Entity.BancosCfgcobranca cfgCobranca = new Zalneren.BLL.BancosBLL().getCfgCobrancaPorBanco(recpag.BanHandle);                    
                    if (cfgCobranca != null && !string.IsNullOrEmpty(cfgCobranca.ArquivoLicenca) && System.IO.File.Exists(cfgCobranca.ArquivoLicenca))
                        return true;                    
                }
            }
            return false;
        }

        public IList<Zalneren.Entity.Bancos> ListBancos()
        {
            EntityManagerBLL managerBll = new EntityManagerBLL();

            List<Zalneren.Entity.Bancos> bancos =
                managerBll.Consultar<Zalneren.Entity.Bancos>(
                x => x.Handle > 0
                ).ToList();

            return (bancos.Count > 0 ? bancos : null);
        }
        #endregion

    }
}
