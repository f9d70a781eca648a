/*
 * Two dialogs that change one field of an existing record and close with DialogResult.OK on
 * success or Cancel on error. FormRotAtualizarSituacaoPedido loads an order by _handleOrigem
 * inside a transaction, keeps its old situation, writes the new one chosen in the combo, and
 * stamps user and date. For FormRotAlterarGrupoGerencial, the caller sets _origem, _handleOrigem
 * and _grupoGerencial before showing it. Shown snapshots the starting group's handle, Leave
 * resolves the typed code into a GrupoGerencial, and OK checks that the group really changed
 * before passing it to FaturamentoBLL.AlterarGrupoGerencial.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    #region Auxiliares

    public partial class FormRotAtualizarSituacaoPedido : FormBase
    {
        /// <summary>
        /// Handle of the order to update, set by the caller before showing; loaded in
        /// btnGerar_Click and displayed in lblHandle.
        /// </summary>
        public int _handleOrigem = 0;

        #region Construtores

        public FormRotAtualizarSituacaoPedido()
        {
            InitializeComponent();
        }

        #endregion Construtores

        #region ControleTela

        /// <summary>
        /// Runs all steps inside em's transaction and commits only after the save. The new value
        /// comes from cbbNovaSituacao, which only offers "Liberado" or "Não Liberado" (default
        /// "Liberado", typing disabled). Any exception rolls back, shows the message and closes
        /// with Cancel.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            try
            {
                em.BeginTransaction();
                GPedidos pedidos = (GPedidos) em.LoadAbortarRegistroNaoExiste<GPedidos>(_handleOrigem); 
                // Must run before Financeiro is overwritten, so FinSitAnt keeps the previous
                // situation.
                pedidos.FinSitAnt = pedidos.Financeiro;
                pedidos.Financeiro = cbbNovaSituacao.EditValue.ToString();
                pedidos.FinUsu = GlobalUsuario.Usuario.Login;
                pedidos.FinData = DateTimeUtil.RemoveHoras(DateTime.Now);
                new EntityManagerBLL().SaveAutoTransaction(pedidos);
                em.CommitTransaction();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                em.RollBackTransaction();
                ControlMessage.ShowMessageError(ex.Message);
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion ControleTela

        /// <summary>
        /// Wired to Shown by this form's designer; the caption is always "Pedido :".
        /// </summary>
        private void FormRotAlterarGrupoGerencial_Shown(object sender, EventArgs e)
        {
            lblControle.Text = "Pedido :";
            lblHandle.Text = _handleOrigem.ToString();
        }
    }
    public partial class FormRotAlterarGrupoGerencial : FormBase
    {
        /// <summary>
        /// Picks the caption in Shown (0 Pedido, 1 Nota, 2 Financeiro, 3 Tesouraria; other values
        /// keep "Origem : ") and is passed to FaturamentoBLL.
        /// </summary>
        public int _origem = 0;
        public int _handleOrigem = 0;
        /// <summary>
        /// Starting group from the caller; replaced by lkpGrupoGerencial_Leave with the looked-up
        /// entity, or null when nothing matches.
        /// </summary>
        public GrupoGerencial _grupoGerencial;
        /// <summary>
        /// Handle of the starting group captured in Shown; stays 0 when no group was passed.
        /// </summary>
        private int _bkpHandleGrupoGerencial;

        #region Construtores

        public FormRotAlterarGrupoGerencial()
        {
            InitializeComponent();
        }

        #endregion Construtores

        #region Validations

        /// <summary>
        /// Runs the Leave lookup first so _grupoGerencial matches the text even if focus never left
        /// the editor. Example: starting handle 15, user retypes the same code, lookup returns
        /// handle 15, and validation fails with "não foi alterado".
        /// </summary>
        private bool ValidarCampos()
        {
            lkpGrupoGerencial_Leave(lkpGrupoGerencial, EventArgs.Empty);

            if (String.IsNullOrEmpty(lkpGrupoGerencial.Text) || _grupoGerencial == null)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Grupo Gerencial"));
                if (lkpGrupoGerencial.CanFocus)
                {
                    lkpGrupoGerencial.Focus();
                }
                
                return false;
            }

            if (_grupoGerencial.Handle == _bkpHandleGrupoGerencial)
            {
                ControlMessage.ShowMessage("O Grupo Gerencial não foi alterado.");

                if (lkpGrupoGerencial.CanFocus)
                {
                    lkpGrupoGerencial.Focus();
                }

                return false;
            }

            return true;
        }

        #endregion Validations

        #region ControleTela

        /// <summary>
        /// Only the Ellipsis button (F5) opens the search; the chosen "handle" value goes into the
        /// text, and Leave later resolves it.
        /// </summary>
        private void lkpGrupoGerencial_ButtonClick(Object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupoGerencial frm = new FormPesGrupoGerencial())
                {
                    frm.ShowDialog();
                    object value = (frm.donotlookup) ? null : frm.GetValueSelectedByFieldName("handle");
                    if (value != null)
                        lkpGrupoGerencial.Text = value != null ? value.ToString() : "";
                }
                lkpGrupoGerencial.Focus();
            }
        }

        /// <summary>
        /// Skipped when disabled or read-only. Unmatched input clears both the text and
        /// _grupoGerencial, so ValidarCampos then reports the field as required.
        /// </summary>
        private void lkpGrupoGerencial_Leave(object sender, EventArgs e)
        {
            if (lkpGrupoGerencial.Enabled && !lkpGrupoGerencial.Properties.ReadOnly)
            {
                GrupoGerencial value = new LookupGrupoGerencial().LookupGrupoGerencialPorHandleReduzido<GrupoGerencial>(lkpGrupoGerencial, "Handle_Reduzido");
                lkpGrupoGerencial.Text = value != null ? value.Handle_Reduzido : "";
                _grupoGerencial = value;
            }
        }

        /// <summary>
        /// Validation and the user's confirmation both gate the update; an exception shows the
        /// error and closes with Cancel.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                if (ControlMessage.ShowMessageConfirmation("Confirma alteração do Grupo Gerencial ?") == true)
                {
                    try
                    {
                        FaturamentoBLL.AlterarGrupoGerencial(_origem,_handleOrigem,_grupoGerencial.Handle,GlobalUsuario.Usuario.Login);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        ControlMessage.ShowMessageError(ex.Message);
                        this.DialogResult = DialogResult.Cancel;
                        Close();
                    }
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion ControleTela

        private void FormRotAlterarGrupoGerencial_Shown(object sender, EventArgs e)
        {
            if (_origem == 0)
                lblControle.Text = "Pedido :";
            else if (_origem == 1)
                lblControle.Text = "Nota :";
            else if (_origem == 2)
                lblControle.Text = "Financeiro :";
            else if (_origem == 3)
                lblControle.Text = "Tesouraria :";

            lblHandle.Text = _handleOrigem.ToString();

            if (_grupoGerencial != null)
            {
                // Saved for ValidarCampos to detect an unchanged group.
                _bkpHandleGrupoGerencial = _grupoGerencial.Handle;
                lkpGrupoGerencial.Text = _grupoGerencial.Handle_Reduzido;
            }  
            
        }
    }

    #endregion
}
