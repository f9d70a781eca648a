/*
 * Shows and registers the system license. When the form is shown, the stored license record is
 * loaded into the editors. Before saving, the fields are checked and the release password must
 * equal one recomputed from the other fields. Saving then inserts or updates the record and sets
 * it as the global license. The Sincronizar button fetches license data from a web API by
 * CNPJ/CPF, fills the editors and computes the password. Two fields, _licencaAtiva and
 * _backupAutomatico, carry values that no editor shows from load or sync through to save.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util.Api;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfigLicenca : FormMan
    {
        #region Construtor

        public FormManConfigLicenca()
        {
            InitializeComponent();
        }

        #endregion

        #region "Campos"

        /// <summary>
        /// Returns _licencaAtiva, which starts true and changes only when a sync returns the API's
        /// active flag; loading from the database leaves it untouched.
        /// </summary>
        public Boolean GetLicencaAtiva
        {
            get { return _licencaAtiva; }
        }

        /// <summary>
        /// The record being edited. After CarregarLicenca it is never null, because a missing
        /// stored license is replaced by a new entity; Save inserts when its Handle is 0 and
        /// updates otherwise.
        /// </summary>
        Entity.ConfigLicenca _licenca = null;

        Boolean _licencaAtiva = true;
        /// <summary>
        /// Holds the backup setting from load or sync until Save copies it onto the entity; no
        /// editor displays it.
        /// </summary>
        String _backupAutomatico = "";

        #endregion

        #region "Eventos"

        private void FormManConfigLicenca_Shown(object sender, EventArgs e)
        {
            edtNomeSistema.Text = "TRADE";
            // Loading runs before the read-only check, so a CNPJ/CPF from a stored license locks
            // the field, while an empty one stays editable for a first registration.
            CarregarLicenca();

            if (!String.IsNullOrEmpty(edtCnpjCpfCliente.Text))
            {
                edtCnpjCpfCliente.Properties.ReadOnly = true;
                edtCnpjCpfCliente.TabStop = false;
            }
        }

        #endregion

        #region "Métodos"

        private void CarregarLicenca()
        {
            _licenca = new LicencaBLL().getLicenca();
            if (_licenca != null)
            {
                edtCnpjCpfCliente.Text = _licenca.CnpjCpfCliente;
                edtLimiteUsuarios.Text = _licenca.LimiteUsuarios.ToString();
                // The time part is dropped so the editor and later saves work with the date alone.
                edtDataValidade.DateTime = DateTimeUtil.RemoveHoras(_licenca.DataValidade);
                _backupAutomatico = _licenca.BackupAutomatico;
            }
            else
                _licenca = new Entity.ConfigLicenca();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the offending editor. The
        /// last check recomputes the password from the CNPJ/CPF, system name, date text, user limit
        /// text, active flag and license type text. Changing any of these after the password was
        /// issued makes it differ, and the save is refused.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (String.IsNullOrEmpty(edtCnpjCpfCliente.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "CNPJ/CPF"));
                if (edtCnpjCpfCliente.CanFocus) edtCnpjCpfCliente.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtDataValidade.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Validade"));
                if (edtDataValidade.CanFocus) edtDataValidade.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtLimiteUsuarios.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Limite Usuários"));
                if (edtLimiteUsuarios.CanFocus) edtLimiteUsuarios.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtSenhaLiberacao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Senha Liberação"));
                if (edtSenhaLiberacao.CanFocus) edtSenhaLiberacao.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(cbbTipoLicenca.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo Licença"));
                if (cbbTipoLicenca.CanFocus) cbbTipoLicenca.Focus();
                return false;
            }
            else if (edtSenhaLiberacao.Text != LicencaBLL.getCalcularSenhaLicenca(edtCnpjCpfCliente.Text, edtNomeSistema.Text, edtDataValidade.Text, edtLimiteUsuarios.Text, _licencaAtiva, cbbTipoLicenca.Text))
            {
                ControlMessage.ShowMessage("A senha informada é inválida.");
                if (edtSenhaLiberacao.CanFocus) edtSenhaLiberacao.Focus();
                return false;
            }

            return true;
        }

        protected override bool Save()
        {
            new EntityManagerBLL().Clear();

            _licenca.CnpjCpfCliente = edtCnpjCpfCliente.Text;
            _licenca.NomeSistema = edtNomeSistema.Text;
            // The version recorded is that of the running application at save time.
            _licenca.VersaoSistema = Application.ProductVersion;
            _licenca.DataValidade = DateTimeUtil.RemoveHoras(edtDataValidade.DateTime);
            _licenca.LimiteUsuarios = Convert.ToInt32(edtLimiteUsuarios.EditValue);
            _licenca.Senha = edtSenhaLiberacao.Text;
            _licenca.Usuario = GlobalUsuario.Usuario.Login;
            // Date and time come from the database server's clock and are stored separately: date
            // only in Data, time only in Hora.
            _licenca.Data = DateTimeUtil.RemoveHoras(FuncoesBLL.getDataHoraAtualBanco());
            _licenca.Hora = DateTimeUtil.RemoveData(FuncoesBLL.getDataHoraAtualBanco());
            _licenca.LicencaAtiva = _licencaAtiva;
            _licenca.TipoLicenca = cbbTipoLicenca.Text;

            if (_licenca.BackupAutomatico != _backupAutomatico)
                _licenca.BackupAutomatico = _backupAutomatico;

            // The payment promise is blanked whenever the helper says so for this license.
            if (LicencaBLL.getLimparPromessaPagto(_licenca))
                _licenca.PromessaPagto = "";

            // A Handle of 0 marks a record not yet persisted. If generating the handle or
            // inserting throws, Handle is reset to 0 so a retry takes the insert path again, and
            // the exception still propagates.
            if (_licenca.Handle == 0)
            {
                try
                {
                    _licenca.Handle = new HandleBLL().GeraHandle("Config", 1);
                    new EntityManagerBLL().InsertAutoTransaction(_licenca);
                }
                catch (Exception)
                {
                    _licenca.Handle = 0;
                    throw;
                }
            }
            else
            {
                new EntityManagerBLL().UpdateAutoTransaction(_licenca, _licenca.Handle);
            }

            // Runs after the record is persisted, for both insert and update.
            LicencaBLL.atualizarCampoLicencaExpirada(_licenca);

            // The global configuration now refers to this same entity instance, so later edits to
            // _licenca are visible through it.
            GlobalConfig.ConfigLicenca = _licenca;

            ControlMessage.ShowMessageInformation("Licença registrada com sucesso.");
            return true;
        }

        #endregion

        private void edtCnpjCpfCliente_Leave(object sender, EventArgs e)
        {
            // The mask is stripped so the digit count picks the check: 11 digits are treated as a
            // CPF and 14 as a CNPJ, and any other non-empty length is rejected.
            String cgc_cpf = Validacao.RemoverMascara(edtCnpjCpfCliente.Text);
            if (cgc_cpf != "")
            {
                if (cgc_cpf.Length == 11)
                {
                    if (!Validacao.ValidaCPF(cgc_cpf))
                    {
                        ControlMessage.ShowMessage("CPF inválido.");
                        if (edtCnpjCpfCliente.CanFocus) edtCnpjCpfCliente.Focus();
                    }
                    else
                        cgc_cpf = Validacao.FormatarCPF(cgc_cpf);
                }
                else if (cgc_cpf.Length == 14)
                {
                    if (!Validacao.ValidaCNPJ(cgc_cpf))
                    {
                        ControlMessage.ShowMessage("CNPJ inválido.");
                        if (edtCnpjCpfCliente.CanFocus) edtCnpjCpfCliente.Focus();
                    }
                    else
                        cgc_cpf = Validacao.FormatarCNPJ(cgc_cpf);
                }
                else
                {
                    ControlMessage.ShowMessage("CPF/CNPJ inválido.");
                    if (edtCnpjCpfCliente.CanFocus) edtCnpjCpfCliente.Focus();
                }
                // The text is written back in every non-empty case. A valid number is formatted;
                // an invalid one is left as bare digits in the field, which gets focus again.
                edtCnpjCpfCliente.Text = cgc_cpf;
            }
        }

        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(edtCnpjCpfCliente.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "CNPJ/CPF"));
                if (edtCnpjCpfCliente.CanFocus) edtCnpjCpfCliente.Focus();
                return;
            }

            // The screenshot file is created before the logging step and deleted afterwards,
            // whether or not a logger URL is configured.
            String path = ControlMessage.PrintScreen();

            String url_discord = new ParametrosBLL().getValorParametro("GERAL", "URL_DISCORD");
            if (!string.IsNullOrEmpty(url_discord))
            {
                Dictionary<String, String> campos_extras = new Dictionary<string, string>();
                campos_extras.Add("Sincronização de licença", GlobalUsuario.Usuario.Login);

                DiscordLogger discordLogger = new DiscordLogger(url_discord);
                // Both CNPJ/CPF values have '.', '/' and '-' stripped. The license one is read
                // from GlobalConfig, not from the editor.
                discordLogger.Log("Aviso", GlobalUsuario.FilialPadraoUsuario.Nome, GlobalUsuario.FilialPadraoUsuario.Razao, GlobalUsuario.FilialPadraoUsuario.CgcCpf.Replace(".", "").Replace("/", "").Replace("-", ""), GlobalConfig.ConfigLicenca.CnpjCpfCliente.Replace(".", "").Replace("/", "").Replace("-", ""), 10181046, campos_extras, path, GlobalUsuario.Usuario.Login);
            }

            File.Delete(path);

            String url_api = new ParametrosBLL().getValorParametro("WEB", "API");
            if (!string.IsNullOrEmpty(url_api))
            {
                // Item1 signals success and Item2 carries the license data; Item3 is not used
                // here.
                Tuple<bool, Entity.DTO.LicencaDTO, string> retorno = Licenca.GetLicenca(edtCnpjCpfCliente.Text, url_api);
                if (retorno.Item1)
                {
                    var jsonResponse = retorno.Item2;
                    edtDataValidade.EditValue = DateTimeUtil.RemoveHoras(jsonResponse.DataValidade);
                    edtLimiteUsuarios.EditValue = Convert.ToInt32(jsonResponse.LimiteUsuarios);
                    cbbTipoLicenca.EditValue = jsonResponse.TipoLicenca;
                    _licencaAtiva = jsonResponse.LicencaAtiva;
                    _backupAutomatico = jsonResponse.BackupAutomatico;
                    // The password is computed from the API values, using the literal system name
                    // and the date formatted as dd/MM/yyyy. It fills the password field that
                    // ValidateBeforeSave compares against its own recomputation.
                    edtSenhaLiberacao.Text = LicencaBLL.getCalcularSenhaLicenca(edtCnpjCpfCliente.Text, "TRADE", DateTimeUtil.RemoveHoras(jsonResponse.DataValidade).ToString("dd/MM/yyyy"), jsonResponse.LimiteUsuarios.ToString(), _licencaAtiva, cbbTipoLicenca.Text);
                }
                else
                    ControlMessage.ShowMessage(string.Format("Não foi possível encontrar a licença do CNPJ/CPF -> {0}.\nPor favor entre em contato com a Zalneren pelo telefone (11) 5555-0100.", edtCnpjCpfCliente.Text));
            }
            else
                ControlMessage.ShowMessage("Não foi possível encontrar a url da API de licenças na tabela de parâmetros.\nPor favor configure o parâmetro para executar o processo.");
        }
    }
}
