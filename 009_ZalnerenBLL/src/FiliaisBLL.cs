/*
 * Looks up branch records (SigFiliais) and data tied to a branch through NHibernate, using either
 * EntityManagerNHibernate.List with Criterion restrictions or EntityManagerBLL.Consultar with
 * lambda predicates. Each method creates its own manager, so no state is shared between calls. The
 * lookups return the first match or null, while the two static helpers return a fixed fallback
 * string instead.
 */
using NHibernate.Criterion;
using NHibernate.Hql.Ast.ANTLR.Tree;
using Zalneren.DAL;
using Zalneren.Entity;
using System.Collections.Generic;
using System;
using System.Linq;

namespace Zalneren.BLL
{
    public class FiliaisBLL
    {
        public IList<SigFiliais> listFiliais()
        {
            var entityManager = new EntityManagerNHibernate();
            IList<SigFiliais> lstFiliais = entityManager.List<SigFiliais>();
            return lstFiliais;
        }

        public SigFiliais GetFilialPorHandle(int handleFilial)
        {
            var entityManager = new EntityManagerNHibernate();
            IList<SigFiliais> lstFiliais = entityManager.List<SigFiliais>(Restrictions.Eq("Handle", handleFilial));
            if (lstFiliais.Count > 0)
                return lstFiliais[0];
            return null;
        }

        public SigFiliais GetFilialPorCnpjCpf(string cnpjCpf)
        {
            var sigfilial = new EntityManagerBLL().Consultar<SigFiliais>(x => x.CgcCpf == cnpjCpf).FirstOrDefault();
            return sigfilial;
        }

        public SpedSigFiliais getSpedSigFiliais(SigFiliais filial)
        {
            EntityManagerNHibernate manager = new EntityManagerNHibernate();
            // The restriction compares FilHandle with the branch entity itself, not with its
            // numeric handle.
            IList<SpedSigFiliais> lstSpedSigFiliais = manager.List<SpedSigFiliais>(Restrictions.Eq("FilHandle", filial));
            if (lstSpedSigFiliais.Count > 0)
                return lstSpedSigFiliais[0];
            return null;
        }

        /// <summary>
        /// Returns true when another limit for the same branch has exactly the same start and end
        /// dates. Passing the handle of the record being edited, say 7, keeps that record from
        /// matching itself. Ranges that only overlap are not counted.
        /// </summary>
        public bool ValidaInclusaoFluxoCaixaLimite(FluxoCaixaLimite fluxoCaixa, SigFiliais filial, DateTime datainicial, DateTime datafinal, int handleDesconsiderar)
        {
            EntityManagerBLL _entityManager = new EntityManagerBLL();
            var lista = _entityManager.Consultar<FluxoCaixaLimite>(x => x.FilHandle == filial 
                                                                && x.DataInicial == datainicial
                                                                && x.DataFinal == datafinal
                                                                && x.Handle != handleDesconsiderar
                                                                ).ToList();
            return lista.Count > 0;
        }

        public BackupDoctosEletronicos getUltimoBackupDoctosEletronicosPorFilial(SigFiliais filial)
        {
            EntityManagerBLL _entityManager = new EntityManagerBLL();

            // Of all backups for the branch, this picks the one with the highest Handle, or null
            // when there are none.
            return
                _entityManager.Consultar<BackupDoctosEletronicos>(x => x.FilHandle == filial)
                    .OrderByDescending(y => y.Handle)
                    .FirstOrDefault();
        }

        public static string getCodigoIbgeUfFilial(SigFiliais filial)
        {
            // If the branch, its city or the city's state is missing, the fixed code "41" is
            // returned; otherwise the state's Ibge value is returned with surrounding whitespace
            // trimmed.
            if ((filial == null) || (filial.CidHandle == null) || (filial.CidHandle.UfHandle == null))
                return "41";
            
            return filial.CidHandle.UfHandle.Ibge.Trim();
        }

        public static string getCepFilial(int handleFilial)
        {
            var sigfilial = new EntityManagerBLL().Consultar<SigFiliais>(x => x.Handle == handleFilial).FirstOrDefault();

            // An unknown handle or an empty Cep both fall through to "99999999".
            if ((sigfilial != null) && (!string.IsNullOrEmpty(sigfilial.Cep)))
                return sigfilial.Cep;

            return "99999999";
         }
    }
}
