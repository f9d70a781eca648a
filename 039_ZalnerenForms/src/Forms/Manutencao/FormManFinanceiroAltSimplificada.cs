/*
 * Edits one existing receivable or payable record (Recpag) in a compact form. LoadKey loads the
 * record and its movements and copies them into temporary working objects (_tempFin, _tempMovtos).
 * It also fills every editor with display text. Each lookup editor's Leave handler turns that text
 * back into an entity and writes it straight onto _recpagOriginal or onto every temporary
 * movement, so the loaded record is shared state edited in place. ValidateBeforeSave checks
 * required fields and that the movement totals match the document value. Save then persists the
 * record and copies the temporaries back, and closing the form deletes the temporary data.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Collections.Generic;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Entity;
using Zalneren.BLL;
using System.Transactions;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManFinanceiroAltSimplificada : FormMan
    {
        #region Atributos

        /// <summary>
        /// Handle of the person last resolved by lkpPessoa_Leave. An unchanged handle skips the
        /// blocked and inactive warnings and the account lookup. The search dialog resets it to 0
        /// to force a new resolution.
        /// </summary>
        private int _handlePessoa = 0;
        /// <summary>
        /// Handle of the history last applied. lkpHistorico_Leave rebuilds the complement only when
        /// a different history is chosen. lkpTipoDoc_Leave resets it to 0 before filling a default
        /// history.
        /// </summary>
        private int _handleHistorico = 0;
        /// <summary>
        /// Persisted movements of the loaded document. ValidateBeforeSave requires at least one,
        /// and Save passes them to setTemporariasParaFinanceiro together with the temporaries.
        /// </summary>
        private IList<Movimentos> _movimentos;
        /// <summary>
        /// Temporary header paired with _tempMovtos. Its LgPctaHandlePessoa is the person's account
        /// that validation requires, and FormClosing deletes it.
        /// </summary>
        private TempFinanceiro _tempFin;
        /// <summary>
        /// Working copies of the movements, bound to bsTempMovtos. Their sequence-1 total must
        /// equal the document value before saving.
        /// </summary>
        private IList<TempFinanceiroMovto> _tempMovtos;
        /// <summary>
        /// Apportionment lines of the current movement. edtValor_Leave reads its count, and a null
        /// list counts as zero lines.
        /// </summary>
        private IList<TempFinanceiroMovtoRateio> _tempRateiosDoMovto;        
        /// <summary>
        /// Last document value accepted by edtValor_Leave. A new value is only processed when the
        /// editor differs from this one.
        /// </summary>
        private decimal _valor = 0;
        /// <summary>
        /// The loaded entity, which most handlers modify directly. It stays null until LoadKey
        /// runs, so any handler that dereferences it needs LoadKey to have run first.
        /// </summary>
        private Recpag _recpagOriginal;
        /// <summary>
        /// Handle of the financial account last resolved in lkpPesConta_Leave. The mirror
        /// accounting-account lookup runs only when a different handle resolves.
        /// </summary>
        private int _handleContaFin = 0;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private BindingSource bsTempMovtos;
        private BindingSource bsRPCheque;
        private BindingSource bsTempRateios;
        private ContextMenuStrip cmsGridMovtos;
        private ToolStripMenuItem mniGridMovtosSalvarLayout;
        private ToolStripMenuItem mniGridMovtosRestaurarLayout;
        public ContextMenuStrip cmsGridRateios;
        private ToolStripMenuItem mniGridRateiosSalvarLayout;
        private ToolStripMenuItem mniGridRateiosRestaurarLayout;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabDocumento;
        private DevExpress.XtraEditors.PanelControl pnlDocumento;
        private DevExpress.XtraTab.XtraTabControl tabDocCheque;
        private DevExpress.XtraTab.XtraTabPage tabDoc;
        private DevExpress.XtraEditors.PanelControl pnlDocto;
        private DevExpress.XtraEditors.LabelControl lblDocumento;
        private DevExpress.XtraEditors.TextEdit edtDocumento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPortador;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.LabelControl lblPortador;
        private DevExpress.XtraEditors.LabelControl lblAcrescimo;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAcrescimo;
        private DevExpress.XtraEditors.PanelControl pnlValores;
        private DevExpress.XtraEditors.SpinEdit edtValorDesc;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.MemoEdit edtHisComplemento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private DevExpress.XtraEditors.LabelControl lblHistorico;
        private DevExpress.XtraEditors.LabelControl lblValorDesc;
        private DevExpress.XtraEditors.PanelControl pnlCabecalho;
        private DevExpress.XtraEditors.LabelControl lblControle;
        private DevExpress.XtraEditors.TextEdit edtHandle;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblConta;
        private DevExpress.XtraEditors.RadioGroup rdgConta;
        private DevExpress.XtraEditors.LabelControl lblParcela;
        private DevExpress.XtraEditors.TextEdit edtDocparc;
        private DevExpress.XtraEditors.TextEdit edtQuantParc;
        private DevExpress.XtraEditors.LabelControl lblTipoDoc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDoc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpContaFin;
        private DevExpress.XtraEditors.LabelControl lblPesConta;
        private DevExpress.XtraEditors.LabelControl lblDataVencimento;
        private DevExpress.XtraEditors.DateEdit edtDataVencimento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtor

        public FormManFinanceiroAltSimplificada()
        {
            InitializeComponent();

            // Gives the cheque binding a real RpCheque object, so the cast in
            // edtChSituacaoData_ParseEditValue has something to write to.
            this.bsRPCheque.DataSource = new RpCheque();
            // The temporaries start empty rather than null, so LoadKey can fill them and the Leave
            // handlers can loop over _tempMovtos before anything is loaded.
            _tempFin = new TempFinanceiro();
            _tempMovtos = new List<TempFinanceiroMovto>();
            _tempRateiosDoMovto = new List<TempFinanceiroMovtoRateio>();
        }

        #endregion

        #region Métodos Internos do Form

        /// <summary>
        /// Receives the record handle as a boxed int; any other type fails the cast. It loads the
        /// record, converts its movements to temporaries and writes display text into the editors.
        /// The cached handles are set at the end, so the first Leave on an untouched editor sees no
        /// change.
        /// </summary>
        protected override void LoadKey(object value)
        {
            Recpag recpag = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Recpag>((int)value);

            // Kept by reference: every later Leave handler and Save edit this same instance.
            _recpagOriginal = recpag;
            _movimentos = new FinanceiroBLL().ListMovimentosPorFinanceiro(recpag);
            _valor = recpag.Valor;
            edtValorDesc.EditValue = recpag.ValorDesc ?? 0;

            // Temporaries are filled only when a movement list comes back. Otherwise _tempMovtos
            // stays empty and the binding source stays unbound.
            if (_movimentos != null)
            {
                // The person's account is copied before the conversion, so the temporary header
                // carries it even if the person editor is never left.
                _tempFin.LgPctaHandlePessoa = recpag.LgPctaHandlePessoa;
                FinanceiroBLL.setFinanceiroParaTemporarias(recpag, _movimentos, _tempFin, _tempMovtos);
                bsTempMovtos.DataSource = _tempMovtos;
            }

            edtHandle.Text = recpag.Handle.ToString();
            edtQuantParc.Text = recpag.QuantParc.ToString();
            edtDocparc.Text = recpag.Docparc.ToString();
            edtDataVencimento.DateTime = recpag.DtVenc.Date;
            // "Receber" selects the first option. Any other Conta value selects the second
            // ("Pagar").
            rdgConta.SelectedIndex = (recpag.Conta == "Receber") ? 0 : 1;
            lkpFilial.Text = recpag.FilHandle.HandleNome;
            lkpTipoDoc.Text = recpag.TpdocHandle.Handle_Descricao;
            edtData.DateTime = recpag.Data ?? DateTime.Now;
            lkpPessoa.Text = recpag.PesHandle.Codigo_Nome;
            // The account editor shows the financial account of the first movement only. It stays
            // empty when there are no movements.
            lkpContaFin.Text = (_movimentos != null && _movimentos.Count > 0) ? _movimentos[0].LgPctaHandleFin.Reduzido_Descricao : "";
            edtDocumento.Text = recpag.Documento;
            lkpBanco.Text = recpag.BanHandle.Handle_Nome;
            lkpAcrescimo.Text = recpag.AcrHandle != null ? recpag.AcrHandle.Handle_Descricao : "";
            lkpPortador.Text = recpag.PorHandle.Handle_Nome;
            edtValor.Text = recpag.Valor.ToString();
            edtValorDesc.Text = recpag.ValorDesc.ToString();
            lkpHistorico.Text = recpag.HisHandle.Historico_Descricao;
            edtHisComplemento.Text = recpag.HisComplemento;

            // Cached after the texts are set. A missing history or person gives 0, which any
            // resolved entity will differ from.
            _handleHistorico = recpag.HisHandle != null ? recpag.HisHandle.Handle : 0;
            _handlePessoa = recpag.PesHandle != null ? recpag.PesHandle.Handle : 0;
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure. Each failure shows a
        /// message, moves focus to the editor concerned where possible, and returns false. Later
        /// checks assume the earlier ones passed.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            // Both totals are computed up front from the temporaries. The movement total counts
            // only sequence-1 entries.
            var valorTotalMovtos = FinanceiroBLL.getTotalTempMovtosPorSequencia(_tempMovtos, 1);
            var valorTotalAbatimentos = FinanceiroBLL.getTotalAbatimentosTempMovtos(_tempMovtos);

            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpTipoDoc.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Tipo Documento"));
                if (lkpTipoDoc.CanFocus) lkpTipoDoc.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtData.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Data Competência"));
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtDataVencimento.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Data Vencimento"));
                if (edtDataVencimento.CanFocus) edtDataVencimento.Focus();
                return false;
            }
            else if (edtDataVencimento.DateTime < edtData.DateTime)
            {
                ControlMessage.ShowMessage(string.Format("O Vencimento não pode ser menor que a Competência."));
                if (edtDataVencimento.CanFocus) edtDataVencimento.Focus();
                return false;
            }
            else if (GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, false, "Data Competência") == false)
            {
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpPessoa.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Pessoa"));
                if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpContaFin.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Conta"));
                if (lkpContaFin.CanFocus) lkpContaFin.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpBanco.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Banco"));
                if (lkpBanco.CanFocus) lkpBanco.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpPortador.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Portador"));
                if (lkpPortador.CanFocus) lkpPortador.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpHistorico.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Histórico"));
                if (lkpHistorico.CanFocus) lkpHistorico.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtHisComplemento.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Histórico Complemento"));
                if (lkpHistorico.CanFocus) lkpHistorico.Focus();
                return false;
            }
            else if (_tempFin.LgPctaHandlePessoa == null || _tempFin.LgPctaHandlePessoa.Handle == 0)
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Conta Financeira da Pessoa"));
                if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtValor.Text) || (decimal)edtValor.EditValue <= 0)
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Valor"));
                if (edtValor.CanFocus) edtValor.Focus();
                return false;
            }
            else if (_movimentos == null || _movimentos.Count == 0)
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Enquadramento.");
                return false;
            }
            else if (valorTotalMovtos != _recpagOriginal.Valor)
            {
                ControlMessage.ShowMessage("O Total dos Enquadramentos não pode ser diferente do Valor do Documento.\nTotal Enquadramentos = "
                    + valorTotalMovtos.ToString("N2") + "\nValor Documento = "
                    + _recpagOriginal.Valor.ToString("N2"));
                return false;
            }
            else if (valorTotalAbatimentos > _recpagOriginal.Valor)
            {
                ControlMessage.ShowMessage("O Total dos Abatimentos não pode ser maior que o Valor do Documento.\nTotal Abatimentos = "
                    + valorTotalAbatimentos.ToString("N2") + "\nValor Documento = "
                    + _recpagOriginal.Valor.ToString("N2"));
                return false;
            }
            else
            {
                // Checks the blocked and inactive flags on the person entity last written by
                // lkpPessoa_Leave. That handler only warns, so this is the point where such a
                // person is actually stopped.
                if (_recpagOriginal.PesHandle != null)
                {
                    if (_recpagOriginal.PesHandle.Bloqueado)
                    {
                        ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.NaoSeraPermitidaOperacaoComPessoaBloqueada);
                        if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                        return false;
                    }

                    if (!_recpagOriginal.PesHandle.Ativo)
                    {
                        ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.NaoSeraPermitidaOperacaoComPessoaInativa);
                        if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                        return false;
                    }
                }

                // A bank cleared with the Close button is null and skips this check.
                if (_recpagOriginal.BanHandle != null && _recpagOriginal.BanHandle.Inativo)
                {
                    ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.BancoInativo);
                    if (lkpBanco.CanFocus) lkpBanco.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Asks for confirmation, stamps the user, date and time of the change, and copies the
        /// three free-text fields in. It then updates the record. Only after that are the
        /// temporaries copied back to the real movements and abatements recalculated, in that
        /// order. Declining the confirmation returns false and nothing is written.
        /// </summary>
        protected override bool Save()
        {
            if (!ControlMessage.ShowMessageConfirmation("Deseja alterar o documento ?"))
                return false;
            _recpagOriginal.AUsu = GlobalUsuario.Usuario.Login;
            _recpagOriginal.AData = DateTimeUtil.GetDataAtual();
            _recpagOriginal.AHora = DateTimeUtil.GetHoraAtual();
            // The discount, document number and history complement are read from their editors
            // here. The other fields reach _recpagOriginal as each control is left.
            _recpagOriginal.ValorDesc = Convert.ToDecimal(edtValorDesc.EditValue);
            _recpagOriginal.Documento = edtDocumento.Text;
            _recpagOriginal.HisComplemento = edtHisComplemento.Text;
            // Each update in this form clears a fresh entity manager before calling
            // UpdateAutoTransaction.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().UpdateAutoTransaction(_recpagOriginal, _recpagOriginal.Handle);
            saveRPCheque();
            // Writes the edited temporaries back onto the persisted movements of this record,
            // tagged with the current login.
            FinanceiroBLL.setTemporariasParaFinanceiro(_recpagOriginal, _movimentos, _tempFin, _tempMovtos, GlobalUsuario.Usuario.Login);

            // Recalculates abatements for this record, using the temporary header's handle.
            FinanceiroBLL.pFinanceiro_Atualizar_Abatimentos(_recpagOriginal.Handle, false, _tempFin.Handle, 0, GlobalUsuario.Usuario.Login);
            return true;
        }

        public void saveRPCheque()
        {
        }

        #endregion

        #region Evento de Click

        /// <summary>
        /// Only the Plus button opens the branch search. The selected handle becomes editor text,
        /// and the entity is resolved when focus leaves and lkpFilial_Leave runs. When the dialog's
        /// donotlookup flag is set, the text is left unchanged.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Pesquisa.FormPesFiliais formPesq = new Pesquisa.FormPesFiliais())
                {
                    formPesq.ShowDialog();
                    object handle = formPesq.donotlookup ? null : formPesq.GetValueSelectedByFieldName("handle");

                    if (handle != null) lkpFilial.Text = handle.ToString();
                }
                lkpFilial.Focus();
            }
        }

        private void lkpTipoDoc_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Pesquisa.FormPesTipoDocumento formPesq = new Pesquisa.FormPesTipoDocumento())
                {
                    formPesq.ShowDialog();
                    // The document-type search returns the description column, which
                    // lkpTipoDoc_Leave then resolves.
                    object handle = formPesq.donotlookup ? null : formPesq.GetValueSelectedByFieldName("descricao");

                    if (handle != null) lkpTipoDoc.Text = handle != null ? handle.ToString() : "";
                }
                lkpTipoDoc.Focus();
            }
        }

        private void lkpPesConta_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // This dialog is not wrapped in using. It is disposed by hand after its value is
                // read, and its search is limited to the financial plan PlnHandleFin.
                Pesquisa.FormPesLgPlanoContas frmPesq = new Pesquisa.FormPesLgPlanoContas();
                frmPesq.handlePlano = GlobalConfig.Config.PlnHandleFin;

                frmPesq.ShowDialog();
                object valor = frmPesq.donotlookup ? null : frmPesq.GetValueSelectedByFieldName("nreduzido");
                frmPesq.Dispose();

                // Unlike the other searches, an empty result clears the account text.
                lkpContaFin.Text = valor != null ? valor.ToString() : "";

                lkpContaFin.Focus();
            }
            // Close clears the editor and removes both the financial and the accounting account
            // from every persisted movement. The temporaries keep theirs.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                lkpContaFin.EditValue = null;
                foreach (var mov in _movimentos)
                {
                    mov.LgPctaHandleFin = null;
                    mov.LgPctaHandle = null;
                }
            }
        }

        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                Pesquisa.FormPesPessoas formPesq = new Pesquisa.FormPesPessoas();
                // The search is limited to customers for Receber and to suppliers otherwise, and
                // the inactive-records option is hidden.
                formPesq.tipoPessoa = (rdgConta.Text == "Receber") ? "CLIENTE" : "FORNECEDOR";
                using (formPesq)
                {
                    formPesq.chkInativos.Visible = false;
                    formPesq.ShowDialog();
                    object handle = formPesq.donotlookup ? null : formPesq.GetValueSelectedByFieldName("nome");

                    if (handle != null)
                    {
                        lkpPessoa.Text = handle.ToString();
                        // Resetting the cached handle makes the next lkpPessoa_Leave treat the
                        // person as new, even if it is the same one.
                        _handlePessoa = 0;
                    }
                }
                lkpPessoa.Focus();
            }
        }

        private void lkpBanco_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Pesquisa.FormPesBancos frmPesq = new Pesquisa.FormPesBancos())
                {
                    frmPesq.ShowDialog();
                    object handle = frmPesq.donotlookup ? null : frmPesq.GetValueSelectedByFieldName("nome");

                    if (handle != null) lkpBanco.Text = handle != null ? handle.ToString() : "";
                }
                lkpBanco.Focus();
            }

            // Close clears both the editor and the bank on the record, so ValidateBeforeSave then
            // fails on the empty bank.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                lkpBanco.EditValue = null;
                _recpagOriginal.BanHandle = null;
            }
        }

        private void lkpPortador_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Pesquisa.FormPesPortador frmPesq = new Pesquisa.FormPesPortador())
                {
                    frmPesq.ShowDialog();
                    object handle = frmPesq.donotlookup ? null : frmPesq.GetValueSelectedByFieldName("nome");

                    if (handle != null) lkpPortador.Text = handle != null ? handle.ToString() : "";
                }
                lkpPortador.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                lkpPortador.EditValue = null;
                _recpagOriginal.PorHandle = null;
            }
        }

        private void lkpAcrescimo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Pesquisa.FormPesAcrescimos frmPesq = new Pesquisa.FormPesAcrescimos())
                {
                    frmPesq.ShowDialog();
                    object handle = frmPesq.donotlookup ? null : frmPesq.GetValueSelectedByFieldName("descricao");

                    if (handle != null) lkpAcrescimo.Text = handle != null ? handle.ToString() : "";
                }
                lkpAcrescimo.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                lkpAcrescimo.EditValue = null;
                _recpagOriginal.AcrHandle = null;
            }
        }

        private void lkpHistorico_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Pesquisa.FormPesHistorico frmPesq = new Pesquisa.FormPesHistorico())
                {
                    frmPesq.ShowDialog();
                    object handle = frmPesq.donotlookup ? null : frmPesq.GetValueSelectedByFieldName("ncdhistorico");

                    if (handle != null) lkpHistorico.Text = handle != null ? handle.ToString() : "";
                }
                lkpHistorico.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                lkpHistorico.EditValue = null;
                _recpagOriginal.HisHandle = null;
            }
        }

        #endregion

        #region Evento de Leave

        /// <summary>
        /// Acts only when the editor is enabled and writable. The branch entity, or null when
        /// nothing matches, goes onto the record, and the text is normalised to the entity's
        /// HandleNome or cleared.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                _recpagOriginal.FilHandle = filial;
                lkpFilial.Text = filial != null ? filial.HandleNome : "";
                // The GrgHandle is copied from the branch only when the document has none and
                // getNomeCliente is not "TELBEBEX".
                if (filial != null && _recpagOriginal.GrgHandle == null && ParametrosBLL.getNomeCliente() != "TELBEBEX")
                {
                    _recpagOriginal.GrgHandle = filial.GrgHandle;
                }
            }
        }

        /// <summary>
        /// Resolves the document type and then cascades its defaults into bank, addition, portador,
        /// person and financial account. It calls each of those Leave handlers directly so every
        /// default is resolved and written to the record, just as if the user had left that editor.
        /// The history is filled only when its editor is empty.
        /// </summary>
        private void lkpTipoDoc_Leave(object sender, EventArgs e)
        {
            if (lkpTipoDoc.Enabled && !lkpTipoDoc.Properties.ReadOnly)
            {
                TipoDocumento tipoDocumento = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDoc, "Handle_Descricao");
                if (tipoDocumento != null)
                {
                    TipoDocumento tipodeDocumentoEncontrado = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDoc, "Handle_Descricao");
                    if (tipodeDocumentoEncontrado != null)
                    {
                        lkpTipoDoc.Text = tipoDocumento.Handle_Descricao;

                        _recpagOriginal.TpdocHandle = tipoDocumento;

                        lkpBanco.Text = tipodeDocumentoEncontrado.BanHandle != null ? tipodeDocumentoEncontrado.BanHandle.Handle_Nome : "";
                        lkpBanco_Leave(sender, e);
                        lkpAcrescimo.Text = tipodeDocumentoEncontrado.AcrHandle != null ? tipodeDocumentoEncontrado.AcrHandle.Handle_Descricao : "";
                        lkpAcrescimo_Leave(sender, e);
                        lkpPortador.Text = tipodeDocumentoEncontrado.PorHandle != null ? tipodeDocumentoEncontrado.PorHandle.Handle_Nome : "";
                        lkpPortador_Leave(sender, e);
                        // The person default is written as its code alone. lkpPessoa_Leave
                        // resolves it from that code and replaces the text with the full
                        // description.
                        lkpPessoa.Text = tipodeDocumentoEncontrado.PesHandle != null ? tipodeDocumentoEncontrado.PesHandle.Codigo.ToString() : "";
                        lkpPessoa_Leave(sender, e);
                        lkpContaFin.Text = tipodeDocumentoEncontrado.LgPctaHandleFin != null ? tipodeDocumentoEncontrado.LgPctaHandleFin.Reduzido_Descricao.ToString() : "";
                        LgPlanoctas lgPlanoContas = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpContaFin, "Handle", GlobalConfig.Config.PlnHandleFin);
                        lkpPesConta_Leave(sender, e);
                        // An existing history is kept. Only an empty history editor receives the
                        // type's default, after the complement on screen and on the record has
                        // been cleared.
                        if (lkpHistorico.EditValue == null || lkpHistorico.Text == "")
                        {
                            lkpHistorico.EditValue = null;
                            lkpHistorico.Text = string.Empty;
                            edtHisComplemento.EditValue = null;
                            edtHisComplemento.Text = string.Empty;
                            _recpagOriginal.HisComplemento = string.Empty;
                            // Reset before the default history is looked up, so a later
                            // lkpHistorico_Leave treats whatever is chosen as a change.
                            _handleHistorico = 0;
                            lkpHistorico.Text = tipodeDocumentoEncontrado.HisHandle != null ? tipodeDocumentoEncontrado.HisHandle.Historico_Descricao.ToString() : "";

                            Historicos historico = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");
                            _recpagOriginal.HisHandle = historico;
                            lkpHistorico.Text = historico == null ? "" : historico.Historico_Descricao;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Acts only when the editor is writable, and processes a person only when its handle
        /// differs from _handlePessoa. A blocked or inactive person triggers a warning but is still
        /// stored. ValidateBeforeSave is what refuses the save.
        /// </summary>
        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "");
                int hPes = pessoa != null ? pessoa.Handle : 0;
                if (pessoa != null && _handlePessoa != hPes)
                {
                    if (pessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.PessoaBloqueada);
                        if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    }
                    if (!pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.PessoaInativa);
                        if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    }
                    _recpagOriginal.PesHandle = pessoa;
                    lkpPessoa.Text = pessoa.Codigo_Nome_Documento;
                    
                    PessoasLgPlanoctas pessoasEncontrado = new PessoasBLL().getContaDaPessoaPorTipo(pessoa, "Outros");
                    PessoasLgPlanoctas pessoasEncontradoPorTipo = null;

                    // The person account type follows the Receber/Pagar choice: CLIENTE for
                    // receivables, FORNECEDOR otherwise.
                    if (rdgConta.Text == "Receber")
                        pessoasEncontradoPorTipo = new PessoasBLL().getContaDaPessoaPorTipo(pessoa, "CLIENTE");
                    else
                        pessoasEncontradoPorTipo = new PessoasBLL().getContaDaPessoaPorTipo(pessoa, "FORNECEDOR");


                    // When the person has no account of that type, _tempFin's account is cleared,
                    // and ValidateBeforeSave then stops on "Conta Financeira da Pessoa".
                    if (pessoasEncontradoPorTipo != null && pessoasEncontradoPorTipo.LgPctaHandle != null)
                    {
                        this._tempFin.LgPctaHandlePessoa = pessoasEncontradoPorTipo.LgPctaHandle;
                    }
                    else
                    {
                        this._tempFin.LgPctaHandlePessoa = null;
                    }
                }

                // Updated even when nothing resolves. An unknown text leaves 0, so a later valid
                // person always counts as a change.
                _handlePessoa = hPes;
            }
        }

        /// <summary>
        /// Acts only when the editor is writable. Analytic accounts (CTpConta "A") are written onto
        /// every temporary movement. Title accounts ("T") are refused with a message and focus
        /// returns to the editor. Any other result changes nothing on the movements.
        /// </summary>
        private void lkpPesConta_Leave(object sender, EventArgs e)
        {
            if (lkpContaFin.Enabled && !lkpContaFin.Properties.ReadOnly)
            {
                LgPlanoctas itemConta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpContaFin, "Handle", GlobalConfig.Config.PlnHandleFin);

                if (itemConta != null && itemConta.CTpConta == "A")
                {
                    lkpContaFin.Text = itemConta.Reduzido_Descricao;
                    foreach (var tempMov in _tempMovtos)
                    {
                        tempMov.LgPctaHandleFin = itemConta;
                    }

                    // The mirror accounting account is fetched only when the account handle
                    // changed since the last resolution, and it is written onto every temporary
                    // movement.
                    if (itemConta.Handle != _handleContaFin)
                    {
                        LgPlanoctas contaContabil = new LgPlanosBLL().getContaContabilPorContaFinanceira(itemConta);
                        if (contaContabil != null)
                        {
                            foreach (var tempMov in _tempMovtos)
                            {
                                tempMov.LgPctaHandle = contaContabil;
                            }
                        }
                        else
                        {
                            // With no mirror account, the financial account is removed from every
                            // temporary movement and the text is cleared. The required-account
                            // check then blocks saving until another account is chosen.
                            foreach (var tempMov in _tempMovtos)
                            {
                                tempMov.LgPctaHandleFin = null;
                            }
                            lkpContaFin.Text = "";

                            ControlMessage.ShowMessageInformation("Conta financeira sem conta contábil espelho, troque a conta e verifique!");
                        }
                    }
                }
                else if (itemConta != null && itemConta.CTpConta == "T")
                {
                    ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.NaoSeraPermitidoLancamentoCtaTitulo);
                    if (lkpContaFin.CanFocus) lkpContaFin.Focus();
                }

                // Remembered even when the account was refused, and 0 when nothing resolves.
                _handleContaFin = (itemConta != null) ? itemConta.Handle : 0;
            }
        }

        /// <summary>
        /// Has no enabled or read-only check. When the text does not resolve, both the editor and
        /// the record keep their previous values. lkpTipoDoc_Leave also calls it directly.
        /// </summary>
        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            Bancos banco = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");
            if (banco != null)
            {
                lkpBanco.Text = banco.Handle_Nome;
                _recpagOriginal.BanHandle = banco;
            }
        }

        private void lkpPortador_Leave(object sender, EventArgs e)
        {
            // Same pattern as the bank: only a resolved portador replaces the record's value and
            // the editor text.
            Portadores portador = new LookupPortadores().LookupPortadoresHandleNome<Portadores>(lkpPortador, "Handle_Nome");
            if (portador != null)
            {
                lkpPortador.Text = portador.Handle_Nome;
                _recpagOriginal.PorHandle = portador;
                lkpPortador.Text = portador.Handle_Nome;
            }
        }

        private void lkpAcrescimo_Leave(object sender, EventArgs e)
        {
            // Same pattern for the addition; unresolved text leaves the record's AcrHandle
            // unchanged.
            Acrescimos acrescimo = new LookupAcrescimos().LookupAcrescimosHandleDescricao<Acrescimos>(lkpAcrescimo, "Handle_Descricao");
            if (acrescimo != null)
            {
                lkpAcrescimo.Text = acrescimo.Handle_Descricao;
                _recpagOriginal.AcrHandle = acrescimo;
                lkpAcrescimo.Text = acrescimo.Handle_Descricao;
            }
        }

        /// <summary>
        /// Runs only when a different history resolves. It stores the history on the record and
        /// builds the complement from the history's template (CdescHistorico) plus pieces taken
        /// from other editors. It can then copy history and complement onto every temporary
        /// movement.
        /// </summary>
        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            Historicos historico = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");
            if (historico != null && historico.Handle != _handleHistorico)
            {
                _recpagOriginal.HisHandle = historico;
                lkpHistorico.Text = historico.Historico_Descricao;

                string banco = string.Empty;
                string portador = string.Empty;
                Pessoas pessoa = new Pessoas();

                if (!string.IsNullOrEmpty(lkpBanco.Text))
                {
                    // Lookup texts are '|'-separated, and the segment after the first '|' is used.
                    // For example "3|Name" gives "Name"; text without '|' gives an empty string.
                    string[] retBanco = lkpBanco.Text.Split('|');
                    banco = retBanco.Length > 1 ? retBanco[1] : "";
                }
                else
                    banco = "";

                if (!string.IsNullOrEmpty(lkpPessoa.Text))
                {
                    string[] retPesNome = lkpPessoa.Text.Split('|');
                    // The part before the first '|' must be a numeric person code; anything else
                    // leaves the person empty.
                    int codigoPessoa;
                    // A code such as "12" in "12|Name" loads person 12. A non-numeric first
                    // segment leaves the person null, and its name parts become empty.
                    pessoa = int.TryParse(retPesNome[0], out codigoPessoa) ? PessoasBLL.GetPessoaPorCodigo(codigoPessoa) : null;
                }
                else
                    pessoa = null;

                if (!string.IsNullOrEmpty(lkpTipoDoc.Text))
                {
                    string[] retTipoDoc = lkpTipoDoc.Text.Split('|');
                    // The value passed in the portador position of the complement is the second
                    // '|' segment of the document-type text.
                    portador = retTipoDoc.Length > 1 ? retTipoDoc[1] : "";
                }
                else
                    portador = "";
                string desReduzidaPessoa = "";
                if (pessoa != null)
                    desReduzidaPessoa = pessoa.Tipo == "F" ? pessoa.Apelido : pessoa.Fantasia;

                // The competence argument drops the first three characters of the displayed date.
                // With a day-first format such as dd/MM/yyyy this leaves MM/yyyy, and text shorter
                // than three characters gives an empty string.
                edtHisComplemento.Text = ControlComplementoHistorico.ComplementarHistorico(historico.CdescHistorico,
                    pessoa != null ? pessoa.Nome : "",
                    desReduzidaPessoa,
                    _recpagOriginal.NotaNumero,
                    "",
                    portador,
                    "",
                    edtDocumento.Text,
                    "",
                    "",
                    edtData.Text.Length >= 3 ? edtData.Text.Substring(3) : "",
                    banco,
                    "",
                    "");

                _recpagOriginal.HisComplemento = edtHisComplemento.Text;

                // Asks only when there are temporary movements. After confirmation, each movement
                // gets the history and complement and is persisted immediately, outside Save.
                if (_tempMovtos != null && _tempMovtos.Count > 0 && ControlMessage.ShowMessageConfirmation("Deseja aplicar este histórico nos enquadramentos ?"))
                {
                    foreach (var item in _tempMovtos)
                    {
                        item.HisHandle = historico;
                        item.HisComplemento = edtHisComplemento.Text;
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().UpdateAutoTransaction(item, item.Handle);
                    }
                }

                // Remembered only after a change has been applied, so leaving again with the same
                // history does nothing.
                _handleHistorico = historico.Handle;
            }
        }

        #endregion

        #region DataDePesquisa ParseEditValue

        /// <summary>
        /// Writes each value parsed from the competence editor straight onto the record. Values
        /// that are not a DateTime, including null, leave the record unchanged.
        /// </summary>
        private void edtData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                _recpagOriginal.Data = (DateTime)e.Value;
        }

        private void edtDataLanc_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                _recpagOriginal.DataLanc = (DateTime)e.Value;
        }

        private void edtDataEmissao_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                _recpagOriginal.DataEmissao = (DateTime)e.Value;
        }

        /// <summary>
        /// Wired to edtDataVencimento, so the due date reaches the record as it is typed. Save does
        /// not read it again.
        /// </summary>
        private void edtDtVenc_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                _recpagOriginal.DtVenc = (DateTime)e.Value;
        }

        private void edtDtVencprev_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                _recpagOriginal.DtVencprev = (DateTime)e.Value;
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Takes the person code before the first '|' in the person text and returns its handle.
        /// Returns 0 when the text is empty or the code is not an integer by Validacao.IsInteger.
        /// Example: "12|Name" looks up the handle for code 12.
        /// </summary>
        private int getHandlePessoaLookup()
        {
            if (!string.IsNullOrEmpty(lkpPessoa.Text))
            {
                string[] ret = new string[0];
                ret = lkpPessoa.Text.Split('|');
                if (Validacao.IsInteger(ret[0]))
                    return Convert.ToInt32(new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(ret[0].Trim())));
                else
                    return 0;
            }
            else return 0;
        }

        #endregion

        #region [ Alterar Rateio Contábil ]

        private void btnIncluirMovimentos_Click(object sender, EventArgs e)
        {
            try
            {
                ExecutarManutencaoMovimentos(OperationForm.Insert);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private System.Windows.Forms.DialogResult ExecutarManutencaoMovimentos(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;
            TempFinanceiroMovto tempMovto;
            decimal valorRestante = 0;

            if (op == OperationForm.Insert)
            {
                tempMovto = new TempFinanceiroMovto();
                valorRestante = _recpagOriginal.Valor - FinanceiroBLL.getTotalTempMovtosPorSequencia(_tempMovtos, 1);
            }

            return result;
        }

        /// <summary>
        /// The data source is set to null and then assigned again, so the binding source re-reads
        /// the list even though the list instance is the same.
        /// </summary>
        private void AtualizarGridTempMovtos()
        {
            bsTempMovtos.DataSource = null;
            bsTempMovtos.DataSource = _tempMovtos;
        }

        /// <summary>
        /// Same null-then-assign rebind for the apportionment list.
        /// </summary>
        private void AtualizarGridTempRateios()
        {
            bsTempRateios.DataSource = null;
            bsTempRateios.DataSource = _tempRateiosDoMovto;
        }

        #endregion

        #region Cheque

        /// <summary>
        /// Writes the parsed situation date onto the RpCheque attached in the constructor. Values
        /// that are not a DateTime are ignored.
        /// </summary>
        private void edtChSituacaoData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsRPCheque.DataSource as RpCheque).SituacaoData = (DateTime)e.Value;
        }

        private void HabilitarCheque(TipoDocumento tipoDocumento)
        {
        }

        #endregion

        #region Eventos do BindingSource

        /// <summary>
        /// Each change of the current movement row refreshes the movement-dependent state through
        /// atualizarLayoutMovimento.
        /// </summary>
        private void bsTempMovtos_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises this while a list is bound, before it has a current row.
            if (bsTempMovtos.Position < 0 && bsTempMovtos.Count > 0) return;

            atualizarLayoutMovimento();
        }

        private void setDadosTesouraria(IList<MovBanco> lista)
        {
        }


        #endregion

        #region Arquivo(s) de Log

        /// <summary>
        /// Deletes the temporary financial data whenever the form closes, whether or not Save ran.
        /// </summary>
        private void FormManFinanceiroAlt_FormClosing(object sender, FormClosingEventArgs e)
        {
            FinanceiroBLL.ExcluirTemporaria(_tempFin);
        }

        #endregion

        #region GridLayoutMenu

        private void mniGridMovtosSalvarLayout_Click(object sender, EventArgs e)
        {
        }

        private void mniGridMovtosRestaurarLayout_Click(object sender, EventArgs e)
        {
        }

        private void mniGridRateiosSalvarLayout_Click(object sender, EventArgs e)
        {
        }

        private void mniGridRateiosRestaurarLayout_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void FormManFinanceiroAlt_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Acts only when the current row is a temporary movement with a non-zero handle. It sets
        /// _tempRateiosDoMovto to null, which edtValor_Leave then counts as zero apportionment
        /// lines.
        /// </summary>
        private void atualizarLayoutMovimento()
        {
            if (bsTempMovtos.Current is TempFinanceiroMovto && (bsTempMovtos.Current as TempFinanceiroMovto).Handle != 0)
            {
                TempFinanceiroMovto movto = bsTempMovtos.Current as TempFinanceiroMovto;

                _tempRateiosDoMovto = null;
            }
        }

        /// <summary>
        /// Applies a changed document value. The record's value changes first. With exactly one
        /// movement and at most one apportionment line, those lines take the new value and are
        /// persisted at once. With several, their total must already match. Example: movements
        /// 60.00 and 40.00 with a new value of 120.00 show totals 100.00 and 120.00 and return
        /// early, so _valor keeps its old value.
        /// </summary>
        private void edtValor_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtValor.Text) && (decimal)edtValor.EditValue != _valor)
            {
                decimal vlrNovo = (decimal)edtValor.EditValue;
                _recpagOriginal.Valor = vlrNovo;
                int qtdMovtos = _tempMovtos != null ? _tempMovtos.Count : 0;
                int qtdRateios = _tempRateiosDoMovto != null ? _tempRateiosDoMovto.Count : 0;
                // Example: one movement of 80.00 and a new value of 95.00 sets that movement, and
                // its single apportionment line if there is one, to 95.00 and saves them.
                if (qtdMovtos == 1 && qtdRateios <= 1)
                {
                    _tempMovtos[0].Valor = vlrNovo;
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().UpdateAutoTransaction(_tempMovtos[0], _tempMovtos[0].Handle);

                    if (qtdRateios == 1)
                    {
                        _tempRateiosDoMovto[0].Valor = vlrNovo;
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().UpdateAutoTransaction(_tempRateiosDoMovto[0], _tempRateiosDoMovto[0].Handle);
                    }
                }
                else if (qtdMovtos > 1 || qtdRateios > 1)
                {
                    decimal valorTotalMovtos = FinanceiroBLL.getTotalTempMovtosPorSequencia(_tempMovtos, 1);
                    if (valorTotalMovtos != vlrNovo)
                    {
                        ControlMessage.ShowMessage("O Total dos Enquadramentos não pode ser diferente do Valor do Documento.\nTotal Enquadramentos = "
                            + valorTotalMovtos.ToString("N2") + "\nValor Documento = "
                            + vlrNovo.ToString("N2"));
                        return;
                    }
                }
                _valor = (decimal)edtValor.EditValue;
            }
        }

        /// <summary>
        /// The first option stores "Receber"; any other selection stores "Pagar".
        /// </summary>
        private void rdgConta_EditValueChanged(object sender, EventArgs e)
        {
            _recpagOriginal.Conta = rdgConta.SelectedIndex == 0 ? "Receber" : "Pagar";
        }

        /// <summary>
        /// Disposes the designer components container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManFinanceiroAltSimplificada));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tabDocumento = new DevExpress.XtraTab.XtraTabPage();
            this.pnlDocumento = new DevExpress.XtraEditors.PanelControl();
            this.tabDocCheque = new DevExpress.XtraTab.XtraTabControl();
            this.tabDoc = new DevExpress.XtraTab.XtraTabPage();
            this.pnlDocto = new DevExpress.XtraEditors.PanelControl();
            this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
            this.edtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPortador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lblAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lkpAcrescimo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlValores = new DevExpress.XtraEditors.PanelControl();
            this.edtValorDesc = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtHisComplemento = new DevExpress.XtraEditors.MemoEdit();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.lblValorDesc = new DevExpress.XtraEditors.LabelControl();
            this.pnlCabecalho = new DevExpress.XtraEditors.PanelControl();
            this.lblControle = new DevExpress.XtraEditors.LabelControl();
            this.edtHandle = new DevExpress.XtraEditors.TextEdit();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblConta = new DevExpress.XtraEditors.LabelControl();
            this.rdgConta = new DevExpress.XtraEditors.RadioGroup();
            this.lblParcela = new DevExpress.XtraEditors.LabelControl();
            this.edtDocparc = new DevExpress.XtraEditors.TextEdit();
            this.edtQuantParc = new DevExpress.XtraEditors.TextEdit();
            this.lblTipoDoc = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoDoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpContaFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPesConta = new DevExpress.XtraEditors.LabelControl();
            this.lblDataVencimento = new DevExpress.XtraEditors.LabelControl();
            this.edtDataVencimento = new DevExpress.XtraEditors.DateEdit();
            this.cmsGridMovtos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridMovtosSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridMovtosRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsTempMovtos = new System.Windows.Forms.BindingSource(this.components);
            this.cmsGridRateios = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridRateiosSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridRateiosRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsRPCheque = new System.Windows.Forms.BindingSource(this.components);
            this.bsTempRateios = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tabDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumento)).BeginInit();
            this.pnlDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDocCheque)).BeginInit();
            this.tabDocCheque.SuspendLayout();
            this.tabDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocto)).BeginInit();
            this.pnlDocto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlValores)).BeginInit();
            this.pnlValores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecalho)).BeginInit();
            this.pnlCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocparc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantParc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties)).BeginInit();
            this.cmsGridMovtos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempMovtos)).BeginInit();
            this.cmsGridRateios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsRPCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(288, 5);
            this.btnConfirmar.Size = new System.Drawing.Size(80, 28);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(368, 5);
            this.btnFechar.Size = new System.Drawing.Size(80, 28);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 425);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(453, 2);
            this.panelControlLinhaBottom.TabIndex = 1;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 427);
            this.panelControlBarra.Size = new System.Drawing.Size(453, 38);
            this.panelControlBarra.TabIndex = 2;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(453, 28);
            this.pnlTitulo.TabIndex = 0;
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.tabPrincipal);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 28);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(453, 397);
            this.pnlPrincipal.TabIndex = 10002;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabPrincipal.Location = new System.Drawing.Point(2, 2);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tabDocumento;
            this.tabPrincipal.Size = new System.Drawing.Size(449, 393);
            this.tabPrincipal.TabIndex = 0;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDocumento});
            // 
            // tabDocumento
            // 
            this.tabDocumento.Controls.Add(this.pnlDocumento);
            this.tabDocumento.Name = "tabDocumento";
            this.tabDocumento.Size = new System.Drawing.Size(447, 368);
            this.tabDocumento.Text = "Documento";
            // 
            // pnlDocumento
            // 
            this.pnlDocumento.Controls.Add(this.tabDocCheque);
            this.pnlDocumento.Controls.Add(this.pnlValores);
            this.pnlDocumento.Controls.Add(this.pnlCabecalho);
            this.pnlDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDocumento.Location = new System.Drawing.Point(0, 0);
            this.pnlDocumento.Name = "pnlDocumento";
            this.pnlDocumento.Size = new System.Drawing.Size(447, 368);
            this.pnlDocumento.TabIndex = 0;
            // 
            // tabDocCheque
            // 
            this.tabDocCheque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDocCheque.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabDocCheque.Location = new System.Drawing.Point(2, 147);
            this.tabDocCheque.Name = "tabDocCheque";
            this.tabDocCheque.SelectedTabPage = this.tabDoc;
            this.tabDocCheque.Size = new System.Drawing.Size(443, 89);
            this.tabDocCheque.TabIndex = 1;
            this.tabDocCheque.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDoc});
            // 
            // tabDoc
            // 
            this.tabDoc.Controls.Add(this.pnlDocto);
            this.tabDoc.Name = "tabDoc";
            this.tabDoc.Size = new System.Drawing.Size(441, 64);
            this.tabDoc.Text = "Documento";
            // 
            // pnlDocto
            // 
            this.pnlDocto.Controls.Add(this.lblDocumento);
            this.pnlDocto.Controls.Add(this.edtDocumento);
            this.pnlDocto.Controls.Add(this.lkpBanco);
            this.pnlDocto.Controls.Add(this.lkpPortador);
            this.pnlDocto.Controls.Add(this.lblBanco);
            this.pnlDocto.Controls.Add(this.lblPortador);
            this.pnlDocto.Controls.Add(this.lblAcrescimo);
            this.pnlDocto.Controls.Add(this.lkpAcrescimo);
            this.pnlDocto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDocto.Location = new System.Drawing.Point(0, 0);
            this.pnlDocto.Name = "pnlDocto";
            this.pnlDocto.Size = new System.Drawing.Size(441, 64);
            this.pnlDocto.TabIndex = 0;
            // 
            // lblDocumento
            // 
            this.lblDocumento.Location = new System.Drawing.Point(11, 8);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(61, 13);
            this.lblDocumento.TabIndex = 0;
            this.lblDocumento.Text = "Documento :";
            // 
            // edtDocumento
            // 
            this.edtDocumento.EditValue = "";
            this.edtDocumento.Location = new System.Drawing.Point(78, 5);
            this.edtDocumento.Name = "edtDocumento";
            this.edtDocumento.Properties.MaxLength = 20;
            this.edtDocumento.Size = new System.Drawing.Size(162, 20);
            this.edtDocumento.StyleController = this.styleController;
            this.edtDocumento.TabIndex = 1;
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(310, 5);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBanco.Size = new System.Drawing.Size(126, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 3;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lkpPortador
            // 
            this.lkpPortador.Location = new System.Drawing.Point(310, 31);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPortador.Size = new System.Drawing.Size(126, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 7;
            this.lkpPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPortador_ButtonClick);
            this.lkpPortador.Leave += new System.EventHandler(this.lkpPortador_Leave);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(268, 8);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 2;
            this.lblBanco.Text = "Banco :";
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(255, 34);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(49, 13);
            this.lblPortador.TabIndex = 6;
            this.lblPortador.Text = "Portador :";
            // 
            // lblAcrescimo
            // 
            this.lblAcrescimo.Location = new System.Drawing.Point(17, 34);
            this.lblAcrescimo.Name = "lblAcrescimo";
            this.lblAcrescimo.Size = new System.Drawing.Size(55, 13);
            this.lblAcrescimo.TabIndex = 4;
            this.lblAcrescimo.Text = "Acréscimo :";
            // 
            // lkpAcrescimo
            // 
            this.lkpAcrescimo.Location = new System.Drawing.Point(78, 31);
            this.lkpAcrescimo.Name = "lkpAcrescimo";
            this.lkpAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, serializableAppearanceObject12, serializableAppearanceObject13, serializableAppearanceObject14, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpAcrescimo.Size = new System.Drawing.Size(163, 20);
            this.lkpAcrescimo.StyleController = this.styleController;
            this.lkpAcrescimo.TabIndex = 5;
            this.lkpAcrescimo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAcrescimo_ButtonClick);
            this.lkpAcrescimo.Leave += new System.EventHandler(this.lkpAcrescimo_Leave);
            // 
            // pnlValores
            // 
            this.pnlValores.Controls.Add(this.edtValorDesc);
            this.pnlValores.Controls.Add(this.lblValor);
            this.pnlValores.Controls.Add(this.edtValor);
            this.pnlValores.Controls.Add(this.edtHisComplemento);
            this.pnlValores.Controls.Add(this.lkpHistorico);
            this.pnlValores.Controls.Add(this.lblHistorico);
            this.pnlValores.Controls.Add(this.lblValorDesc);
            this.pnlValores.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlValores.Location = new System.Drawing.Point(2, 236);
            this.pnlValores.Name = "pnlValores";
            this.pnlValores.Size = new System.Drawing.Size(443, 130);
            this.pnlValores.TabIndex = 1;
            // 
            // edtValorDesc
            // 
            this.edtValorDesc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorDesc.Location = new System.Drawing.Point(242, 16);
            this.edtValorDesc.Name = "edtValorDesc";
            this.edtValorDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, serializableAppearanceObject16, serializableAppearanceObject17, serializableAppearanceObject18, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorDesc.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorDesc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesc.Properties.EditFormat.FormatString = "N02";
            this.edtValorDesc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesc.Properties.Mask.EditMask = "N02";
            this.edtValorDesc.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorDesc.Size = new System.Drawing.Size(79, 20);
            this.edtValorDesc.StyleController = this.styleController;
            this.edtValorDesc.TabIndex = 3;
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(44, 19);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(28, 13);
            this.lblValor.TabIndex = 0;
            this.lblValor.Text = "Valor:";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(78, 15);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N02";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N02";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValor.Size = new System.Drawing.Size(79, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 1;
            this.edtValor.Leave += new System.EventHandler(this.edtValor_Leave);
            // 
            // edtHisComplemento
            // 
            this.edtHisComplemento.Location = new System.Drawing.Point(78, 67);
            this.edtHisComplemento.Name = "edtHisComplemento";
            this.edtHisComplemento.Size = new System.Drawing.Size(357, 53);
            this.edtHisComplemento.StyleController = this.styleController;
            this.edtHisComplemento.TabIndex = 6;
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(78, 41);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpHistorico.Size = new System.Drawing.Size(357, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 5;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // lblHistorico
            // 
            this.lblHistorico.Location = new System.Drawing.Point(24, 44);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(48, 13);
            this.lblHistorico.TabIndex = 4;
            this.lblHistorico.Text = "Histórico :";
            // 
            // lblValorDesc
            // 
            this.lblValorDesc.Location = new System.Drawing.Point(184, 20);
            this.lblValorDesc.Name = "lblValorDesc";
            this.lblValorDesc.Size = new System.Drawing.Size(52, 13);
            this.lblValorDesc.TabIndex = 2;
            this.lblValorDesc.Text = "Desconto :";
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Controls.Add(this.lblControle);
            this.pnlCabecalho.Controls.Add(this.edtHandle);
            this.pnlCabecalho.Controls.Add(this.lkpFilial);
            this.pnlCabecalho.Controls.Add(this.lblFilial);
            this.pnlCabecalho.Controls.Add(this.lblPessoa);
            this.pnlCabecalho.Controls.Add(this.lkpPessoa);
            this.pnlCabecalho.Controls.Add(this.lblData);
            this.pnlCabecalho.Controls.Add(this.edtData);
            this.pnlCabecalho.Controls.Add(this.lblConta);
            this.pnlCabecalho.Controls.Add(this.rdgConta);
            this.pnlCabecalho.Controls.Add(this.lblParcela);
            this.pnlCabecalho.Controls.Add(this.edtDocparc);
            this.pnlCabecalho.Controls.Add(this.edtQuantParc);
            this.pnlCabecalho.Controls.Add(this.lblTipoDoc);
            this.pnlCabecalho.Controls.Add(this.lkpTipoDoc);
            this.pnlCabecalho.Controls.Add(this.lkpContaFin);
            this.pnlCabecalho.Controls.Add(this.lblPesConta);
            this.pnlCabecalho.Controls.Add(this.lblDataVencimento);
            this.pnlCabecalho.Controls.Add(this.edtDataVencimento);
            this.pnlCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCabecalho.Location = new System.Drawing.Point(2, 2);
            this.pnlCabecalho.Name = "pnlCabecalho";
            this.pnlCabecalho.Size = new System.Drawing.Size(443, 145);
            this.pnlCabecalho.TabIndex = 0;
            // 
            // lblControle
            // 
            this.lblControle.Location = new System.Drawing.Point(24, 13);
            this.lblControle.Name = "lblControle";
            this.lblControle.Size = new System.Drawing.Size(48, 13);
            this.lblControle.TabIndex = 0;
            this.lblControle.Text = "Controle :";
            // 
            // edtHandle
            // 
            this.edtHandle.Location = new System.Drawing.Point(78, 9);
            this.edtHandle.Name = "edtHandle";
            this.edtHandle.Properties.ReadOnly = true;
            this.edtHandle.Size = new System.Drawing.Size(68, 20);
            this.edtHandle.StyleController = this.styleController;
            this.edtHandle.TabIndex = 1;
            this.edtHandle.TabStop = false;
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(284, 36);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(153, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 10;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(255, 40);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 9;
            this.lblFilial.Text = "Filial :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(31, 94);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 15;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(78, 88);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPessoa.Size = new System.Drawing.Size(359, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 16;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(282, 68);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(69, 13);
            this.lblData.TabIndex = 13;
            this.lblData.Text = "Competência :";
            // 
            // edtData
            // 
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(354, 62);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(83, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 14;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lblConta
            // 
            this.lblConta.Location = new System.Drawing.Point(36, 41);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(36, 13);
            this.lblConta.TabIndex = 7;
            this.lblConta.Text = "Conta :";
            // 
            // rdgConta
            // 
            this.rdgConta.Location = new System.Drawing.Point(78, 35);
            this.rdgConta.Name = "rdgConta";
            this.rdgConta.Properties.Columns = 2;
            this.rdgConta.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Receber", "Receber"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Pagar", "Pagar")});
            this.rdgConta.Size = new System.Drawing.Size(163, 24);
            this.rdgConta.StyleController = this.styleController;
            this.rdgConta.TabIndex = 8;
            this.rdgConta.EditValueChanged += new System.EventHandler(this.rdgConta_EditValueChanged);
            // 
            // lblParcela
            // 
            this.lblParcela.Location = new System.Drawing.Point(151, 14);
            this.lblParcela.Name = "lblParcela";
            this.lblParcela.Size = new System.Drawing.Size(42, 13);
            this.lblParcela.TabIndex = 2;
            this.lblParcela.Text = "Parcela :";
            // 
            // edtDocparc
            // 
            this.edtDocparc.Location = new System.Drawing.Point(199, 10);
            this.edtDocparc.Name = "edtDocparc";
            this.edtDocparc.Properties.MaxLength = 3;
            this.edtDocparc.Properties.ReadOnly = true;
            this.edtDocparc.Size = new System.Drawing.Size(40, 20);
            this.edtDocparc.StyleController = this.styleController;
            this.edtDocparc.TabIndex = 3;
            this.edtDocparc.TabStop = false;
            // 
            // edtQuantParc
            // 
            this.edtQuantParc.Location = new System.Drawing.Point(242, 10);
            this.edtQuantParc.Name = "edtQuantParc";
            this.edtQuantParc.Properties.ReadOnly = true;
            this.edtQuantParc.Size = new System.Drawing.Size(40, 20);
            this.edtQuantParc.StyleController = this.styleController;
            this.edtQuantParc.TabIndex = 4;
            this.edtQuantParc.TabStop = false;
            // 
            // lblTipoDoc
            // 
            this.lblTipoDoc.Location = new System.Drawing.Point(24, 68);
            this.lblTipoDoc.Name = "lblTipoDoc";
            this.lblTipoDoc.Size = new System.Drawing.Size(48, 13);
            this.lblTipoDoc.TabIndex = 11;
            this.lblTipoDoc.Text = "Tipo Doc :";
            // 
            // lkpTipoDoc
            // 
            this.lkpTipoDoc.Location = new System.Drawing.Point(78, 64);
            this.lkpTipoDoc.Name = "lkpTipoDoc";
            this.lkpTipoDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoDoc.Size = new System.Drawing.Size(163, 20);
            this.lkpTipoDoc.StyleController = this.styleController;
            this.lkpTipoDoc.TabIndex = 12;
            this.lkpTipoDoc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDoc_ButtonClick);
            this.lkpTipoDoc.Leave += new System.EventHandler(this.lkpTipoDoc_Leave);
            // 
            // lkpContaFin
            // 
            this.lkpContaFin.Location = new System.Drawing.Point(78, 114);
            this.lkpContaFin.Name = "lkpContaFin";
            this.lkpContaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpContaFin.Size = new System.Drawing.Size(359, 20);
            this.lkpContaFin.StyleController = this.styleController;
            this.lkpContaFin.TabIndex = 18;
            this.lkpContaFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPesConta_ButtonClick);
            this.lkpContaFin.Leave += new System.EventHandler(this.lkpPesConta_Leave);
            // 
            // lblPesConta
            // 
            this.lblPesConta.Location = new System.Drawing.Point(36, 119);
            this.lblPesConta.Name = "lblPesConta";
            this.lblPesConta.Size = new System.Drawing.Size(36, 13);
            this.lblPesConta.TabIndex = 17;
            this.lblPesConta.Text = "Conta :";
            // 
            // lblDataVencimento
            // 
            this.lblDataVencimento.Location = new System.Drawing.Point(290, 16);
            this.lblDataVencimento.Name = "lblDataVencimento";
            this.lblDataVencimento.Size = new System.Drawing.Size(59, 13);
            this.lblDataVencimento.TabIndex = 5;
            this.lblDataVencimento.Text = "Vencimento:";
            // 
            // edtDataVencimento
            // 
            this.edtDataVencimento.EditValue = null;
            this.edtDataVencimento.Location = new System.Drawing.Point(354, 10);
            this.edtDataVencimento.Name = "edtDataVencimento";
            this.edtDataVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataVencimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataVencimento.Size = new System.Drawing.Size(83, 20);
            this.edtDataVencimento.StyleController = this.styleController;
            this.edtDataVencimento.TabIndex = 6;
            this.edtDataVencimento.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtVenc_ParseEditValue);
            // 
            // cmsGridMovtos
            // 
            this.cmsGridMovtos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridMovtosSalvarLayout,
            this.mniGridMovtosRestaurarLayout});
            this.cmsGridMovtos.Name = "cmsItensNota";
            this.cmsGridMovtos.Size = new System.Drawing.Size(206, 48);
            this.cmsGridMovtos.Text = "Duplicar Item";
            // 
            // mniGridMovtosSalvarLayout
            // 
            this.mniGridMovtosSalvarLayout.Name = "mniGridMovtosSalvarLayout";
            this.mniGridMovtosSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridMovtosSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridMovtosSalvarLayout.Click += new System.EventHandler(this.mniGridMovtosSalvarLayout_Click);
            // 
            // mniGridMovtosRestaurarLayout
            // 
            this.mniGridMovtosRestaurarLayout.Name = "mniGridMovtosRestaurarLayout";
            this.mniGridMovtosRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridMovtosRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridMovtosRestaurarLayout.Click += new System.EventHandler(this.mniGridMovtosRestaurarLayout_Click);
            // 
            // bsTempMovtos
            // 
            this.bsTempMovtos.PositionChanged += new System.EventHandler(this.bsTempMovtos_PositionChanged);
            // 
            // cmsGridRateios
            // 
            this.cmsGridRateios.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridRateiosSalvarLayout,
            this.mniGridRateiosRestaurarLayout});
            this.cmsGridRateios.Name = "contextMenuStrip1";
            this.cmsGridRateios.Size = new System.Drawing.Size(206, 48);
            // 
            // mniGridRateiosSalvarLayout
            // 
            this.mniGridRateiosSalvarLayout.Name = "mniGridRateiosSalvarLayout";
            this.mniGridRateiosSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridRateiosSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridRateiosSalvarLayout.Click += new System.EventHandler(this.mniGridRateiosSalvarLayout_Click);
            // 
            // mniGridRateiosRestaurarLayout
            // 
            this.mniGridRateiosRestaurarLayout.Name = "mniGridRateiosRestaurarLayout";
            this.mniGridRateiosRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridRateiosRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridRateiosRestaurarLayout.Click += new System.EventHandler(this.mniGridRateiosRestaurarLayout_Click);
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // FormManFinanceiroAltSimplificada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(453, 465);
            this.Controls.Add(this.pnlPrincipal);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManFinanceiroAltSimplificada";
            this.nameForm = "FormMan";
            this.Text = "Documento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormManFinanceiroAlt_FormClosing);
            this.Shown += new System.EventHandler(this.FormManFinanceiroAlt_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.pnlPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tabDocumento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumento)).EndInit();
            this.pnlDocumento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDocCheque)).EndInit();
            this.tabDocCheque.ResumeLayout(false);
            this.tabDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocto)).EndInit();
            this.pnlDocto.ResumeLayout(false);
            this.pnlDocto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlValores)).EndInit();
            this.pnlValores.ResumeLayout(false);
            this.pnlValores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecalho)).EndInit();
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlCabecalho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocparc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantParc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties)).EndInit();
            this.cmsGridMovtos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsTempMovtos)).EndInit();
            this.cmsGridRateios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsRPCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
