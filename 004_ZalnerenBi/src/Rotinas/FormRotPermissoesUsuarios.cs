/*
 * Lets a user block on-screen components for each user of the system. Loading the form fills the
 * user grid, and each change of focused user rebuilds two grids: the user's blocked components,
 * read through LayerUsuario, and the rest of Buttons, shown as released. The block button writes a
 * permission record for each selected released component and then rebuilds both grids. Buttons
 * must be filled by the caller before a user row takes focus, because the released grid is derived
 * from it.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Bi.Business;
using Zalneren.Bi.Infra;
using Zalneren.Bi.Infra.Auxiliares;
using Zalneren.Bi.Tabelas;

namespace Zalneren.Bi.Rotinas
{
    public partial class FormRotPermissoesUsuarios : Base.FormBase
    {
        LayerUsuario _camadaNegocioUsuario;

        /// <summary>
        /// Full set of components that can be blocked on the screen; the released grid shows this
        /// list minus the names the user already has blocked.
        /// </summary>
        public List<ObjetoPermissaoTela> Buttons { get; set; }

        public FormRotPermissoesUsuarios()
        {
            InitializeComponent();
            _camadaNegocioUsuario = new LayerUsuario();
        }

        /// <summary>
        /// Only users with Handle above zero are listed, so a handle of 0 never stands for a real
        /// row.
        /// </summary>
        private void FormRotPermissoesUsuarios_Load(object sender, EventArgs e)
        {
            //Carregando a lista de usuários
            bsUsuario.DataSource = _camadaNegocioUsuario.Consultar(t => t.Handle > 0).ToList();
        }

        /// <summary>
        /// Returns 0 when no user row is focused; callers pass that 0 to the permission queries
        /// unchanged.
        /// </summary>
        private int GetUsuarioSelecionado()
        {
            int usuarioSelecionado = 0;
            if (gridViewUsuarios.GetFocusedRow() != null)
            {
                usuarioSelecionado = (int)gridViewUsuarios.GetFocusedRowCellValue("Handle");
            }

            return usuarioSelecionado;
        }

        /// <summary>
        /// Each UsuarioPermissoes record is mapped to Label and Name (from Objeto), the same shape
        /// as Buttons, so both grids share columns and can be compared by Name.
        /// </summary>
        private void AtualizaGridPermissoesUsuario()
        {
            int usuarioSelecionado = GetUsuarioSelecionado();
            var listaComponentes = _camadaNegocioUsuario.GetListPermissoesUsuario(
                usuarioSelecionado,
                nameForm,
                (long)modeloTela);

            List<ObjetoPermissaoTela> componentesLiberar = new List<ObjetoPermissaoTela>();
            foreach (UsuarioPermissoes componente in listaComponentes)
            {
                componentesLiberar.Add(new ObjetoPermissaoTela { Label = componente.Label, Name = componente.Objeto });
            }

            bsNaoLiberados.DataSource = componentesLiberar;
        }

        /// <summary>
        /// Reads bsNaoLiberados, so it must run after AtualizaGridPermissoesUsuario. Example:
        /// Buttons A, B, C with B blocked gives A and C as released. With nothing blocked, the
        /// Buttons list itself is bound, not a copy.
        /// </summary>
        private void AtualizaGridCompontentes()
        {
            if (bsNaoLiberados.DataSource is IList<ObjetoPermissaoTela> naoLiberados && naoLiberados.Any())
            {
                var nomesNaoLiberados = naoLiberados.Select(x => x.Name);
                var jogaParaLiberados = from i in Buttons
                                        where !nomesNaoLiberados.Contains(i.Name)
                                        select i;

                bsLiberados.DataSource = jogaParaLiberados.ToList();
            }
            else
            {
                bsLiberados.DataSource = Buttons;
            }
        }

        private void AtualizaGrids()
        {
            AtualizaGridPermissoesUsuario();
            AtualizaGridCompontentes();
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

        private void gridViewUsuarios_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            AtualizaGrids();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation("Deseja mesmo fechar a tela?"))
            {
                this.Close();
            }
        }

        private void btnDesautorizar_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected handles are captured first because the loop moves the focused row.
                int[] rowHandlerSelecionados = gridViewLiberados.GetSelectedRows();
                foreach (int rowHandler in rowHandlerSelecionados)
                {
                    // Focusing each row in turn lets GetFocusedRowCellValue read that row's Name
                    // and Label; the user still comes from the user grid.
                    gridViewLiberados.FocusedRowHandle = rowHandler;
                    int usuarioSelecionado = GetUsuarioSelecionado();
                    string objetoSelecionado = (string)gridViewLiberados.GetFocusedRowCellValue("Name");
                    var usuarioPermissoes = _camadaNegocioUsuario.GetListPermissoesUsuario(
                        usuarioSelecionado,
                        nameForm,
                        (long)modeloTela,
                        objetoSelecionado);

                    // A record is only inserted when none exists for this user, screen, model and
                    // component, so repeated clicks add no duplicates.
                    if (!usuarioPermissoes.Any())
                    {
                        UsuarioPermissoes acesso = new UsuarioPermissoes
                        {
                            Tela = nameForm,
                            HandleUsuario = usuarioSelecionado,
                            Label = (string)gridViewLiberados.GetFocusedRowCellValue("Label"),
                            ModeloTela = (long)modeloTela,
                            Objeto = (string)gridViewLiberados.GetFocusedRowCellValue("Name"),
                        };

                        _camadaNegocioUsuario.IncluirPermissaoUsuario(
                            acesso,
                            GlobalUsuario.Usuario.Login);
                    }
                }

                // Rebuilding both grids moves the newly blocked components from the released list
                // to the blocked list.
                AtualizaGrids();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
