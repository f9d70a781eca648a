/*
 * Runs a modal person-registration dialog. It collects name, CPF/CNPJ, IE/RG, e-mail, birth date,
 * credit limit and an optional address, and either saves them or only validates them. The public
 * fields (_handlePessoa, _handleFilial, _siglaLogradouro, _consumidorPadrao, _informarEndereco)
 * and the public controls are never set from outside in this class, so they are expected to be
 * filled before the form is shown; the Shown handler then reads them. The Leave handlers of the
 * person, document, city and neighbourhood fields resolve typed text into records, and they keep
 * _handlePessoa, _handlePessoaEndereco, _cidadeEndereco and _bairroEndereco in step with the
 * screen. F3 validates, saves through PessoasBLL.SavePessoaSimplificada and returns Yes for an
 * insert or OK for an update. F4 only validates and returns OK, leaving the values in the public
 * controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System.Reflection;
using Nucleo.Forms.Util;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormCadastroPessoaSimplificado : FormBase
    {
        /// <summary>
        /// Handle of the person now loaded, where 0 means a new person. setAtualizaDadosPessoa and
        /// the save's return value set it. EditValueChanging, limparCampos and the person search
        /// reset it to 0. Its value also decides whether the CEP field's address-search button is
        /// visible.
        /// </summary>
        public int _handlePessoa;
        /// <summary>
        /// Handle of the address record now loaded, or 0. setInformacoesPessoaEndereco sets it,
        /// limparCamposEndereco clears it, and the F3 save passes it along with _handlePessoa.
        /// </summary>
        public int _handlePessoaEndereco;
        /// <summary>
        /// Branch handle. ValidarCampos uses it to fetch a default CEP when the CEP field is empty,
        /// and the F3 save passes it on.
        /// </summary>
        public int _handleFilial;
        /// <summary>
        /// Sigla written into lkpLogradouro on Shown, but only when the address is being entered.
        /// </summary>
        public string _siglaLogradouro;
        /// <summary>
        /// Default consumer. It enables the "use default address" button, prefills CEP and city on
        /// Shown, and in the F3 save a loaded default consumer is treated as a new person.
        /// </summary>
        public Pessoas _consumidorPadrao;
        /// <summary>
        /// When false, Shown unchecks chkInformarEndereco. Its CheckStateChanged handler then
        /// clears the address fields and makes them read-only.
        /// </summary>
        public bool _informarEndereco = true;
        /// <summary>
        /// Phone captured on Shown, only when no person text was given. limparCamposEndereco writes
        /// it back into edtTelefone instead of leaving the field empty.
        /// </summary>
        private string _nrTelefonePadrao;
        /// <summary>
        /// City record resolved from lkpCidade. The neighbourhood lookup and search both need it,
        /// since neighbourhoods are filtered by the city handle.
        /// </summary>
        private Cidades _cidadeEndereco;
        /// <summary>
        /// Neighbourhood record passed to the save. When the CADASTRO_BAIRRO_OBRIGATORIO rule
        /// applies, ValidarCampos rejects the form while it is null.
        /// </summary>
        private Bairros _bairroEndereco;
        /// <summary>
        /// lkpCliente text as of the last lookup. lkpCliente_Leave only looks the person up again
        /// when the text differs, so leaving an unchanged field does not reload the record over the
        /// user's edits.
        /// </summary>
        private string _bkpLookupPessoa;

        /// <summary>
        /// Trace counter for this form instance, increased at the start of almost every method.
        /// Each log line is "form name, 5-digit counter, method name". For example, the seventh
        /// call, made in Shown, logs "FormCadastroPessoaSimplificado 00007
        /// FormCadastroPessoaSimplificado_Shown".
        /// </summary>
        private int seqExecucao = 0;
                       
        /// <summary>
        /// Builds the controls, applies the CEP mask and loads every SiglaLogradouro ordered by
        /// Sigla into lkpLogradouro, shown by Sigla with Handle as the value. The mask and data
        /// source must come after InitializeComponent, because that call creates the controls.
        /// </summary>
        public FormCadastroPessoaSimplificado()
        {
            InitializeComponent();
            edtCep.Properties.Mask.EditMask = ResourceMask.CEP;

            lkpLogradouro.SetDataSource(new EntityManagerBLL().ListOrderBy<SiglaLogradouro>("Sigla"), "Sigla", "Handle");

            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);
        }
                                        
        /// <summary>
        /// Runs once the form is visible, so it can read values set before ShowDialog. In order, it
        /// records backups and then applies the default sigla and default-consumer city when the
        /// address is on. It then resolves the neighbourhood when that is mandatory, sets button
        /// visibility and picks the first focused field.
        /// </summary>
        private void FormCadastroPessoaSimplificado_Shown(object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            // modoTouch comes from FormBase. The virtual keyboard button starts hidden in the
            // designer and appears only in touch mode.
            btnTecladoVirtual.Visible = modoTouch;

            this.setCharacterCasing(this);

            // Taking the backup here means a person supplied before Shown is not looked up again
            // when lkpCliente is first left unchanged.
            _bkpLookupPessoa = lkpCliente.Text;

            if (string.IsNullOrEmpty(lkpCliente.Text))
                _nrTelefonePadrao = (!string.IsNullOrEmpty(edtTelCelular.Text) ? edtTelCelular.Text : edtTelefone.Text);

            // The parameter is compared after ToUpper, so "sim", "Sim" and "SIM" all turn the
            // mandatory-neighbourhood rule on.
            bool cadastroBairroObrigatorio = managerBll.GetValorParametro("PESSOAS", "CADASTRO_BAIRRO_OBRIGATORIO").ToUpper() == "SIM";

            if (_informarEndereco)
            {
                if (!string.IsNullOrEmpty(_siglaLogradouro))
                {
                    lkpLogradouro.Text = _siglaLogradouro;
                    lkpLogradouro.CancelPopup();
                }

                // The default consumer's data is used only when both CEP and city are empty, so an
                // address filled in before Shown is never overwritten.
                if (_consumidorPadrao != null && string.IsNullOrEmpty(edtCep.Text) && string.IsNullOrEmpty(lkpCidade.Text))
                {
                    PessoasComplemento pessoaComplemento = new PessoasBLL().getEnderecoCobranca(_consumidorPadrao);
                    if (pessoaComplemento != null)
                    {
                        // The CEP comes from the city record of the billing address, not from the
                        // address itself. An address without a city leaves CEP empty.
                        edtCep.Text = pessoaComplemento.CidHandle != null ? pessoaComplemento.CidHandle.Cep : "";
                        _cidadeEndereco = pessoaComplemento.CidHandle;
                        if (_cidadeEndereco != null)
                            lkpCidade.EditValue = _cidadeEndereco.Cidade_Uf_Ibge;
                    }
                }

                // When the city text came from outside without a resolved record, it is first
                // resolved from the text. The neighbourhood is then looked up in that city, so
                // _bairroEndereco can already be set before the user touches the field.
                if (cadastroBairroObrigatorio && !string.IsNullOrEmpty(lkpCidade.Text))
                {
                    if (_cidadeEndereco == null)
                        _cidadeEndereco = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidade, "Cidade_Uf_Ibge");
                    
                    //Verifica se na cidade informada existe bairro.
                    if (_cidadeEndereco != null)
                        _bairroEndereco = new LookupBairro().LookupBairroHandleNome<Bairros>(lkpBairro, "Nome", _cidadeEndereco.Handle);
                }
            }
            else
                chkInformarEndereco.Checked = false;

            // The red "not identified" label is shown whenever the document is one that
            // Validacao.CnpjCnpjSemValidacao accepts.
            lblCpfCnpjNaoIdentificado.Visible = Validacao.CnpjCnpjSemValidacao(edtCnpjCpf.Text);

            // Buttons[1] is the F5 ellipsis that lists the person's saved addresses. That search
            // filters by _handlePessoa, so it is shown only for a person that already exists.
            edtCep.Properties.Buttons[1].Visible = _handlePessoa > 0;

            // When neighbourhoods are not mandatory, both buttons of lkpBairro (index 0 combo,
            // index 1 F5 ellipsis) are hidden and the field is plain text.
            if (!cadastroBairroObrigatorio)
            {
                lkpBairro.Properties.Buttons[0].Visible = false;
                lkpBairro.Properties.Buttons[1].Visible = false;
            }
            
            btnUsarEnderecoPadrao.Enabled = _consumidorPadrao != null;

            // Focus goes to the document when a person is already named, to the name when only a
            // document is present, and otherwise to the person field.
            if (!string.IsNullOrEmpty(lkpCliente.Text))
                edtCnpjCpf.Focus();
            else if (!string.IsNullOrEmpty(edtCnpjCpf.Text))
                edtNome.Focus();
            else
                lkpCliente.Focus();
        }

        /// <summary>
        /// F3, F4 and F6 mirror the three bottom buttons, and Alt+R reaches edtIERg, which has
        /// TabStop off. Each shortcut first focuses its button, so the field being edited loses
        /// focus and its Leave handler runs before the click logic reads the fields.
        /// </summary>
        private void FormCadastroPessoaSimplificado_KeyDown(object sender, KeyEventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (e.KeyCode == Keys.F3)
            {
                btnAtualizarCadastroPessoa.Focus();
                btnAtualizarCadastroPessoa_Click(sender, e);
            }

            if (e.KeyCode == Keys.F4)
            {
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

        /// <summary>
        /// The F5 ellipsis opens the person search with no type filter and the inactive checkbox
        /// hidden. The chosen "codigo" goes into lkpCliente and _handlePessoa is zeroed. Focus
        /// returns to lkpCliente, so leaving it later runs lkpCliente_Leave, which loads the person
        /// from that code.
        /// </summary>
        private void lkpCliente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas formPesquisa = new FormPesPessoas())
                {
                    formPesquisa.tipoPessoa = "";
                    formPesquisa.chkInativos.Visible = false;
                    formPesquisa.ShowDialog();

                    object itemSelecionado = (!formPesquisa.donotlookup) ? formPesquisa.GetValueSelectedByFieldName("codigo") : null;
                    if (itemSelecionado != null)
                    {
                        lkpCliente.Text = itemSelecionado.ToString();
                        _handlePessoa = 0;
                    }
                }

                lkpCliente.Focus();
            }
        }

        /// <summary>
        /// The city search writes the selected Handle into lkpCidade as text. Focus returns to the
        /// field, so lkpCidade_Leave later resolves that handle into the "name | UF" text the save
        /// needs.
        /// </summary>
        private void lkpCidade_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesCidades formPesquisa = new FormPesCidades())
                {
                    formPesquisa.ShowDialog();

                    object itemSelecionado = (!formPesquisa.donotlookup) ? formPesquisa.GetValueSelectedByFieldName("Handle") : null;
                    if (itemSelecionado != null)
                        lkpCidade.Text = itemSelecionado.ToString();
                }

                lkpCidade.Focus();
            }
        }

        /// <summary>
        /// Saves the person. It checks the document for duplicates, runs ValidarCampos with the
        /// address always validated, asks for confirmation and resolves sigla and city. It then
        /// asks for manager approval when a credit limit is given, saves, and closes with Yes for
        /// an insert or OK for an update.
        /// </summary>
        private void btnAtualizarCadastroPessoa_Click(object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            // When the loaded person is the default consumer, both handles are reset just before
            // the save below, so it inserts a new person instead of overwriting the default
            // consumer's record. The document check already treats it as a new person.
            bool consumidorPadraoCarregado = _consumidorPadrao != null && _consumidorPadrao.Handle == _handlePessoa;

            // Passing 0 compares the document against every person. Otherwise the loaded person's
            // own record is excluded, so re-saving a person with their own document passes.
            bool podeAtualizarDados = ValidarCnpjCnpfPessoaJaCadastrada(consumidorPadraoCarregado ? 0 : _handlePessoa);

            if (!podeAtualizarDados)
            {
                // The duplicate check already showed its message and tried to focus the document
                // field. Here the focus is only repeated when possible, and the save stops.
                if (edtCnpjCpf.CanFocus)
                    edtCnpjCpf.Focus();
            }
            else
            {
                // ValidarCampos(false, true) does not require lkpCliente text, but it always
                // validates the address, whatever chkInformarEndereco says.
                if (ValidarCampos(false, true))
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja atualizar estas informações no cadastro de Pessoas ?"))
                    {
                        // The city text must have the form "name | UF ...": index 1 is the UF.
                        // A text without the separator, or an unknown city or sigla, stops the
                        // save with the field focused.
                        string[] splitCidade = lkpCidade.Text.Split('|');
                        SiglaLogradouro sigLogradouro = new SiglaLogradouroBLL().getSiglaLogradouroPorSigla(lkpLogradouro.Text);
                        Cidades cidade = splitCidade.Length > 1 ? new CidadesBLL().GetCidadePorNomeUF(splitCidade[0].Trim(), splitCidade[1].Trim()) : null;

                        if (sigLogradouro == null)
                        {
                            ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Logradouro"));
                            if (lkpLogradouro.CanFocus)
                                lkpLogradouro.Focus();

                            return;
                        }

                        if (cidade == null)
                        {
                            ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Cidade"));
                            if (lkpCidade.CanFocus)
                                lkpCidade.Focus();

                            return;
                        }

                        // The customer and supplier ledger accounts come from the global
                        // accounting configuration. An account that is not found is passed to the
                        // save as handle 0.
                        LgPlanoctas plano = new LgPlanosBLL().getContaPorHandle(GlobalConfig.ConfigCtb.CtaHandleCli);
                        LgPlanoctas planoFor = new LgPlanosBLL().getContaPorHandle(GlobalConfig.ConfigCtb.CtaHandleFor);

                        // A person typed over the default consumer also counts as an insert and
                        // the dialog returns Yes.
                        bool isInsert = _handlePessoa == 0 || consumidorPadraoCarregado;

                        //Verifica se foi informado novo limite de credito
                        if (Convert.ToDecimal(edtLimiteCredito.EditValue) > 0)
                        {
                            //Solicitar login do gerente
                            bool lgGerente = SolicitarLoginGerente();

                            // Any positive credit limit needs approval. A denied approval stops
                            // the save with nothing written and the form still open.
                            if (!lgGerente)
                            {
                                ControlMessage.ShowMessageInformation("Para Atualizar Limite de Crédito é nescessário autorização de Gerente!");

                                return;
                            }
                        }

                        // This runs after every check has passed, so a save that is cancelled
                        // earlier keeps the default consumer's handles in place.
                        if (consumidorPadraoCarregado)
                        {
                            //Valida se esta tentando da um update na pessoa do consumidor padrão.
                            _handlePessoa = 0;
                            _handlePessoaEndereco = 0;
                        }

                        // The return value replaces _handlePessoa, so after an insert the field
                        // holds the new person's handle. An empty number is sent as 0; edtNumero
                        // accepts only digits with MaxLength 5, so at most 99999, which always
                        // fits Convert.ToInt32.
                        _handlePessoa = new PessoasBLL().SavePessoaSimplificada(_handlePessoa, _handlePessoaEndereco, _handleFilial, edtNome.Text, edtCnpjCpf.Text, edtIERg.Text
                            , sigLogradouro.Handle, edtEndereco.Text, edtNumero.EditValue != null ? Convert.ToInt32(edtNumero.EditValue) : 0, edtComplemento.Text
                            , cidade.Handle, lkpBairro.Text, edtCep.Text, edtTelCelular.Text, edtTelefone.Text, edtEmail.Text, GlobalUsuario.Usuario.Login, plano != null ? plano.Handle : 0, planoFor != null ? planoFor.Handle : 0, _bairroEndereco, edtDataNascimento.DateTime, Convert.ToDecimal(edtLimiteCredito.EditValue),
                            Convert.ToDecimal(edtKm.EditValue));

                        // Callers can tell an insert (Yes) from an update (OK). A person typed
                        // over the default consumer comes back as Yes.
                        DialogResult = isInsert ? DialogResult.Yes : DialogResult.OK;

                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Validates without saving. The person text is required here, and the address only when
        /// chkInformarEndereco is checked. On success the form closes with OK, and the values are
        /// read from the public controls.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (ValidarCampos(true, chkInformarEndereco.Checked))
            {
                DialogResult = DialogResult.OK;

                Close();
            }
        }

        /// <summary>
        /// Closes without setting DialogResult. A form shown with ShowDialog therefore reports
        /// Cancel.
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            Close();
        }

        /// <summary>
        /// Fills the address from the CEP through the service named by the WEB/API_CEP parameter.
        /// The check also requires the unmasked CEP to be non-empty, so a mask with no digits is
        /// ignored.
        /// </summary>
        private void btnLocalizarEndereco_Click(object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (!string.IsNullOrEmpty(edtCep.Text) && !string.IsNullOrEmpty(Validacao.RemoverMascara(edtCep.EditValue.ToString())))
            {
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);
                // The wait message is closed in finally, so a failing CEP query still removes it.
                // The exception itself is not caught here.
                try
                {
                    //Busca pelo CEP informado.
                    CepDTO objEnd = BuscaCep.Busca(edtCep.EditValue.ToString(), new ParametrosBLL().getValorParametro("WEB", "API_CEP"));

                    //Caso logradouro esteja preenchido preenche o logradouro e o endereço separados.
                    Tuple<SiglaLogradouro, string> separado = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(objEnd.Logradouro);

                    // The street text returned by the service is split into sigla and name. The
                    // sigla is applied only when one is recognised, while the name part always
                    // replaces edtEndereco.
                    if (separado.Item1 != null)
                    {
                        lkpLogradouro.Text = separado.Item1.Sigla;
                        lkpLogradouro.CancelPopup();
                    }

                    edtEndereco.Text = separado.Item2;
                    lkpBairro.EditValue = objEnd.Bairro;
                    edtComplemento.EditValue = objEnd.Complemento;

                    CidadesBLL cidadesBLL = new CidadesBLL();

                    // The city is matched by its IBGE code, not by name. When no city matches,
                    // lkpCidade keeps its previous text while _cidadeEndereco becomes null.
                    _cidadeEndereco = cidadesBLL.GetCidadePorIbge(objEnd.IbgeCidade);

                    if (_cidadeEndereco != null)
                        lkpCidade.EditValue = _cidadeEndereco.Cidade_Uf_Ibge;

                    // The neighbourhood is resolved against the new city without forcing focus, so
                    // a neighbourhood that is not found only shows a message.
                    executarLookupBairro(false);
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        /// <summary>
        /// Button index 1 is the ellipsis (search) and index 2 is the Close button with the Delete
        /// shortcut, which clears the value. The data source is reloaded after the search dialog
        /// and before the text is set, so the chosen sigla is matched against the current table.
        /// Cancelling the search empties the field.
        /// </summary>
        private void lkpLogradouro_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesLogradouros formPesquisa = new FormPesLogradouros())
                {
                    formPesquisa.ShowDialog();

                    lkpLogradouro.SetDataSource(new EntityManagerBLL().ListOrderBy<SiglaLogradouro>("Sigla"), "Sigla", "Handle");

                    object itemSelecionado = (!formPesquisa.donotlookup) ? formPesquisa.GetValueSelectedByFieldName("sigla") : null;
                    lkpLogradouro.Text = itemSelecionado != null ? itemSelecionado.ToString() : "";
                }
                lkpLogradouro.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
                lkpLogradouro.EditValue = null;
        }

        /// <summary>
        /// Opens the built-in browser form modally on the CEP lookup site. Nothing is copied back
        /// into the form.
        /// </summary>
        private void btnNaoSeiCEP_Click(object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            using (FormUtilWebBrowser formWeb = new FormUtilWebBrowser())
            {
                formWeb.parametro = "http://www.buscacep.correios.com.br/";
                formWeb.ShowDialog();
            }
        }

        /// <summary>
        /// The neighbourhood search is limited to _cidadeEndereco. It refuses to open until a city
        /// has been resolved, for example through lkpCidade_Leave or the CEP lookup.
        /// </summary>
        private void lkpBairro_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                if (_cidadeEndereco == null)
                    ControlMessage.ShowMessage("Para listar os Bairros a Cidade deve estar informada.");
                else
                {
                    using (FormPesBairros formPesquisa = new FormPesBairros())
                    {
                        formPesquisa._cidades = _cidadeEndereco;
                        formPesquisa.ShowDialog();

                        object itemSelecionado = (!formPesquisa.donotlookup) ? formPesquisa.GetValueSelectedByFieldName("nome") : null;
                        if (itemSelecionado != null)
                            lkpBairro.Text = itemSelecionado.ToString();
                    }
                }

                lkpBairro.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
                lkpBairro.EditValue = null;
        }

        /// <summary>
        /// Lists the saved addresses of _handlePessoa, which is why the button is hidden while it
        /// is 0. The selected "handle" is cast to int, loaded as a PessoasComplemento and copied
        /// into the address fields, which also sets _handlePessoaEndereco.
        /// </summary>
        private void edtCep_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoaComplemento formPesquisa = new FormPesPessoaComplemento())
                {
                    formPesquisa.handlePessoa = _handlePessoa.ToString();
                    formPesquisa.ShowDialog();

                    object itemSelecionado = !formPesquisa.donotlookup ? formPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (itemSelecionado != null)
                    {
                        PessoasComplemento pesCom = new EntityManagerBLL().Load<PessoasComplemento>((int)itemSelecionado);
                        setInformacoesPessoaEndereco(pesCom, sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the typed code, name or document into a person, but only when the field is
        /// editable and its text changed since the last lookup. A different person found here
        /// replaces the person data and loads their billing address.
        /// </summary>
        private void lkpCliente_Leave(object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (lkpCliente.Enabled && !lkpCliente.Properties.ReadOnly && _bkpLookupPessoa != lkpCliente.Text)
            {
                Pessoas pessoa = new LookupPessoa().LookupPessoasFrenteLojaPorCodigoNomeDocumento<Pessoas>(lkpCliente, "Codigo_Nome_Documento", "");
                if (pessoa != null && pessoa.Handle != _handlePessoa)
                {
                    lkpCliente.Text = pessoa.Codigo_Nome_Documento;

                    // A blocked or inactive person only triggers a message and focus. The data is
                    // still loaded below, and the save decides later.
                    if (pessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpCliente.CanFocus)
                            lkpCliente.Focus();
                    }

                    if (!pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpCliente.CanFocus)
                            lkpCliente.Focus();
                    }

                    setAtualizaDadosPessoa(pessoa);

                    PessoasComplemento pesComp = new PessoasBLL().getEnderecoCobranca(pessoa);
                    setInformacoesPessoaEndereco(pesComp, sender, e);
                }
                else if (pessoa == null && lkpCliente.Properties.Items.Count == 0)
                {

                    // When nothing is found and the lookup left no candidate items, clearing is
                    // offered only if both the person text and a document are present. Otherwise
                    // the typed text is kept as a new person's name field.
                    if (!string.IsNullOrEmpty(lkpCliente.Text) && !string.IsNullOrEmpty(edtCnpjCpf.Text)
                        && ControlMessage.ShowMessageConfirmation("Pessoa não encontrada, deseja limpar os campos do cadastro ?"))
                            limparCampos();
                }

                // The backup and the CEP button are updated even when the lookup found nothing.
                // Leaving again with the same text therefore does nothing.
                _bkpLookupPessoa = lkpCliente.Text;

                edtCep.Properties.Buttons[1].Visible = _handlePessoa > 0;
            }
        }

        /// <summary>
        /// Resolves the typed city, or the handle written by the city search, into a record and
        /// rewrites the text in the record's "name | UF" form. A city that is not found sets
        /// _cidadeEndereco to null and keeps the text.
        /// </summary>
        private void lkpCidade_Leave(object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (lkpCidade.Enabled && !lkpCidade.Properties.ReadOnly)
            {
                _cidadeEndereco = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidade, "Cidade_Uf_Ibge");
                if (_cidadeEndereco != null)
                    lkpCidade.Text = _cidadeEndereco.Cidade_Uf_Ibge;
            }
        }

        /// <summary>
        /// After the document passes validation with the mandatory check on, it looks for another
        /// person with the same document. If one is found, it loads that person by writing their
        /// text into lkpCliente and running lkpCliente_Leave directly. Documents accepted by
        /// CnpjCnpjSemValidacao are never searched.
        /// </summary>
        private void edtCnpjCpf_Leave(object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (ValidarCnpjCnpfPessoa(true) && !Validacao.CnpjCnpjSemValidacao(edtCnpjCpf.Text))
            {
                Pessoas objPessoa = new PessoasBLL().getPessoaPorDocumento(edtCnpjCpf.Text);
                if (objPessoa != null && objPessoa.Handle != _handlePessoa)
                {
                    ControlMessage.ShowMessage("CPF / CNPJ já existente, serão carregadas as informações do cadastro encontrado.");
                    lkpCliente.Text = objPessoa.Codigo_Nome_Documento;
                    // The call passes nulls because lkpCliente_Leave only forwards sender and e.
                    // It reloads only if the new text differs from _bkpLookupPessoa.
                    lkpCliente_Leave(null, null);
                }
            }
        }

        private void lkpBairro_Leave(object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            executarLookupBairro(false);
        }

        /// <summary>
        /// Resolves lkpBairro into _bairroEndereco, only when the mandatory-neighbourhood parameter
        /// is on. An empty text or an unresolved city sets it to null. A match rewrites the text to
        /// the record's name. With no match and no candidates, it shows a message and focuses the
        /// field only when setarFocoLookup is true.
        /// </summary>
        private void executarLookupBairro(bool setarFocoLookup)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (new PessoasBLL().getCadastroBairroObrigatorio())
            {
                if (lkpBairro.Enabled && !lkpBairro.Properties.ReadOnly)
                {
                    if (!string.IsNullOrEmpty(lkpBairro.Text) && _cidadeEndereco != null)
                    {
                        Bairros objBairro = new LookupBairro().LookupBairroHandleNome<Bairros>(lkpBairro, "Nome", _cidadeEndereco.Handle);
                        _bairroEndereco = objBairro;

                        if (objBairro == null && lkpBairro.Properties.Items.Count == 0)
                        {
                            ControlMessage.ShowMessage("O Bairro (" + lkpBairro.Text + ") não foi encontrado.\n\nVerifique se existe no cadastro de Bairros (atenção com nomes abreviados).");
                            if (setarFocoLookup && lkpBairro.CanFocus)
                                lkpBairro.Focus();
                        }
                        else
                            lkpBairro.Text = (objBairro != null ? objBairro.Nome : lkpBairro.Text);
                    }
                    else
                        _bairroEndereco = null;
                }
            }
        }

        /// <summary>
        /// When the street text starts with a known sigla, it offers to move that sigla into
        /// lkpLogradouro. The field is changed only after the user confirms.
        /// </summary>
        private void edtEndereco_Leave(object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (!string.IsNullOrEmpty(edtEndereco.Text))
            {
                //Tenta Separar o logradouro e o endereço caso os dois estejam no mesmo campo.
                Tuple<SiglaLogradouro, string> separado = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(edtEndereco.Text);

                if (separado.Item1 != null && ControlMessage.ShowMessageConfirmation("O Logradouro e o Endereço estão informados no mesmo campo.\nDeseja separar os 2 campos como sugerido abaixo ?" +
                    "\n\nLogradouro = " + separado.Item1.Sigla + "\nEndereço = " + separado.Item2))
                {
                    lkpLogradouro.Text = separado.Item1.Sigla;
                    lkpLogradouro.CancelPopup();
                    edtEndereco.Text = separado.Item2;
                }
            }
        }

        /// <summary>
        /// Typed characters other than digits and backspace are discarded, so edtNumero holds only
        /// digits.
        /// </summary>
        private void edtNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
                e.Handled = true;
        }

        /// <summary>
        /// Copies the person's data into the form. IE goes into edtIERg for type "J" and RG for any
        /// other type. The handle is set even for null, to 0, which marks the form as a new person.
        /// </summary>
        private void setAtualizaDadosPessoa(Pessoas pessoa)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (pessoa != null)
            {
                edtNome.Text = pessoa.Nome;
                edtCnpjCpf.Text = pessoa.CgcCpf;
                lblCpfCnpjNaoIdentificado.Visible = Validacao.CnpjCnpjSemValidacao(edtCnpjCpf.Text);

                edtIERg.Text = pessoa.Tipo == "J" ? pessoa.Insc : pessoa.Rg;
                edtEmail.Text = pessoa.Email1;

                if (pessoa.DtNascimento != null)
                    edtDataNascimento.EditValue = pessoa.DtNascimento.Value;
                else
                    edtDataNascimento.EditValue = null;
                
            }
            _handlePessoa = (pessoa != null ? pessoa.Handle : 0);
        }

        /// <summary>
        /// The address fields are filled only while the address is being entered.
        /// _handlePessoaEndereco is always updated, so with the checkbox off it still follows the
        /// person's address record, or 0 when there is none.
        /// </summary>
        private void setInformacoesPessoaEndereco(PessoasComplemento endereco, object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (endereco != null && chkInformarEndereco.Checked)
            {
                lkpLogradouro.Text = (endereco.SigHandle != null ? endereco.SigHandle.Sigla : "");
                lkpLogradouro.CancelPopup();
                edtEndereco.Text = endereco.Endereco;
                // A number of 0 is shown as an empty field, so ValidarCampos will ask for it.
                edtNumero.EditValue = (endereco.Numero > 0 ? endereco.Numero : null);
                edtComplemento.Text = endereco.Complemento;
                lkpBairro.Text = endereco.Bairro;
                lkpCidade.Text = (endereco.CidHandle != null ? endereco.CidHandle.Cidade_Uf_Ibge : "");
                edtCep.Text = endereco.Cep;

                edtTelCelular.Text = new PessoasBLL().getCelularEndereco(endereco);
                edtTelefone.Text = new PessoasBLL().getTelefoneEndereco(endereco);

                _cidadeEndereco = endereco.CidHandle;
                _bairroEndereco = endereco.BaiHandle;

                edtKm.EditValue = endereco.Km;
            }

            _handlePessoaEndereco = (endereco != null ? endereco.Handle : 0);
        }

        /// <summary>
        /// Checks the document in the field. The mandatory check is skipped for a foreign city, for
        /// example "PARIS | EX" splits into UF "EX". After removing the mask, a non-empty document
        /// must have 11 characters (CPF) or 14 (CNPJ); a 12-character value is rejected. The check
        /// digits are verified only when the CNPJ/CPF validation parameter is on. Returns false
        /// after showing a message and focusing the field.
        /// </summary>
        private bool ValidarCnpjCnpfPessoa(bool verificarObrigatorio)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (verificarObrigatorio)
            {
                //Caso Exterior valida para não obrigatoriedade do preenchimento do documento
                string siglaUf = "";
                if (!string.IsNullOrEmpty(lkpCidade.Text))
                {
                    string[] splitCidade = lkpCidade.Text.Split('|');
                    if (splitCidade.Length > 1)
                        siglaUf = splitCidade[1].Trim();
                }

                // The document is mandatory only when the CNPJ/CPF parameter requires it, and only
                // when the raw field text is exactly empty.
                if (siglaUf != "EX" && new PessoasBLL().getCnpjCpfObrigatorio() && edtCnpjCpf.Text == "")
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "CNPJ ou CPF"));
                    if (edtCnpjCpf.CanFocus)
                        edtCnpjCpf.Focus();

                    return false;
                }
            }

            //Valida se o documento informado não é inválido.
            string documento = Validacao.RemoverMascara(edtCnpjCpf.Text);
            bool validarDocumento = new PessoasBLL().getValidarCnpjCpf();
            if (documento != "")
            {
                if (documento.Length != 11 && documento.Length != 14)
                {
                    ControlMessage.ShowMessage(ResourceMessage.TamanhoCpfCnpjIncorreto);

                    if (edtCnpjCpf.CanFocus)
                        edtCnpjCpf.Focus();

                    return false;
                }
                else
                {
                    if (documento.Length == 11)
                    {
                        if (validarDocumento && !Validacao.ValidaCPF(documento))
                        {
                            ControlMessage.ShowMessage("CPF inválido.");
                            if (edtCnpjCpf.CanFocus)
                                edtCnpjCpf.Focus();

                            return false;
                        }

                        documento = Validacao.FormatarCPF(documento);
                    }
                    else if (documento.Length == 14)
                    {
                        if (validarDocumento && !Validacao.ValidaCNPJ(documento))
                        {
                            ControlMessage.ShowMessage("CNPJ inválido.");
                            if (edtCnpjCpf.CanFocus)
                                edtCnpjCpf.Focus();

                            return false;
                        }

                        documento = Validacao.FormatarCNPJ(documento);
                    }
                }
            }

            // Runs only for a document that passed, and the "not identified" label is then
            // refreshed from the resulting field text.
            PessoasUtil.LeaveEdtCnpjCpf(edtCnpjCpf);

            //Valida se é documento.
            lblCpfCnpjNaoIdentificado.Visible = Validacao.CnpjCnpjSemValidacao(edtCnpjCpf.Text);
            
            return true;
        }

        /// <summary>
        /// Rejects a document already used by another person, excluding handlePessoa. The check
        /// applies only when document validation is on, and an empty document always passes.
        /// </summary>
        private bool ValidarCnpjCnpfPessoaJaCadastrada(int handlePessoa)
        {
            string documento = Validacao.RemoverMascara(edtCnpjCpf.Text);
            bool validarDocumento = new PessoasBLL().getValidarCnpjCpf();

            if (documento != "")
            {
                // The duplicate check depends on the same parameter as the check-digit validation.
                // With validation off, any document passes.
                if (validarDocumento && new PessoasBLL().getPessoaJaCadastrada(documento, handlePessoa))
                {
                    ControlMessage.ShowMessage(ResourceMessage.JaExistePessoaComCpfCnpj);

                    if (edtCnpjCpf.CanFocus)
                        edtCnpjCpf.Focus();

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Clears the person data, sets _handlePessoa to 0 and then clears the address. lkpCliente,
        /// the credit limit and chkInformarEndereco keep their values.
        /// </summary>
        private void limparCampos()
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            _handlePessoa = 0;
            edtNome.Text = string.Empty;
            edtCnpjCpf.Text = string.Empty;
            lblCpfCnpjNaoIdentificado.Visible = false;
            edtIERg.Text = string.Empty;
            edtEmail.Text = string.Empty;
            edtDataNascimento.EditValue = null;

            limparCamposEndereco();
        }

        /// <summary>
        /// Empties every address field and the resolved city and neighbourhood, and sets
        /// _handlePessoaEndereco to 0. The next save is then not tied to the previous address
        /// record. edtTelefone goes back to the phone captured on Shown.
        /// </summary>
        private void limparCamposEndereco()
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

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
            edtTelefone.Text = (!string.IsNullOrEmpty(_nrTelefonePadrao) ? _nrTelefonePadrao : string.Empty);
            edtTelCelular.Text = string.Empty;
            _cidadeEndereco = null;
            _bairroEndereco = null;
            edtKm.EditValue = null;
        }
        
        /// <summary>
        /// Checks the fields in screen order and stops at the first failure, which shows a message,
        /// focuses the field and returns false. The person text is checked only when validarCliente
        /// is true, the name and document always, and the address block only when validarEndereco
        /// is true.
        /// </summary>
        public bool ValidarCampos(bool validarCliente, bool validarEndereco)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (validarCliente && string.IsNullOrEmpty(lkpCliente.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Cliente"));
                if (lkpCliente.CanFocus)
                    lkpCliente.Focus();

                return false;
            }
            else if (string.IsNullOrEmpty(edtNome.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Nome"));
                if (edtNome.CanFocus)
                    edtNome.Focus();

                return false;
            }
            else if (!ValidarCnpjCnpfPessoa(true))
                return false;
                
            if (validarEndereco)
            {
                // An empty CEP is not an error. It is filled with the branch CEP for _handleFilial
                // and skips the 8-digit check. A typed CEP must have 8 characters after unmasking.
                if (string.IsNullOrEmpty(edtCep.Text))
                {
                    string cep = FiliaisBLL.getCepFilial(_handleFilial);
                    edtCep.Text = cep;
                }
                else if (Validacao.RemoverMascara(edtCep.Text).Length != 8)
                {
                    ControlMessage.ShowMessage("O CEP deve possuir 8 números.");
                    if (edtCep.CanFocus)
                        edtCep.Focus();

                    return false;
                }

                if (string.IsNullOrEmpty(lkpLogradouro.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Logradouro"));
                    if (lkpLogradouro.CanFocus)
                        lkpLogradouro.Focus();

                    return false;
                }
                
                if (string.IsNullOrEmpty(edtEndereco.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Endereço"));
                    if (edtEndereco.CanFocus)
                        edtEndereco.Focus();

                    return false;
                }
                
                if (string.IsNullOrEmpty(edtNumero.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Número"));
                    if (edtNumero.CanFocus)
                        edtNumero.Focus();

                    return false;
                }
                
                if (string.IsNullOrEmpty(lkpCidade.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Cidade"));
                    if (lkpCidade.CanFocus)
                        lkpCidade.Focus();

                    return false;
                }
                
                if (string.IsNullOrEmpty(lkpBairro.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Bairro"));
                    if (lkpBairro.CanFocus)
                        lkpBairro.Focus();

                    return false;
                }

                // When the neighbourhood is mandatory but not yet resolved, one more lookup is
                // made with focus on. The form is accepted only if that lookup finds a record.
                if (new PessoasBLL().getCadastroBairroObrigatorio() && _bairroEndereco == null)
                {
                    executarLookupBairro(true);
                    if (_bairroEndereco == null)
                    {
                        if (lkpBairro.CanFocus)
                            lkpBairro.Focus();
                        return false;
                    }
                }

                // With the Foods module on, at least one of landline or mobile is required.
                if (string.IsNullOrEmpty(edtTelCelular.Text) && string.IsNullOrEmpty(edtTelefone.Text) && ParametrosBLL.getUtilizaModuloFoods())
                {
                    ControlMessage.ShowMessage("Para quem utiliza o módulo Foods é necessário informar pelo menos 1 dos telefones.");
                    if (edtTelefone.CanFocus)
                        edtTelefone.Focus();

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Every edit of the person text zeroes _handlePessoa. lkpCliente_Leave can then load even
        /// the person who was shown before, because its handle check compares against 0.
        /// </summary>
        private void lkpCliente_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            _handlePessoa = 0;
        }
        
        /// <summary>
        /// Enables or locks the address block to match chkInformarEndereco. Unchecking first clears
        /// the fields. The button indexes follow the designer: edtCep 1 is the address search,
        /// lkpLogradouro 1 and 2 are search and clear, and lkpCidade 1 and lkpBairro 1 are the F5
        /// searches. The F3 save button is also disabled while the address is off.
        /// </summary>
        private void habilitarCamposEndereco()
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (!chkInformarEndereco.Checked)
                limparCamposEndereco();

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

            btnAtualizarCadastroPessoa.Enabled = chkInformarEndereco.Checked;

            edtKm.Properties.ReadOnly = !chkInformarEndereco.Checked;
            edtKm.TabStop = chkInformarEndereco.Checked;
        }

        /// <summary>
        /// Also fires when Shown unchecks the box because _informarEndereco is false, so that path
        /// clears and locks the address fields as well.
        /// </summary>
        private void chkInformarEndereco_CheckStateChanged(object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            habilitarCamposEndereco();
        }
                
        /// <summary>
        /// Copies the default consumer's billing address into the fields and then resolves the
        /// neighbourhood. Phones, Km and _handlePessoaEndereco are left unchanged. Nothing happens
        /// while the address is off or when the consumer has no billing address.
        /// </summary>
        private void btnUsarEnderecoPadrao_Click(object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (chkInformarEndereco.Checked && _consumidorPadrao != null)
            {
                PessoasComplemento endCob = new PessoasBLL().getEnderecoCobranca(_consumidorPadrao);

                if (endCob != null)
                {
                    edtCep.Text = endCob.Cep;
                    lkpLogradouro.Text = (endCob.SigHandle != null ? endCob.SigHandle.Sigla : "");
                    lkpLogradouro.CancelPopup();
                    edtEndereco.Text = endCob.Endereco;
                    lkpBairro.EditValue = endCob.Bairro;
                    edtNumero.EditValue = endCob.Numero;
                    edtComplemento.EditValue = endCob.Complemento;
                    _cidadeEndereco = endCob.CidHandle;
                    if (_cidadeEndereco != null)
                        lkpCidade.EditValue = _cidadeEndereco.Cidade_Uf_Ibge;

                    executarLookupBairro(false);
                }
            }

        }

        /// <summary>
        /// Empties the address fields and sets _handlePessoaEndereco to 0, while keeping the person
        /// data.
        /// </summary>
        private void btnNovoEndereco_Click(object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            if (chkInformarEndereco.Checked)
                limparCamposEndereco();
        }

        /// <summary>
        /// Only reachable in touch mode, since the button is shown only when modoTouch is true.
        /// </summary>
        private void btnTecladoVirtual_Click(object sender, EventArgs e)
        {
            seqExecucao += 1;
            string msg_log = String.Format("{2} {0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name, this.Name);
            Logger.append(msg_log, Logger.TELAS);

            new SistemasExternos().AbrirTecladoVirtual();
        }

        /// <summary>
        /// Returns true without asking when DescontoBLL reports that the user needs no approval
        /// password. Otherwise it shows the admin login once: OK returns true, and any other result
        /// returns false.
        /// </summary>
        private bool SolicitarLoginGerente()
        {
            bool SenhaOK = false;

            var solicitaSenha = DescontoBLL.SolicitarSenhaLiberacaoDesconto(GlobalUsuario.Usuario.Login);

            if (solicitaSenha)
            {
                SenhaOK = false;

                while (!SenhaOK)
                {
                    using (FormUtilLoginAdmin form = new FormUtilLoginAdmin())
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            SenhaOK = true;

                            return true;
                        }
                    }

                    return false;
                }
            }
            return true;
        }

    }
}
