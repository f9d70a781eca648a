/*
 * Lets an operator pick a user and move reports between that user's granted list and the list of
 * every other report. Focusing a user row reloads both lists, filtered by that user's Nome. The
 * arrow buttons insert or delete RelatoriosUsuarios rows, one per selected grid row, and then
 * reload both lists. Double-clicking a granted row runs the report through SistemasExternos when
 * it has a Base. Every data call creates its own EntityManagerBLL.
 */
namespace Zalneren.Forms.Forms.Rotina {
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using Zalneren.BLL;
    using Zalneren.Entity;
    using Zalneren.Forms.Util;
    using System;
    using System.Linq;

    public partial class FormRotRelatoriosUsuarios : FormBase
    {
        public FormRotRelatoriosUsuarios()
        {
            InitializeComponent();
            // Both report lists depend on the focused user, so they are loaded only after the user
            // list is bound.
            bsUsuario.DataSource = new EntityManagerBLL().List<Usuario>();
            atualizaGrids();
        }

        private string getUsuarioSelecionado()
        {
            // With no focused row this default is returned, and the callers filter by it instead
            // of by a user name.
            string selecionado = "";
            var v = gridViewUsuarios.GetFocusedRow();
            if (v != null)
                selecionado = gridViewUsuarios.GetFocusedRowCellValue("Nome").ToString();
            return selecionado;
        }

        private void atualizaGrids()
        {
            atualizaGridRelatoriosUsuario();
            atualizaGridRelatorios();
        }

        private void atualizaGridRelatoriosUsuario()
        {
            var usuarioSelecionado = getUsuarioSelecionado();
            // Property names match the grid columns' FieldName values. Handle here is the
            // RelatoriosUsuarios key, which the delete and double-click handlers read back.
            bsLiberados.DataSource = new EntityManagerBLL().Consultar<RelatoriosUsuarios>(c => c.UsuarioFirstname == usuarioSelecionado).Select(s => new { 
                Handle = s.Handle, 
                grupo = s.RelHandle.RlgHandle.Nome, 
                descricao = s.RelHandle.Descricao
            }).ToList();
        }

        private void atualizaGridRelatorios()
        {
            // Collects the report handles already granted to the focused user.
            var RelatorioLiberados = new EntityManagerBLL().Consultar<RelatoriosUsuarios>(c => c.UsuarioFirstname == getUsuarioSelecionado()).Select(s => s.RelHandle.Handle).ToList();
            // All report handles minus the granted ones. Except also drops duplicate handles.
            var listHandleNaoAutorizados = new EntityManagerBLL().List<Relatorios>().Select(s => s.Handle).Except(RelatorioLiberados).ToList();
            // Reloads the remaining reports to get group and description. Handle here is the
            // Relatorios key that btnAutorizar_Click loads.
            bsNaoLiberados.DataSource = new EntityManagerBLL().Consultar<Relatorios>(c => listHandleNaoAutorizados.Contains(c.Handle)).Select(s => new {
                Handle = s.Handle,
                grupo = s.RlgHandle.Nome,
                descricao = s.Descricao
            }).ToList();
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
            atualizaGrids();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // The form closes only if the user confirms.
            if (Zalneren.Forms.Controls.ControlMessage.ShowMessageConfirmation("Deseja mesmo fechar a tela?"))
                this.Close();
        }

        private void btnDesautorizar_Click(object sender, EventArgs e)
        {
            foreach (var rowHandle in gridViewLiberados.GetSelectedRows())
            {
                new EntityManagerBLL().Clear();
                // Each selected row is focused in turn so that its Handle can be read through the
                // focused-row accessor.
                gridViewLiberados.FocusedRowHandle = rowHandle;
                int Handle = (int)gridViewLiberados.GetFocusedRowCellValue("Handle");
                new EntityManagerBLL().DeleteAutoTransaction<RelatoriosUsuarios>(Handle);
            }
            // The grids are refreshed once, after every selected grant has been deleted.
            atualizaGrids();
            
        }

        private void btnAutorizar_Click(object sender, EventArgs e)
        {
            foreach (var rowHandle in gridViewNaoLiberados.GetSelectedRows())
            {
                new EntityManagerBLL().Clear();
                gridViewNaoLiberados.FocusedRowHandle = rowHandle;
                int Handle = (int)gridViewNaoLiberados.GetFocusedRowCellValue("Handle");
                var rel = new EntityManagerBLL().Load<Relatorios>(Handle);

                var ru = new RelatoriosUsuarios();
                // Each grant gets a new key from HandleBLL. It copies the report and the report's
                // group, and is tied to the user focused at insert time.
                ru.Handle = new HandleBLL().GeraHandle("RELATORIOS_USUARIOS");
                ru.RelHandle = rel;
                ru.RlgHandle = rel.RlgHandle;
                ru.UsuarioFirstname = getUsuarioSelecionado();
                new EntityManagerBLL().InsertAutoTransaction(ru);
            }
            atualizaGrids();
        }

        private void gridViewLiberados_DoubleClick(object sender, EventArgs e)
        {
            var v = gridViewLiberados.GetFocusedRow();
            if (v != null)
            {
                int Handle = (int)gridViewLiberados.GetFocusedRowCellValue("Handle");
                var rel = new EntityManagerBLL().Load<RelatoriosUsuarios>(Handle);
                var executarRelatorios = new SistemasExternos();
                // The focused user in the user grid, not the signed-in one, is passed to
                // ExecutarRelatorio. A null or empty Base means nothing runs.
                var nome = rel.RelHandle.Base;
                if (!String.IsNullOrEmpty(nome))
                    executarRelatorios.ExecutarRelatorio(this.getUsuarioSelecionado(), GlobalConfig.Config.Empresa, "Trade", nome, "");
            }
        }
    }
}
