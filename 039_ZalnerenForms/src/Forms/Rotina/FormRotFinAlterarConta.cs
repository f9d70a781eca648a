/*
 * A dialog that replaces either the financial account or the accounting account on a movement and
 * on the related movements that share its current pair of accounts. The caller must set _movimento
 * and _tipoConta before showing the form. On Shown, the form works out the movement's origin and
 * displays the current account. Leaving the new-account box resolves the typed code into
 * _novaConta. Confirm validates that account, then lists the matching movements by their old
 * accounts and updates each one.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using static Zalneren.Forms.Util.GlobalConfig;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotFinAlterarConta : FormBase
    {
        /// <summary>
        /// Set only in the Shown handler when _movimento is not null: "Tesouraria" when the
        /// movement has a bank-movement handle, otherwise "Financeiro". It selects which BLL does
        /// the duplicate check and the listing.
        /// </summary>
        private string _origemMovimento;
        /// <summary>
        /// Overwritten on every Leave with the lookup result, so a failed lookup resets it to null,
        /// which ValidarCampos then rejects.
        /// </summary>
        private LgPlanoctas _novaConta;

        public Movimentos _movimento { get; set; }
        /// <summary>
        /// Only "Financeira" is tested; any other value, including null, means the accounting
        /// account (LgPctaHandle) and the plan PlnHandle.
        /// </summary>
        public string _tipoConta { get; set; }

        public FormRotFinAlterarConta()
        {
            InitializeComponent();
        }

        private void FormRotFinAlterarConta_Shown(object sender, EventArgs e)
        {
            Text = "Alterar Conta " + _tipoConta;

            if (_movimento != null)
            {
                _origemMovimento = _movimento.MbaHandle != null ? "Tesouraria" : "Financeiro";

                // Shows the description of the account being replaced, or an empty box when the
                // movement has none.
                if (_tipoConta == "Financeira")
                    lkpContaAtual.EditValue = _movimento.LgPctaHandleFin != null ? _movimento.LgPctaHandleFin.Reduzido_Descricao : "";
                else
                    lkpContaAtual.EditValue = _movimento.LgPctaHandle != null ? _movimento.LgPctaHandle.Reduzido_Descricao : "";
            }
        }

        private void lkpContaNova_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Plus button, also bound to F5 in the designer, opens the account search on the
            // plan that matches _tipoConta.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                var form = new FormPesLgPlanoContas
                               {
                                   handlePlano = _tipoConta == "Financeira" ? GlobalConfig.Config.PlnHandleFin : GlobalConfig.Config.PlnHandle
                               };

                form.ShowDialog();

                // When donotlookup is set on the search form, nothing counts as selected and the
                // box is cleared.
                var handle = !form.donotlookup
                    ? form.GetValueSelectedByFieldName("nreduzido")
                    : null;

                lkpContaNova.Text = handle != null ? handle.ToString() : "";
                // Returning focus to the box means its Leave handler runs later and resolves the
                // chosen code into _novaConta.
                lkpContaNova.Focus();
            }
        }

        private void lkpContaNova_Leave(object sender, EventArgs e)
        {
            // A disabled or read-only box keeps the previous _novaConta untouched.
            if (!lkpContaNova.Enabled || lkpContaNova.Properties.ReadOnly) return;

            _novaConta = new LookupPlanoCtas()
                .LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpContaNova, "Reduzido_Descricao",
                _tipoConta == "Financeira" ? GlobalConfig.Config.PlnHandleFin : GlobalConfig.Config.PlnHandle);

            // A failed lookup leaves the typed text in place, and confirmation reports it as not
            // found.
            if (_novaConta == null) return;

            // Only type "A" has its text rewritten to the full code and description; type "T"
            // shows a message and refocuses, and other types get no feedback here.
            if (_novaConta.CTpConta == "A")
            {
                lkpContaNova.Text = _novaConta.Reduzido_Descricao;
            }
            else if (_novaConta.CTpConta == "T")
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoLancamentoCtaTitulo);
                if (lkpContaNova.CanFocus) lkpContaNova.Focus();
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: empty text, unresolved account, then
        /// an existing movement that already uses the resulting account pair.
        /// </summary>
        private bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(lkpContaNova.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Nova Conta"));
                if (lkpContaNova.CanFocus) lkpContaNova.Focus();
                return false;
            }

            if (_novaConta == null)
            {
                ControlMessage.ShowMessage("Nova Conta não foi encontrada.\nVerifique se o número do reduzido é único dentro do plano.");
                if (lkpContaNova.CanFocus) lkpContaNova.Focus();
                return false;
            }

            if (_origemMovimento == "Tesouraria")
            {
                // The pair checked is the new account combined with the movement's other,
                // unchanged account, excluding this movement's own handle; for example, changing
                // the financial account checks (new, LgPctaHandle).
                var exists = new TesourariaBLL().getExisteMovimentoComEnquadramento(_movimento.MbaHandle,
                    _tipoConta == "Financeira" ? _novaConta : _movimento.LgPctaHandleFin,
                    _tipoConta == "Financeira" ? _movimento.LgPctaHandle : _novaConta, _movimento.Handle);

                if (exists)
                {
                    ControlMessage.ShowMessage(ResourceMessage.EnquandramentoContaExistente);
                    if (lkpContaNova.CanFocus) lkpContaNova.Focus();
                    return false;
                }
            }
            else
            {
                var exists = new FinanceiroBLL().getExisteMovimentoComEnquadramento(_movimento.RPHandle,
                    _tipoConta == "Financeira" ? _novaConta : _movimento.LgPctaHandleFin,
                    _tipoConta == "Financeira" ? _movimento.LgPctaHandle : _novaConta, _movimento.Handle);

                if (exists)
                {
                    ControlMessage.ShowMessage(ResourceMessage.EnquandramentoContaExistente);
                    if (lkpContaNova.CanFocus) lkpContaNova.Focus();
                    return false;
                }
            }

            return true;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (!ValidarCampos()) return;

            try
            {
                // The movements are selected by the current, old accounts, so every movement of
                // the same origin that shares that pair is updated.
                var movimentos = _origemMovimento == "Tesouraria"
                    ? new TesourariaBLL().ListMovimentosPorMovBancoContas(_movimento.MbaHandle, _movimento.LgPctaHandleFin, _movimento.LgPctaHandle)
                    : new FinanceiroBLL().ListMovimentosPorFinanceiroContas(_movimento.RPHandle, _movimento.LgPctaHandleFin, _movimento.LgPctaHandle);

                foreach(var movimento in movimentos)
                {
                    // Alterar nova conta.
                    new FinanceiroBLL().AlterarContaDoMovimento(movimento, _novaConta, _tipoConta, GlobalUsuario.Usuario.Login);
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.Message);
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
