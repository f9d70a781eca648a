/*
 * Shows the active database connection, lists the saved connections by name in a combo box, and
 * lets the user add or edit one. Load fills the combo from AppConfig and the fields from the
 * current settings. Adicionar and Editar call EnableEditConnection, which sets the shared Mode and
 * unlocks the fields. Choosing a combo entry calls SetConnectionValue, which decrypts the matching
 * appSettings entry into the fields. Gravar sends Mode, a 1-based slot number and the field texts
 * to AppConfig.atualizarConexaoBanco.
 */
using DevExpress.XtraEditors.Controls;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotConfBanco : Zalneren.Forms.FormBase
    {
        public FormRotConfBanco()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls first, then keeps the flag in utilizarManagerBll.
        /// </summary>
        public FormRotConfBanco(bool utilizarManager)
        {
            InitializeComponent();
            this.utilizarManagerBll = utilizarManager;
        }

        private void FormRotConfBanco_Load(object sender, EventArgs e)
        {
            // Clearing first makes the combo hold only the listed names, in list order;
            // SetConnectionValue and btnConfirmar_Click treat that order as 0-based slot
            // positions.
            this.cbbConexao.Properties.Items.Clear();

            List<Entity.ConexaoBanco> lstConexoes = AppConfig.getListConexoesBD();
            if (lstConexoes.Count > 0)
                foreach (Entity.ConexaoBanco cb in lstConexoes)
                    this.cbbConexao.Properties.Items.Add(cb.NomeConexao);

            edtServidor.Text = AppConfig.getBdServidor();
            edtBanco.Text = AppConfig.getBdBanco();
            edtTimeout.Text = AppConfig.getBdTimeout();
            // Both branches load the same password; only the user-or-path field depends on whether
            // the server text counts as local.
            if (AppConfig.getBdIsLocalDB(edtServidor.Text))
            {
                edtUsuario_Caminho.Text = AppConfig.getBdCaminho();
                edtSenha.Text = AppConfig.getBdSenha();
            }
            else
            {
                edtUsuario_Caminho.Text = AppConfig.getBdUsuario();
                edtSenha.Text = AppConfig.getBdSenha();
            }

            atualizarLayout();

            // With no saved connections there is nothing to edit, so only adding is offered.
            if (lstConexoes.Count == 0)
                this.btnEditar.Visible = false;
        }

        private void cbbConexao_EditValueChanged(object sender, EventArgs e)
        {
            SetConnectionValue();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // The combo text is the connection name being saved, so an empty name stops the save.
            if (string.IsNullOrEmpty(this.cbbConexao.Text))
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Informe antes a Configuração.");
                if (this.cbbConexao.CanFocus)
                    this.cbbConexao.Focus();
                return;
            }

            // Insert appends after the last entry, while Edit or no mode reuses the selected slot.
            // With 3 entries, Insert sends "4"; editing index 1 sends "2".
            bool ok = AppConfig.atualizarConexaoBanco(Mode, ((Mode == "Insert" ? this.cbbConexao.Properties.Items.Count : this.cbbConexao.SelectedIndex) + 1).ToString(), 
                                                                                cbbConexao.Text, edtServidor.Text, edtBanco.Text, edtUsuario_Caminho.Text, edtSenha.Text, edtTimeout.Text);
            if (ok)
            {
                // Mode stays null until Adicionar or Editar is clicked, so only a save made
                // outside both modes closes the current NHibernate session.
                if (string.IsNullOrEmpty(Mode))
                    DAL.NHibernateSessionManager.Instance.CloseSession();
                base.Close();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Blanks and unlocks every field and clears the combo text, so a new name must be
            // typed before saving.
            EnableEditConnection("Insert");

            // apaga a seleção na cbbConexao
            this.cbbConexao.Text = "";
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            // Edit and save both rely on SelectedIndex, so a selection is required.
            if (cbbConexao.SelectedIndex < 0)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Informe antes a Configuração.");
                if (this.cbbConexao.CanFocus)
                    this.cbbConexao.Focus();
                return;
            }

            EnableEditConnection("Edit");
            // EnableEditConnection has just blanked the fields; this reloads the selected entry so
            // editing starts from its stored values.
            SetConnectionValue();
        }

        /// <summary>
        /// Habilita a edição, edt do banco
        /// </summary>
        private void EnableEditConnection(string mode)
        {
            Mode = mode;
            // Insert allows typing a new name; Edit keeps the combo list-only so the slot stays
            // tied to an existing entry.
            cbbConexao.Properties.TextEditStyle = mode == "Insert" ? TextEditStyles.Standard : TextEditStyles.DisableTextEditor ;

            edtServidor.Properties.ReadOnly = false;
            edtBanco.Properties.ReadOnly = false;
            edtUsuario_Caminho.Properties.ReadOnly = false;
            edtSenha.Properties.ReadOnly = false;
            edtTimeout.Properties.ReadOnly = false;

            edtBanco.Text = string.Empty;
            edtSenha.Text = string.Empty;
            edtServidor.Text = string.Empty;
            edtUsuario_Caminho.Text = string.Empty;
            edtTimeout.Text = string.Empty;

            if (this.cbbConexao.CanFocus)
                this.cbbConexao.Focus();
        }

        private void SetConnectionValue()
        {
            // The key uses the same 1-based numbering as saving: index 0 reads "Conexao_1". A
            // missing or empty entry leaves the fields untouched.
            string cNomeConnectionSttings = System.Configuration.ConfigurationManager.AppSettings["Conexao_" + (cbbConexao.SelectedIndex + 1).ToString()];
            if (!string.IsNullOrEmpty(cNomeConnectionSttings))
            {
                // configura os campos
                edtServidor.Text = "";
                edtBanco.Text = "";
                edtUsuario_Caminho.Text = "";
                edtSenha.Text = "";
                edtTimeout.Text = "";

                // decripta o connection string
                string cString_connection = Component.Infra.Util.Crypto._Decrypt(cNomeConnectionSttings, true);
                string[] txtValues = cString_connection.Split(';');
                foreach (string item in txtValues)
                {
                    // The limit of 2 keeps any '=' inside a value. Keys match case-sensitively,
                    // unknown ones are ignored, and Usuario and Caminho share one field, so
                    // whichever comes later wins.
                    string[] itemValues = item.Split(new char[] { '=' }, 2);
                    if (itemValues.Length > 0)
                    {
                        switch (itemValues[0])
                        {
                            case "Servidor":
                                edtServidor.Text = itemValues[1];
                                break;
                            case "Banco":
                                edtBanco.Text = itemValues[1];
                                break;
                            case "Usuario":
                                edtUsuario_Caminho.Text = itemValues[1];
                                break;
                            case "Senha":
                                edtSenha.Text = itemValues[1];
                                break;
                            case "Caminho":
                                edtUsuario_Caminho.Text = itemValues[1];
                                break;
                            case "Connect Timeout":
                                edtTimeout.Text = itemValues[1];
                                break;
                        }
                    }
                }

            }

            // atualiza layout
            atualizarLayout();
        }

        private void edtServidor_Leave(object sender, EventArgs e)
        {
            atualizarLayout();
        }

        private void atualizarLayout()
        {
            // The label follows the server text, so it is refreshed after load, after a selection
            // and on leaving the server field.
            if (AppConfig.getBdIsLocalDB(edtServidor.Text))
                lblUsuario_Caminho.Text = "Caminho :";
            else
                lblUsuario_Caminho.Text = "Usuário :";
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }
    }

}
