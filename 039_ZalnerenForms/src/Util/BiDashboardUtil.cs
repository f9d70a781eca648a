/*
 * Opens a BI dashboard record in the window that matches its type, but only for users who may see
 * it. Executar loads the BiDashboard by handle and runs a SQL query that returns the dashboard
 * only when the current user is linked to it through a view. When that query comes back empty it
 * returns without showing anything. Otherwise the Tipo value picks one of the Abrir methods, and
 * each creates its own form. Most of them pass the dashboard handle and use ShowModal to decide
 * between docking in the parent MDI window and a free window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Util;

namespace Zalneren.Forms.Util
{
    public class BiDashboardUtil
    {
        /// <summary>
        /// Used as MdiParent for forms whose ShowModal is 0, so it must be an MDI container or
        /// WinForms throws when the child is attached.
        /// </summary>
        System.Windows.Forms.Form formParent;
        private EntityManagerBLL entityManagerBLL;

        public BiDashboardUtil(System.Windows.Forms.Form formParent, EntityManagerBLL entityManagerBLL)
        {
            this.formParent = formParent;
            this.entityManagerBLL = entityManagerBLL;
        }

        public void Executar(int handleDashboard)
        {
            var managerBll = new EntityManagerBLL();
            var dashboard = managerBll.Consultar<BiDashboard>(x => x.Handle == handleDashboard).FirstOrDefault();

            // The joins run from the dashboard to its views and from the views to their users, so
            // a row exists only when one of the dashboard's views is granted to the user. {0} is
            // filled with the current user's handle and {1} with the dashboard handle.
            const string query = @"SELECT 
                                   D.HANDLE AS Handle,
                                   D.TITULO AS Titulo,
                                   D.TIPO AS Tipo,
                                   D.SHOW_MODAL AS ShowModal

                                   FROM BI_DASHBOARD D

                                   INNER JOIN BI_DASHBOARD_VISAO ON BI_DASHBOARD_VISAO.HANDLE_DASHBOARD = D.HANDLE

                                   INNER JOIN BI_VISAO_USUARIO ON BI_VISAO_USUARIO.HANDLE_VISAO = BI_DASHBOARD_VISAO.HANDLE_VISAO 

                                   WHERE BI_VISAO_USUARIO.HANDLE_USUARIO = {0}
                                   AND D.HANDLE = {1}";


            var filtro = managerBll.CreateQuery<BiDashboard>(string.Format(query,
                                                        GlobalUsuario.Usuario.Handle,
                                                        handleDashboard), new Dictionary<string, NHibernate.Type.IType>(), new Dictionary<string, object>());

            // An empty result means the user has no access, and the method ends without opening a
            // form or showing a message.
            if (filtro.Any() == false)
                return;


            // Tipo 1 to 6 each map to one opener; for example Tipo 4 opens FormBiAnaliseGrafico
            // and Tipo 3 opens the agenda. Any other value opens nothing.
            switch (dashboard.Tipo)
            {
                case 1:
                    AbrirDashboard(dashboard);
                    break;
                case 2:
                    AbrirAnalise(dashboard);
                    break;
                case 3:
                    AbrirAgenda(dashboard);
                    break;
                case 4:
                    AbrirAnaliseGrafico(dashboard);
                    break;
                case 5:
                    AbrirListagem(dashboard);
                    break;
                case 6:
                    AbrirTrade(dashboard);
                    break;
            }
        }

        private void AbrirDashboard(BiDashboard dashboard)
        {
            var formBiDashboard = new FormBiDashboard();
            formBiDashboard.HandleDashboard = dashboard.Handle;

            // ShowModal 0 docks the form inside formParent. Any other value leaves it a separate
            // top-level window, which is still shown modelessly through Show.
            if (dashboard.ShowModal == 0)
                formBiDashboard.MdiParent = formParent;

            formBiDashboard.Show();
        }

        private void AbrirAnalise(BiDashboard dashboard)
        {
            var formBiDashboard = new FormBiAnalise();
            formBiDashboard.HandleDashboard = dashboard.Handle;

            if (dashboard.ShowModal == 0)
                formBiDashboard.MdiParent = formParent;

            formBiDashboard.Show();
        }
        private void AbrirAnaliseGrafico(BiDashboard dashboard)
        {
            var formBIAnaliseGrafico = new FormBiAnaliseGrafico();
            formBIAnaliseGrafico.HandleDashboard = dashboard.Handle;

            if (dashboard.ShowModal == 0)
                formBIAnaliseGrafico.MdiParent = formParent;

            formBIAnaliseGrafico.Show();
        }

        /// <summary>
        /// Unlike the other openers, the agenda receives no dashboard handle and ignores ShowModal.
        /// It always blocks the caller with ShowDialog until it is closed.
        /// </summary>
        private void AbrirAgenda(BiDashboard dashboard)
        {
            var formBiDashboard = new FormBiAgenda();
            formBiDashboard.ShowDialog();
        }
        private void AbrirListagem(BiDashboard dashboard)
        {
            var formBiListagem = new FormBiListagem();
            formBiListagem.HandleDashboard = dashboard.Handle;

            if (dashboard.ShowModal == 0)
                formBiListagem.MdiParent = formParent;

            formBiListagem.Show();
        }
        private void AbrirTrade(BiDashboard dashboard)
        {
            var formTrade = new FormBiTrade();
            formTrade.HandleDashboard = dashboard.Handle;

            if (dashboard.ShowModal == 0)
                formTrade.MdiParent = formParent;

            formTrade.Show();
        }
    }


}
