/*
 * Grants and revokes BI views for users through three grids: users, the views linked to the
 * focused user, and the views not linked to them. The constructor loads every user and then calls
 * atualizaGrids, which rebuilds both view grids from the focused user's Handle. Focusing another
 * user, authorizing or deauthorizing each call atualizaGrids again. Authorizing saves one
 * BiVisaoUsuario per selected row of the unlinked grid, and deauthorizing deletes the
 * BiVisaoUsuario rows selected in the linked grid.
 */
using DevExpress.Utils;
using Zalneren.Forms.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using DevExpress.XtraEditors;
using Zalneren.Util;
using Zalneren.BLL;



namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotBIVisaoUsuario : FormBase
    {
        #region Constructors (1)              
        /// <summary>
        /// Construtor padrão
        /// </summary>      
        public FormRotBIVisaoUsuario()
        {
            InitializeComponent();
            bsUsuario.DataSource = new EntityManagerBLL().List<Usuario>();
            atualizaGrids();
        }
        #endregion Constructors

        #region Methods (7)
        /// <summary>
        /// Returns the Handle of the focused user row, or 0 when no row is focused, such as with an
        /// empty user list; atualizaGrids then queries links whose HandleUsuario is 0.
        /// </summary>
        private int getUsuarioSelecionado()
        {
            int handle = 0;
            object row = gridViewUsuarios.GetFocusedRow();
            if (row != null)
            {
                handle = (int)gridViewUsuarios.GetFocusedRowCellValue("Handle");
            }
            return handle;
        }

        private void atualizaGrids()
        {
            IList<BiVisao> visoes = new EntityManagerBLL().List<BiVisao>();
            int handleUsuarioSelecionado = getUsuarioSelecionado();
            List<BiVisaoUsuario> liberados = new EntityManagerBLL().Consultar<BiVisaoUsuario>(c => c.HandleUsuario == handleUsuarioSelecionado).ToList();
            atualizaGridBiVisaoUsuario(visoes, liberados);
            atualizaGridVisoes(visoes, liberados);
        }

        private void atualizaGridBiVisaoUsuario(IList<BiVisao> visoes, List<BiVisaoUsuario> liberados)
        {
            // GroupJoin keeps every link even when no view matches it, and FirstOrDefault then
            // leaves Titulo null. Each row's Handle is the link record's own key, not the view's,
            // and btnDesautorizar deletes by that key.
            bsLiberados.DataSource = liberados
                .GroupJoin(visoes, vu => vu.HandleVisao, v => v.Handle,
                    (vu, vs) => new { vu.Handle, usuario = vu.HandleUsuario, Titulo = vs.Select(v => v.Titulo).FirstOrDefault() })
                .ToList();
        }

        private void atualizaGridVisoes(IList<BiVisao> visoes, List<BiVisaoUsuario> liberados)
        {
            EntityManagerBLL entBLL = new EntityManagerBLL();

            List<int> listHandleAutorizados = liberados.Select(s => s.HandleVisao).ToList();
            // Except yields the views that have no link for this user: with views 1, 2 and 3 and a
            // single link to view 2, the result is 1 and 3.
            List<int> listHandleNaoAutorizados = visoes.Select(s => s.Handle).Except(listHandleAutorizados).ToList();

            // These rows carry the view's Handle, which btnAutorizar loads before creating a link.
            bsNaoLiberados.DataSource = entBLL.Consultar<BiVisao>(c => listHandleNaoAutorizados.Contains(c.Handle)).Select(s => new { s.Handle, s.Titulo }).ToList();
        }

        private void btnTodosLiberados_Click(object sender, EventArgs e)
        {
            gridViewLiberados.SelectAll();
        }

        private void btnNenhumLiberados_Click(object sender, EventArgs e)
        {
            gridViewLiberados.ClearSelection();
        }

        private void btnTodosNaoLiberados_Click(object sender, EventArgs e)
        {
            gridViewNaoLiberados.SelectAll();
        }

        private void btnNenhumNaoLiberados_Click(object sender, EventArgs e)
        {
            gridViewNaoLiberados.ClearSelection();
        }

        private void gridViewUsuarios_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Both view grids follow the focused user, so they are rebuilt on every focus change.
            atualizaGrids();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // The form closes only if the user confirms the message.
            if (ControlMessage.ShowMessageConfirmation("Deseja mesmo fechar a tela?")) Close();
        }

        private void btnDesautorizar_Click(object sender, EventArgs e)
        {
            foreach (int rowHandle in gridViewLiberados.GetSelectedRows())
            {
                new EntityManagerBLL().Clear();
                // Each selected row is focused in turn so GetFocusedRowCellValue reads that row's
                // Handle, the key of the link to delete.
                gridViewLiberados.FocusedRowHandle = rowHandle;
                int handle = (int)gridViewLiberados.GetFocusedRowCellValue("Handle");
                new EntityManagerBLL().DeleteAutoTransaction<BiVisaoUsuario>(handle);
            }

            // Reloading moves the deleted views back into the unlinked grid.
            atualizaGrids();
        }

        private void btnAutorizar_Click(object sender, EventArgs e)
        {
            foreach (int rowHandle in gridViewNaoLiberados.GetSelectedRows())
            {
                new EntityManagerBLL().Clear();
                gridViewNaoLiberados.FocusedRowHandle = rowHandle;
                int handle = (int)gridViewNaoLiberados.GetFocusedRowCellValue("Handle");
                BiVisao vis = new EntityManagerBLL().Load<BiVisao>(handle);
                BiVisaoUsuario visUsu = new BiVisaoUsuario();
                visUsu.HandleVisao = vis.Handle;
                // The new link belongs to whichever user is focused in the users grid when the
                // button is clicked.
                visUsu.HandleUsuario = getUsuarioSelecionado();
                new EntityManagerBLL().SaveAutoTransaction(visUsu);
            }
            // Reloading moves the newly linked views into the linked grid.
            atualizaGrids();
        }

        private void gridViewLiberados_DoubleClick(object sender, EventArgs e)
        {

        }
        #endregion Methods
    }
}
