/*
 * Static lookups for NFCe-related data. Inutilization records and ConfigNfce rows go through
 * EntityManagerBLL.Consultar with a filter expression, while per-note data comes from named
 * NHibernate queries bound to the note handle and mapped onto entity constructors. The
 * inutilization and ConfigNfce list lookups return null instead of an empty list, so callers must
 * test for null; ListConfigNFCeComFusoHorarioDiferente is the exception and returns the list even
 * when it is empty. A parameter lookup and a status check for printing complete the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Entity;

namespace Zalneren.BLL
{
    public class NFCeBLL
    {
        /// <summary>
        /// Fetched from the session manager singleton on every access, so each named query below
        /// runs on whatever session that manager hands out at call time.
        /// </summary>
        private static NHibernate.ISession NHibernateSession
        {
            get
            {
                return DAL.NHibernateSessionManager.Instance.GetSession();
            }
        }

        /// <summary>
        /// Busca as inutilizacoes de NFCe de um determinado CNPJ
        /// </summary>
        public static IList<Zalneren.Entity.NotaNfeInut> ListInutilizacoesNFCe(string cnpjFilialSemMascara)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // Modelo is compared as the string "65", not as a number. Cnpj is compared by exact
            // equality, so the argument must use the same formatting as the stored value.
            List<Zalneren.Entity.NotaNfeInut> inutilizacoes = entityManagerBLL.Consultar<NotaNfeInut>(x => x.Cnpj == cnpjFilialSemMascara &&
                (x.Modelo == 65.ToString())).ToList();

            return inutilizacoes.Count > 0 ? inutilizacoes : null;
        }

        /// <summary>
        /// Busca as inutilizacoes de NFCe de um determinado CNPJ
        /// </summary>
        public static IList<Zalneren.Entity.NotaNfeInut> ListInutilizacoesNFCePorPeriodo(string cnpjFilialSemMascara, DateTime emissaoIni, DateTime emissaoFim)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // Both period bounds are inclusive and include the time part. For example, with
            // emissaoFim at midnight, an inutilization later that same day is left out.
            List<Zalneren.Entity.NotaNfeInut> inutilizacoes = entityManagerBLL.Consultar<NotaNfeInut>(x => x.Cnpj == cnpjFilialSemMascara &&
                (x.Modelo == 65.ToString()) &&
                (x.DtInutilizacao >= emissaoIni && x.DtInutilizacao <= emissaoFim)).ToList();

            return inutilizacoes.Count > 0 ? inutilizacoes : null;
        }

        public static IList<Zalneren.Entity.ConfigNfce> ListConfigNFCe()
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // Handle > 0 is the only filter, so every row with a positive handle is returned; the
            // result is null when there is none.
            List<Zalneren.Entity.ConfigNfce> configNFCe = entityManagerBLL.Consultar<ConfigNfce>(x => x.Handle > 0).ToList();

            return configNFCe.Count > 0 ? configNFCe : null;
        }

        /// <summary>
        /// Busca o registro da ConfigNFCe pela filial passada como parametro
        /// </summary>
        public static ConfigNfce getConfiguracoesPorFilial(SigFiliais filial)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // Matches on the filial entity. If several configs share a filial, the first one in
            // the returned order is used.
            List<ConfigNfce> configs = entityManagerBLL.Consultar<ConfigNfce>(x => x.FilHandle == filial).ToList();
            return configs.Count > 0 ? configs[0] : null;
        }

        /// <summary>
        /// Busca os registros de NFe
        /// </summary>
        public static List<v_NFe_Nota> getDadosNFCe(int handleNota)
        {
            // The named query takes the note handle as pNtaHandle. The transformer passes each
            // result row's columns, in order, to the first public constructor that reflection
            // reports for the target type, so that constructor's parameters must line up with the
            // query's columns. The methods below repeat this pattern.
            NHibernate.IQuery q = NHibernateSession.GetNamedQuery("v_NFe_Nota");
            q.SetInt32("pNtaHandle", handleNota);
            q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.v_NFe_Nota).GetConstructors()[0]));
            // The as cast yields null instead of throwing if the returned IList is not a List<T>.
            return q.List<v_NFe_Nota>() as List<v_NFe_Nota>;
        }

        /// <summary>
        /// Busca os registros de NFe
        /// </summary>
        public static List<v_NFe_ItemNota> getDadosNFCeItemNota(int handleNota)
        {
            NHibernate.IQuery q = NHibernateSession.GetNamedQuery("v_NFe_ItemNota");
            q.SetInt32("pNtaHandle", handleNota);
            q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.v_NFe_ItemNota).GetConstructors()[0]));
            return q.List<v_NFe_ItemNota>() as List<v_NFe_ItemNota>;
        }

        /// <summary>
        /// Busca os registros de NFe
        /// </summary>
        public static List<v_NFCe_Parcela> getDadosNFCeParcela(int handleNota)
        {
            NHibernate.IQuery q = NHibernateSession.GetNamedQuery("v_NFCe_Parcela");
            q.SetInt32("pNtaHandle", handleNota);
            q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.v_NFCe_Parcela).GetConstructors()[0]));
            return q.List<v_NFCe_Parcela>() as List<v_NFCe_Parcela>;
        }

        /// <summary>
        /// Busca os registros de NFe
        /// </summary>
        public static List<v_NFe_Transporte> getDadosNFCeTransporte(int handleNota)
        {
            NHibernate.IQuery q = NHibernateSession.GetNamedQuery("v_NFe_Transporte");
            q.SetInt32("pNtaHandle", handleNota);
            q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.v_NFe_Transporte).GetConstructors()[0]));
            return q.List<v_NFe_Transporte>() as List<v_NFe_Transporte>;
        }

        /// <summary>
        /// Busca os registros de NFCe
        /// </summary>
        public static List<v_NFe_InfAdicionais> getDadosNFCeInfAdicionais(int handleNota)
        {
            NHibernate.IQuery q = NHibernateSession.GetNamedQuery("v_NFe_InfAdicionais");
            q.SetInt32("pNtaHandle", handleNota);
            q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.v_NFe_InfAdicionais).GetConstructors()[0]));
            return q.List<v_NFe_InfAdicionais>() as List<v_NFe_InfAdicionais>;
        }

        /// <summary>
        /// Busca os registros de NFCe
        /// </summary>
        public static List<v_NFe_InfComplementares> getDadosNFCeInfComplementares(int handleNota)
        {
            NHibernate.IQuery q = NHibernateSession.GetNamedQuery("v_NFe_InfComplementares");
            q.SetInt32("pNtaHandle", handleNota);
            q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.v_NFe_InfComplementares).GetConstructors()[0]));
            return q.List<v_NFe_InfComplementares>() as List<v_NFe_InfComplementares>;
        }

        /// <summary>
        /// The only instance member of the class. It reads the JUSTIFICATIVA_PADRAO_OFFLINE value
        /// from the NFE parameter group through ParametrosBLL.
        /// </summary>
        public string getJustificativaPadraoOffline()
        {
            return new ParametrosBLL().getValorParametro("NFE", "JUSTIFICATIVA_PADRAO_OFFLINE");
        }

        /// <summary>
        /// Busca as configurações da NFCe que tem fuso horario diferente do passado como parametro
        /// </summary>
        /// <param name="fusoHorarioComparacao"></param>
        public static IList<Zalneren.Entity.ConfigNfce> ListConfigNFCeComFusoHorarioDiferente(string fusoHorarioComparacao)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            List<Zalneren.Entity.ConfigNfce> configNFCe = entityManagerBLL.Consultar<ConfigNfce>(x => x.FusoHorario != fusoHorarioComparacao).ToList();

            // Returned as is, so an empty list rather than null comes back when every config has
            // the compared time zone.
            return configNFCe;
        }

        public static bool getPermitirImprimirOuVisualizarNFCe(Notas nota)
        {
            // String comparisons are exact and case-sensitive. AUTORIZADA or CANCELADA always
            // allows printing, and ENVIADA allows it only when NfeModo is OFFLINE. For example,
            // ENVIADA with any other mode, or a null status, returns false.
            if (nota.NfeStatus == "AUTORIZADA" ||
                nota.NfeStatus == "CANCELADA" ||
                (nota.NfeStatus == "ENVIADA" && nota.NfeModo == "OFFLINE")) return true; else return false;
        }
    }
}
