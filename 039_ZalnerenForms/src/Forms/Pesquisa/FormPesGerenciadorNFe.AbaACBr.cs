/*
 * Handlers for one tab of the electronic-invoice manager form cover the DANFE template path,
 * changing a note's type, fiscal adjustments, boletos, and the ACBr INI configuration. The INI is
 * kept as one text held in _configNFe.ACBr_ArquivoIni and mirrored in memoConfigIniACBr. Each edit
 * passes that text through docEletronicoBll.ConfigGravarValor, which returns the updated text in
 * its Data, so each call must start from the previous call's output. atualizarCamposTelaACBr reads
 * values back into the combos and edits. The save and reset paths persist _configNFe through
 * EntityManagerBLL.
 */
#region

using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Componentes.eDoc;
using Zalneren.Componentes.eDoc.Infra;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.GerenciadorBoleto;
using Zalneren.Util;

#endregion

namespace Zalneren.Forms.Forms.Pesquisa {
    public partial class FormPesGerenciadorNFe : FormBase {
        /// <summary>
        /// When the model path field loses focus, offers to move the DANFE template into the folder
        /// for the chosen version, keeping only the current file name.
        /// </summary>
        private void cbbReceitaVersaoManual_Properties_Leave(object sender, EventArgs e) {
            // An empty template path skips the whole check, so no copy or prompt happens.
            if (!string.IsNullOrEmpty(edtDanfePathArquivoModelo.Text)) {
                var versao = _configNFe.getVersaoArquivos(cbbReceitaVersaoManual.Text);
                var nomeArqModelo = Path.GetFileName(edtDanfePathArquivoModelo.Text);
                // Only the directory of this path is used; the "retrato.rtm" part is dropped on
                // the next line. The path is relative, so it resolves against the process's
                // current directory, not the executable's.
                var templatePath = "." +
                                   $"\\Plugins\\NFe\\Templates\\{versao}\\Danfe\\retrato.rtm";
                // Example: if getVersaoArquivos returned "4.00" and the field held
                // "C:\x\paisagem.rtm", this yields
                // ".\Plugins\NFe\Templates\4.00\Danfe\paisagem.rtm".
                var PathArquivoModelo = Path.GetDirectoryName(templatePath) + $"\\{nomeArqModelo}";
                // The comparison is a plain string match, so the same file written with different
                // casing or an absolute form still counts as different and triggers the prompt.
                if (edtDanfePathArquivoModelo.Text != PathArquivoModelo) {
                    if (ControlMessage.ShowMessageConfirmation(
                            "Deseja padronizar o caminho do Modelo de Relatório de acordo com a versão informada ?\n\n" +
                            $"Caminho atual -> {edtDanfePathArquivoModelo.Text}\n" +
                            $"Caminho certo -> {PathArquivoModelo}")) {
                        // The copy runs only when the target does not exist, so an existing file
                        // in the version folder is kept and not overwritten. The field then points
                        // at the version folder either way.
                        if (!File.Exists(PathArquivoModelo)) File.Copy(edtDanfePathArquivoModelo.Text, PathArquivoModelo);
                        edtDanfePathArquivoModelo.Text = PathArquivoModelo;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the dialog for changing the focused note's type, after a chain of checks that
        /// block fiscal documents, cancelled notes and notes with an NF-e status.
        /// </summary>
        private void bbtnAlterarTipoNota_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // An empty grid gives handle 0. A value of 0 or less falls to the "select a record"
            // message at the end.
            var handle = gridViewNotasNFe.RowCount > 0 ? (int) gridViewNotasNFe.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0) {
                var nota = new Notas();
                nota = new NotasBLL().LoadNota(handle);

                // A note with a document model above zero and any non-empty NF-e status is treated
                // as a fiscal document and refused here.
                if ((nota.ModeloDocto > 0) && !string.IsNullOrEmpty(nota.NfeStatus)) {
                    ControlMessage.ShowMessage("Operação não permitida para documento fiscal.");
                }
                else {
                    // The cancellation check comes second, so a cancelled fiscal document gets the
                    // fiscal-document message, not the cancellation one.
                    if (nota.CancData.HasValue) {
                        ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                    }
                    else {
                        var nfe = new NFeBLL().getNotaNFePorNtaHandle(handle);
                        // Past the check above, a non-empty status can only remain when
                        // ModeloDocto is zero or less. This branch blocks such notes only if an
                        // NF-e record is also linked to the handle.
                        if (nfe != null && !string.IsNullOrEmpty(nota.NfeStatus)) {
                            ControlMessage.ShowMessage("NF-e com status = " + nota.NfeStatus +
                                                ", não será permitida esta operação.");
                        }
                        else {
                            // The dialog receives the loaded note. The type change is applied only
                            // on OK, using the type handle the dialog exposes and the logged-in
                            // user's login.
                            using (var formMudarTipoNota = new FormRotMudarTipoNota()) {
                                formMudarTipoNota._Nota = nota;
                                if (formMudarTipoNota.ShowDialog() == DialogResult.OK) {
                                    new NotasBLL()
                                        .MudarTipoNotaNaNota(nota.Handle, formMudarTipoNota._HandleTipoNota, false,
                                            GlobalUsuario.Usuario.Login);
                                    // Reloads the data with the changed note's handle before the
                                    // success message is shown.
                                    LoadData(nota.Handle);
                                    ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                                }
                            }
                        }
                    }
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Clicking the service status label copies its text to the clipboard and confirms it with
        /// a message box.
        /// </summary>
        private void lblStatusServicoNFe_Click(object sender, EventArgs e) {
            Clipboard.SetText(lblStatusServicoNFe.Text);
            MessageBox.Show("Texto copiado para área de transferência.", "Aviso", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the fiscal adjustments dialog for the focused note. The data is reloaded only when
        /// the dialog returns OK.
        /// </summary>
        private void bbiAjustesFiscais_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var handle = gridViewNotasNFe.RowCount > 0 ? (int) gridViewNotasNFe.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0) {
                // The dialog is disposed by the using block whatever result it returns.
                using (var frmAjusteFiscal = new FormAjustesFiscaisNota(handle)) {
                    if (frmAjusteFiscal.ShowDialog() == DialogResult.OK) {
                        LoadData(handle);
                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                    }
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Deletes the boletos of the selected note after a warning that defaults to No.
        /// </summary>
        private void barButtonExcluirBoleto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The handle comes back as a string. When it is empty, this handler does nothing and
            // shows no message.
            var id = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(id)) {
                var limpezaBoleto = new LimpezaBoleto();
                // The confirmation is asked only when the note actually has boletos. Otherwise the
                // user is told there are none.
                if (limpezaBoleto.PossuiBoletoNota(Convert.ToInt32(id))) {
                    if (ControlMessage.ShowMessageConfirmationDefaultNo(
                            "- Após a exclusão, os boletos referentes a este documento que já foram impressos estarão inválidos;\n" +
                            "- Os boletos que foram enviados para o banco deverão ser excluídos no banco através do aplicativo ou site do mesmo;\n" +
                            "- Caso deseje manter a cobrança como boleto, os mesmos deverão ser emitidos e registrados novamente;\n" +
                            "\n" +
                            "Confirma a exclusão dos Boletos ? ")) {
                        var usuario = GlobalUsuario.Usuario.Login;
                        var pathConfig = GlobalUsuario.PathConfig;
                        // The deletion receives the note handle, the current login and the
                        // configuration path taken from GlobalUsuario.
                        limpezaBoleto.LimpBoletoNota(Convert.ToInt32(id), usuario, pathConfig);
                    }
                }
                else {
                    ControlMessage.ShowMessage(
                        "A Nota não porssui boleto.");
                }
            }
        }

        /// <summary>
        /// Issues or manages boletos for the selected note, after checking its cancellation and
        /// authorization state.
        /// </summary>
        private void btnBoleto_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var id = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(id)) {
                var nota = new NotasBLL().LoadNota(Convert.ToInt32(id));
                // Cancellation is checked first. Only model 55 requires the "AUTORIZADA" status,
                // so a note of another model passes whatever its status, for example model 65 with
                // any status.
                if (nota.CancData.HasValue) ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                else if (nota.ModeloDocto == 55 && nota.NfeStatus != "AUTORIZADA")
                    ControlMessage.ShowMessage(ResourceMessage.NotaNaoEstaAutorizada);
                else {
                    var gerenciador = new GerenciadorBoletoNota();
                    // Depending on GerenciadorBoletoNota's answer for this handle, the boleto is
                    // either handed to an external routine with the "BOLETO_POR_NOTA" key or
                    // managed in the built-in boleto form.
                    if (gerenciador.UtilizaCobreBem(nota.Handle.ToString())) {
                        var sistemasExternos = new SistemasExternos();
                        sistemasExternos.ExecutarTradeCobranca("BOLETO_POR_NOTA", nota.Handle.ToString(),
                            GlobalUsuario.Usuario.Login);
                    }
                    else {
                        using (var boletoForm =
                            new FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum.Nota, nota.Handle.ToString()))
                            boletoForm.ShowDialog();
                    }
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Fills the ACBr controls from the stored INI text, not from the memo. Combo positions are
        /// set straight from the stored integers, so each combo's item order must match the values
        /// that the save and reset code write.
        /// </summary>
        private void atualizarCamposTelaACBr(GerenciadorDocumentoEletronico gerenciadorDocumentoEletronico) {
            // Example: after a reset writes SSLCryptLib = 1, this selects item index 1 of
            // cmbCrypt.
            cmbCrypt.SelectedIndex = gerenciadorDocumentoEletronico.LerIni<int>(_configNFe.ACBr_ArquivoIni, "DFe",
                "SSLCryptLib");
            cmbHttp.SelectedIndex =
                gerenciadorDocumentoEletronico.LerIni<int>(_configNFe.ACBr_ArquivoIni, "DFe", "SSLHttpLib");
            cmbXmlSign.SelectedIndex = gerenciadorDocumentoEletronico.LerIni<int>(_configNFe.ACBr_ArquivoIni, "DFe",
                "SSLXmlSignLib");
            edtEmailACBr.EditValue =
                gerenciadorDocumentoEletronico.LerIni<string>(_configNFe.ACBr_ArquivoIni, "Email", "Usuario");
            cmbAmbiente.SelectedIndex = gerenciadorDocumentoEletronico.LerIni<int>(_configNFe.ACBr_ArquivoIni, "NFe",
                "Ambiente");
            // The memo gets the whole INI text. Passwords and the serial number are not read back
            // into their own edits.
            memoConfigIniACBr.EditValue = _configNFe.ACBr_ArquivoIni;
        }

        /// <summary>
        /// On entering the ACBr tab, makes sure an INI exists and then shows its values.
        /// </summary>
        private void tbcGerenciador_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
            // Page index 5 is the tab this check targets. Any reordering of tab pages must keep
            // that tab at this position.
            if (tbcGerenciador.SelectedTabPageIndex == 5) {
                // With no stored INI, a default one is built and saved first, so the fields below
                // have something to read.
                if (string.IsNullOrEmpty(_configNFe.ACBr_ArquivoIni)) resetACBrINI();

                atualizarCamposTelaACBr(docEletronicoBll.GetGerenciadorDocumentoEletronico);
            }
        }

        /// <summary>
        /// Writes the edited ACBr settings into the memo's INI text, stores that text in
        /// _configNFe, refreshes the fields and persists the configuration.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) {
            ControlMessage.ShowMessageWait("Aguarde...");
            // The certificate password is written only when typed, so leaving it blank keeps
            // whatever value the INI already has. Its result is used only when IsValid is true.
            if (!string.IsNullOrEmpty(edtSenhaCertificado.Text)) {
                var retornoSenhaCript =
                    docEletronicoBll.ConfigGravarValor(memoConfigIniACBr.Text, "DFe", "Senha", edtSenhaCertificado.Text);
                if (retornoSenhaCript.IsValid) memoConfigIniACBr.Text = (string) retornoSenhaCript.Data;
            }

            // Each write takes the memo's current text and puts the returned text back into it.
            // The next write therefore builds on this one, and any manual edits in the memo are
            // kept.
            memoConfigIniACBr.Text = (string) docEletronicoBll
                .ConfigGravarValor(memoConfigIniACBr.Text, "DFe", "SSLCryptLib", Convert.ToString(cmbCrypt.SelectedIndex))
                .Data;
            memoConfigIniACBr.Text = (string) docEletronicoBll
                .ConfigGravarValor(memoConfigIniACBr.Text, "DFe", "SSLHttpLib", Convert.ToString(cmbHttp.SelectedIndex))
                .Data;
            memoConfigIniACBr.Text = (string) docEletronicoBll
                .ConfigGravarValor(memoConfigIniACBr.Text, "DFe", "SSLXmlSignLib", Convert.ToString(cmbXmlSign.SelectedIndex))
                .Data;
            memoConfigIniACBr.Text = (string) docEletronicoBll
                .ConfigGravarValor(memoConfigIniACBr.Text, "DFe", "NumeroSerie", edtNumeroSerie.Text).Data;
            // Ambiente is passed as the raw integer index, while the other combos are converted to
            // strings. ConfigGravarValor accepts both forms.
            memoConfigIniACBr.Text = (string) docEletronicoBll
                .ConfigGravarValor(memoConfigIniACBr.Text, "NFe", "Ambiente", cmbAmbiente.SelectedIndex).Data;

            // Like the certificate password, the e-mail password is written only when the box is
            // not empty.
            if (!string.IsNullOrEmpty(edtSenhaEmailACBr.Text)) {
                var retornoSenhaCript =
                    docEletronicoBll.ConfigGravarValor(memoConfigIniACBr.Text, "Email", "Senha",
                        edtSenhaEmailACBr.Text);
                if (retornoSenhaCript.IsValid) memoConfigIniACBr.Text = (string) retornoSenhaCript.Data;
            }

            memoConfigIniACBr.Text = (string) docEletronicoBll
                .ConfigGravarValor(memoConfigIniACBr.Text, "Email", "Usuario", edtEmailACBr.Text).Data;
            // The memo text, including the values written above, becomes the stored INI. The
            // refresh that follows reads from this stored text.
            _configNFe.ACBr_ArquivoIni = memoConfigIniACBr.Text;
            atualizarCamposTelaACBr(docEletronicoBll.GetGerenciadorDocumentoEletronico);
            // The entity manager is cleared before saving, so that only _configNFe is saved in
            // this auto transaction.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(_configNFe);
            ControlMessage.CloseMessageWait();
        }

        /// <summary>
        /// Lets the user pick a .pfx certificate and embeds its bytes in the memo's INI text as
        /// Base64 under DFe/DadosPFX.
        /// </summary>
        private void edtPathCertificadoDigital_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            ofdGeral.Title = "Selecione o certificado digital";
            ofdGeral.Filter = "Certificado|*.pfx";
            // The dialog itself does not require the file to exist. The File.Exists check after
            // ShowDialog is what rejects a missing file.
            ofdGeral.CheckFileExists = false;
            ofdGeral.AddExtension = true;
            // The dialog opens in the folder of the current certificate only when that file still
            // exists.
            if (File.Exists(edtPathCertificadoDigital.Text)) {
                var arquivo = Path.GetDirectoryName(edtPathCertificadoDigital.Text);
                ofdGeral.InitialDirectory = arquivo + @"\";
            }

            if (ofdGeral.ShowDialog() == DialogResult.OK && File.Exists(ofdGeral.FileName)) {
                edtPathCertificadoDigital.Text = ofdGeral.FileName;
                // The whole file is read into memory and Base64-encoded. For example, a 3-byte
                // file becomes 4 Base64 characters.
                var arrayArquivoPFX = File.ReadAllBytes(edtPathCertificadoDigital.Text);
                var retorno = docEletronicoBll.ConfigGravarValor(memoConfigIniACBr.Text, "DFe", "DadosPFX",
                    Convert.ToBase64String(arrayArquivoPFX));
                // Only the memo changes here. The certificate is stored in _configNFe and the
                // database only when the save button copies the memo into it.
                if (retorno.IsValid) memoConfigIniACBr.Text = (string) retorno.Data;
            }
        }

        /// <summary>
        /// The search term is taken when the field loses focus, so the text typed there is used by
        /// the next find.
        /// </summary>
        private void edtLocalizar_Leave(object sender, EventArgs e) {
            helper.TextToFind = edtLocalizar.Text;
        }

        /// <summary>
        /// Moves to the next match of the term set on leaving the search field and scrolls the memo
        /// to the caret.
        /// </summary>
        private void btnLocalizar_Click(object sender, EventArgs e) {
            helper.FindNext();
            memoConfigIniACBr.ScrollToCaret();
        }

        /// <summary>
        /// Rebuilds the ACBr INI from scratch and saves it. The text comes from CriarConfigIni and
        /// is filled section by section with defaults, assembly metadata and data from the current
        /// branch.
        /// </summary>
        private void resetACBrINI() {
            // If creating the base INI is not valid, nothing is changed or saved and no message is
            // shown.
            var retornoCreateIni = docEletronicoBll.CriarConfigIni();
            if (retornoCreateIni.IsValid) {
                ControlMessage.ShowMessageWait("Aguarde...");
                // The finally block closes the wait message even when one of the writes or the
                // save throws.
                try {
                    _configNFe.ACBr_ArquivoIni = (string) retornoCreateIni.Data;
                    // Each step writes one key and reassigns the result, so
                    // _configNFe.ACBr_ArquivoIni always holds the text with every key written so
                    // far.
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll
                        .ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Principal", "LogPath",
                            Path.GetDirectoryName(Application.ExecutablePath) + "\\Plugins\\ACBr\\_Logs").Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Principal", "LogNivel", 3)
                            .Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll
                        .ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Sistema", "Nome", Application.ProductName).Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll
                        .ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Sistema", "Versao",
                            ArquivoUtil.GetVersionFile(Application.ExecutablePath)).Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll
                        .ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Sistema", "Data",
                            ArquivoUtil.GetLastWriteTime(Application.ExecutablePath)).Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll
                        .ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Sistema", "Descricao", Application.ProductName)
                        .Data;
                    // The SoftwareHouse section is filled from assembly metadata values looked up
                    // by key name.
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "SoftwareHouse", "CNPJ",
                            GlobalAssemblyMetadata.Value("CNPJ")).Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "SoftwareHouse", "RazaoSocial", GlobalAssemblyMetadata.Value("RazaoSocial")).Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "SoftwareHouse", "NomeFantasia", GlobalAssemblyMetadata.Value("NomeFantasia")).Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "SoftwareHouse", "WebSite", GlobalAssemblyMetadata.Value("WebSite")).Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "SoftwareHouse", "Email", GlobalAssemblyMetadata.Value("Email")).Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "SoftwareHouse", "Telefone", GlobalAssemblyMetadata.Value("Telefone")).Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "SoftwareHouse", "Responsavel", GlobalAssemblyMetadata.Value("Responsavel")).Data;

                    // Emissor data comes from the current branch. The CNPJ and phone lose every
                    // non-digit character, so a phone "(11) 5555-0000" is stored as "1155550000".
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "Emissor", "CNPJ", _filial.CgcCpf.RemoverNaoNumericos()).Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(
                            _configNFe.ACBr_ArquivoIni, "Emissor", "RazaoSocial", _filial.Razao)
                        .Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(
                            _configNFe.ACBr_ArquivoIni, "Emissor", "NomeFantasia", _filial.Nome)
                        .Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(
                            _configNFe.ACBr_ArquivoIni, "Emissor", "Email", _filial.Email)
                        .Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(
                            _configNFe.ACBr_ArquivoIni, "Emissor", "Telefone", _filial.Fone.RemoverNaoNumericos())
                        .Data;
                    // The UF is read through the branch's city and its state, so each of these
                    // references must be loaded for the reset to work.
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(
                            _configNFe.ACBr_ArquivoIni, "DFe", "UF", _filial.CidHandle.UfHandle.Sigla)
                        .Data;


                    // These fixed indexes are what atualizarCamposTelaACBr later selects in the
                    // crypt, HTTP and XML-sign combos.
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "DFe", "SSLCryptLib", 1).Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "DFe", "SSLHttpLib", 3).Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "DFe", "SSLXmlSignLib", 4).Data;

                    // Every folder below is built from the executable's directory, unlike the
                    // DANFE template path, which is relative to the current directory.
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(
                            _configNFe.ACBr_ArquivoIni, "NFe", "PathSalvar",
                            Path.GetDirectoryName(Application.ExecutablePath) + "\\Plugins\\ACBr\\_Logs")
                        .Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll
                        .ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "PathSchemas",
                            Path.GetDirectoryName(Application.ExecutablePath) + "\\Plugins\\ACBr\\_Schemas\\NFe").Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(
                            _configNFe.ACBr_ArquivoIni, "NFe", "PathNFe",
                            Path.GetDirectoryName(Application.ExecutablePath) + "\\Plugins\\ACBr")
                        .Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(
                        _configNFe.ACBr_ArquivoIni, "NFe", "PathInu",
                        Path.GetDirectoryName(Application.ExecutablePath) + "\\Plugins\\ACBr").Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(
                        _configNFe.ACBr_ArquivoIni, "NFe", "PathEvento",
                        Path.GetDirectoryName(Application.ExecutablePath) + "\\Plugins\\ACBr").Data;
                    // Values in this section are written as strings. Ambiente "1" makes
                    // cmbAmbiente show item index 1 after the refresh.
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "ModeloDF", "1")
                            .Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "VersaoDF", "3")
                            .Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "Ambiente", "1").Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(
                        _configNFe.ACBr_ArquivoIni, "NFe", "EmissaoPathNFe", "1").Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "SepararPorMes", "1")
                            .Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "SalvarArq", "1")
                            .Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "NFe", "AdicionarLiteral", "1").Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "NFe", "SepararPorCNPJ", "1").Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "NFe", "TagNT2018005", "3").Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "NFe", "ForcarGerarTagRejeicao906", "3").Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "SalvarEvento", "1")
                            .Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(
                            _configNFe.ACBr_ArquivoIni, "DANFE", "PathPDF",
                            Path.GetDirectoryName(Application.ExecutablePath) + "\\Plugins\\ACBr")
                        .Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "DANFE", "UsaSeparadorPathPDF", "1").Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "DANFE", "MostraPreview", "0").Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "DANFENFCe", "LarguraBobina", "280").Data;
                    // The e-mail section is filled with fixed defaults. Usuario is later shown in
                    // edtEmailACBr by the refresh.
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Nome", "").Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Servidor",
                            "smtp.gmail.com").Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Conta",
                            "backup@empresa.example").Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Usuario",
                            "backup@empresa.example").Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Usuario",
                            "backup@empresa.example").Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Senha",
                            "<EMAIL_PASSWORD>").Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Codificacao",
                            "27").Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Porta", "587")
                            .Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "SSL", "0").Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "TLS", "1").Data;
                    _configNFe.ACBr_ArquivoIni =
                        (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "SSLType", "5")
                            .Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "Email", "Timeout", "90000").Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "Email", "Confirmacao", "0").Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "Email", "ConfirmacaoEntrega", "0").Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "Email", "SegundoPlano", "0").Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "Email", "Tentativas", "1").Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "Email", "IsHTML", "0").Data;
                    _configNFe.ACBr_ArquivoIni = (string) docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni,
                        "Email", "Priority", "1").Data;
                    // The reset text is saved at once, so it replaces the stored INI even if the
                    // user leaves the tab without pressing save.
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().SaveAutoTransaction(_configNFe);
                }
                finally {
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        /// <summary>
        /// Resets the INI only after confirmation. The fields are refreshed in both cases, which
        /// simply re-reads the unchanged INI when the user declines.
        /// </summary>
        private void sbResetACBrINI_Click(object sender, EventArgs e) {
            if (ControlMessage.ShowMessageConfirmation("Deseja resetar as configurações do ACBr?")) resetACBrINI();
            atualizarCamposTelaACBr(docEletronicoBll.GetGerenciadorDocumentoEletronico);
        }
    }
}
