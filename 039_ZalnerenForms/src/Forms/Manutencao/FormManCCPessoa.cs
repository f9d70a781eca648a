/*
 * Edits one current-account entry (CcPessoa) for a person through the binding source bsCCPessoa,
 * which the constructor fills with a blank entity and default values and LoadKey replaces with a
 * stored record. When the form is shown, it looks up the user's open cash terminal or cancels
 * itself. Save stamps the entity, inserts it or updates it, and then, for an entry marked "E",
 * creates a treasury posting using the terminal's bank handle. Save also sets
 * _imprimirComprovantePgto, which FormClosed reads to offer printing a payment receipt.
 */
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.CaixasTerminal;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManCCPessoa : FormMan
    {
        /// <summary>
        /// Set by the caller before the form is shown; Save writes it into PesHandle, and Shown
        /// uses it only to display the name.
        /// </summary>
        public Zalneren.Entity.Pessoas _pessoa { get; set; }
        /// <summary>
        /// Filled in Shown; Save reads its BanHandle for "E" entries, so Save relies on Shown
        /// having found an open cash box.
        /// </summary>
        private CaixaTerminal _caixaTerminal { get; set; }

        /// <summary>
        /// Written by Save, read by FormManCCPessoa_FormClosed; it stays false if Save never
        /// reaches the treasury step.
        /// </summary>
        private bool _imprimirComprovantePgto = false;

        public FormManCCPessoa()
        {
            InitializeComponent();
            // A blank entity gives the bindings an object at once; LoadKey swaps it for a stored
            // record.
            bsCCPessoa.DataSource = new CcPessoa();

            // With DataSourceUpdateMode.Never the control shows the bound value but never writes
            // it back; lkpFilial_Leave assigns the branch entity instead.
            lkpFilial.DataBindings.Add("EditValue", bsCCPessoa, "FilHandle.HandleNome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            edtData.DataBindings.Add("EditValue", bsCCPessoa, "Data");
            rdgEntSai.DataBindings.Add("EditValue", bsCCPessoa, "EntSai");
            edtValor.DataBindings.Add("EditValue", bsCCPessoa, "Valor");
            // Same one-way binding: the payment form reaches the entity only through
            // lkpFormaPagamento_Validated.
            lkpFormaPagamento.DataBindings.Add("EditValue", bsCCPessoa, "FpgtoHandle.Handle", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            edtObservacao.DataBindings.Add("EditValue", bsCCPessoa, "Observacao");

            lkpFormaPagamento.SetDataSource<FormaPagto>(new EntityManagerBLL().List<FormaPagto>(), "Descricao", "Handle");

            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtData, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValor, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(rdgEntSai, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpFormaPagamento, ValidationRuleNotSelected);

            setValoresPadroes();
        }

        /// <summary>
        /// Defaults are the configured branch, today's date and "E"; the branch text is also set
        /// directly on the control.
        /// </summary>
        private void setValoresPadroes()
        {
            (bsCCPessoa.DataSource as CcPessoa).FilHandle = GlobalConfig.Config.FilHandle;
            lkpFilial.Text = (bsCCPessoa.DataSource as CcPessoa).FilHandle.HandleNome;

            (bsCCPessoa.DataSource as CcPessoa).Data = DateTimeUtil.GetDataAtual();
            (bsCCPessoa.DataSource as CcPessoa).EntSai = "E";
        }

        private void FormManCCPessoa_Shown(object sender, EventArgs e)
        {
            if (_pessoa != null)
                edtPessoa.Text = _pessoa._Handle_Nome;

            // If binding left no radio option chosen, both the entity and the control are forced
            // to "E".
            if (rdgEntSai.SelectedIndex == -1)
            {
                (bsCCPessoa.DataSource as CcPessoa).EntSai = "E";
                rdgEntSai.SelectedIndex = 0;
            }

            // If validation fails, setting DialogResult to Cancel ends a form shown as a dialog,
            // and _caixaTerminal stays null.
            if (ValidarCaixaTerminal.Executar())
                _caixaTerminal = new TerminalBll().BuscarCaixaAberto(GlobalUsuario.Usuario.Login);
            else
                this.DialogResult = DialogResult.Cancel;

        }

        protected override void LoadKey(object value)
        {
            // For an existing record, the editable note lookup is hidden and the stored note
            // appears read-only; Save's update branch depends on this hidden state.
            bsCCPessoa.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<CcPessoa>((int)value);
            lkpNotas.Visible = false;
            txtNotas.Visible = true;
            // NtaHandle is nullable, so a record without a note shows empty text.
            txtNotas.Text = (bsCCPessoa.DataSource as CcPessoa).NtaHandle.ToString();
        }

        protected override bool Save()
        {
            (bsCCPessoa.DataSource as CcPessoa).Origem = "Direto";
            (bsCCPessoa.DataSource as CcPessoa).PesHandle = _pessoa;
            (bsCCPessoa.DataSource as CcPessoa).Data = string.IsNullOrEmpty(edtData.Text)
                        ? null : (DateTime?)DateTimeUtil.RemoveHoras(edtData.DateTime);

            (bsCCPessoa.DataSource as CcPessoa).OpbHandle = (rdgEntSai.Text == "E" ? 1006 : 1007);

            // Handle 0 marks an entity that has not been inserted yet.
            if ((bsCCPessoa.DataSource as CcPessoa).Handle == 0)
            {
                // If inserting fails, Handle goes back to 0 so a retry takes the insert path again
                // instead of updating a row that was never written.
                try
                {
                    (bsCCPessoa.DataSource as CcPessoa).Handle = new HandleBLL().GeraHandle("CC_PESSOA", 1);
                    (bsCCPessoa.DataSource as CcPessoa).IUsu = GlobalUsuario.Usuario.Login;
                    (bsCCPessoa.DataSource as CcPessoa).IData = DateTimeUtil.GetDataAtual();
                    (bsCCPessoa.DataSource as CcPessoa).IHora = DateTimeUtil.GetHoraAtual();

                    // Convert.ToInt32(null) returns 0, so an empty lookup stores a null note.
                    if (Convert.ToInt32(lkpNotas.EditValue) > 0)
                        (bsCCPessoa.DataSource as CcPessoa).NtaHandle = Convert.ToInt32(lkpNotas.EditValue);
                    else
                        (bsCCPessoa.DataSource as CcPessoa).NtaHandle = null;

                    new EntityManagerBLL().InsertAutoTransaction(bsCCPessoa.DataSource);
                }
                catch (Exception)
                {
                    (bsCCPessoa.DataSource as CcPessoa).Handle = 0;
                    throw;
                }
            }
            else
            {
                (bsCCPessoa.DataSource as CcPessoa).AUsu = GlobalUsuario.Usuario.Login;
                (bsCCPessoa.DataSource as CcPessoa).AData = DateTimeUtil.GetDataAtual();
                (bsCCPessoa.DataSource as CcPessoa).AHora = DateTimeUtil.GetHoraAtual();

                // When the lookup is hidden and empty, the loaded NtaHandle is kept; it is cleared
                // only when the lookup is visible.
                if (Convert.ToInt32(lkpNotas.EditValue) > 0)
                    (bsCCPessoa.DataSource as CcPessoa).NtaHandle = Convert.ToInt32(lkpNotas.EditValue);
                else if (lkpNotas.Visible)
                    (bsCCPessoa.DataSource as CcPessoa).NtaHandle = null;

                new EntityManagerBLL().UpdateAutoTransaction(bsCCPessoa.DataSource, (bsCCPessoa.DataSource as CcPessoa).Handle);
            }

            // This runs after the entry is persisted, so a treasury failure is wrapped and
            // rethrown while the saved entry remains.
            try
            {
                if ((bsCCPessoa.DataSource as CcPessoa).EntSai == "E")
                {
                    TesourariaBLL.GerarTesourariaCcPessoa((bsCCPessoa.DataSource as CcPessoa).Handle, _caixaTerminal.BanHandle.Handle, GlobalUsuario.Usuario.Login);
                }

                // The receipt offer is tied to the radio text, which matches the EntSai check
                // above when binding is in sync.
                _imprimirComprovantePgto = ((rdgEntSai.Text == "E"));

            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao gerar lançamento no Tesouraria.", ex);
            }
            return true;
        }

        /// <summary>
        /// The Plus button (also F5) opens the branch search and copies the selected "handle" value
        /// into the text; lkpFilial_Leave resolves that text later.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesFiliais frmPesFilial = new FormPesFiliais())
                {
                    frmPesFilial.ShowDialog();
                    object value = !frmPesFilial.donotlookup ? frmPesFilial.GetValueSelectedByFieldName("handle") : null;
                    if (value != null)
                        lkpFilial.Text = value != null ? value.ToString() : "";
                }

                lkpFilial.Focus();
            }
        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                // This resolves the typed text to a branch; if it returns null, the entity keeps
                // its previous branch.
                Zalneren.Entity.SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                if (filial != null)
                {
                    lkpFilial.Text = filial.HandleNome;
                    (bsCCPessoa.DataSource as CcPessoa).FilHandle = filial;
                }
            }
        }

        private void lkpFormaPagamento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // The list is reloaded after the search so that any payment forms added there
                // appear, and the selection is then matched by its description text.
                FormPesFormaPagto frmPes = new FormPesFormaPagto();
                frmPes.ShowDialog();
                lkpFormaPagamento.SetDataSource<FormaPagto>(new EntityManagerBLL().List<FormaPagto>(), "Descricao", "Handle");
                object value = !frmPes.donotlookup ? frmPes.GetValueSelectedByFieldName("descricao") : null;
                frmPes.Dispose();
                lkpFormaPagamento.Text = value != null ? value.ToString() : "";
                lkpFormaPagamento.Focus();
            }
            // Clear (also Delete) empties the editor; the entity's FpgtoHandle changes only when
            // Validated fires.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)
                lkpFormaPagamento.EditValue = null;
        }

        private void lkpFormaPagamento_Validated(object sender, EventArgs e)
        {
            (bsCCPessoa.DataSource as CcPessoa).FpgtoHandle = lkpFormaPagamento.GetSelectedObject<FormaPagto>();
        }

        private void edtData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // Only a parsed DateTime is copied into the entity; a null or other result leaves Data
            // as it was.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsCCPessoa.DataSource as CcPessoa).Data = (DateTime)e.Value;
        }

        /// <summary>
        /// Returns the handle that Save assigned or that LoadKey loaded.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsCCPessoa.DataSource as CcPessoa).Handle;
        }

        private void FormManCCPessoa_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_imprimirComprovantePgto)
            {
                // An empty report path skips the prompt entirely.
                string caminhoRelatorio = RelatorioBLL.getCaminhoRelatorio("CC_PESSOA_COMPROVANTE_PGTO");
                if (!string.IsNullOrEmpty(caminhoRelatorio))
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja imprimir o comprovante de pagamento ?"))
                    {

                        try
                        {
                            // The entry's handle is passed as text to the report; any error is
                            // shown as a message rather than rethrown, so closing the form still
                            // completes.
                            new SistemasExternos()
                                .ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", caminhoRelatorio, (bsCCPessoa.DataSource as Zalneren.Entity.CcPessoa).Handle.ToString());
                        }
                        catch (Exception ex)
                        {
                            var erro = Funcoes.TratarException(ex, 999, 0);
                            ControlMessage.ShowMessage(erro.Message);
                        }

                    }
                }
            }
        }

        private void lkpNotas_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same search-then-reload pattern as the payment lookup, but the note's Handle serves
            // as both display and value.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesNotas frmPes = new FormPesNotas();
                frmPes.ShowDialog();
                lkpNotas.SetDataSource<Notas>(new EntityManagerBLL().List<Notas>(), "Handle", "Handle");
                object value = !frmPes.donotlookup ? frmPes.GetValueSelectedByFieldName("Handle") : null;
                frmPes.Dispose();
                lkpNotas.Text = value != null ? value.ToString() : "";
                lkpNotas.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)
                lkpNotas.EditValue = null;
        }

        /// <summary>
        /// Notes can be chosen only for "S" entries; since the designer defaults to "E" and
        /// read-only, the note lookup starts locked.
        /// </summary>
        private void rdgEntSai_EditValueChanged(object sender, EventArgs e)
        {
            if (rdgEntSai.Text == "S")
                lkpNotas.ReadOnly = false;
            else
                lkpNotas.ReadOnly = true;
        }

    }
}
