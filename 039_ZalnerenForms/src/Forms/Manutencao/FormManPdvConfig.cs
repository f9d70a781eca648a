/*
 * Edits one PdvConfig record, bound through bsPdvConfig to the editors, and a grid of
 * PdvConfigFilial rows held in a list. The constructor binds a blank record, and LoadKey or the
 * Shown handler later swaps in a stored one. Because both lookup bindings never write back,
 * leaving the consumer or city lookup is what writes the chosen person (with document and billing
 * address) or city into the record. Branch rows are edited in a child dialog; before it opens,
 * required fields are validated and a record still without a Handle is saved. _HandlePessoa links
 * the loaders and the consumer Leave handler so that address fields are overwritten only when the
 * consumer changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System.Windows.Forms.ComponentModel;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPdvConfig : FormMan
    {
        #region Propriedades
        /// <summary>
        /// Handle of the consumer last applied to the screen, 0 for none; lkpConsumidor_Leave
        /// compares against it so that leaving the field again with the same person keeps any
        /// address edits.
        /// </summary>
        int _HandlePessoa = 0;
        /// <summary>
        /// Every PdvConfigFilial returned by EntityManagerBLL.List, with no filter by this config;
        /// it is reloaded after each OK in the child dialog and its Count gates the edit and delete
        /// buttons.
        /// </summary>
        IList<PdvConfigFilial> _pdvConfigFilial;
        #endregion

        public FormManPdvConfig()
        {
            InitializeComponent();

            // A blank record gives the bindings a target before any load; its Handle is 0, which
            // Save treats as an insert.
            bsPdvConfig.DataSource = new PdvConfig();
            _pdvConfigFilial = new List<PdvConfigFilial>();

            edtDescricao.DataBindings.Add("EditValue", bsPdvConfig, "Descricao");
            edtPathExportacao.DataBindings.Add("EditValue", bsPdvConfig, "PathExportacao");
            edtPathImportacao.DataBindings.Add("EditValue", bsPdvConfig, "PathImportacao");
            // DataSourceUpdateMode.Never makes the lookup display Codigo_Nome without writing text
            // back; lkpConsumidor_Leave assigns HandleConsumidor itself. The city binding below
            // works the same way with lkpCidade_Leave.
            lkpConsumidor.DataBindings.Add("EditValue", bsPdvConfig, "HandleConsumidor.Codigo_Nome", true, DataSourceUpdateMode.Never);
            edtDocumentoConsumidor.DataBindings.Add("EditValue", bsPdvConfig, "DocumentoConsumidor");
            edtEndereco.DataBindings.Add("EditValue", bsPdvConfig, "EnderecoPadraoEndereco");
            edtBairro.DataBindings.Add("EditValue", bsPdvConfig, "EnderecoPadraoBairro");
            edtEnderecoNumero.DataBindings.Add("EditValue", bsPdvConfig, "EnderecoPadraoNumero");
            lkpCidade.DataBindings.Add("EditValue", bsPdvConfig, "EnderecoPadraoCidHandle.Cidade_Uf", true, DataSourceUpdateMode.Never);
            edtCep.DataBindings.Add("EditValue", bsPdvConfig, "EnderecoPadraoCep");
            edtMsgPadraoCupom.DataBindings.Add("EditValue", bsPdvConfig, "MensagemPadraoCupom");
            edtPathLogotipoEmpresa.DataBindings.Add("EditValue", bsPdvConfig, "PathLogotipoEmpresa");
            edtPathImagemDescanso.DataBindings.Add("EditValue", bsPdvConfig, "PathImagemDescanso");
            cbbOperacaoPedidoSuspenso.DataBindings.Add("EditValue", bsPdvConfig, "OperacaoPedidoSuspenso");

            chkImprimirObs.DataBindings.Add("Checked", bsPdvConfig, "ImprimirObservacaoNoCupom");
            chkHabilitarVlrUnit.DataBindings.Add("Checked", bsPdvConfig, "HabilitarValorUnitarioItem");
            chkHabilitarTotalItem.DataBindings.Add("Checked", bsPdvConfig, "HabilitarTotalItem");

            // These rules are what dxValidationProvider.Validate checks in
            // ValidarCamposObrigatorios, so the number field, CEP and both lookups must be filled
            // before branch rows can be edited.
            this.dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtPathExportacao, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtPathImportacao, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(lkpConsumidor, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtDocumentoConsumidor, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtEndereco, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtBairro, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtEnderecoNumero, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(lkpCidade, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtCep, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            PdvConfig _PdvConfig;

            // _HandlePessoa is set from the loaded consumer before the record is bound, so the
            // first Leave of the lookup with that same person does not replace the stored address.
            _PdvConfig = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PdvConfig>((int)value);
            _HandlePessoa = _PdvConfig.HandleConsumidor != null ? _PdvConfig.HandleConsumidor.Handle : 0;
            _pdvConfigFilial = new EntityManagerBLL().List<PdvConfigFilial>();
            if (_pdvConfigFilial != null)
                bsPdvConfigFilial.DataSource = _pdvConfigFilial;
            bsPdvConfig.DataSource = _PdvConfig;
        }

        protected override bool Save()
        {
            // Handle 0 marks an unsaved record, which gets the insert user and time; any other
            // Handle gets the change user and time.
            if (((PdvConfig)bsPdvConfig.DataSource).Handle == 0)
            {
                ((PdvConfig)bsPdvConfig.DataSource).IUsuario = GlobalUsuario.Usuario.Login;
                ((PdvConfig)bsPdvConfig.DataSource).IDataHora = DateTime.Now;
            }
            else
            {
                ((PdvConfig)bsPdvConfig.DataSource).AUsuario = GlobalUsuario.Usuario.Login;
                ((PdvConfig)bsPdvConfig.DataSource).ADataHora = DateTime.Now;
            }

            new EntityManagerBLL().Clear();
            // Returns true whenever the BLL call returns; no failure result is produced here.
            new EntityManagerBLL().SaveAutoTransaction(bsPdvConfig.DataSource);
            return true;
        }

        protected override object AfterPersist()
        {
            // The record's Handle is handed back as the key value after persisting.
            return ((PdvConfig)bsPdvConfig.DataSource).Handle;
        }

        private void edtPathExportacao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The folder dialog is shared with the import path; cancelling leaves the text as it
            // was.
            if (fbdPathDiretorio.ShowDialog() == DialogResult.OK)
                edtPathExportacao.Text = fbdPathDiretorio.SelectedPath;
        }

        private void edtPathImportacao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (fbdPathDiretorio.ShowDialog() == DialogResult.OK)
                edtPathImportacao.Text = fbdPathDiretorio.SelectedPath;
        }

        /// <summary>
        /// Runs only when the lookup is enabled and editable, so view or read-only modes never
        /// change the record from here.
        /// </summary>
        private void lkpConsumidor_Leave(object sender, EventArgs e)
        {
            if (lkpConsumidor.Enabled && !lkpConsumidor.Properties.ReadOnly)
            {
                Pessoas _Pessoas;
                Int32 _HandlePessoaAux = 0;

                // Resolves the typed text against Codigo_Nome; a null result means no person
                // matched.
                _Pessoas = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpConsumidor, "Codigo_Nome", "");

                ((PdvConfig)bsPdvConfig.DataSource).HandleConsumidor = _Pessoas;
                _HandlePessoaAux = _Pessoas != null ? _Pessoas.Handle : 0;
                if (_Pessoas != null)
                {
                    // Document and address are refilled only when the handle differs from
                    // _HandlePessoa; for example, leaving with person 7 after loading person 7
                    // keeps manual edits, while switching to person 9 overwrites them.
                    if (_HandlePessoa != _HandlePessoaAux)
                    {
                        lkpConsumidor.Text = _Pessoas.Codigo_Nome;
                        edtDocumentoConsumidor.Text = _Pessoas.CgcCpf;
                        // When no billing address comes back, the address fields keep their
                        // previous values while the document is still replaced.
                        PessoasComplemento _PessoaComplemento = new PessoasBLL().getEnderecoCobranca(_Pessoas);
                        if (_PessoaComplemento != null)
                        {
                            edtEndereco.Text = _PessoaComplemento.Endereco;
                            edtEnderecoNumero.EditValue = _PessoaComplemento.Numero;
                            edtBairro.Text = _PessoaComplemento.Bairro;
                            edtCep.Text = _PessoaComplemento.Cep;
                        }
                    }
                }
                else
                {
                    // No match clears the lookup text, document and every address field except the
                    // city.
                    lkpConsumidor.Text = "";
                    edtDocumentoConsumidor.Text = "";
                    edtEndereco.Text = "";
                    edtEnderecoNumero.Text = "";
                    edtBairro.Text = "";
                    edtCep.Text = "";
                }
                // After the handle is recorded, the five values are copied from the editors into
                // the record so it matches the screen whichever branch ran; an empty number
                // becomes 0, otherwise EditValue is converted to Int32, which edtNumero_KeyPress
                // and MaxLength 5 keep to typed digits.
                _HandlePessoa = _HandlePessoaAux;
                ((PdvConfig)bsPdvConfig.DataSource).DocumentoConsumidor = edtDocumentoConsumidor.Text;
                ((PdvConfig)bsPdvConfig.DataSource).EnderecoPadraoEndereco = edtEndereco.Text;
                ((PdvConfig)bsPdvConfig.DataSource).EnderecoPadraoBairro = edtBairro.Text;
                ((PdvConfig)bsPdvConfig.DataSource).EnderecoPadraoNumero = edtEnderecoNumero.Text != "" ? Convert.ToInt32(edtEnderecoNumero.EditValue) : 0;
                ((PdvConfig)bsPdvConfig.DataSource).EnderecoPadraoCep = edtCep.Text;
            }
        }

        private void lkpConsumidor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Plus button opens a person search with the inactive checkbox hidden, puts the
            // chosen "codigo" into the lookup as text, and returns focus so that the later Leave
            // resolves it.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesPessoas frmPesq = new FormPesPessoas())
                {
                    frmPesq.chkInativos.Visible = false;
                    frmPesq.ShowDialog();
                    // donotlookup set means nothing was chosen, so the lookup text is left alone.
                    object objRetorno = (!frmPesq.donotlookup ? frmPesq.GetValueSelectedByFieldName("codigo") : null);

                    if (objRetorno != null)
                        lkpConsumidor.Text = objRetorno.ToString();
                }
                lkpConsumidor.Focus();
            }
        }

        private void edtDocumentoConsumidor_Leave(object sender, EventArgs e)
        {
            string _Valor;

            // The mask is stripped first; 11 digits are formatted as CPF, 14 as CNPJ, and any
            // other non-empty length shows a message and refocuses while the bare digits are still
            // written back. An empty value stays empty.
            _Valor = Validacao.RemoverMascara(edtDocumentoConsumidor.Text);
            if (_Valor != "")
            {
                if (_Valor.Length == 11)
                    _Valor = Validacao.FormatarCPF(_Valor);
                else if (_Valor.Length == 14)
                    _Valor = Validacao.FormatarCNPJ(_Valor);
                else
                {
                    ControlMessage.ShowMessage("CPF/CNPJ com tamanho inválido.");
                    if (edtDocumentoConsumidor.CanFocus)
                        edtDocumentoConsumidor.Focus();
                }
            }
            edtDocumentoConsumidor.Text = _Valor;
        }

        private void edtNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through; every other typed key is marked handled and
            // dropped.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
                e.Handled = true;
        }

        private void lkpCidade_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // The Plus button opens the city search and writes the chosen "handle" as text, and
            // lkpCidade_Leave then resolves it into a city.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesCidades frmPesq = new FormPesCidades())
                {
                    frmPesq.ShowDialog();
                    object objRetorno = (!frmPesq.donotlookup ? frmPesq.GetValueSelectedByFieldName("handle") : null);

                    if (objRetorno != null)
                        lkpCidade.Text = objRetorno.ToString();
                }
                lkpCidade.Focus();
            }

            // The Delete button kind clears the edit value.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCidade.EditValue = null;
        }

        private void FormManPdvConfig_Shown(object sender, EventArgs e)
        {
            // Runs on display and rebinds to the record from PdvBLL.getConfig, replacing the blank
            // record from the constructor or one bound by LoadKey.
            PdvConfig _PdvConfig = new PdvBLL().getConfig();

            _HandlePessoa = _PdvConfig.HandleConsumidor != null ? _PdvConfig.HandleConsumidor.Handle : 0;
            _pdvConfigFilial = new EntityManagerBLL().List<PdvConfigFilial>();
            if (_pdvConfigFilial != null)
                bsPdvConfigFilial.DataSource = _pdvConfigFilial;
            bsPdvConfig.DataSource = _PdvConfig;
        }

        private void edtPathLogotipoEmpresa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // One file dialog serves both image fields, so it opens with whatever state the other
            // field's last use left.
            if (ofdPathImagem.ShowDialog() == DialogResult.OK)
                edtPathLogotipoEmpresa.Text = ofdPathImagem.FileName;
        }

        private void edtPathImagemDescanso_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ofdPathImagem.ShowDialog() == DialogResult.OK)
                edtPathImagemDescanso.Text = ofdPathImagem.FileName;
        }

        private Boolean ValidarCamposObrigatorios()
        {
            // View mode skips validation; otherwise Validate marks the failing editors and a
            // single message is shown.
            if (this.Operation == OperationForm.View)
                return true;
            else if (!this.dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }

            return true;
        }

        private void btnIncluirConfigFilial_Click(object sender, EventArgs e)
        {
            try
            {
                // Inserting runs the shared maintenance routine in Insert mode.
                ExecutarManutencaoPdvConfigFilial(OperationForm.Insert);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private DialogResult ExecutarManutencaoPdvConfigFilial(OperationForm op = OperationForm.None)
        {
            DialogResult _rdlg = DialogResult.None;
            // Nothing opens unless the required fields pass, and then a record with Handle 0 is
            // saved before the child dialog runs.
            if (ValidarCamposObrigatorios())
            {
                if (((PdvConfig)bsPdvConfig.DataSource).Handle == 0)
                    setIncluirPdvConfig();

                PdvConfigFilial _configFilial;
                if (op == OperationForm.Insert)
                    _configFilial = new PdvConfigFilial();
                else
                    _configFilial = (PdvConfigFilial)grdvwConfigFilial.GetFocusedRow();

                using (FormManPdvConfigFilial _frm = new FormManPdvConfigFilial())
                {
                    // A null key tells the child form there is no stored row to load.
                    _frm.KeyValue = (_configFilial.Handle > 0 ? (object)_configFilial.Handle : null);
                    try
                    {
                        _frm.Operation = op;
                        _frm.ShowDialog();
                        _rdlg = _frm.DialogResult;
                        // Only OK reloads the full list from EntityManagerBLL, rebinds the grid
                        // and moves focus to the row whose Handle matches the edited row.
                        if (_rdlg == DialogResult.OK)
                        {
                            _pdvConfigFilial = new EntityManagerBLL().List<PdvConfigFilial>();

                            AtualizarGridPdvConfigFilial();

                            grid_setPosicionarRegistroNoGrid(grdvwConfigFilial, 0, "Handle", _configFilial.Handle);
                        }
                    }
                    finally
                    {
                        _frm.Dispose();
                    }
                }
            }

            return _rdlg;
        }

        private void AtualizarGridPdvConfigFilial()
        {
            // Clearing then resetting the sources makes the grid rebind even though
            // _pdvConfigFilial may be the same list instance.
            bsPdvConfigFilial.DataSource = null;
            bsPdvConfigFilial.DataSource = _pdvConfigFilial;
            grdConfigFilial.DataSource = null;
            grdConfigFilial.DataSource = bsPdvConfigFilial;
        }

        private void setIncluirPdvConfig()
        {
            // Save's return value is ignored here.
            this.Save();
        }

        private void btnAlterarConfigFilial_Click(object sender, EventArgs e)
        {
            // Editing needs a non-empty list and a focused row; otherwise the user is asked to
            // select one.
            if (_pdvConfigFilial.Count > 0 && grdvwConfigFilial.GetFocusedRow() != null)
                ExecutarManutencaoPdvConfigFilial(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirDocAntPapel_Click(object sender, EventArgs e)
        {
            if (_pdvConfigFilial.Count > 0 && bsPdvConfigFilial.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The focused index is remembered so focus can stay near the deleted row
                    // afterwards.
                    int _FocusRowHandle = grdvwConfigFilial.FocusedRowHandle;
                    // Rows with Handle above 0 are deleted in the database; rows without one are
                    // only removed from the bound list.
                    if (((PdvConfigFilial)bsPdvConfigFilial.Current).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsPdvConfigFilial.Current);
                    }
                    bsPdvConfigFilial.RemoveCurrent();
                    AtualizarGridPdvConfigFilial();

                    // Focus goes to the same index if rows still reach it, else to the previous
                    // one; with three rows, deleting index 2 leaves DataRowCount 2, so index 1 is
                    // focused, while deleting index 0 keeps index 0.
                    if (grdvwConfigFilial.DataRowCount > _FocusRowHandle)
                        this.grid_setPosicionarRegistroNoGrid(grdvwConfigFilial, _FocusRowHandle, "", 0);
                    else
                        this.grid_setPosicionarRegistroNoGrid(grdvwConfigFilial, _FocusRowHandle - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void lkpCidade_Leave(object sender, EventArgs e)
        {
            if (lkpCidade.Enabled && !lkpCidade.Properties.ReadOnly)
            {
                Cidades _LookupItem;

                // Resolves the text against Cidade_Uf; when nothing matches, the record keeps its
                // previous city and the text is not corrected.
                _LookupItem = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidade, "Cidade_Uf");
                if (_LookupItem != null)
                {
                    lkpCidade.Text = _LookupItem.Cidade_Uf;
                    PdvConfig _pdvConfig = (PdvConfig)bsPdvConfig.DataSource;
                    _pdvConfig.EnderecoPadraoCidHandle = _LookupItem;
                }
            }
        }
    }
}
