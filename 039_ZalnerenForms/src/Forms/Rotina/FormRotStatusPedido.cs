/*
 * Loads an order by handle when the form is shown and fills the read-only fields with its data. It
 * preselects the radio item that matches the order's Financeiro code. On confirm, it turns the
 * chosen radio index into a status letter and saves it through PedidoBLL.AlterarStatusPedido,
 * along with the block reason, the note and the current user's login. Callers must set
 * _handlePedido and _operacao before showing the form.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotStatusPedido : FormBase
    {
        /// <summary>
        /// Must be above zero before the form is shown; otherwise Shown loads nothing and confirm
        /// does nothing.
        /// </summary>
        public int _handlePedido = 0;
        private string _status;
        /// <summary>
        /// Only OperationForm.Update enables the confirm button and moves focus to the status
        /// group.
        /// </summary>
        public OperationForm _operacao;


        public FormRotStatusPedido()
        {
            InitializeComponent();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            // Cleared on each click; ValidarCampos ensures the index is 0, 1 or 2, so one of the
            // cases below always sets it.
            _status = string.Empty;

            if (_handlePedido > 0)
            {
                if (ValidarCampos())
                {
                    // Indices follow the designer's item order A, L, N; for example, index 1 gives
                    // "L".
                    switch (rdgStatus.SelectedIndex)
                    {
                        case 0:
                            _status = "A";
                            break;

                        case 1:
                            _status = "L";
                            break;

                        case 2:
                            _status = "N";
                            break;
                    }

                    try
                    {
                        PedidoBLL pedido = new PedidoBLL();

                        pedido.AlterarStatusPedido(_handlePedido, edtMotivoBloqueio.Text, _status, edtObservacao.Text, GlobalUsuario.Usuario.Login);
                        // For a modal form, setting DialogResult closes it and returns OK to the
                        // caller.
                        DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        // On any failure the error is shown and the form closes with Cancel, so
                        // the caller does not see OK.
                        ControlMessage.ShowMessageError(ex.Message);
                        DialogResult = DialogResult.Cancel;
                        this.Close();
                    }

                }
            }
        }

        private bool ValidarCampos()
        {
            // -1 means no item is chosen, for example when the loaded Financeiro code was not A, L
            // or N.
            if (rdgStatus.SelectedIndex == -1)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Situação"));

                if (rdgStatus.CanFocus)
                    rdgStatus.Focus();

                return false;
            }

            return true;
        }

        private void FormRotStatusPedido_Shown(object sender, EventArgs e)
        {
            if (_handlePedido > 0)
            {
                PedidoBLL p = new PedidoBLL();

                Zalneren.Entity.GPedidos pedido = p.LoadPedido(_handlePedido);
                // May be null, which is why the account field below reads it with ?.
                Zalneren.Entity.GPedidosParcContas parc = p.getPrimeiroParcContasDoPedido(pedido);

                edtFilial.EditValue = pedido.FilHandle.Handle;
                edtData.DateTime = DateTimeUtil.RemoveHoras(pedido.Data);
                edtNumero.EditValue = pedido.Numero;
                edtPessoa.EditValue = pedido.PesHandle?._Handle_Nome;
                edtGrupoGerencial.EditValue = pedido.GrgHandle?.Handle_Reduzido;
                edtCentroCusto.EditValue = pedido.LgCcHandle?.Codigo_Descricao;
                edtContaContabil.EditValue = parc?.CtaHandle.Reduzido_Descricao;
                edtTotal.EditValue = pedido.Total;
                edtMotivoBloqueio.EditValue = pedido.MotivoBloqueio;

                // Any other code leaves no item selected, so the user must choose one before
                // confirming.
                if (pedido.Financeiro == "A")
                    rdgStatus.SelectedIndex = 0;
                else
                    if (pedido.Financeiro == "L")
                        rdgStatus.SelectedIndex = 1;
                    else
                        if (pedido.Financeiro == "N")
                            rdgStatus.SelectedIndex = 2;
            }

            // caso esteja atualizando, habilita botão Gerar
            btnGerar.Enabled = (_operacao == OperationForm.Update);

            if (_operacao == OperationForm.Update)
                rdgStatus.Focus();
        }
    }
}
