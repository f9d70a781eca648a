/*
 * Runs a dialog where a customer's company is set up: the CPF/CNPJ, a license pulled from a web
 * API, the address and company data, the certificate, e-mail and NFC-e token settings, and the
 * modules in use. Leaving the document field checks the number and syncs the license. The result
 * of that sync turns on both the web lookup button and Confirm, which Shown starts disabled. The
 * license values are held in private fields between SincronizarLicenca and SaveConfigLicenca, so a
 * sync must succeed before anything is saved. Confirm syncs again, validates the fields, then
 * writes the license, the company name, the first branch, its person record, the module menus and
 * the module parameters, in that order.
 */
using Zalneren.EDoc.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Zalneren.Component.Infra.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util.Api;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// The _dataValidade to _backupAutomatico fields are the only state passed from the license
    /// sync to the save. Every other value is read straight from the controls at the moment of
    /// saving.
    /// </summary>
    public class FormRotConfPersonalizacao : Zalneren.Forms.FormBase
    {
        private DateTime _dataValidade;
        private int _limiteUsuarios;
        /// <summary>
        /// Computed by LicencaBLL during a successful sync and written as ConfigLicenca.Senha.
        /// Until then it is null.
        /// </summary>
        private string _senhaLiberacao;

        /// <summary>
        /// The ini file sits in the executable's folder. BuscaCNPJ reads the lookup result from its
        /// RETORNO section after Validacao.CallBuscaInformacoesDoCnpj.
        /// </summary>
        private string _PathRecuperaPessoaSintegraIni = Path.GetDirectoryName(Application.ExecutablePath) + "\\RecuperaPessoaSintegra.ini";

        /// <summary>
        /// Set on every exit from the document field. It holds the formatted number when the number
        /// is valid and the unmasked digits otherwise, and btnConfirmar_Click syncs the license
        /// with this value.
        /// </summary>
        private string _documento = string.Empty;
        private bool _atualizacaoAuto = false;
        /// <summary>
        /// These defaults are only saved if no sync has overwritten them, and a save cannot happen
        /// without a successful sync.
        /// </summary>
        private bool _licencaAtiva = true;
        private string _tipoLicenca = "";
        private string _backupAutomatico = "";

        public FormRotConfPersonalizacao()
        {
            InitializeComponent();
            // The designer sets only the Simple mask type on edtCep. The CEP pattern is applied
            // here, and again just before each fill of the CEP text.
            this.edtCep.Properties.Mask.EditMask = ResourceMask.CEP;
        }

        #region Metodos

        /// <summary>
        /// Turns the typed city text into a city record through LookupCidade and rewrites the text
        /// as that record's Cidade_Uf_Ibge. It does nothing when the field is disabled or
        /// read-only. The fill routines also call it directly after setting the text, so they get
        /// the same resolution as a user leaving the field.
        /// </summary>
        private void lkpCidade_Leave(object sender, EventArgs e)
        {
            if (lkpCidade.Enabled && !lkpCidade.Properties.ReadOnly)
            {
                var lkp = new LookupCidade();
                var c = lkp.LookupCidadeHandleNomeUF<Cidades>(lkpCidade, "Cidade_Uf_Ibge");
                // On a miss the text is left as the lookup leaves it. The callers check for an
                // empty text afterwards to detect a city that was not found.
                if (c != null) lkpCidade.Text = c.Cidade_Uf_Ibge;
            }
        }

        /// <summary>
        /// Opens the web lookup dialog with the current document and the UF of the current city.
        /// The fields are overwritten only if the dialog returns OK, a result object exists and the
        /// user confirms. The button is enabled only after a successful license sync in
        /// edtCnpjCpfCliente_Leave.
        /// </summary>
        private void btnBuscaCnpj_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(edtCgcCpf.Text))
            {
                using (FormRotConsultaPessoaWeb fCpw = new FormRotConsultaPessoaWeb())
                {
                    fCpw.edtCnpj.Text = edtCgcCpf.Text;
                    // The UF is derived from the city text through CidadesBLL, so an empty or
                    // unresolved city gives the lookup no state.
                    fCpw.cbbUF.Text = CidadesBLL.getUfLookupCidade(lkpCidade.Text);

                    if (fCpw.ShowDialog() == DialogResult.OK)
                    {
                        // A null result skips the fill entirely, even after OK.
                        InformacoesPessoa ip = fCpw._informacoesPessoa;

                        if (ip != null && ControlMessage.ShowMessageConfirmation("Deseja preencher os dados da pessoa ?"))
                        {
                            edtRazaoSocial.Text = ip.Nome;
                            edtFantasia.Text = ip.FantasiaApelido;

                            // An empty trade name falls back to the legal name, so Fantasia is not
                            // saved blank.
                            if (ip.FantasiaApelido.Length == 0)
                                edtFantasia.Text = ip.Nome;

                            edtCgcCpf.Text = ip.CnpjCpf;
                            edtInscRg.Text = ip.InscRG;

                            edtEmail.Text = ip.Email;

                            // The street abbreviation is prefixed with a space, so "AV" and
                            // "BRASIL" become "AV BRASIL".
                            if (!string.IsNullOrEmpty(ip.SiglaLogradouro))
                                edtEndereco.Text = ip.SiglaLogradouro + " " + ip.Endereco;
                            else
                                edtEndereco.EditValue = ip.Endereco;

                            edtNumero.EditValue = ip.Numero;

                            edtComplemento.Text = ip.Complemento;
                            edtBairro.Text = ip.Bairro;
                            // The mask is set again before the CEP is written, so the value is
                            // shown through the CEP pattern.
                            edtCep.Properties.Mask.EditMask = ResourceMask.CEP;
                            edtCep.Text = ip.Cep;

                            if (!string.IsNullOrEmpty(ip.Telefone))
                            {
                                string telefones = ip.Telefone;
                                // Only the first of several slash-separated phones is kept. For
                                // example, "1111-1111 / 2222-2222" becomes "1111-1111".
                                if (telefones.Contains('/'))
                                {
                                    string[] telefonesSplit = telefones.Split('/');
                                    edtTelResidencial.Text = telefonesSplit[0].Trim();
                                }
                                else
                                    edtTelResidencial.Text = ip.Telefone;
                            }

                            // The "NAME | UF" form is what ValidarCampos requires (a '|') and what
                            // btnConfirmar_Click splits to find the city.
                            string cidade = ip.Cidade + " | " + ip.UF;
                            if (!string.IsNullOrEmpty(cidade))
                            {
                                lkpCidade.Text = cidade;
                                lkpCidade_Leave(sender, e);
                            }

                            // An empty text after the lookup means no city matched. The built text
                            // is put back so the user can see and correct it, and focus moves
                            // there.
                            if (!string.IsNullOrEmpty(cidade) && string.IsNullOrEmpty(lkpCidade.Text))
                            {
                                lkpCidade.Text = cidade;
                                ControlMessage.ShowMessage("A Cidade (" + cidade + ") não foi encontrada.\n\nVerifique se existe no cadastro de cidades (atenção com nomes abreviados).");

                                if (lkpCidade.CanFocus)
                                    lkpCidade.Focus();
                            }
                        }
                    }
                }
            }
        }

        #region Licença

        /// <summary>
        /// Returns false and shows a message in three cases: an empty document, no API address in
        /// parameter WEB/API, or no license found. On success it copies the validity date (time
        /// removed), user limit, auto-update, active, type and backup values into the fields and
        /// computes the release password. It is called when the document field is left and again by
        /// Confirm.
        /// </summary>
        private bool SincronizarLicenca(string cnpj)
        {
            if (string.IsNullOrEmpty(cnpj))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "CNPJ/CPF"));
                if (edtCgcCpf.CanFocus)
                    edtCgcCpf.Focus();
                return false;
            }

            var parametrosBLL = new ParametrosBLL();
            string url = parametrosBLL.getValorParametro("WEB", "API");
            if (!string.IsNullOrEmpty(url))
            {
                // The tuple's Item1 reports whether a license was found, and Item2 carries its
                // data.
                var retorno = Licenca.GetLicenca(cnpj, url);
                if (retorno.Item1)
                {
                    var retorno1 = retorno.Item2;

                    _dataValidade = DateTimeUtil.RemoveHoras(retorno1.DataValidade);
                    _limiteUsuarios = Convert.ToInt32(retorno1.LimiteUsuarios);
                    _atualizacaoAuto = retorno1.AtualizacaoAuto;
                    _licencaAtiva = retorno1.LicencaAtiva;
                    _tipoLicenca = retorno1.TipoLicenca;
                    _backupAutomatico = retorno1.BackupAutomatico;

                    // The password is built from the field text, which edtCnpjCpfCliente_Leave has
                    // just set to _documento, together with the system name "TRADE", the date as a
                    // day/month/year string, the limit, the active flag and the type.
                    _senhaLiberacao = LicencaBLL.getCalcularSenhaLicenca(edtCgcCpf.Text, "TRADE", DateTimeUtil.RemoveHoras(retorno1.DataValidade).ToString("dd/MM/yyyy"),
                        retorno1.LimiteUsuarios.ToString(), retorno1.LicencaAtiva, retorno1.TipoLicenca);
                    return true;
                }
                ControlMessage.ShowMessage(string.Format("Não foi possível encontrar a licença do CNPJ/CPF -> {0}.\n" +
                    "Por favor entre em contato com a Zalneren pelo telefone (00) 0000-0000.", edtCgcCpf.Text));
                return false;
            }
            ControlMessage.ShowMessage("Não foi possível encontrar a url da API de licenças na tabela de parâmetros.\n" +
                "Por favor configure o parâmetro para executar o processo.");
            return false;
        }

        #endregion

        /// <summary>
        /// Strips the mask, reads the lookup site from parameter PESSOAS/SITE_CONSULTA_CNPJ_RECEITA
        /// and runs the CNPJ lookup. It then fills the fields from the ini file if that file exists
        /// and the user confirms. Nothing happens for an empty document.
        /// </summary>
        private void BuscaCNPJ(string cnpj)
        {
            if (!string.IsNullOrEmpty(cnpj))
            {
                string cnpjSemMascara = Validacao.RemoverMascara(cnpj);
                ParametrosBLL parametrosBLL = new ParametrosBLL();
                string urlParametro = parametrosBLL.getValorParametro("PESSOAS", "SITE_CONSULTA_CNPJ_RECEITA");

                Validacao.CallBuscaInformacoesDoCnpj(cnpjSemMascara, urlParametro);

                // When the ini file is absent, nothing is filled and no message is shown.
                if (File.Exists(_PathRecuperaPessoaSintegraIni))
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja preencher os dados da filial ?"))
                    {
                        int intNumero = 0;
                        string strCidade;
                        IniFile iniRecuperaPessoaSintegra = new IniFile(_PathRecuperaPessoaSintegraIni);

                        edtRazaoSocial.Text = iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "NOME_EMPRESA");
                        edtFantasia.Text = iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "NOME_FANTASIA");
                        // The state registration, e-mail and phone are only overwritten when the
                        // ini holds a value. The name, address, district and CEP are always
                        // overwritten, even with empty text.
                        if (iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "INSCRICAO_ESTADUAL") != "") edtInscRg.Text = iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "INSCRICAO_ESTADUAL");
                        if (iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "E_MAIL") != "") edtEmail.Text = iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "E_MAIL");
                        edtEndereco.Text = iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "LOGRADOURO");
                        // The number is kept only if it parses as an integer, so "S/N" becomes "".
                        // This keeps non-numeric text out of the number field.
                        edtNumero.Text = Int32.TryParse(iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "ENDERECO_NUMERO"), out intNumero) == true ?
                            iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "ENDERECO_NUMERO") : "";

                        edtComplemento.Text = iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "ENDERECO_COMPLEMENTO");
                        edtBairro.Text = iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "BAIRRO");
                        edtCep.Properties.Mask.EditMask = ResourceMask.CEP;
                        edtCep.Text = iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "CEP");
                        if (iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "TELEFONE") != "") edtTelResidencial.Text = iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "TELEFONE");

                        // Built in the same "NAME | UF" form that the city field and Confirm
                        // expect.
                        strCidade = iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "MUNICIPIO") + " | " + iniRecuperaPessoaSintegra.IniReadValue("RETORNO", "UF");

                        if (!string.IsNullOrEmpty(strCidade))
                        {
                            lkpCidade.Text = strCidade;
                            // Null sender and arguments are passed because the handler does not
                            // use them.
                            lkpCidade_Leave(null, null);
                        }

                        // The same miss detection as in btnBuscaCnpj_Click: an emptied text means
                        // the city was not found.
                        if (!string.IsNullOrEmpty(strCidade) && lkpCidade.Text == "")
                        {
                            lkpCidade.Text = strCidade;
                            ControlMessage.ShowMessage("A Cidade (" + strCidade + ") não foi encontrada.\n\nVerifique se existe no cadastro de cidades (atenção com nomes abreviados).");

                            if (lkpCidade.CanFocus)
                                lkpCidade.Focus();
                        }
                    }
                }
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Removes the mask and picks the check by length. Eleven digits are checked as a CPF,
        /// fourteen as a CNPJ, and any other non-empty length is rejected. A valid number is
        /// formatted. An invalid one is left as bare digits and focus returns to the field. The
        /// license sync then runs whatever the outcome, and its result enables or disables both the
        /// lookup button and Confirm.
        /// </summary>
        private void edtCnpjCpfCliente_Leave(object sender, EventArgs e)
        {
            _documento = Validacao.RemoverMascara(edtCgcCpf.Text);
            if (_documento != "")
            {
                if (_documento.Length == 11)
                {
                    if (!Validacao.ValidaCPF(_documento))
                    {
                        ControlMessage.ShowMessage("CPF inválido.");
                        if (edtCgcCpf.CanFocus)
                            edtCgcCpf.Focus();
                    }
                    else
                        _documento = Validacao.FormatarCPF(_documento);
                }
                else
                    if (_documento.Length == 14)
                {
                    if (!Validacao.ValidaCNPJ(_documento))
                    {
                        ControlMessage.ShowMessage("CNPJ inválido.");
                        if (edtCgcCpf.CanFocus)
                            edtCgcCpf.Focus();
                    }
                    else
                        _documento = Validacao.FormatarCNPJ(_documento);
                }
                else
                {
                    ControlMessage.ShowMessage("CPF/CNPJ inválido.");
                    if (edtCgcCpf.CanFocus)
                        edtCgcCpf.Focus();
                }

                // The field always ends up with _documento. This means an invalid number loses its
                // mask and a valid one gets the standard formatting.
                edtCgcCpf.Text = _documento;
            }

            // The sync runs even for an empty or invalid document. An empty one shows the
            // required-field message and leaves both buttons disabled.
            btnBuscaCnpj.Enabled = SincronizarLicenca(_documento);
            HabilitarBtnConfirmar(btnBuscaCnpj.Enabled);
        }

        #region Botoes
        /// <summary>
        /// Fills a new ConfigLicenca from the synced license fields and the database server's
        /// current date and time. If its Handle is 0, it generates a "Config" handle and inserts
        /// the record; otherwise it updates it by handle. It then refreshes the expired-license
        /// flag and publishes the object as GlobalConfig.ConfigLicenca. Failures reach the caller
        /// as exceptions, and the return value is always true.
        /// </summary>
        private bool SaveConfigLicenca()
        {
            new EntityManagerBLL().Clear();

            ConfigLicenca _configLicenca = new ConfigLicenca();

            _configLicenca.CnpjCpfCliente = edtCgcCpf.Text;
            _configLicenca.NomeSistema = "TRADE";
            _configLicenca.VersaoSistema = string.Empty;
            _configLicenca.DataValidade = _dataValidade;
            _configLicenca.LimiteUsuarios = _limiteUsuarios;
            _configLicenca.Senha = _senhaLiberacao;
            _configLicenca.Usuario = GlobalUsuario.Usuario.Login;
            // The server clock is read twice: the date part is taken from one reading and the time
            // part from the other.
            _configLicenca.Data = DateTimeUtil.RemoveHoras(FuncoesBLL.getDataHoraAtualBanco());
            _configLicenca.Hora = DateTimeUtil.RemoveData(FuncoesBLL.getDataHoraAtualBanco());
            _configLicenca.AtualizacaoAuto = _atualizacaoAuto;
            _configLicenca.LicencaAtiva = _licencaAtiva;
            _configLicenca.TipoLicenca = _tipoLicenca;
            _configLicenca.BackupAutomatico = _backupAutomatico;

            if (_configLicenca.Handle == 0)
            {
                try
                {
                    _configLicenca.Handle = new HandleBLL().GeraHandle("Config", 1);
                    new EntityManagerBLL().InsertAutoTransaction(_configLicenca);
                }
                catch (Exception)
                {
                    // The handle is reset on a failed insert so the object does not keep a handle
                    // that was never stored. A bare throw keeps the original stack trace.
                    _configLicenca.Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(_configLicenca, _configLicenca.Handle);

            LicencaBLL.atualizarCampoLicencaExpirada(_configLicenca);
            // The global copy is replaced only after the insert or update and the expired-flag
            // update have returned.
            GlobalConfig.ConfigLicenca = _configLicenca;
            return true;
        }

        /// <summary>
        /// Checks the name, address, CEP, district, city and modules in that order and stops at the
        /// first failure, showing a message and focusing the field. For missing modules it also
        /// switches to the Modules tab, because the list is not on the visible page.
        /// </summary>
        private bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(edtRazaoSocial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Nome"));
                if (edtRazaoSocial.CanFocus)
                    edtRazaoSocial.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(edtEndereco.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Endereço"));
                if (edtEndereco.CanFocus)
                    edtEndereco.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(edtCep.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "CEP"));
                if (edtCep.CanFocus)
                    edtCep.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(edtBairro.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Bairro"));
                if (edtBairro.CanFocus)
                    edtBairro.Focus();
                return false;
            }

            // A city without '|' is rejected here because btnConfirmar_Click splits on '|' and
            // reads both parts of the result.
            if (string.IsNullOrEmpty(lkpCidade.Text) || !lkpCidade.Text.Contains('|'))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Cidade"));
                if (lkpCidade.CanFocus)
                    lkpCidade.Focus();
                return false;
            }

            // At least one checked module is required. Which ones are checked is read later by
            // ModuloMarcado and AtivaDesativaModulosMenus.
            int quantidadeModulo = 0;
            foreach (CheckedListBoxItem item in chlModulos.Items)
            {
                if (item.CheckState == CheckState.Checked)
                    quantidadeModulo++;
            }

            if (quantidadeModulo == 0)
            {
                ControlMessage.ShowMessage("Nenhum módulo foi selecionado.");
                tbcConfiguracoes.SelectedTabPage = tabModulos;
                if (chlModulos.CanFocus)
                    chlModulos.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Order: license sync, validation, license save, company name in Config, first branch in
        /// its own transaction, the linked person, module menus, then OK. A failed sync or
        /// validation returns before anything is written. An exception in the branch transaction
        /// skips everything after it. Without a branch, DialogResult stays unset and the form
        /// remains open.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // The license is synced again on confirm so the saved fields reflect the API's current
            // answer for _documento, not a possibly older one.
            if (!SincronizarLicenca(_documento))
                return;

            if (!ValidarCampos())
                return;

            SaveConfigLicenca();

            Config _config = new ConfigBLL().getConfig();
            if (_config != null && !string.IsNullOrEmpty(edtRazaoSocial.Text))
                new ConfigBLL().setarDadosEmpresa(_config.Handle, edtRazaoSocial.Text);

            // The always-true filter combined with FirstOrDefault means only the first branch
            // returned is updated.
            SigFiliais filial = new EntityManagerBLL().Consultar<SigFiliais>(x => true).FirstOrDefault();

            if (filial != null)
            {
                // "MARINGA | PR" splits into "MARINGA" and "PR" once trimmed. ValidarCampos has
                // already ensured the '|' is present.
                var strCidade = lkpCidade.Text.Split('|');
                Cidades cidade = new CidadesBLL().GetCidadePorNomeUF(strCidade[0].Trim(), strCidade[1].Trim());
                // A separate manager gives the branch update its own transaction, which is
                // committed or rolled back here.
                DAL.IEntityManager _Manager = new DAL.EntityManagerNHibernate();

                try
                {
                    _Manager.BeginTransaction();

                    filial.CgcCpf = edtCgcCpf.Text;
                    filial.InscRg = edtInscRg.Text;
                    filial.InscricaoMunicipal = edtInscricaoMunicipal.Text;
                    filial.Fone = edtTelResidencial.Text;
                    // Phone and fax both take the single phone field.
                    filial.Fax = edtTelResidencial.Text;
                    filial.Razao = edtRazaoSocial.Text;
                    filial.Nome = edtFantasia.Text;
                    // Only the first letter of the radio value is stored: "Simples" gives "S" and
                    // "Normal" gives "N".
                    filial.TipoEmpresa = rdgTipoEmpresa.EditValue.ToString().Substring(0, 1);
                    filial.Reduzido = edtReduzido.Text;
                    filial.Email = edtEmail.Text;
                    filial.Endereco = edtEndereco.Text;
                    // An empty or non-numeric number is stored as 0. MaxLength 5 keeps it within
                    // int range.
                    filial.Numero = ObterNumero(edtNumero.Text);
                    filial.Cep = edtCep.Text;
                    filial.Complemento = edtComplemento.Text;
                    filial.Bairro = edtBairro.Text;
                    filial.CidHandle = cidade;
                    // The state is blank when no city was found or it has no UF.
                    filial.Estado = cidade != null && cidade.UfHandle != null ? cidade.UfHandle.Sigla : "";
                    filial.PathLogo = edtPathLogo.Text;
                    filial.CertificadoNome = cbbCertificadoNome.Text;
                    filial.CertificadoModelo = cbbCertificadoModelo.Text;
                    filial.CertificadoTipo = cbbCertificadoTipo.Text;
                    filial.CertificadoPinCode = edtCertificadoPinCode.Text;

                    filial.Token1Id = edtToken1Id.Text;
                    filial.Token1Numero = edtToken1Numero.Text;
                    filial.Token2Id = edtToken2Id.Text;
                    filial.Token2Numero = edtToken2Numero.Text;

                    filial.ConfigEmailHost = edtEmailHost.Text;
                    filial.ConfigEmailUsuario = edtEmailUsuario.Text;
                    filial.ConfigEmailSenha = edtEmailSenha.Text;
                    // An empty port is stored as 0. Non-numeric text makes Convert.ToInt32 throw,
                    // which rolls back the branch update.
                    filial.ConfigEmailPorta = !string.IsNullOrEmpty(edtEmailPorta.Text) ? Convert.ToInt32(edtEmailPorta.Text) : 0;
                    filial.ConfigEmailAtivarSsl = chkEmailAtivarSsl.Checked;
                    // The spin edit does not allow null, is integer-only and has a maximum of
                    // 999999999, so the value converts to int.
                    filial.ConfigEmailTimeout = Convert.ToInt32(edtEmailTimeOut.EditValue);

                    filial.ConfigEmailXmlContador = edtEmailXmlContador.Text;

                    _Manager.Update(filial, filial.Handle);

                    _Manager.CommitTransaction();
                }
                catch (Exception ex)
                {
                    // After the rollback the exception is rethrown, so the person, module and
                    // parameter steps below do not run.
                    _Manager.RollBackTransaction();
                    throw ex;
                }

                // The person record is updated after the branch commit, outside that transaction.
                if (filial.PesHandle != null)
                {
                    new PessoasBLL().setDadosPessoa(filial.PesHandle.Handle, edtRazaoSocial.Text, edtFantasia.Text, edtCgcCpf.Text, edtInscRg.Text, edtInscricaoMunicipal.Text, rdgTipoEmpresa.EditValue.ToString(), edtEmail.Text);
                    PessoasComplemento pc = new PessoasBLL().getEnderecoCobranca(filial.PesHandle);

                    if (pc != null)
                    {
                        new PessoasBLL().setDadosEndereco(pc.Handle, edtRazaoSocial.Text, edtEndereco.Text, edtComplemento.Text, ObterNumero(edtNumero.Text), edtCep.Text, edtCgcCpf.Text, edtInscRg.Text, cidade, edtBairro.Text);
                        // The address's phones are deleted before the single commercial phone is
                        // saved. Reversing these two calls would delete the new phone.
                        new PessoasBLL().ExcluirPessoasFoneDoEndereco(pc);
                        new PessoasBLL().SaveTelefonePessoaSimplificada(true, filial.PesHandle, pc, edtTelResidencial.Text, "Telefone", "Comercial", GlobalUsuario.Usuario.Login);
                    }
                }

                // Runs only when a branch exists, after the branch and person writes.
                AtivaDesativaModulosMenus();

                // Setting DialogResult closes the modal dialog and reports OK to its caller.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }

            // The NFC-E, NF-E and NFS-E entries are looked up by name in the list that
            // CarregarListaModulos builds at Shown, so their order does not matter. A module that
            // is not in the list is written as not used. These three parameters are written even
            // when no branch exists.
            new ParametrosBLL().setValorParametro("GERAL", "UTILIZA_MODULO_NFCE", ModuloMarcado("NFC-E") ? "SIM" : "NÃO", GlobalUsuario.Usuario.Login);
            new ParametrosBLL().setValorParametro("GERAL", "UTILIZA_MODULO_NFE", ModuloMarcado("NF-E") ? "SIM" : "NÃO", GlobalUsuario.Usuario.Login);
            new ParametrosBLL().setValorParametro("GERAL", "UTILIZA_MODULO_NFSE", ModuloMarcado("NFS-E") ? "SIM" : "NÃO", GlobalUsuario.Usuario.Login);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HabilitarBtnConfirmar(bool opcao)
        {
            btnConfirmar.Enabled = opcao;
        }

        /// <summary>
        /// Parses the house number or returns 0. For example, "123" gives 123, while "12A" and ""
        /// give 0.
        /// </summary>
        private static int ObterNumero(string texto)
        {
            int numero;
            return int.TryParse(texto, out numero) ? numero : 0;
        }

        /// <summary>
        /// Returns the check state of the first item whose value text equals the name exactly, case
        /// included. It returns false when no item matches.
        /// </summary>
        private bool ModuloMarcado(string nome)
        {
            foreach (CheckedListBoxItem item in chlModulos.Items)
            {
                if (item.Value != null && item.Value.ToString() == nome)
                    return item.CheckState == CheckState.Checked;
            }
            return false;
        }

        #endregion

        #endregion

        /// <summary>
        /// Confirm stays disabled until leaving the document field yields a successful sync. The
        /// certificate list comes from the NF-e controller when that module is in use, otherwise
        /// from NF-C-e; with neither, the list is left as designed. The module list is loaded last.
        /// </summary>
        private void FormRotConfPersonalizacao_Shown(object sender, EventArgs e)
        {
            HabilitarBtnConfirmar(false);

            if (BLL.ParametrosBLL.getUtilizaModuloNFe())
                CarregarListaCertificadosNFe();
            else if (BLL.ParametrosBLL.getUtilizaModuloNFCe())
                CarregarListaCertificadosNFCe();

            CarregarListaModulos();
        }

        /// <summary>
        /// The ellipsis opens the city search and puts the chosen handle into the text. Focus then
        /// returns to the field, so leaving it runs lkpCidade_Leave on that text. The Delete button
        /// clears the value.
        /// </summary>
        private void lkpCidade_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesCidades fPes = new FormPesCidades())
                {
                    fPes.ShowDialog();
                    // A set donotlookup flag means no selection is taken from the search.
                    object pk = !fPes.donotlookup ? fPes.GetValueSelectedByFieldName("handle") : null;
                    if (pk != null) lkpCidade.Text = pk.ToString();
                }
                lkpCidade.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpCidade.EditValue = null;
            }
        }

        #region Certificado

        /// <summary>
        /// Every change of certificate recomputes the displayed validity date.
        /// </summary>
        private void cbbCertificadoNome_EditValueChanged(object sender, EventArgs e)
        {
            edtCertificadoDataVencimento.Text = getVencimentoCertificado();
        }

        /// <summary>
        /// Returns "" when no certificate is chosen. Otherwise it asks the NF-e controller, or the
        /// NF-C-e controller when only that module is in use, for the expiry. The date is returned
        /// as a day/month/year hours:minutes:seconds string for the read-only date editor.
        /// </summary>
        private string getVencimentoCertificado()
        {
            if (!String.IsNullOrEmpty(cbbCertificadoNome.Text))
            {
                DateTime VencimentoCertificado = new DateTime();

                if (ParametrosBLL.getUtilizaModuloNFe())
                {
                    using (NFeController fd = new NFeController())
                    {
                        VencimentoCertificado = fd.GetVencimentoCertificado(cbbCertificadoNome.Text);
                    }
                }
                else if (ParametrosBLL.getUtilizaModuloNFCe())
                {
                    using (NFCeController fd = new NFCeController())
                    {
                        VencimentoCertificado = fd.GetVencimentoCertificado(cbbCertificadoNome.Text);
                    }
                }

                return VencimentoCertificado.ToString("dd/MM/yyyy HH:mm:ss");
            }
            return "";
        }

        /// <summary>
        /// Rebuilds the certificate list with a blank first entry, so the user can choose no
        /// certificate, followed by the names the NF-e controller returns separated by '|'.
        /// </summary>
        private void CarregarListaCertificadosNFe()
        {
            cbbCertificadoNome.Properties.Items.Clear();
            cbbCertificadoNome.Properties.Items.Add("");

            using (NFeController fd = new NFeController())
            {
                string strListaCertificados = fd.GetListarCertificados();

                if (!string.IsNullOrEmpty(strListaCertificados))
                {
                    string[] strCertificado = strListaCertificados.Split('|');
                    foreach (string s in strCertificado)
                        cbbCertificadoNome.Properties.Items.Add(s);
                }
            }
        }

        /// <summary>
        /// Same rebuild as CarregarListaCertificadosNFe, with names from the NF-C-e controller.
        /// </summary>
        private void CarregarListaCertificadosNFCe()
        {
            cbbCertificadoNome.Properties.Items.Clear();
            cbbCertificadoNome.Properties.Items.Add("");

            using (NFCeController fd = new NFCeController())
            {
                string strListaCertificados = fd.GetListarCertificados();

                if (!string.IsNullOrEmpty(strListaCertificados))
                {
                    string[] strCertificado = strListaCertificados.Split('|');
                    foreach (string s in strCertificado)
                        cbbCertificadoNome.Properties.Items.Add(s);
                }
            }
        }

        private void CarregarListaModulos()
        {
            // The designer items are replaced by the released modules. The parameters are saved by
            // module name, so the new positions do not affect them.
            chlModulos.Items.Clear();
            // Each module's Nome becomes the item value that ModuloMarcado compares and that
            // AtivaDesativaModulosMenus passes on.
            var lista = new MenuItemBLL().getListaModulosLiberados();
            foreach (Modulo l in lista)
            {
                chlModulos.Items.Add(l.Nome);
            }
        }

        /// <summary>
        /// Sends every listed module with its check state, so unchecked modules are deactivated and
        /// not just ignored. The menu items are then updated from the module states.
        /// </summary>
        private void AtivaDesativaModulosMenus()
        {
            foreach (CheckedListBoxItem item in chlModulos.Items)
            {
                new MenuItemBLL().AtivarInativarModulo(item.Value.ToString(), item.CheckState == CheckState.Checked ? true : false);
            }

            new MenuItemBLL().AtivarInativarItensMenuPorModulo();
        }

        #endregion

        /// <summary>
        /// The ellipsis picks a JPEG, bitmap or PNG file, and Cancel leaves the current path. The
        /// Delete button clears it. Only the path text is kept, and btnConfirmar_Click stores it as
        /// the branch's PathLogo.
        /// </summary>
        private void edtPathLogo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                var openFileDialog = new OpenFileDialog
                {
                    Filter = @"JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png"
                };

                var dialogResult = openFileDialog.ShowDialog();

                if (dialogResult == DialogResult.Cancel)
                    return;

                edtPathLogo.Text = openFileDialog.FileName;
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                edtPathLogo.Text = string.Empty;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the designer components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.TextEdit edtCgcCpf;
        private DevExpress.XtraEditors.LabelControl lblCgcCpf;
        private DevExpress.XtraEditors.TextEdit edtRazaoSocial;
        private DevExpress.XtraEditors.LabelControl lblRazaoSocial;
        private DevExpress.XtraEditors.TextEdit edtFantasia;
        private DevExpress.XtraEditors.LabelControl lblFantasia;
        private DevExpress.XtraEditors.TextEdit edtInscRg;
        private DevExpress.XtraEditors.LabelControl lblInscRg;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit edtEmail;
        private DevExpress.XtraEditors.TextEdit edtEndereco;
        private DevExpress.XtraEditors.LabelControl lblEndereco;
        private DevExpress.XtraEditors.LabelControl lblEndNumero;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl lblEndComplemento;
        private DevExpress.XtraEditors.TextEdit edtComplemento;
        private DevExpress.XtraEditors.LabelControl lblBairro;
        private DevExpress.XtraEditors.TextEdit edtBairro;
        private DevExpress.XtraEditors.TextEdit edtCep;
        private DevExpress.XtraEditors.LabelControl lblCep;
        /// <summary>
        /// Holds city text in the "NAME | UF" form that the lookup, validation and Confirm all rely
        /// on.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpCidade;
        private DevExpress.XtraEditors.LabelControl lblCidade;
        public DevExpress.XtraEditors.SimpleButton btnBuscaCnpj;
        private DevExpress.XtraEditors.TextEdit edtTelResidencial;
        private DevExpress.XtraEditors.LabelControl lblTelResidencial;
        private DevExpress.XtraEditors.GroupControl grpCertificado;
        private DevExpress.XtraEditors.ComboBoxEdit cbbCertificadoNome;
        private DevExpress.XtraEditors.ComboBoxEdit cbbCertificadoModelo;
        private DevExpress.XtraEditors.LabelControl lblCertificadoModelo;
        private DevExpress.XtraEditors.LabelControl lblCertificadoDataVencimento;
        private DevExpress.XtraEditors.DateEdit edtCertificadoDataVencimento;
        private DevExpress.XtraEditors.LabelControl lblCertificadoPinCode;
        private DevExpress.XtraEditors.TextEdit edtCertificadoPinCode;
        private DevExpress.XtraEditors.ComboBoxEdit cbbCertificadoTipo;
        private DevExpress.XtraEditors.LabelControl lblCertificadoTipo;
        private DevExpress.XtraEditors.LabelControl lblCertificadoNome;
        private DevExpress.XtraEditors.GroupControl grpNFCe;
        private DevExpress.XtraEditors.LabelControl lblToken2Numero;
        private DevExpress.XtraEditors.TextEdit edtToken2Numero;
        private DevExpress.XtraEditors.LabelControl lblToken2Id;
        private DevExpress.XtraEditors.TextEdit edtToken2Id;
        private DevExpress.XtraEditors.LabelControl lblToken1Numero;
        private DevExpress.XtraEditors.TextEdit edtToken1Numero;
        private DevExpress.XtraEditors.LabelControl lblToken1Id;
        private DevExpress.XtraEditors.TextEdit edtToken1Id;
        private DevExpress.XtraEditors.GroupControl grpEmail;
        private DevExpress.XtraEditors.SpinEdit edtEmailTimeOut;
        private DevExpress.XtraEditors.LabelControl lblEmailTimeOut;
        private DevExpress.XtraEditors.TextEdit edtEmailSenha;
        private DevExpress.XtraEditors.TextEdit edtEmailUsuario;
        private DevExpress.XtraEditors.TextEdit edtEmailPorta;
        private DevExpress.XtraEditors.TextEdit edtEmailHost;
        private DevExpress.XtraEditors.LabelControl lblEmailSenha;
        private DevExpress.XtraEditors.LabelControl lblEmailUsuario;
        private DevExpress.XtraEditors.LabelControl lblEmailPorta;
        private DevExpress.XtraEditors.LabelControl lblEmailHost;
        private DevExpress.XtraEditors.CheckEdit chkEmailAtivarSsl;
        private DevExpress.XtraEditors.GroupControl grpModulos;
        /// <summary>
        /// The designer items here are replaced at Shown by CarregarListaModulos.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl chlModulos;
        private DevExpress.XtraEditors.LabelControl lblInscricaoMunicipal;
        private DevExpress.XtraEditors.TextEdit edtInscricaoMunicipal;
        private DevExpress.XtraEditors.LabelControl lblReduzido;
        private DevExpress.XtraEditors.TextEdit edtReduzido;
        private DevExpress.XtraEditors.RadioGroup rdgTipoEmpresa;
        private DevExpress.XtraEditors.LabelControl lblTipoEmpresa;
        private DevExpress.XtraEditors.LabelControl lblPathLogo;
        private DevExpress.XtraEditors.ButtonEdit edtPathLogo;
        private DevExpress.XtraTab.XtraTabControl tbcConfiguracoes;
        private DevExpress.XtraTab.XtraTabPage tabConfiguracoes;
        private DevExpress.XtraTab.XtraTabPage tabModulos;
        private DevExpress.XtraEditors.TextEdit edtEmailXmlContador;
        private DevExpress.XtraEditors.LabelControl lblEmailXmlContador;

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the handlers: leaving the document and city
        /// fields, the buttons, certificate changes and Shown. It also sets defaults such as the
        /// SMTP host, port 587, SSL on, a 10000 ms timeout, the token ids and "Simples" as the
        /// company type.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotConfPersonalizacao));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.edtCgcCpf = new DevExpress.XtraEditors.TextEdit();
            this.lblCgcCpf = new DevExpress.XtraEditors.LabelControl();
            this.edtRazaoSocial = new DevExpress.XtraEditors.TextEdit();
            this.lblRazaoSocial = new DevExpress.XtraEditors.LabelControl();
            this.edtFantasia = new DevExpress.XtraEditors.TextEdit();
            this.lblFantasia = new DevExpress.XtraEditors.LabelControl();
            this.edtInscRg = new DevExpress.XtraEditors.TextEdit();
            this.lblInscRg = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.edtEmail = new DevExpress.XtraEditors.TextEdit();
            this.edtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.lblEndNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblEndComplemento = new DevExpress.XtraEditors.LabelControl();
            this.edtComplemento = new DevExpress.XtraEditors.TextEdit();
            this.lblBairro = new DevExpress.XtraEditors.LabelControl();
            this.edtBairro = new DevExpress.XtraEditors.TextEdit();
            this.edtCep = new DevExpress.XtraEditors.TextEdit();
            this.lblCep = new DevExpress.XtraEditors.LabelControl();
            this.lkpCidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.btnBuscaCnpj = new DevExpress.XtraEditors.SimpleButton();
            this.edtTelResidencial = new DevExpress.XtraEditors.TextEdit();
            this.lblTelResidencial = new DevExpress.XtraEditors.LabelControl();
            this.grpCertificado = new DevExpress.XtraEditors.GroupControl();
            this.cbbCertificadoNome = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbCertificadoModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCertificadoModelo = new DevExpress.XtraEditors.LabelControl();
            this.lblCertificadoDataVencimento = new DevExpress.XtraEditors.LabelControl();
            this.edtCertificadoDataVencimento = new DevExpress.XtraEditors.DateEdit();
            this.lblCertificadoPinCode = new DevExpress.XtraEditors.LabelControl();
            this.edtCertificadoPinCode = new DevExpress.XtraEditors.TextEdit();
            this.cbbCertificadoTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCertificadoTipo = new DevExpress.XtraEditors.LabelControl();
            this.lblCertificadoNome = new DevExpress.XtraEditors.LabelControl();
            this.grpNFCe = new DevExpress.XtraEditors.GroupControl();
            this.lblToken2Numero = new DevExpress.XtraEditors.LabelControl();
            this.edtToken2Numero = new DevExpress.XtraEditors.TextEdit();
            this.lblToken2Id = new DevExpress.XtraEditors.LabelControl();
            this.edtToken2Id = new DevExpress.XtraEditors.TextEdit();
            this.lblToken1Numero = new DevExpress.XtraEditors.LabelControl();
            this.edtToken1Numero = new DevExpress.XtraEditors.TextEdit();
            this.lblToken1Id = new DevExpress.XtraEditors.LabelControl();
            this.edtToken1Id = new DevExpress.XtraEditors.TextEdit();
            this.grpEmail = new DevExpress.XtraEditors.GroupControl();
            this.edtEmailXmlContador = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailXmlContador = new DevExpress.XtraEditors.LabelControl();
            this.edtEmailTimeOut = new DevExpress.XtraEditors.SpinEdit();
            this.lblEmailTimeOut = new DevExpress.XtraEditors.LabelControl();
            this.edtEmailSenha = new DevExpress.XtraEditors.TextEdit();
            this.edtEmailUsuario = new DevExpress.XtraEditors.TextEdit();
            this.edtEmailPorta = new DevExpress.XtraEditors.TextEdit();
            this.edtEmailHost = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailSenha = new DevExpress.XtraEditors.LabelControl();
            this.lblEmailUsuario = new DevExpress.XtraEditors.LabelControl();
            this.lblEmailPorta = new DevExpress.XtraEditors.LabelControl();
            this.lblEmailHost = new DevExpress.XtraEditors.LabelControl();
            this.chkEmailAtivarSsl = new DevExpress.XtraEditors.CheckEdit();
            this.grpModulos = new DevExpress.XtraEditors.GroupControl();
            this.chlModulos = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lblInscricaoMunicipal = new DevExpress.XtraEditors.LabelControl();
            this.edtInscricaoMunicipal = new DevExpress.XtraEditors.TextEdit();
            this.lblReduzido = new DevExpress.XtraEditors.LabelControl();
            this.edtReduzido = new DevExpress.XtraEditors.TextEdit();
            this.rdgTipoEmpresa = new DevExpress.XtraEditors.RadioGroup();
            this.lblTipoEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.lblPathLogo = new DevExpress.XtraEditors.LabelControl();
            this.edtPathLogo = new DevExpress.XtraEditors.ButtonEdit();
            this.tbcConfiguracoes = new DevExpress.XtraTab.XtraTabControl();
            this.tabConfiguracoes = new DevExpress.XtraTab.XtraTabPage();
            this.tabModulos = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCgcCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazaoSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFantasia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInscRg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelResidencial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCertificado)).BeginInit();
            this.grpCertificado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoDataVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoDataVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoPinCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNFCe)).BeginInit();
            this.grpNFCe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtToken2Numero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtToken2Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtToken1Numero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtToken1Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmail)).BeginInit();
            this.grpEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailXmlContador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailTimeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailAtivarSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpModulos)).BeginInit();
            this.grpModulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chlModulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInscricaoMunicipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReduzido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcConfiguracoes)).BeginInit();
            this.tbcConfiguracoes.SuspendLayout();
            this.tabConfiguracoes.SuspendLayout();
            this.tabModulos.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 520);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(684, 36);
            this.panelControlBarra.TabIndex = 37;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(519, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new System.Drawing.Point(599, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // edtCgcCpf
            // 
            this.edtCgcCpf.Location = new System.Drawing.Point(86, 14);
            this.edtCgcCpf.Name = "edtCgcCpf";
            this.edtCgcCpf.Properties.MaxLength = 18;
            this.edtCgcCpf.Size = new System.Drawing.Size(109, 20);
            this.edtCgcCpf.StyleController = this.styleController;
            this.edtCgcCpf.TabIndex = 1;
            this.edtCgcCpf.Leave += new System.EventHandler(this.edtCnpjCpfCliente_Leave);
            // 
            // lblCgcCpf
            // 
            this.lblCgcCpf.Location = new System.Drawing.Point(8, 18);
            this.lblCgcCpf.Name = "lblCgcCpf";
            this.lblCgcCpf.Size = new System.Drawing.Size(61, 13);
            this.lblCgcCpf.TabIndex = 0;
            this.lblCgcCpf.Text = "CNPJ / CPF :";
            // 
            // edtRazaoSocial
            // 
            this.edtRazaoSocial.Location = new System.Drawing.Point(86, 40);
            this.edtRazaoSocial.Name = "edtRazaoSocial";
            this.edtRazaoSocial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtRazaoSocial.Properties.Appearance.Options.UseBackColor = true;
            this.edtRazaoSocial.Properties.MaxLength = 60;
            this.edtRazaoSocial.Size = new System.Drawing.Size(284, 20);
            this.edtRazaoSocial.StyleController = this.styleController;
            this.edtRazaoSocial.TabIndex = 10;
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.Location = new System.Drawing.Point(8, 44);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(67, 13);
            this.lblRazaoSocial.TabIndex = 9;
            this.lblRazaoSocial.Text = "Razão Social :";
            // 
            // edtFantasia
            // 
            this.edtFantasia.Location = new System.Drawing.Point(430, 40);
            this.edtFantasia.Name = "edtFantasia";
            this.edtFantasia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtFantasia.Properties.Appearance.Options.UseBackColor = true;
            this.edtFantasia.Properties.MaxLength = 60;
            this.edtFantasia.Size = new System.Drawing.Size(246, 20);
            this.edtFantasia.StyleController = this.styleController;
            this.edtFantasia.TabIndex = 12;
            // 
            // lblFantasia
            // 
            this.lblFantasia.Location = new System.Drawing.Point(376, 44);
            this.lblFantasia.Name = "lblFantasia";
            this.lblFantasia.Size = new System.Drawing.Size(48, 13);
            this.lblFantasia.TabIndex = 11;
            this.lblFantasia.Text = "Fantasia :";
            // 
            // edtInscRg
            // 
            this.edtInscRg.Location = new System.Drawing.Point(273, 14);
            this.edtInscRg.Name = "edtInscRg";
            this.edtInscRg.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtInscRg.Properties.Appearance.Options.UseBackColor = true;
            this.edtInscRg.Properties.MaxLength = 20;
            this.edtInscRg.Size = new System.Drawing.Size(97, 20);
            this.edtInscRg.StyleController = this.styleController;
            this.edtInscRg.TabIndex = 4;
            // 
            // lblInscRg
            // 
            this.lblInscRg.Location = new System.Drawing.Point(221, 18);
            this.lblInscRg.Name = "lblInscRg";
            this.lblInscRg.Size = new System.Drawing.Size(47, 13);
            this.lblInscRg.TabIndex = 3;
            this.lblInscRg.Text = "Insc.Est.:";
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(376, 70);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(38, 13);
            this.lblEmail.TabIndex = 17;
            this.lblEmail.Text = "E-mail : ";
            // 
            // edtEmail
            // 
            this.edtEmail.Location = new System.Drawing.Point(430, 66);
            this.edtEmail.Name = "edtEmail";
            this.edtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.edtEmail.Properties.MaxLength = 180;
            this.edtEmail.Size = new System.Drawing.Size(246, 20);
            this.edtEmail.StyleController = this.styleController;
            this.edtEmail.TabIndex = 18;
            this.edtEmail.Tag = ".";
            // 
            // edtEndereco
            // 
            this.edtEndereco.Location = new System.Drawing.Point(86, 92);
            this.edtEndereco.Name = "edtEndereco";
            this.edtEndereco.Properties.MaxLength = 50;
            this.edtEndereco.Size = new System.Drawing.Size(284, 20);
            this.edtEndereco.StyleController = this.styleController;
            this.edtEndereco.TabIndex = 20;
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(8, 96);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(52, 13);
            this.lblEndereco.TabIndex = 19;
            this.lblEndereco.Text = "Endereço :";
            // 
            // lblEndNumero
            // 
            this.lblEndNumero.Location = new System.Drawing.Point(376, 96);
            this.lblEndNumero.Name = "lblEndNumero";
            this.lblEndNumero.Size = new System.Drawing.Size(44, 13);
            this.lblEndNumero.TabIndex = 21;
            this.lblEndNumero.Text = "Número :";
            // 
            // edtNumero
            // 
            this.edtNumero.Location = new System.Drawing.Point(430, 92);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.MaxLength = 5;
            this.edtNumero.Size = new System.Drawing.Size(91, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 22;
            // 
            // lblEndComplemento
            // 
            this.lblEndComplemento.Location = new System.Drawing.Point(8, 122);
            this.lblEndComplemento.Name = "lblEndComplemento";
            this.lblEndComplemento.Size = new System.Drawing.Size(72, 13);
            this.lblEndComplemento.TabIndex = 25;
            this.lblEndComplemento.Text = "Complemento :";
            // 
            // edtComplemento
            // 
            this.edtComplemento.Location = new System.Drawing.Point(86, 118);
            this.edtComplemento.Name = "edtComplemento";
            this.edtComplemento.Properties.MaxLength = 50;
            this.edtComplemento.Size = new System.Drawing.Size(284, 20);
            this.edtComplemento.StyleController = this.styleController;
            this.edtComplemento.TabIndex = 26;
            // 
            // lblBairro
            // 
            this.lblBairro.Location = new System.Drawing.Point(376, 122);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(35, 13);
            this.lblBairro.TabIndex = 27;
            this.lblBairro.Text = "Bairro :";
            // 
            // edtBairro
            // 
            this.edtBairro.Location = new System.Drawing.Point(430, 118);
            this.edtBairro.Name = "edtBairro";
            this.edtBairro.Properties.MaxLength = 30;
            this.edtBairro.Size = new System.Drawing.Size(246, 20);
            this.edtBairro.StyleController = this.styleController;
            this.edtBairro.TabIndex = 28;
            // 
            // edtCep
            // 
            this.edtCep.Location = new System.Drawing.Point(579, 92);
            this.edtCep.Name = "edtCep";
            this.edtCep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.edtCep.Properties.MaxLength = 10;
            this.edtCep.Size = new System.Drawing.Size(97, 20);
            this.edtCep.StyleController = this.styleController;
            this.edtCep.TabIndex = 24;
            // 
            // lblCep
            // 
            this.lblCep.Location = new System.Drawing.Point(549, 96);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(26, 13);
            this.lblCep.TabIndex = 23;
            this.lblCep.Text = "CEP :";
            // 
            // lkpCidade
            // 
            this.lkpCidade.Location = new System.Drawing.Point(86, 144);
            this.lkpCidade.Name = "lkpCidade";
            this.lkpCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, false)});
            this.lkpCidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lkpCidade.Size = new System.Drawing.Size(284, 20);
            this.lkpCidade.StyleController = this.styleController;
            this.lkpCidade.TabIndex = 30;
            this.lkpCidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidade_ButtonClick);
            this.lkpCidade.Leave += new System.EventHandler(this.lkpCidade_Leave);
            // 
            // lblCidade
            // 
            this.lblCidade.Location = new System.Drawing.Point(8, 148);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(40, 13);
            this.lblCidade.TabIndex = 29;
            this.lblCidade.Text = "Cidade :";
            // 
            // btnBuscaCnpj
            // 
            this.btnBuscaCnpj.Enabled = false;
            this.btnBuscaCnpj.Image = Resources.visualizar;
            this.btnBuscaCnpj.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscaCnpj.Location = new System.Drawing.Point(196, 14);
            this.btnBuscaCnpj.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuscaCnpj.Name = "btnBuscaCnpj";
            this.btnBuscaCnpj.Size = new System.Drawing.Size(20, 20);
            this.btnBuscaCnpj.TabIndex = 2;
            this.btnBuscaCnpj.TabStop = false;
            this.btnBuscaCnpj.Tag = "-1";
            this.btnBuscaCnpj.ToolTip = "Buscar Informações do CNPJ na Receita";
            this.btnBuscaCnpj.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnBuscaCnpj.Click += new System.EventHandler(this.btnBuscaCnpj_Click);
            // 
            // edtTelResidencial
            // 
            this.edtTelResidencial.EditValue = "";
            this.edtTelResidencial.Location = new System.Drawing.Point(579, 14);
            this.edtTelResidencial.Name = "edtTelResidencial";
            this.edtTelResidencial.Properties.MaxLength = 15;
            this.edtTelResidencial.Size = new System.Drawing.Size(97, 20);
            this.edtTelResidencial.StyleController = this.styleController;
            this.edtTelResidencial.TabIndex = 8;
            // 
            // lblTelResidencial
            // 
            this.lblTelResidencial.Location = new System.Drawing.Point(526, 18);
            this.lblTelResidencial.Name = "lblTelResidencial";
            this.lblTelResidencial.Size = new System.Drawing.Size(49, 13);
            this.lblTelResidencial.TabIndex = 7;
            this.lblTelResidencial.Text = "Telefone :";
            // 
            // grpCertificado
            // 
            this.grpCertificado.Controls.Add(this.cbbCertificadoNome);
            this.grpCertificado.Controls.Add(this.cbbCertificadoModelo);
            this.grpCertificado.Controls.Add(this.lblCertificadoModelo);
            this.grpCertificado.Controls.Add(this.lblCertificadoDataVencimento);
            this.grpCertificado.Controls.Add(this.edtCertificadoDataVencimento);
            this.grpCertificado.Controls.Add(this.lblCertificadoPinCode);
            this.grpCertificado.Controls.Add(this.edtCertificadoPinCode);
            this.grpCertificado.Controls.Add(this.cbbCertificadoTipo);
            this.grpCertificado.Controls.Add(this.lblCertificadoTipo);
            this.grpCertificado.Controls.Add(this.lblCertificadoNome);
            this.grpCertificado.Location = new System.Drawing.Point(9, 12);
            this.grpCertificado.Name = "grpCertificado";
            this.grpCertificado.Size = new System.Drawing.Size(644, 82);
            this.grpCertificado.TabIndex = 1;
            this.grpCertificado.Text = "Certificado";
            // 
            // cbbCertificadoNome
            // 
            this.cbbCertificadoNome.Location = new System.Drawing.Point(80, 27);
            this.cbbCertificadoNome.Name = "cbbCertificadoNome";
            this.cbbCertificadoNome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCertificadoNome.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbCertificadoNome.Size = new System.Drawing.Size(444, 20);
            this.cbbCertificadoNome.StyleController = this.styleController;
            this.cbbCertificadoNome.TabIndex = 1;
            this.cbbCertificadoNome.EditValueChanged += new System.EventHandler(this.cbbCertificadoNome_EditValueChanged);
            // 
            // cbbCertificadoModelo
            // 
            this.cbbCertificadoModelo.Location = new System.Drawing.Point(577, 27);
            this.cbbCertificadoModelo.Name = "cbbCertificadoModelo";
            this.cbbCertificadoModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCertificadoModelo.Properties.Items.AddRange(new object[] {
            "A1",
            "A3"});
            this.cbbCertificadoModelo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbCertificadoModelo.Size = new System.Drawing.Size(60, 20);
            this.cbbCertificadoModelo.StyleController = this.styleController;
            this.cbbCertificadoModelo.TabIndex = 3;
            // 
            // lblCertificadoModelo
            // 
            this.lblCertificadoModelo.Location = new System.Drawing.Point(530, 31);
            this.lblCertificadoModelo.Name = "lblCertificadoModelo";
            this.lblCertificadoModelo.Size = new System.Drawing.Size(41, 13);
            this.lblCertificadoModelo.TabIndex = 2;
            this.lblCertificadoModelo.Text = "Modelo :";
            // 
            // lblCertificadoDataVencimento
            // 
            this.lblCertificadoDataVencimento.Location = new System.Drawing.Point(399, 57);
            this.lblCertificadoDataVencimento.Name = "lblCertificadoDataVencimento";
            this.lblCertificadoDataVencimento.Size = new System.Drawing.Size(88, 13);
            this.lblCertificadoDataVencimento.TabIndex = 8;
            this.lblCertificadoDataVencimento.Text = "Data de Validade :";
            // 
            // edtCertificadoDataVencimento
            // 
            this.edtCertificadoDataVencimento.EditValue = null;
            this.edtCertificadoDataVencimento.Location = new System.Drawing.Point(492, 53);
            this.edtCertificadoDataVencimento.Name = "edtCertificadoDataVencimento";
            this.edtCertificadoDataVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCertificadoDataVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCertificadoDataVencimento.Properties.ReadOnly = true;
            this.edtCertificadoDataVencimento.Size = new System.Drawing.Size(145, 20);
            this.edtCertificadoDataVencimento.StyleController = this.styleController;
            this.edtCertificadoDataVencimento.TabIndex = 9;
            this.edtCertificadoDataVencimento.TabStop = false;
            // 
            // lblCertificadoPinCode
            // 
            this.lblCertificadoPinCode.Location = new System.Drawing.Point(204, 57);
            this.lblCertificadoPinCode.Name = "lblCertificadoPinCode";
            this.lblCertificadoPinCode.Size = new System.Drawing.Size(46, 13);
            this.lblCertificadoPinCode.TabIndex = 6;
            this.lblCertificadoPinCode.Text = "PinCode :";
            // 
            // edtCertificadoPinCode
            // 
            this.edtCertificadoPinCode.Location = new System.Drawing.Point(256, 53);
            this.edtCertificadoPinCode.Name = "edtCertificadoPinCode";
            this.edtCertificadoPinCode.Properties.PasswordChar = '*';
            this.edtCertificadoPinCode.Size = new System.Drawing.Size(133, 20);
            this.edtCertificadoPinCode.StyleController = this.styleController;
            this.edtCertificadoPinCode.TabIndex = 7;
            this.edtCertificadoPinCode.Tag = ".";
            // 
            // cbbCertificadoTipo
            // 
            this.cbbCertificadoTipo.EditValue = "ActiveDirectory";
            this.cbbCertificadoTipo.Location = new System.Drawing.Point(80, 53);
            this.cbbCertificadoTipo.Name = "cbbCertificadoTipo";
            this.cbbCertificadoTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCertificadoTipo.Properties.Items.AddRange(new object[] {
            "Memory",
            "LocalMachine",
            "File",
            "ActiveDirectory",
            "SmartCard"});
            this.cbbCertificadoTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbCertificadoTipo.Size = new System.Drawing.Size(119, 20);
            this.cbbCertificadoTipo.StyleController = this.styleController;
            this.cbbCertificadoTipo.TabIndex = 5;
            // 
            // lblCertificadoTipo
            // 
            this.lblCertificadoTipo.Location = new System.Drawing.Point(8, 57);
            this.lblCertificadoTipo.Name = "lblCertificadoTipo";
            this.lblCertificadoTipo.Size = new System.Drawing.Size(27, 13);
            this.lblCertificadoTipo.TabIndex = 4;
            this.lblCertificadoTipo.Text = "Tipo :";
            // 
            // lblCertificadoNome
            // 
            this.lblCertificadoNome.Location = new System.Drawing.Point(8, 31);
            this.lblCertificadoNome.Name = "lblCertificadoNome";
            this.lblCertificadoNome.Size = new System.Drawing.Size(34, 13);
            this.lblCertificadoNome.TabIndex = 0;
            this.lblCertificadoNome.Text = "Nome :";
            // 
            // grpNFCe
            // 
            this.grpNFCe.Controls.Add(this.lblToken2Numero);
            this.grpNFCe.Controls.Add(this.edtToken2Numero);
            this.grpNFCe.Controls.Add(this.lblToken2Id);
            this.grpNFCe.Controls.Add(this.edtToken2Id);
            this.grpNFCe.Controls.Add(this.lblToken1Numero);
            this.grpNFCe.Controls.Add(this.edtToken1Numero);
            this.grpNFCe.Controls.Add(this.lblToken1Id);
            this.grpNFCe.Controls.Add(this.edtToken1Id);
            this.grpNFCe.Location = new System.Drawing.Point(10, 222);
            this.grpNFCe.Name = "grpNFCe";
            this.grpNFCe.Size = new System.Drawing.Size(644, 82);
            this.grpNFCe.TabIndex = 3;
            this.grpNFCe.Text = "NFC-e";
            // 
            // lblToken2Numero
            // 
            this.lblToken2Numero.Location = new System.Drawing.Point(152, 57);
            this.lblToken2Numero.Name = "lblToken2Numero";
            this.lblToken2Numero.Size = new System.Drawing.Size(131, 13);
            this.lblToken2Numero.TabIndex = 6;
            this.lblToken2Numero.Text = "Número do Token (CSC) 2 :";
            this.lblToken2Numero.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtToken2Numero
            // 
            this.edtToken2Numero.Location = new System.Drawing.Point(288, 53);
            this.edtToken2Numero.Name = "edtToken2Numero";
            this.edtToken2Numero.Properties.MaxLength = 40;
            this.edtToken2Numero.Size = new System.Drawing.Size(235, 20);
            this.edtToken2Numero.StyleController = this.styleController;
            this.edtToken2Numero.TabIndex = 7;
            this.edtToken2Numero.Tag = ".";
            this.edtToken2Numero.ToolTip = "Código de Segurança do Contribuinte, para geração do QRCode na NFC-e";
            this.edtToken2Numero.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblToken2Id
            // 
            this.lblToken2Id.Location = new System.Drawing.Point(8, 57);
            this.lblToken2Id.Name = "lblToken2Id";
            this.lblToken2Id.Size = new System.Drawing.Size(55, 13);
            this.lblToken2Id.TabIndex = 4;
            this.lblToken2Id.Text = "Id Token 2:";
            this.lblToken2Id.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtToken2Id
            // 
            this.edtToken2Id.EditValue = "000002";
            this.edtToken2Id.Location = new System.Drawing.Point(80, 53);
            this.edtToken2Id.Name = "edtToken2Id";
            this.edtToken2Id.Properties.MaxLength = 10;
            this.edtToken2Id.Size = new System.Drawing.Size(65, 20);
            this.edtToken2Id.StyleController = this.styleController;
            this.edtToken2Id.TabIndex = 5;
            this.edtToken2Id.ToolTip = "Número de identificação do Token 2 para geração do QRCode";
            this.edtToken2Id.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblToken1Numero
            // 
            this.lblToken1Numero.Location = new System.Drawing.Point(152, 31);
            this.lblToken1Numero.Name = "lblToken1Numero";
            this.lblToken1Numero.Size = new System.Drawing.Size(131, 13);
            this.lblToken1Numero.TabIndex = 2;
            this.lblToken1Numero.Text = "Número do Token (CSC) 1 :";
            this.lblToken1Numero.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtToken1Numero
            // 
            this.edtToken1Numero.EditValue = "";
            this.edtToken1Numero.Location = new System.Drawing.Point(288, 27);
            this.edtToken1Numero.Name = "edtToken1Numero";
            this.edtToken1Numero.Properties.MaxLength = 40;
            this.edtToken1Numero.Size = new System.Drawing.Size(235, 20);
            this.edtToken1Numero.StyleController = this.styleController;
            this.edtToken1Numero.TabIndex = 3;
            this.edtToken1Numero.Tag = ".";
            this.edtToken1Numero.ToolTip = "Código de Segurança do Contribuinte, para geração do QRCode na NFC-e";
            this.edtToken1Numero.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblToken1Id
            // 
            this.lblToken1Id.Location = new System.Drawing.Point(8, 31);
            this.lblToken1Id.Name = "lblToken1Id";
            this.lblToken1Id.Size = new System.Drawing.Size(55, 13);
            this.lblToken1Id.TabIndex = 0;
            this.lblToken1Id.Text = "Id Token 1:";
            this.lblToken1Id.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtToken1Id
            // 
            this.edtToken1Id.EditValue = "000001";
            this.edtToken1Id.Location = new System.Drawing.Point(80, 27);
            this.edtToken1Id.Name = "edtToken1Id";
            this.edtToken1Id.Properties.MaxLength = 10;
            this.edtToken1Id.Size = new System.Drawing.Size(65, 20);
            this.edtToken1Id.StyleController = this.styleController;
            this.edtToken1Id.TabIndex = 1;
            this.edtToken1Id.ToolTip = "Número de identificação do Token 1 para geração do QRCode";
            this.edtToken1Id.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpEmail
            // 
            this.grpEmail.Controls.Add(this.edtEmailXmlContador);
            this.grpEmail.Controls.Add(this.lblEmailXmlContador);
            this.grpEmail.Controls.Add(this.edtEmailTimeOut);
            this.grpEmail.Controls.Add(this.lblEmailTimeOut);
            this.grpEmail.Controls.Add(this.edtEmailSenha);
            this.grpEmail.Controls.Add(this.edtEmailUsuario);
            this.grpEmail.Controls.Add(this.edtEmailPorta);
            this.grpEmail.Controls.Add(this.edtEmailHost);
            this.grpEmail.Controls.Add(this.lblEmailSenha);
            this.grpEmail.Controls.Add(this.lblEmailUsuario);
            this.grpEmail.Controls.Add(this.lblEmailPorta);
            this.grpEmail.Controls.Add(this.lblEmailHost);
            this.grpEmail.Controls.Add(this.chkEmailAtivarSsl);
            this.grpEmail.Location = new System.Drawing.Point(10, 103);
            this.grpEmail.Name = "grpEmail";
            this.grpEmail.Size = new System.Drawing.Size(644, 110);
            this.grpEmail.TabIndex = 2;
            this.grpEmail.Text = "Configuração de E-mail";
            // 
            // edtEmailXmlContador
            // 
            this.edtEmailXmlContador.Location = new System.Drawing.Point(80, 80);
            this.edtEmailXmlContador.Name = "edtEmailXmlContador";
            this.edtEmailXmlContador.Properties.MaxLength = 180;
            this.edtEmailXmlContador.Size = new System.Drawing.Size(443, 20);
            this.edtEmailXmlContador.StyleController = this.styleController;
            this.edtEmailXmlContador.TabIndex = 12;
            this.edtEmailXmlContador.Tag = ".";
            this.edtEmailXmlContador.ToolTip = "E-mail que será considerado ao enviar xml na virada do mês";
            this.edtEmailXmlContador.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblEmailXmlContador
            // 
            this.lblEmailXmlContador.Location = new System.Drawing.Point(8, 83);
            this.lblEmailXmlContador.Name = "lblEmailXmlContador";
            this.lblEmailXmlContador.Size = new System.Drawing.Size(68, 13);
            this.lblEmailXmlContador.TabIndex = 11;
            this.lblEmailXmlContador.Text = "Xml Contador:";
            // 
            // edtEmailTimeOut
            // 
            this.edtEmailTimeOut.EditValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtEmailTimeOut.Location = new System.Drawing.Point(576, 27);
            this.edtEmailTimeOut.Name = "edtEmailTimeOut";
            this.edtEmailTimeOut.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtEmailTimeOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtEmailTimeOut.Properties.IsFloatValue = false;
            this.edtEmailTimeOut.Properties.Mask.EditMask = "N00";
            this.edtEmailTimeOut.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtEmailTimeOut.Size = new System.Drawing.Size(60, 20);
            this.edtEmailTimeOut.StyleController = this.styleController;
            this.edtEmailTimeOut.TabIndex = 6;
            this.edtEmailTimeOut.ToolTip = "Tempo de espera de envio de E-mail (Milisegundos). ";
            this.edtEmailTimeOut.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblEmailTimeOut
            // 
            this.lblEmailTimeOut.Location = new System.Drawing.Point(525, 31);
            this.lblEmailTimeOut.Name = "lblEmailTimeOut";
            this.lblEmailTimeOut.Size = new System.Drawing.Size(45, 13);
            this.lblEmailTimeOut.TabIndex = 5;
            this.lblEmailTimeOut.Text = "Timeout :";
            // 
            // edtEmailSenha
            // 
            this.edtEmailSenha.Location = new System.Drawing.Point(377, 53);
            this.edtEmailSenha.Name = "edtEmailSenha";
            this.edtEmailSenha.Properties.PasswordChar = '*';
            this.edtEmailSenha.Size = new System.Drawing.Size(259, 20);
            this.edtEmailSenha.StyleController = this.styleController;
            this.edtEmailSenha.TabIndex = 10;
            this.edtEmailSenha.Tag = ".";
            // 
            // edtEmailUsuario
            // 
            this.edtEmailUsuario.Location = new System.Drawing.Point(80, 53);
            this.edtEmailUsuario.Name = "edtEmailUsuario";
            this.edtEmailUsuario.Properties.MaxLength = 50;
            this.edtEmailUsuario.Size = new System.Drawing.Size(248, 20);
            this.edtEmailUsuario.StyleController = this.styleController;
            this.edtEmailUsuario.TabIndex = 8;
            this.edtEmailUsuario.Tag = ".";
            // 
            // edtEmailPorta
            // 
            this.edtEmailPorta.EditValue = "587";
            this.edtEmailPorta.Location = new System.Drawing.Point(377, 27);
            this.edtEmailPorta.Name = "edtEmailPorta";
            this.edtEmailPorta.Size = new System.Drawing.Size(57, 20);
            this.edtEmailPorta.StyleController = this.styleController;
            this.edtEmailPorta.TabIndex = 3;
            // 
            // edtEmailHost
            // 
            this.edtEmailHost.EditValue = "smtp.gmail.com";
            this.edtEmailHost.Location = new System.Drawing.Point(80, 27);
            this.edtEmailHost.Name = "edtEmailHost";
            this.edtEmailHost.Properties.MaxLength = 50;
            this.edtEmailHost.Size = new System.Drawing.Size(248, 20);
            this.edtEmailHost.StyleController = this.styleController;
            this.edtEmailHost.TabIndex = 1;
            this.edtEmailHost.Tag = ".";
            // 
            // lblEmailSenha
            // 
            this.lblEmailSenha.Location = new System.Drawing.Point(335, 57);
            this.lblEmailSenha.Name = "lblEmailSenha";
            this.lblEmailSenha.Size = new System.Drawing.Size(37, 13);
            this.lblEmailSenha.TabIndex = 9;
            this.lblEmailSenha.Text = "Senha :";
            // 
            // lblEmailUsuario
            // 
            this.lblEmailUsuario.Location = new System.Drawing.Point(8, 57);
            this.lblEmailUsuario.Name = "lblEmailUsuario";
            this.lblEmailUsuario.Size = new System.Drawing.Size(43, 13);
            this.lblEmailUsuario.TabIndex = 7;
            this.lblEmailUsuario.Text = "Usuario :";
            // 
            // lblEmailPorta
            // 
            this.lblEmailPorta.Location = new System.Drawing.Point(335, 31);
            this.lblEmailPorta.Name = "lblEmailPorta";
            this.lblEmailPorta.Size = new System.Drawing.Size(33, 13);
            this.lblEmailPorta.TabIndex = 2;
            this.lblEmailPorta.Text = "Porta :";
            // 
            // lblEmailHost
            // 
            this.lblEmailHost.Location = new System.Drawing.Point(8, 31);
            this.lblEmailHost.Name = "lblEmailHost";
            this.lblEmailHost.Size = new System.Drawing.Size(29, 13);
            this.lblEmailHost.TabIndex = 0;
            this.lblEmailHost.Text = "Host :";
            // 
            // chkEmailAtivarSsl
            // 
            this.chkEmailAtivarSsl.EditValue = true;
            this.chkEmailAtivarSsl.Location = new System.Drawing.Point(445, 28);
            this.chkEmailAtivarSsl.Name = "chkEmailAtivarSsl";
            this.chkEmailAtivarSsl.Properties.Caption = "Ativar SSL";
            this.chkEmailAtivarSsl.Size = new System.Drawing.Size(70, 19);
            this.chkEmailAtivarSsl.StyleController = this.styleController;
            this.chkEmailAtivarSsl.TabIndex = 4;
            // 
            // grpModulos
            // 
            this.grpModulos.Controls.Add(this.chlModulos);
            this.grpModulos.Location = new System.Drawing.Point(10, 12);
            this.grpModulos.Name = "grpModulos";
            this.grpModulos.Size = new System.Drawing.Size(640, 289);
            this.grpModulos.TabIndex = 36;
            this.grpModulos.Text = "Selecione os módulos que serão utilizados pelo cliente";
            // 
            // chlModulos
            // 
            this.chlModulos.CheckOnClick = true;
            this.chlModulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chlModulos.ItemHeight = 35;
            this.chlModulos.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("ASSINATURAS"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("BALANÇA"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("CADASTROS GERAIS"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("COBRANÇA"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("CONFIGURAÇÕES"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("CONTABILIZAÇÃO"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("CT-E"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("ESTOQUE"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("FINANCEIRO"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("FOODS"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("FRENTE DE LOJA"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("HONORÁRIOS"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("NFC-E"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("NF-E"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("NFS-E"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("NOTAS DE COMPRA "),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("NOTAS DE VENDA"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("ORDEM DE SERVIÇOS"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("PEDIDOS DE COMPRA"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("PEDIDOS DE VENDA"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("PRODUÇÃO"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("RESULTADOS"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("SPED"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("TESOURARIA"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("UTILITÁRIOS")});
            this.chlModulos.Location = new System.Drawing.Point(2, 20);
            this.chlModulos.Margin = new System.Windows.Forms.Padding(10);
            this.chlModulos.MultiColumn = true;
            this.chlModulos.Name = "chlModulos";
            this.chlModulos.Padding = new System.Windows.Forms.Padding(10);
            this.chlModulos.Size = new System.Drawing.Size(636, 267);
            this.chlModulos.TabIndex = 0;
            // 
            // lblInscricaoMunicipal
            // 
            this.lblInscricaoMunicipal.Location = new System.Drawing.Point(376, 18);
            this.lblInscricaoMunicipal.Name = "lblInscricaoMunicipal";
            this.lblInscricaoMunicipal.Size = new System.Drawing.Size(52, 13);
            this.lblInscricaoMunicipal.TabIndex = 5;
            this.lblInscricaoMunicipal.Text = "Insc.Mun.:";
            // 
            // edtInscricaoMunicipal
            // 
            this.edtInscricaoMunicipal.EditValue = "";
            this.edtInscricaoMunicipal.Location = new System.Drawing.Point(430, 14);
            this.edtInscricaoMunicipal.Name = "edtInscricaoMunicipal";
            this.edtInscricaoMunicipal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtInscricaoMunicipal.Properties.Appearance.Options.UseBackColor = true;
            this.edtInscricaoMunicipal.Properties.MaxLength = 10;
            this.edtInscricaoMunicipal.Size = new System.Drawing.Size(91, 20);
            this.edtInscricaoMunicipal.StyleController = this.styleController;
            this.edtInscricaoMunicipal.TabIndex = 6;
            // 
            // lblReduzido
            // 
            this.lblReduzido.Location = new System.Drawing.Point(221, 70);
            this.lblReduzido.Name = "lblReduzido";
            this.lblReduzido.Size = new System.Drawing.Size(48, 13);
            this.lblReduzido.TabIndex = 15;
            this.lblReduzido.Text = "Reduzido:";
            // 
            // edtReduzido
            // 
            this.edtReduzido.EditValue = "";
            this.edtReduzido.Location = new System.Drawing.Point(273, 66);
            this.edtReduzido.Name = "edtReduzido";
            this.edtReduzido.Properties.MaxLength = 8;
            this.edtReduzido.Size = new System.Drawing.Size(97, 20);
            this.edtReduzido.StyleController = this.styleController;
            this.edtReduzido.TabIndex = 16;
            // 
            // rdgTipoEmpresa
            // 
            this.rdgTipoEmpresa.EditValue = "Simples";
            this.rdgTipoEmpresa.Location = new System.Drawing.Point(86, 65);
            this.rdgTipoEmpresa.Name = "rdgTipoEmpresa";
            this.rdgTipoEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdgTipoEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.rdgTipoEmpresa.Properties.Columns = 2;
            this.rdgTipoEmpresa.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Simples", "Simples"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Normal", "Normal")});
            this.rdgTipoEmpresa.Size = new System.Drawing.Size(130, 22);
            this.rdgTipoEmpresa.StyleController = this.styleController;
            this.rdgTipoEmpresa.TabIndex = 14;
            // 
            // lblTipoEmpresa
            // 
            this.lblTipoEmpresa.Location = new System.Drawing.Point(8, 70);
            this.lblTipoEmpresa.Name = "lblTipoEmpresa";
            this.lblTipoEmpresa.Size = new System.Drawing.Size(71, 13);
            this.lblTipoEmpresa.TabIndex = 13;
            this.lblTipoEmpresa.Text = "Tipo Empresa :";
            // 
            // lblPathLogo
            // 
            this.lblPathLogo.Location = new System.Drawing.Point(376, 148);
            this.lblPathLogo.Name = "lblPathLogo";
            this.lblPathLogo.Size = new System.Drawing.Size(48, 13);
            this.lblPathLogo.TabIndex = 31;
            this.lblPathLogo.Text = "Logotipo :";
            // 
            // edtPathLogo
            // 
            this.edtPathLogo.CausesValidation = false;
            this.edtPathLogo.Location = new System.Drawing.Point(430, 144);
            this.edtPathLogo.Name = "edtPathLogo";
            this.edtPathLogo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject4, "Limpar Imagem", null, null, true)});
            this.edtPathLogo.Size = new System.Drawing.Size(246, 20);
            this.edtPathLogo.StyleController = this.styleController;
            this.edtPathLogo.TabIndex = 32;
            this.edtPathLogo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPathLogo_ButtonClick);
            // 
            // tbcConfiguracoes
            // 
            this.tbcConfiguracoes.Location = new System.Drawing.Point(8, 171);
            this.tbcConfiguracoes.Name = "tbcConfiguracoes";
            this.tbcConfiguracoes.SelectedTabPage = this.tabConfiguracoes;
            this.tbcConfiguracoes.Size = new System.Drawing.Size(668, 342);
            this.tbcConfiguracoes.TabIndex = 33;
            this.tbcConfiguracoes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabConfiguracoes,
            this.tabModulos});
            // 
            // tabConfiguracoes
            // 
            this.tabConfiguracoes.Controls.Add(this.grpCertificado);
            this.tabConfiguracoes.Controls.Add(this.grpNFCe);
            this.tabConfiguracoes.Controls.Add(this.grpEmail);
            this.tabConfiguracoes.Name = "tabConfiguracoes";
            this.tabConfiguracoes.Size = new System.Drawing.Size(662, 314);
            this.tabConfiguracoes.Text = "Configurações";
            // 
            // tabModulos
            // 
            this.tabModulos.Controls.Add(this.grpModulos);
            this.tabModulos.Name = "tabModulos";
            this.tabModulos.Size = new System.Drawing.Size(662, 314);
            this.tabModulos.Text = "Módulos";
            // 
            // FormRotConfPersonalizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(684, 556);
            this.Controls.Add(this.tbcConfiguracoes);
            this.Controls.Add(this.lblPathLogo);
            this.Controls.Add(this.edtPathLogo);
            this.Controls.Add(this.lblTipoEmpresa);
            this.Controls.Add(this.rdgTipoEmpresa);
            this.Controls.Add(this.lblReduzido);
            this.Controls.Add(this.edtReduzido);
            this.Controls.Add(this.lblInscricaoMunicipal);
            this.Controls.Add(this.edtInscricaoMunicipal);
            this.Controls.Add(this.edtTelResidencial);
            this.Controls.Add(this.lblTelResidencial);
            this.Controls.Add(this.btnBuscaCnpj);
            this.Controls.Add(this.lkpCidade);
            this.Controls.Add(this.lblCidade);
            this.Controls.Add(this.edtCep);
            this.Controls.Add(this.lblCep);
            this.Controls.Add(this.lblBairro);
            this.Controls.Add(this.edtBairro);
            this.Controls.Add(this.lblEndComplemento);
            this.Controls.Add(this.edtComplemento);
            this.Controls.Add(this.lblEndNumero);
            this.Controls.Add(this.edtNumero);
            this.Controls.Add(this.lblEndereco);
            this.Controls.Add(this.edtEndereco);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.edtEmail);
            this.Controls.Add(this.lblInscRg);
            this.Controls.Add(this.edtInscRg);
            this.Controls.Add(this.edtFantasia);
            this.Controls.Add(this.lblFantasia);
            this.Controls.Add(this.edtRazaoSocial);
            this.Controls.Add(this.lblRazaoSocial);
            this.Controls.Add(this.edtCgcCpf);
            this.Controls.Add(this.lblCgcCpf);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotConfPersonalizacao";
            this.Text = "Personalização do Sistema";
            this.Shown += new System.EventHandler(this.FormRotConfPersonalizacao_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtCgcCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazaoSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFantasia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInscRg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelResidencial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCertificado)).EndInit();
            this.grpCertificado.ResumeLayout(false);
            this.grpCertificado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoDataVencimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoDataVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoPinCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNFCe)).EndInit();
            this.grpNFCe.ResumeLayout(false);
            this.grpNFCe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtToken2Numero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtToken2Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtToken1Numero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtToken1Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmail)).EndInit();
            this.grpEmail.ResumeLayout(false);
            this.grpEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailXmlContador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailTimeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailAtivarSsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpModulos)).EndInit();
            this.grpModulos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chlModulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInscricaoMunicipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReduzido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcConfiguracoes)).EndInit();
            this.tbcConfiguracoes.ResumeLayout(false);
            this.tabConfiguracoes.ResumeLayout(false);
            this.tabModulos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
