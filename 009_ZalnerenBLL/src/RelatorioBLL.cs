/*
 * Reads report data for the business layer: single records by handle through
 * EntityManagerNHibernate, and filtered lists through EntityManagerBLL.Consultar predicates.
 * Several lookups return the first match or a fallback, null or an empty string, when nothing is
 * found. Per-user listings first collect the reports linked to a user name in RelatoriosUsuarios,
 * then use that set to restrict screen or viewer results. Each method creates its own manager,
 * except the ListRelatoriosPorTela overload that receives one from the caller.
 */
using NHibernate.Criterion;
using Zalneren.DAL;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;

namespace Zalneren.BLL
{
	public class RelatorioBLL
	{
        public Relatorio LoadRelatorio(int handle)
        {
            return new EntityManagerNHibernate().Load<Relatorio>(handle);
        }

        public RelatoriosGrupos LoadRelatorioGrupos(int handle)
        {
            return new EntityManagerNHibernate().Load<RelatoriosGrupos>(handle);
        }

        public IList<Relatorioparametro> ListRelatorioparametros(Relatorio relatorio)
        {
            EntityManagerNHibernate manager = new EntityManagerNHibernate();
            // Filters on the Hrelatorio property with the report entity itself, so every parameter
            // linked to that report is returned.
            ICriterion[] criterion = new SimpleExpression[] { Restrictions.Eq("Hrelatorio", relatorio) };
            return manager.List<Relatorioparametro>(criterion);
        }

        public static string getCaminhoRelatorio(string identificador)
        {
            string caminhoRelatorio;

            EntityManagerBLL managerBll = new EntityManagerBLL();
            // Takes the Caminho of the first RelatoriosIni row with this identifier; the coalesce
            // below turns both a missing row and a null path into an empty string.
            caminhoRelatorio = managerBll.Consultar<RelatoriosIni>(c => c.Identificador == identificador).Select(s => s.Caminho).FirstOrDefault();
                
            return caminhoRelatorio ?? "";
        }

        /// <summary>
        /// Lista de relatórios por handle de grupo
        /// </summary>
        /// <param name="handleGrupo">Handle de grupo de relatório</param>
        /// <returns></returns>
        public static IList<Relatorios> ListRelatoriosPorGrupo(int handleGrupo)
        {
            EntityManagerBLL managerBll = new EntityManagerBLL();
            IList<Relatorios> list = managerBll.Consultar<Relatorios>(c => c.RlgHandle.Handle == handleGrupo).ToList();
            return list;
        }

        /// <summary>
        /// Valida se é possível deletar o relatório
        /// </summary>
        /// <param name="handleRelatorio">Handle do Relatório.</param>
        /// <returns></returns>
        public static bool ValidaExclusaoRelatorio(int handleRelatorio)
        {
            bool retorno = false;
            EntityManagerBLL managerBll = new EntityManagerBLL();
            var query = managerBll.Consultar<RelatoriosUsuarios>(c => c.RelHandle.Handle == handleRelatorio);

            // Returns true when at least one RelatoriosUsuarios row references the report, and
            // false when none do.
            if (query.Any())
                retorno = true;

            return retorno;
        }

        public static Relatorios LoadRelatoriosPorHandle(int handle)
        {
            EntityManagerBLL managerBll = new EntityManagerBLL();
            IList<Relatorios> list = managerBll.Consultar<Relatorios>(c => c.Handle == handle).ToList();
            // Returns the first match, or null when no report has this handle.
            return list != null && list.Count > 0 ? list[0] : null;
        }

        public static Relatorios LoadRelatoriosPorPath(string path)
        {
            EntityManagerBLL managerBll = new EntityManagerBLL();
            IList<Relatorios> list = managerBll.Consultar<Relatorios>(c => c.Base == path).ToList();
            return list != null && list.Count > 0 ? list[0] : null;
        }

        public static IList<Relatorios> ListRelatoriosPorTela(int handleTela, string nomeUsuario)
        {
            var managerBll = new EntityManagerBLL();
            var handleRelatoriosUsuario = managerBll.Consultar<RelatoriosUsuarios>(c => c.UsuarioFirstname == nomeUsuario).Select(x => x.RelHandle.Handle).ToList();
            // Keeps only the screen's RelatoriosTela links whose report is also linked to the
            // user, projecting the report entities; the next query reloads them. Example: user
            // linked to reports 3 and 5, screen 7 linked to 5 and 9, result is report 5.
            var handleRelatoriosTela = managerBll.Consultar<RelatoriosTela>(c => c.TelHandle.Handle == handleTela && handleRelatoriosUsuario.Contains(c.RelHandle.Handle)).Select(x => x.RelHandle).ToList();

            var relatorios = managerBll.Consultar<Relatorios>(c => handleRelatoriosTela.Contains(c)).ToList();
            return relatorios;
        }

        /// <summary>
        /// Runs the same three queries as the overload above, on the caller's manager instead of a
        /// new one.
        /// </summary>
        public static IList<Relatorios> ListRelatoriosPorTela(EntityManagerBLL managerBll, int handleTela, string nomeUsuario)
        {
            
            var handleRelatoriosUsuario = managerBll.Consultar<RelatoriosUsuarios>(c => c.UsuarioFirstname == nomeUsuario).Select(x => x.RelHandle.Handle).ToList();
            var handleRelatoriosTela = managerBll.Consultar<RelatoriosTela>(c => c.TelHandle.Handle == handleTela && handleRelatoriosUsuario.Contains(c.RelHandle.Handle)).Select(x => x.RelHandle).ToList();

            var relatorios = managerBll.Consultar<Relatorios>(c => handleRelatoriosTela.Contains(c)).ToList();
            return relatorios;
        }

		public static IList<Relatorios> ListRelatoriosParaVisualizador(string gerenciador, string nomeUsuario)
		{
			var managerBll = new EntityManagerBLL();
			var handleRelatoriosUsuario = managerBll.Consultar<RelatoriosUsuarios>(c => c.UsuarioFirstname == nomeUsuario).Select(x => x.RelHandle).ToList();

			IList<Relatorios> retorno = null;

			// With a manager name, only its reports are returned; with null or empty, reports of
			// every manager. Both branches exclude "Outros", so passing "Outros" yields an empty
			// list. Results are limited to the user's reports and sorted by Descricao.
			if (!string.IsNullOrEmpty(gerenciador))
				retorno = managerBll.Consultar<Relatorios>(c => c.Gerenciador == gerenciador && c.Gerenciador != "Outros" && handleRelatoriosUsuario.Contains(c)).OrderBy(y => y.Descricao).ToList();
			else
				retorno = managerBll.Consultar<Relatorios>(c => c.Gerenciador != "Outros" && handleRelatoriosUsuario.Contains(c)).OrderBy(y => y.Descricao).ToList();

			return retorno;

		}
	}
}
