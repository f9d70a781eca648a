/*
 * Gathers a person's name, CPF/CNPJ, e-mail and one address with phones in a modal dialog, and
 * returns DialogResult.OK only when ValidarCampos accepts the input. The caller sets the public
 * fields before the form is shown. FormCadastroPessoaSimplificado_Shown then pre-fills and locks
 * editors from those fields and from settings read through PessoasBLL. While the user edits,
 * _cidadeEndereco and _bairroEndereco hold the city and bairro entities resolved from the typed
 * text. CEP lookup, address search, the default consumer's address and the Leave handlers all
 * write both the editors and these cached entities, so the text and the entities stay in step.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.Entity.DTO;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Integracao.Foods
{
    public partial class FormCadastroPessoaSimplificado : Zalneren.Forms.FormBase
    {
        /// <summary>
        /// Handle of the person being edited; a value above zero shows the CEP editor's F5 search
        /// button, and the handle filters that search.
        /// </summary>
        public int _handlePessoa = 0;
        /// <summary>
        /// Handle of the PessoasComplemento picked through the CEP search; set to 0 when the
        /// address fields are cleared or when no address is passed in.
        /// </summary>
        public int _handlePessoaEndereco = 0;
        public int _handleFilial = 0;
        /// <summary>
        /// Sigla written into the logradouro lookup when the form is shown, if not empty.
        /// </summary>
        public string _siglaLogradouro;
        /// <summary>
        /// Consumer whose billing address can be copied into the form; while it is null,
        /// btnUsarEnderecoPadrao stays disabled.
        /// </summary>
        public Pessoas _consumidorPadrao = null;
        /// <summary>
        /// When false on Shown, the address checkbox is unchecked, and its CheckStateChanged
        /// handler clears and locks every address field.
        /// </summary>
        public bool _informarEndereco = true;
        /// <summary>
        /// Telephone put back into edtTelefone whenever limparCamposEndereco runs; it also gates
        /// the automatic default-address fill on Shown.
        /// </summary>
        private string _nrTelefonePadrao = "";
        /// <summary>
        /// City entity matching lkpCidade's text; bairro lookups need its Handle, and the bairro
        /// search refuses to open while it is null.
        /// </summary>
        private Cidades _cidadeEndereco = null;
        /// <summary>
        /// Bairro entity matching lkpBairro's text; ValidarCampos rejects the form when the bairro
        /// setting is on and this is still null.
        /// </summary>
        private Bairros _bairroEndereco = null;

        public FormCadastroPessoaSimplificado()
        {
            InitializeComponent();
            // Fills the logradouro lookup with all SiglaLogradouro rows ordered by Sigla before
            // any handler assigns a sigla to it as text.
            lkpLogradouro.SetDataSource(new EntityManagerBLL().ListOrderBy<SiglaLogradouro>("Sigla"), "Sigla", "Handle");
        }

        #region Inicializar e Finalizar

        private void FormCadastroPessoaSimplificado_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after the caller has assigned the public fields, so the pre-fill
            // below works on the caller's values.
            setCharacterCasing(this);

            // Read once here and reused below, both to resolve the bairro and to hide the bairro
            // editor's buttons.
            bool la_cadastroBairro = new PessoasBLL().getCadastroBairroObrigatorio();

            if (_informarEndereco)
            {
                // Logradouro
                if (!string.IsNullOrEmpty(_siglaLogradouro))
                {
                    // CancelPopup after each Text assignment to lkpLogradouro closes any dropdown
                    // that setting the text may open.
                    lkpLogradouro.Text = _siglaLogradouro;
                    lkpLogradouro.CancelPopup();
                }

                // Localizar endereço padrão do consumidor
                if (!string.IsNullOrEmpty(_nrTelefonePadrao) && _consumidorPadrao != null && string.IsNullOrEmpty(edtCep.Text) && string.IsNullOrEmpty(lkpCidade.Text))
                {
                    // Copies the default consumer's billing CEP and city only when both CEP and
                    // city are still empty, so values the caller already set are kept.
                    PessoasComplemento pacomTmp = new PessoasBLL().getEnderecoCobranca(_consumidorPadrao);
                    if (pacomTmp != null)
                    {
                        // The CEP here comes from the city record (CidHandle.Cep), not from the
                        // address itself; with no city it becomes empty.
                        edtCep.Text = pacomTmp.CidHandle != null ? pacomTmp.CidHandle.Cep : "";
                        _cidadeEndereco = pacomTmp.CidHandle;

                        if (_cidadeEndereco != null)
                            lkpCidade.EditValue = _cidadeEndereco.Cidade_Uf_Ibge;
                    } // fim pacomTmp != null
                } // fim string.IsNullOrEmpty( edtCep.Text )

                // A bairro can only be resolved inside a known city, so the city is resolved
                // first, from the cached entity or else from lkpCidade's text.
                if (la_cadastroBairro && !string.IsNullOrEmpty(lkpCidade.Text))
                {
                    if (_cidadeEndereco == null)
                        _cidadeEndereco = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidade, "Cidade_Uf_Ibge");

                    if (_cidadeEndereco != null)
                        _bairroEndereco = new LookupBairro().LookupBairroHandleNome<Bairros>(lkpBairro, "Nome", _cidadeEndereco.Handle);
                }

            }
            else
                chkInformarEndereco.Checked = false;

            // Shows the red "Não Identificado" label according to Validacao.CnpjCnpjSemValidacao
            // on the current document text.
            lblCpfCnpjNaoIdentificado.Visible = Validacao.CnpjCnpjSemValidacao(edtCnpjCpf.Text);

            // Buttons[1] of edtCep is the Plus button with the F5 shortcut that opens the person's
            // address search; it is useless without a person handle.
            edtCep.Properties.Buttons[1].Visible = (_handlePessoa > 0);

            if (!la_cadastroBairro)
            {
                // With the bairro setting off, the combo and Plus buttons are hidden, and bairro
                // becomes plain free text.
                lkpBairro.Properties.Buttons[0].Visible = false;
                lkpBairro.Properties.Buttons[1].Visible = false;
            }

            // habilita/desabilita botao 'UsarEnderecoPadrao'
            btnUsarEnderecoPadrao.Enabled = _consumidorPadrao != null;

            // If the address text starts with a known logradouro, the sigla is moved into
            // lkpLogradouro and the rest stays in edtEndereco. This happens without asking, unlike
            // edtEndereco_Leave.
            Tuple<SiglaLogradouro, string> tp_tmp = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(edtEndereco.Text);
            if (tp_tmp.Item1 != null)
            {
                lkpLogradouro.Text = tp_tmp.Item1.Sigla;
                lkpLogradouro.CancelPopup();
                edtEndereco.Text = tp_tmp.Item2;
            }
        }

        /// <summary>
        /// Keyboard shortcuts shown in the button captions: F4 confirms, F6 exits, Alt+R jumps to
        /// edtIERg, which has TabStop off.
        /// </summary>
        private void FormCadastroPessoaSimplificado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                // Moving focus to the button first raises Leave on the current editor, so handlers
                // such as lkpCidade_Leave resolve their entity before the fields are validated.
                btnConfirmar.Focus();
                btnConfirmar_Click(sender, e);
            }

            if (e.KeyCode == Keys.F6)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
            }

            if (e.KeyCode == Keys.R && e.Modifiers == Keys.Alt)
            {
                edtIERg.Focus();
            }
        }

        private void lkpCidade_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button opens the city search; clicks on the combo arrow fall through
            // to the normal dropdown.
            if (!(e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus))
                return;

            Zalneren.Forms.Forms.Pesquisa.FormPesCidades formTmp = new Zalneren.Forms.Forms.Pesquisa.FormPesCidades();

            formTmp.ShowDialog();
            // donotlookup set on the search form means nothing was chosen, and the editor is left
            // unchanged.
            object oHandle = formTmp.donotlookup
                    ? null
                    : formTmp.GetValueSelectedByFieldName("Handle");
            formTmp.Dispose();

            // The chosen row's Handle is written as text; lkpCidade_Leave later resolves it
            // through LookupCidade once focus leaves the editor.
            if (oHandle != null)
                lkpCidade.Text = oHandle.ToString();

            lkpCidade.Focus();
        }

        #endregion Inicializar e Finalizar

        #region Botões

        /// <summary>
        /// Validates the client always, and the address only while the checkbox is ticked; on
        /// failure the form stays open with focus on the first bad field.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Valida os campos "obrigatórios"
            if (!ValidarCampos(true, chkInformarEndereco.Checked))
                return;

            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnLocalizarEndereco_Click(object sender, EventArgs e)
        {
            // Returns without a query when the CEP is empty or holds only mask characters.
            if (string.IsNullOrEmpty(edtCep.Text) || string.IsNullOrEmpty(Zalneren.Component.Infra.Util.Validacao.RemoverMascara(edtCep.EditValue.ToString())))
                return;

            try
            {
                // Queries the service configured in parameter WEB/API_CEP. Any exception still
                // reaches the caller, but the finally block closes the wait message first.
                CepDTO cepDTO = BuscaCep.Busca(edtCep.EditValue.ToString(), new ParametrosBLL().getValorParametro("WEB", "API_CEP"));

                // The returned logradouro may start with a sigla; it is split into sigla and
                // street name, and edtEndereco receives the street part even when no sigla is
                // found.
                Tuple<SiglaLogradouro, string> tp_tmp = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(cepDTO.Logradouro);

                if (tp_tmp.Item1 != null)
                {
                    lkpLogradouro.Text = tp_tmp.Item1.Sigla;
                    lkpLogradouro.CancelPopup();
                }

                edtEndereco.Text = tp_tmp.Item2;
                lkpBairro.EditValue = cepDTO.Bairro;
                edtComplemento.EditValue = cepDTO.Complemento;

                CidadesBLL cidadesBLL = new CidadesBLL();
                // The city is matched by its IBGE code, not by name; when no match exists,
                // lkpCidade keeps its old value but _cidadeEndereco becomes null.
                _cidadeEndereco = cidadesBLL.GetCidadePorIbge(cepDTO.IbgeCidade);

                if (_cidadeEndereco != null)
                    lkpCidade.EditValue = _cidadeEndereco.Cidade_Uf_Ibge;

                // Resolves the bairro text against the newly found city without forcing focus.
                executarLookupBairro(false);
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }

        /// <summary>
        /// Buttons[1] is a default EditorButton, which is the Ellipsis kind; it opens the
        /// logradouro search, and Buttons[2] (Delete key) clears the value.
        /// </summary>
        private void lkpLogradouro_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                Zalneren.Forms.Forms.Pesquisa.FormPesLogradouros telaLogradouros = new Zalneren.Forms.Forms.Pesquisa.FormPesLogradouros();

                telaLogradouros.ShowDialog();
                // The list is reloaded after the search form closes, so siglas added there can be
                // selected.
                lkpLogradouro.SetDataSource(new EntityManagerBLL().ListOrderBy<SiglaLogradouro>("Sigla"), "Sigla", "Handle");

                object oSigla = telaLogradouros.donotlookup
                    ? null
                    : telaLogradouros.GetValueSelectedByFieldName("sigla");
                telaLogradouros.Dispose();

                // An empty selection clears the text instead of keeping the old sigla.
                lkpLogradouro.Text = oSigla == null ? "" : oSigla.ToString();
                lkpLogradouro.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpLogradouro.EditValue = null;
        }

        private void btnNaoSeiCEP_Click(object sender, EventArgs e)
        {
            // Opens the CEP search site in the internal browser form as a modal dialog.
            FormUtilWebBrowser frm = new FormUtilWebBrowser();
            frm.parametro = "http://www.buscacep.correios.com.br/";
            frm.ShowDialog();
            frm.Dispose();
        }

        private void lkpBairro_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // The bairro search is scoped to a city, so the message is shown instead when no
                // city has been resolved.
                if (_cidadeEndereco == null)
                    ControlMessage.ShowMessage("Para listar os Bairros a Cidade deve estar informada.");
                else
                {
                    using (FormPesBairros formTmp = new FormPesBairros())
                    {
                        formTmp._cidades = _cidadeEndereco;
                        formTmp.ShowDialog();
                        object oNome = formTmp.donotlookup
                            ? null
                            : formTmp.GetValueSelectedByFieldName("nome");

                        if (oNome != null)
                            lkpBairro.Text = oNome.ToString();
                    }
                }

                lkpBairro.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpBairro.EditValue = null;
        }

        #region Localizar Endereco

        /// <summary>
        /// The address search lists addresses for _handlePessoa; the chosen one fills every address
        /// field through setInformacoesPessoaEndereco.
        /// </summary>
        private void edtCep_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!(e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus))
                return;

            using (FormPesPessoaComplemento formPesTmpm = new FormPesPessoaComplemento())
            {
                formPesTmpm.handlePessoa = _handlePessoa.ToString();
                formPesTmpm.ShowDialog();
                object olHandle = formPesTmpm.donotlookup
                    ? null
                    : formPesTmpm.GetValueSelectedByFieldName("handle");

                if (olHandle == null)
                    return;

                // The selected "handle" value is unboxed as int and the full PessoasComplemento is
                // loaded by it.
                PessoasComplemento pesComplemento = new EntityManagerBLL().Load<PessoasComplemento>((int)olHandle);

                setInformacoesPessoaEndereco(pesComplemento, sender, e);

            } // fim using formPesTmpm
        }

        #endregion Localizar Endereco

        #endregion Botões

        #region Validar

        private void lkpCidade_Leave(object sender, EventArgs e)
        {
            // Skips resolution when the editor is locked, for example after the address checkbox
            // was unchecked.
            if (!lkpCidade.Enabled || lkpCidade.Properties.ReadOnly)
                return;

            // Replaces the cached city on every Leave, so a null result also clears
            // _cidadeEndereco and any bairro lookup waits for a valid city.
            _cidadeEndereco = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidade, "Cidade_Uf_Ibge");

            if (_cidadeEndereco != null)
                lkpCidade.Text = _cidadeEndereco.Cidade_Uf_Ibge;
        }

        private void edtCnpjCpf_Leave(object sender, EventArgs e)
        {
        }

        private void lkpBairro_Leave(object sender, EventArgs e)
        {
            executarLookupBairro(false);
        }

        /// <summary>
        /// Resolves lkpBairro's text to a Bairros entity in the current city; setarFocoLookup
        /// decides whether a failed lookup sends focus back to the bairro field.
        /// </summary>
        private void executarLookupBairro(bool setarFocoLookup)
        {
            // Does nothing when the bairro setting is off, and _bairroEndereco keeps its previous
            // value.
            if (!new PessoasBLL().getCadastroBairroObrigatorio())
                return;

            if (lkpBairro.Enabled && !lkpBairro.Properties.ReadOnly)
            {
                // Empty text or an unknown city clears the cached bairro, so ValidarCampos cannot
                // accept a stale entity.
                if (!string.IsNullOrEmpty(lkpBairro.Text) && _cidadeEndereco != null)
                {
                    Bairros bairroTmp = new LookupBairro().LookupBairroHandleNome<Bairros>(lkpBairro, "Nome", _cidadeEndereco.Handle);
                    _bairroEndereco = bairroTmp;

                    // The message only appears when the lookup also left the combo with no items;
                    // with items present the user still has suggestions, and the text is kept.
                    if (bairroTmp == null && lkpBairro.Properties.Items.Count == 0)
                    {
                        Zalneren.Forms.Controls.ControlMessage.ShowMessage("O Bairro (" + lkpBairro.Text + ") não foi encontrado.\n\nVerifique se existe no cadastro de Bairros (atenção com nomes abreviados).");
                        if (setarFocoLookup && lkpBairro.CanFocus)
                            lkpBairro.Focus();
                    }
                    else
                        lkpBairro.Text = bairroTmp != null ? bairroTmp.Nome : lkpBairro.Text;
                }
                else
                    _bairroEndereco = null;
            }
        }

        private void edtEndereco_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(edtEndereco.Text))
                return;

            // The user confirms before the sigla is split off, because this runs after typing, not
            // on load.
            Tuple<SiglaLogradouro, string> tp_tmp = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(edtEndereco.Text);

            // Short-circuit matters: Item1.Sigla is only read for the message when Item1 is not
            // null.
            if ((tp_tmp.Item1 == null)
                || !ControlMessage.ShowMessageConfirmation("O Logradouro e o Endereço estão informados no mesmo campo.\nDeseja separar os 2 campos como sugerido abaixo ?\n\n" +
                    "Logradouro = " + tp_tmp.Item1.Sigla + "\n" +
                    "Endereço = " + tp_tmp.Item2))
                return;

            lkpLogradouro.Text = tp_tmp.Item1.Sigla;
            lkpLogradouro.CancelPopup();
            edtEndereco.Text = tp_tmp.Item2;
        }

        /// <summary>
        /// Together with MaxLength 5 in the designer, this limits the number to at most five
        /// digits, with backspace allowed.
        /// </summary>
        private void edtNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Permite somente teclas backspace e números
            if(!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        #endregion Validar

        #region Métodos

        /// <summary>
        /// Fills the fields only when an address exists and address entry is on, but it always
        /// records the address handle, with 0 for null.
        /// </summary>
        private void setInformacoesPessoaEndereco(PessoasComplemento endereco, object sender, EventArgs e)
        {
            if (endereco != null && chkInformarEndereco.Checked)
            {
                lkpLogradouro.Text = endereco.SigHandle != null ? endereco.SigHandle.Sigla : "";
                lkpLogradouro.CancelPopup();
                edtEndereco.Text = endereco.Endereco;
                // A number of 0 or below is shown as an empty field, which ValidarCampos then
                // reports as missing.
                edtNumero.EditValue = endereco.Numero > 0 ? endereco.Numero : null;
                edtComplemento.Text = endereco.Complemento;
                lkpBairro.Text = endereco.Bairro;
                lkpCidade.Text = endereco.CidHandle != null ? endereco.CidHandle.Cidade_Uf_Ibge : "";
                edtCep.Text = endereco.Cep;
                edtTelCelular.Text = new PessoasBLL().getCelularEndereco(endereco);
                edtTelefone.Text = new PessoasBLL().getTelefoneEndereco(endereco);

                // The cached entities come straight from the address, so no lookup is needed until
                // the user edits city or bairro.
                _cidadeEndereco = endereco.CidHandle;
                _bairroEndereco = endereco.BaiHandle;
            }

            _handlePessoaEndereco = endereco != null ? endereco.Handle : 0;
        }

        /// <summary>
        /// Returns false and focuses the document field on failure; on success it rewrites the
        /// field in the formatted mask.
        /// </summary>
        private bool ValidarCnpjCnpfPessoa(bool verificarObrigatorio)
        {
            if (verificarObrigatorio)
            {
                string pais = "";
                if (!string.IsNullOrEmpty(lkpCidade.Text))
                {
                    // The country is taken as the second '|' segment of the city text, for example
                    // "A | EX | 1" gives "EX", and then the mandatory-document check is skipped.
                    var spl = lkpCidade.Text.Split('|');
                    pais = spl.Length > 1 ? spl[1].Trim() : "";
                }

                if (pais != "EX")
                {
                    if (new PessoasBLL().getCnpjCpfObrigatorio() && edtCnpjCpf.Text == "")
                    {
                        if (edtCnpjCpf.CanFocus)
                            edtCnpjCpf.Focus();
                        return false;
                    }
                }
            }

            // The rest works on digits only: 11 digits are checked as CPF, 14 as CNPJ, and any
            // other non-empty length is rejected without a message.
            string laNrDoc = Validacao.RemoverMascara(edtCnpjCpf.Text);

            Boolean lb_validarCpfCnpj = new PessoasBLL().getValidarCnpjCpf();

            if (laNrDoc != "")
            {
                if (laNrDoc.Length == 11)
                {
                    // The digit check is skipped when getValidarCnpjCpf is false, but the number
                    // is still formatted.
                    if (lb_validarCpfCnpj && !Zalneren.Component.Infra.Util.Validacao.ValidaCPF(laNrDoc))
                    {
                        ControlMessage.ShowMessage("CPF inválido.");
                        if (edtCnpjCpf.CanFocus)
                            edtCnpjCpf.Focus();
                        return false;
                    }

                    laNrDoc = Validacao.FormatarCPF(laNrDoc);
                }
                else if (laNrDoc.Length == 14)
                {
                    if (lb_validarCpfCnpj && !Zalneren.Component.Infra.Util.Validacao.ValidaCNPJ(laNrDoc))
                    {
                        ControlMessage.ShowMessage("CNPJ inválido.");
                        if (edtCnpjCpf.CanFocus)
                            edtCnpjCpf.Focus();
                        return false;
                    }

                    laNrDoc = Validacao.FormatarCNPJ(laNrDoc);
                }
                else
                {
                    if (edtCnpjCpf.CanFocus)
                        edtCnpjCpf.Focus();
                    return false;
                }
            }

            // An empty document passes and leaves the field empty.
            edtCnpjCpf.Text = laNrDoc;
            lblCpfCnpjNaoIdentificado.Visible = Validacao.CnpjCnpjSemValidacao(edtCnpjCpf.Text);
            return true;
        }

        /// <summary>
        /// Resets every address editor and both cached entities, and sets the address handle to 0,
        /// so the next confirm is not tied to a previously chosen address.
        /// </summary>
        private void limparCamposEndereco()
        {
            _handlePessoaEndereco = 0;

            edtCep.Text = string.Empty;
            lkpLogradouro.EditValue = null;
            lkpLogradouro.Text = string.Empty;
            lkpLogradouro.CancelPopup();
            edtEndereco.Text = string.Empty;
            edtNumero.Text = string.Empty;
            edtComplemento.Text = string.Empty;
            lkpCidade.Text = string.Empty;
            lkpBairro.Text = string.Empty;
            lkpBairro.CancelPopup();
            // The telephone is reset to the default number, not blanked, when one is set.
            edtTelefone.Text = !string.IsNullOrEmpty(_nrTelefonePadrao) ? _nrTelefonePadrao : string.Empty;
            edtTelCelular.Text = string.Empty;

            _cidadeEndereco = null;
            _bairroEndereco = null;
        }

        /// <summary>
        /// Checks fields in screen order and stops at the first failure, focusing that field. Empty
        /// required fields fail silently, with focus as the only sign, while format errors also
        /// show a message.
        /// </summary>
        public bool ValidarCampos(bool validarCliente, bool validarEndereco)
        {
            // Cliente
            if (string.IsNullOrEmpty(edtNome.Text))
            {
                if (edtNome.CanFocus)
                    edtNome.Focus();
                return false;
            }

            // Passing true applies the mandatory-document rule, except for cities whose country
            // segment is EX.
            if (!ValidarCnpjCnpfPessoa(true))
                return false;

            // Endereco
            if (validarEndereco)
            {
                if (string.IsNullOrEmpty(edtCep.Text))
                {
                    if (edtCep.CanFocus)
                        edtCep.Focus();
                    return false;
                }

                // The CEP must have exactly 8 digits once the mask is removed; for example
                // "12345-678" becomes "12345678", which has 8.
                if (!(Validacao.RemoverMascara(edtCep.Text).Length == 8))
                {
                    ControlMessage.ShowMessage("O CEP deve possuir 8 números.");
                    if (edtCep.CanFocus)
                        edtCep.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(lkpLogradouro.Text))
                {
                    if (lkpLogradouro.CanFocus)
                        lkpLogradouro.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(edtEndereco.Text))
                {
                    if (edtEndereco.CanFocus)
                        edtEndereco.Focus();
                    return false;
                }
                
                if (string.IsNullOrEmpty(edtNumero.Text))
                {
                    if (edtNumero.CanFocus)
                        edtNumero.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(lkpCidade.Text))
                {
                    if (lkpCidade.CanFocus)
                        lkpCidade.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(lkpBairro.Text))
                {
                    if (lkpBairro.CanFocus)
                        lkpBairro.Focus();
                    return false;
                }

                PessoasBLL pessoasBLL = new PessoasBLL();
                // Bairro text alone is not enough when the setting is on; one more lookup is
                // tried, and only a resolved entity lets validation continue.
                if (pessoasBLL.getCadastroBairroObrigatorio() && _bairroEndereco == null)
                {
                    executarLookupBairro(true);
                    if (_bairroEndereco == null)
                    {
                        if (lkpBairro.CanFocus)
                            lkpBairro.Focus();
                        return false;
                    }
                }

                // At least one phone is required only when ParametrosBLL.getUtilizaModuloFoods
                // reports the module in use.
                if (string.IsNullOrEmpty(edtTelCelular.Text) && string.IsNullOrEmpty(edtTelefone.Text) && ParametrosBLL.getUtilizaModuloFoods())
                {
                    ControlMessage.ShowMessage("Para quem utiliza o módulo Foods é necessário informar pelo menos 1 dos telefones.");
                    if (edtTelefone.CanFocus)
                        edtTelefone.Focus();
                    return false;
                }}

            // else
            return true;
        }

        /// <summary>
        /// Clearing happens before locking, so the fields are emptied while still editable, and a
        /// form with the box unchecked never carries address data.
        /// </summary>
        private void habilitarCamposEndereco()
        {
            if (!chkInformarEndereco.Checked)
                limparCamposEndereco();

            // Button indexes follow the designer: edtCep[1] is the Plus search, lkpLogradouro[1]
            // the Ellipsis and [2] the Delete button, and lkpCidade[1] and lkpBairro[1] the Plus
            // searches.
            edtCep.Properties.Buttons[1].Enabled = chkInformarEndereco.Checked;
            edtCep.Properties.ReadOnly = !chkInformarEndereco.Checked;
            edtCep.TabStop = chkInformarEndereco.Checked;

            btnLocalizarEndereco.Enabled = chkInformarEndereco.Checked;
            btnLocalizarEndereco.TabStop = chkInformarEndereco.Checked;
            btnNaoSeiCEP.Enabled = chkInformarEndereco.Checked;

            lkpLogradouro.Properties.Buttons[2].Enabled = chkInformarEndereco.Checked;
            lkpLogradouro.Properties.Buttons[1].Enabled = chkInformarEndereco.Checked;
            lkpLogradouro.Properties.ReadOnly = !chkInformarEndereco.Checked;
            lkpLogradouro.TabStop = chkInformarEndereco.Checked;

            edtEndereco.Properties.ReadOnly = !chkInformarEndereco.Checked;
            edtEndereco.TabStop = chkInformarEndereco.Checked;

            edtNumero.Properties.ReadOnly = !chkInformarEndereco.Checked;
            edtNumero.TabStop = chkInformarEndereco.Checked;

            edtComplemento.Properties.ReadOnly = !chkInformarEndereco.Checked;
            edtComplemento.TabStop = chkInformarEndereco.Checked;

            lkpCidade.Properties.Buttons[1].Enabled = chkInformarEndereco.Checked;
            lkpCidade.Properties.ReadOnly = !chkInformarEndereco.Checked;
            lkpCidade.TabStop = chkInformarEndereco.Checked;

            lkpBairro.Properties.Buttons[1].Enabled = chkInformarEndereco.Checked;
            lkpBairro.Properties.ReadOnly = !chkInformarEndereco.Checked;
            lkpBairro.TabStop = chkInformarEndereco.Checked;

            edtTelefone.Properties.ReadOnly = !chkInformarEndereco.Checked;
            edtTelefone.TabStop = chkInformarEndereco.Checked;

            edtTelCelular.Properties.ReadOnly = !chkInformarEndereco.Checked;
            edtTelCelular.TabStop = chkInformarEndereco.Checked;
        }

        #endregion Métodos

        #region Eventos

        /// <summary>
        /// Also raised when Shown unchecks the box because _informarEndereco is false.
        /// </summary>
        private void chkInformarEndereco_CheckStateChanged(object sender, EventArgs e)
        {
            habilitarCamposEndereco();
        }

        /// <summary>
        /// Copies the default consumer's billing address into every address field except the
        /// phones; _handlePessoaEndereco is left as it was.
        /// </summary>
        private void btnUsarEnderecoPadrao_Click(object sender, EventArgs e)
        {
            if (!chkInformarEndereco.Checked || _consumidorPadrao == null)
                return;

            PessoasComplemento pacomTmp = new PessoasBLL().getEnderecoCobranca(_consumidorPadrao);

            if (pacomTmp == null)
                return;
        
            // Cep
            edtCep.Text = pacomTmp.Cep;

            // Logradouro
            lkpLogradouro.Text = pacomTmp.SigHandle != null ? pacomTmp.SigHandle.Sigla : "";
            // Unlike setInformacoesPessoaEndereco, the number is copied as is, so a 0 shows as 0.
            lkpLogradouro.CancelPopup();

            // Endereco
            edtEndereco.Text = pacomTmp.Endereco;

            // Bairro
            lkpBairro.EditValue = pacomTmp.Bairro;

            // Numero
            edtNumero.EditValue = pacomTmp.Numero;

            // Complemento
            edtComplemento.EditValue = pacomTmp.Complemento;

            // Cidade
            _cidadeEndereco = pacomTmp.CidHandle;
            // With no city on that address, lkpCidade keeps its text while _cidadeEndereco becomes
            // null, and the bairro lookup that follows then clears _bairroEndereco.
            if (_cidadeEndereco != null)
                lkpCidade.EditValue = _cidadeEndereco.Cidade_Uf_Ibge;

            executarLookupBairro(false);
        }

        /// <summary>
        /// Clearing is allowed only while address entry is enabled; when unchecked, the fields were
        /// already emptied by habilitarCamposEndereco.
        /// </summary>
        private void btnNovoEndereco_Click(object sender, EventArgs e)
        {
            if (chkInformarEndereco.Checked)
                limparCamposEndereco();
        }

        #endregion Eventos
    }
}
