/*
 * A user search screen built on FormPes, whose constructor names the key column, a key string and
 * the form type used for editing. Delete loads the user by handle, deletes it in an auto
 * transaction, re-exports the USUARIO table to the PDV when that module is enabled, then sends an
 * "E" login sync. The Duplicar button loads the focused user, asks for confirmation and a new
 * login, duplicates it and opens the copy for update.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Controls;
using Zalneren.BLL;
using System;
using System.Data;
namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Construtor do Form de Pesquisa - Usuário
    /// </summary>
    public partial class FormPesUsuario : FormPes
    {
        /// <summary>
        /// Construtor
        /// </summary>
        public FormPesUsuario()
        {
            InitializeComponent();

            // "handle" matches the FieldName of the Controle grid column, which btnDuplicar_Click
            // also reads.
            Key = "handle";
            Chave = "pesusuario";
            ClassForm = typeof(FormManUsuario);
        }

        /// <summary>
        /// Método que roda ao excluir item.
        /// </summary>
        protected override void Delete(object value)
        {
            try
            {
                // The cast needs value to be a boxed int; any other type throws here.
                Usuario usuario = new UsuarioBLL().getUsuarioPorHandle((int)value);

                //exclui o usuario
                new EntityManagerBLL().DeleteAutoTransaction(usuario);
                
                //Atualiza a fc_exportaTabela() no PDV
                if (ParametrosBLL.getUtilizaModuloPDV())
                    new PdvBLL().ExportarTabela(0, "USUARIO");
                
                //Exclui usuário nos servidores
                UsuarioBLL.SincronizarLoginUsuario(usuario.Login, "", "E", GlobalUsuario.Usuario.Login);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            DataRow dr = gridViewPes.GetFocusedDataRow();
            if (dr == null)
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
            else
            {
                try
                {
                    UsuarioBLL UsuarioBLL = new UsuarioBLL();
                    int Controle = Convert.ToInt32(gridViewPes.GetFocusedRowCellValue("handle"));
                    // The user is loaded before the confirmation, so a cancel still costs this
                    // load.
                    UsuarioDTO usuarioDTO = UsuarioBLL.LoadUsuario(Controle);

                    if (!ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                        return;

                    string login = ControlMessage.InputBox("Duplicar Usuário", "Novo Login", "Novo Login", "");
                    // Only a login longer than 10 characters after trimming is rejected; an empty
                    // login passes, and the untrimmed text is what gets sent, so "  abc  " passes
                    // as is.
                    if(!String.IsNullOrEmpty(login) && login.Trim().Length > 10)
                        throw new Exception("Nome do login deve possuir no máximo 10 caracteres.");

                    int item = UsuarioBLL.DuplicarUsuario(usuarioDTO, login, GlobalUsuario.Usuario.Login);
                    EditarItem(item);

                }
                catch (Exception ex)
                {
                    // Every exception here, including the length check, becomes a message box.
                    ControlMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void EditarItem(int item)
        {
            // A result of zero or less from DuplicarUsuario means no copy to open.
            if (item <= 0)
                return;

            // Carregar os dados no cadastro
            LoadData(item);

            // Chamar o formulário em modo de atualização
            if (Update(item, OperationForm.Update))
            {
                // The grid reloads only when the update form reports success.
                LoadData();
                PositionLastKeyValue();
            }
        }
    }
}
