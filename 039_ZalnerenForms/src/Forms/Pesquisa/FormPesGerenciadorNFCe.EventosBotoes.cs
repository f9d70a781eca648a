/*
 * Button, menu and tab handlers of the NFC-e manager form, most of which act on the row focused in
 * the notes grid. The row's "handle" picks the note, dialogs open for it, and LoadData refreshes
 * the grid afterwards. Printing and boleto generation first check the note's state. The ACBr tab
 * edits configuration INI text held in memoConfigIniACBr: each ConfigGravarValor call takes the
 * current text and returns the updated text, and the result is stored in _configNFe and saved. The
 * report menu is filled from the reports registered for this screen.
 */
#nullable enable

using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.UI;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraTab;
using Ionic.Zip;
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Componentes.eDoc;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Enum;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Enum;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util.GerenciadorBoleto;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using NHibernate.Loader.Entity;
using DevExpress.XtraRichEdit.Commands.MailMerge;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraPrinting;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFCe : FormBase
    {
        #region EventosBotoesToolBar
        /// <summary>
        /// Printing is refused when NFCeBLL does not allow it for this note, and it needs the
        /// user's confirmation. After a valid print, only the first NFe record of the note is
        /// marked DanfeImpressa = SIM. It is written only when it is not already SIM, which avoids
        /// a needless update. An invalid result with an empty Message shows nothing. Either way the
        /// grid is reloaded with the same handle.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            var handle = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(handle))
            {
                var notaSelecionada = new NotasBLL().LoadNota(Convert.ToInt32(handle));
                if (!NFCeBLL.getPermitirImprimirOuVisualizarNFCe(notaSelecionada))
                {
                    ControlMessage.ShowMessage("Não será permitido imprimir esta NFC-e.");
                    return;
                }
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaImpressaoRegistro))
                {
                    var dto = this.docEletronicoBll.Imprimir(notaSelecionada.Handle);
                    if (dto.IsValid)
                    {
                        var nNfe = new NotasBLL().ListNotaNFe(notaSelecionada).FirstOrDefault();
                        if (nNfe != null && nNfe.DanfeImpressa != EnumNaoSim.SIM.ToString())
                        {
                            nNfe.DanfeImpressa = EnumNaoSim.SIM.ToString();
                            new EntityManagerBLL().UpdateAutoTransaction(nNfe, nNfe.Handle);
                        }

                        ControlMessage.ShowMessageInformation("Impressão realizada com sucesso");
                    }
                    else if (!string.IsNullOrEmpty(dto.Message))
                    {
                        ControlMessage.ShowMessageError(dto.Message);
                    }

                    LoadData(Convert.ToInt32(handle));
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void btnExcluirNotasHomologacao_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao))
            {
                ControlMessage.ShowMessageWait("Excluindo NFCe-s em Homologação, aguarde...");

                // The finally block always closes the wait dialog, even if deletion throws.
                try
                {
                    // Runs after the user confirms. ResourceMessage.FimProcesso is shown only if
                    // deletion and reload did not throw, because it comes after the finally block.
                    NotasUtil.NFCe_ExcluirNotasEmHomologacao();
                    LoadData(0);
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
                ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
            }
        }
        
        #endregion
        #region Métodos

        /// <summary>
        /// Passes "_Filial_" plus the branch handle to the filter dialog, or an empty string when
        /// no branch is set. For example, branch handle 7 gives "_Filial_7". Returns true, after
        /// reloading the grid, only when the dialog closes with OK. Any other result leaves the
        /// data untouched and returns false.
        /// </summary>
        private bool ExecutarFiltro()
        {
            using (FormFiltroGerenciadorNFCe form = new FormFiltroGerenciadorNFCe())
            {
                form.textoTelaFiltro = _filial != null ? "_Filial_" + _filial.Handle : "";
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    LoadData();
                    return true;
                }
            }

            return false;
        }

        private void AtualizarLayoutTotalizadores()
        {
            gridColumnTotalNota.SummaryItem.SummaryType = new ParametrosBLL().getValorParametro("FATURAMENTO", "MOSTRAR_TOTALIZADORES_NOTA").ToUpper() switch
            {
                "TODOS" => DevExpress.Data.SummaryItemType.Sum,
                "ADMINISTRADORES" => GlobalUsuario.Usuario.Administrador ? DevExpress.Data.SummaryItemType.Sum : DevExpress.Data.SummaryItemType.None,
                "GERENTES" => GlobalUsuario.Usuario.Gerente || GlobalUsuario.Usuario.Administrador ? DevExpress.Data.SummaryItemType.Sum : DevExpress.Data.SummaryItemType.None,
                _ => DevExpress.Data.SummaryItemType.None,
            };
        }

        #endregion

        #region EventosBotoesGeral
        private void btnMenu_Click(object sender, EventArgs e)
        {
            btnMenu.ShowDropDown();
        }

        /// <summary>
        /// Opens the note movements dialog for the focused note's handle; without a selected row it
        /// only asks the user to select one.
        /// </summary>
        private void bbtnPedidosVinculados_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handle = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(handle))
            {
                using (FormRotMovimentacoesNota form = new FormRotMovimentacoesNota())
                {
                    form._handleNota = Convert.ToInt32(handle);
                    form.ShowDialog();
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        /// <summary>
        /// Opens the financial screen limited to this note by passing the origin ("Nota", handle).
        /// isLookup false opens it as a normal screen rather than as a picker.
        /// </summary>
        private void bbtnConsultarFinanceiro_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handle = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(handle))
            {
                using (var form = new FormPesFinanceiro())
                {
                    form._origemFinanceiro = new Tuple<string, int>("Nota", Convert.ToInt32(handle));
                    form.isLookup = false;
                    form.ShowDialog();
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }
        /// <summary>
        /// Cancelled notes (CancData set) never get a boleto. Notes with ModeloDocto 65 must also
        /// have NfeStatus AUTORIZADA, while other models skip that check. If UtilizaCobreBem is
        /// true for the note, the external BOLETO_POR_NOTA routine runs with the user's login.
        /// Otherwise the boleto manager dialog opens with origin Nota.
        /// </summary>
        private void bbtnGerarBoleto_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handle = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(handle))
            {
                var notaSelecionada = new NotasBLL().LoadNota(Convert.ToInt32(handle));
                if (notaSelecionada.CancData != null)
                {
                    ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                }
                else if (notaSelecionada.ModeloDocto == 65 && notaSelecionada.NfeStatus != NfeStatusEnum.AUTORIZADA.ToString())
                {
                    ControlMessage.ShowMessage(ResourceMessage.NotaNaoEstaAutorizada);
                }
                else
                {
                    var gerCob = new GerenciadorBoletoNota();
                    if (gerCob.UtilizaCobreBem(notaSelecionada.Handle.ToString()))
                    {
                        var cobreBem = new SistemasExternos();
                        cobreBem.ExecutarTradeCobranca("BOLETO_POR_NOTA", notaSelecionada.Handle.ToString(), GlobalUsuario.Usuario.Login);
                    }
                    else
                    {
                        using (FormUtilGerenciadorBoleto formBoleto = new FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum.Nota, notaSelecionada.Handle.ToString()))
                            formBoleto.ShowDialog();
                    }
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        #region Impressão
        private void btnReport_Click(object sender, EventArgs e)
        {
            btnReport.ShowDropDown();
        }

        /// <summary>
        /// Each report listed for handleTela and the user's name becomes one item in popReport. Its
        /// Id is the report handle and its name is "btnReport" plus that handle, and every item is
        /// wired to reportItem_ItemPress. When the list is empty, the report button is hidden
        /// rather than left with an empty dropdown.
        /// </summary>
        private void CarregarRelatoriosDaTela()
        {
            var relatorios = RelatorioBLL.ListRelatoriosPorTela(this.handleTela, GlobalUsuario.Usuario.Nome);
            if (relatorios.Any())
            {
                foreach (var rel in relatorios)
                {
                    var item = new BarButtonItem();
                    item.Id = rel.Handle;
                    item.Tag = -1;
                    item.Name = $"btnReport{rel.Handle}";
                    item.Caption = string.Format(rel.Descricao, new object[] { });
                    item.DropDownControl = popReport;
                    item.ItemPress += new ItemClickEventHandler(reportItem_ItemPress);
                    popReport.AddItem(item);
                }
            }
            else btnReport.Visible = false;
        }
        #endregion
        #endregion

        #region Cadastro Rápido
        /// <summary>
        /// Runs when focus leaves the version combo and a model path is filled in. Only the folder
        /// of the built ".\Plugins\NFCe\Templates\{versão}\Danfce\retrato.rtm" path is used, joined
        /// with the current file name. For example, version folder V1 and file a.rtm give
        /// .\Plugins\NFCe\Templates\V1\Danfce\a.rtm.
        /// </summary>
        private void cbbReceitaVersaoManual_Leave(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(edtDanfcePathArquivoModelo.Text))
            {
                var NomeDaPastaGeradasAsVersoesDoRelatorio = _configNFCe.getVersaoArquivos(cbbReceitaVersaoManual.Text);
                var nomeDoArquivo = System.IO.Path.GetFileName(edtDanfcePathArquivoModelo.Text);
                var caminhoDestinoRtm = string.Format(@".\Plugins\NFCe\Templates\{0}\Danfce\retrato.rtm", new object[] { NomeDaPastaGeradasAsVersoesDoRelatorio });
                var destino = System.IO.Path.GetDirectoryName(caminhoDestinoRtm) + "\\" + nomeDoArquivo;
                // The comparison is a plain string match, so the same location written another way
                // still prompts.
                if(edtDanfcePathArquivoModelo.Text != destino)
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja padronizar o caminho do Modelo de Relatório de acordo com a versão informada ?\n" +
                        "\nCaminho atual -> " + edtDanfcePathArquivoModelo.Text + "\nCaminho certo -> " + destino))
                    {
                        // The model is copied only when the destination file does not exist, so an
                        // existing file there is kept. The path is switched in either case.
                        if (!File.Exists(destino))
                            File.Copy(edtDanfcePathArquivoModelo.Text, destino);

                        edtDanfcePathArquivoModelo.Text = destino;
                    }
                }
            }
        }
        #endregion

        #region Focus
        /// <summary>
        /// The import dialog receives the current branch, and the grid reloads after it closes
        /// whatever its result.
        /// </summary>
        private void btnImportarNFCe_Click(object sender, EventArgs e)
        {
            using (FormRotImpNFCe form = new FormRotImpNFCe())
            {
                    form._filial = _filial;
                    form.ShowDialog();

                LoadData();
            }
        }
        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            gridViewNotasNFCe.ClearSelection();
        }
        private void btnSelecionarTodos_Click(object sender, EventArgs e)
        {
            gridViewNotasNFCe.SelectAll();
        }
        private void lblStatusServicoNFCe_Click(object sender, EventArgs e)
        {
            // Copies the full service status text, which may be longer than the label shows, and
            // confirms with a message box.
            System.Windows.Forms.Clipboard.SetText(lblStatusServicoNFCe.Text);
            System.Windows.Forms.MessageBox.Show("Texto copiado para área de transferência.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void bbiAjustesFiscais_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the handle straight from the focused row and casts it to int; an empty grid
            // gives 0, which falls to the select-a-row message. The grid reloads and success is
            // shown only when the adjustments dialog returns OK.
            int _handleNota = gridViewNotasNFCe.RowCount > 0 ? (int)gridViewNotasNFCe.GetFocusedRowCellValue("handle") : 0;
            if (_handleNota > 0)
            {
                using (FormAjustesFiscaisNota form = new FormAjustesFiscaisNota(_handleNota))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        LoadData(_handleNota);
                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                    }
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void barButtonExcluirBoleto_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handle = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(handle))
            {
                var limpezaBoleto = new LimpezaBoleto();
                // Nothing happens unless the note has boletos. Deletion needs a confirmation that
                // defaults to No. It receives the user's login and GlobalUsuario.PathConfig.
                if (limpezaBoleto.PossuiBoletoNota(Convert.ToInt32(handle)))
                {
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("- Após a exclusão, os boletos referentes a este documento que já foram impressos estarão inválidos;\n" +
                        "- Os boletos que foram enviados para o banco deverão ser excluídos no banco através do aplicativo ou site do mesmo;\n" +
                        "- Caso deseje manter a cobrança como boleto, os mesmos deverão ser emitidos e registrados novamente;\n\n" +
                        "Confirma a exclusão dos Boletos ? "))
                    {
                        var usuario = GlobalUsuario.Usuario.Login;
                        var tradeData = GlobalUsuario.PathConfig;
                        limpezaBoleto.LimpBoletoNota(Convert.ToInt32(handle), usuario, tradeData);
                    }
                }
                else ControlMessage.ShowMessage("A Nota não porssui boleto.");
            }
        }
        #endregion

        #region Aba ACBr
        private void edtPathCertificadoDigital_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ofdGeral.Title = "Selecione o certificado digital";
            ofdGeral.Filter = "Certificado|*.pfx";
            // CheckFileExists is off, so existence is checked after the dialog instead: a typed
            // path to a missing file is ignored. The dialog starts in the folder of the current
            // certificate when that file exists.
            ofdGeral.CheckFileExists = false;
            ofdGeral.AddExtension = true;
            if (File.Exists(edtPathCertificadoDigital.Text))
                ofdGeral.InitialDirectory = Path.GetDirectoryName(edtPathCertificadoDigital.Text) + "\\";

            if (ofdGeral.ShowDialog() == DialogResult.OK && File.Exists(ofdGeral.FileName))
            {
                edtPathCertificadoDigital.Text = ofdGeral.FileName;

                // The chosen file's bytes are stored as Base64 in DFe/DadosPFX of the memo's INI
                // text, using a new manager built only for this. The memo changes only if the
                // write is valid, although the path field was already updated.
                var eDoc = new GerenciadorDocumentoEletronico(typeIntegracaoEnum, null, null);
                var b64Content = File.ReadAllBytes(edtPathCertificadoDigital.Text);
                var retorno = eDoc.ConfigGravarValor(memoConfigIniACBr.Text, "DFe", "DadosPFX", Convert.ToBase64String(b64Content));
                if (retorno.IsValid)
                    memoConfigIniACBr.EditValue = (string)retorno.Data;
            }
        }

        /// <summary>
        /// Fields are read from the saved _configNFe.ACBr_ArquivoIni, not from the memo. INI
        /// integers are used directly as combo indexes. The memo is then overwritten with the saved
        /// text, which discards unapplied edits.
        /// </summary>
        void atualizarCamposTelaACBr(GerenciadorDocumentoEletronico gerenciadorDocumentoEletronico)
        {
            cmbCrypt.SelectedIndex = gerenciadorDocumentoEletronico.LerIni<int>(_configNFe.ACBr_ArquivoIni,"DFe", "SSLCryptLib");
            cmbHttp.SelectedIndex = gerenciadorDocumentoEletronico.LerIni<int>(_configNFe.ACBr_ArquivoIni, "DFe", "SSLHttpLib");
            cmbXmlSign.SelectedIndex = gerenciadorDocumentoEletronico.LerIni<int>(_configNFe.ACBr_ArquivoIni, "DFe", "SSLXmlSignLib");
            edtEmailACBr.EditValue = gerenciadorDocumentoEletronico.LerIni<string>(_configNFe.ACBr_ArquivoIni, "Email", "Usuario");
            cmbAmbiente.SelectedIndex = gerenciadorDocumentoEletronico.LerIni<int>(_configNFe.ACBr_ArquivoIni, "NFe", "Ambiente");
            memoConfigIniACBr.EditValue = _configNFe.ACBr_ArquivoIni;
        }

        private void tbcGerenciador_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Aba ACBr -tbpGerenciadorACBr
            if (tbcGerenciador.SelectedTabPageIndex == 4)
            {
                // An empty stored INI is first replaced by resetACBrINI so the fields below have
                // values to read.
                if (string.IsNullOrEmpty(_configNFe.ACBr_ArquivoIni))
                    resetACBrINI();

                atualizarCamposTelaACBr(docEletronicoBll.GetGerenciadorDocumentoEletronico);
            }
        }

        private void btnAplicarConfigIniACBr_Click(object sender, EventArgs e)
        {
            ControlMessage.ShowMessageWait("Aguarde...");

            // Passwords are written only when typed, and only a valid result replaces the memo
            // text. Leaving the fields empty keeps the stored passwords.
            if (!string.IsNullOrEmpty(edtSenhaCertificado.Text))
            {
                var senhaEncriptada = docEletronicoBll.ConfigGravarValor(memoConfigIniACBr.Text, "DFe", "Senha", edtSenhaCertificado.Text);
                if (senhaEncriptada.IsValid) memoConfigIniACBr.Text = (string)senhaEncriptada.Data;
            }

            // Each call takes the memo text left by the previous call and returns it with one more
            // key set. The calls therefore build on each other, and a call that read older text
            // would drop earlier changes. These calls cast Data without checking IsValid.
            memoConfigIniACBr.Text = (string)docEletronicoBll.ConfigGravarValor(memoConfigIniACBr.Text, "DFe", "SSLCryptLib", Convert.ToString(cmbCrypt.SelectedIndex)).Data;
            memoConfigIniACBr.Text = (string)docEletronicoBll.ConfigGravarValor(memoConfigIniACBr.Text, "DFe", "SSLHttpLib", Convert.ToString(cmbHttp.SelectedIndex)).Data;
            memoConfigIniACBr.Text = (string)docEletronicoBll.ConfigGravarValor(memoConfigIniACBr.Text, "DFe", "SSLXmlSignLib", Convert.ToString(cmbXmlSign.SelectedIndex)).Data;
            memoConfigIniACBr.Text = (string)docEletronicoBll.ConfigGravarValor(memoConfigIniACBr.Text, "DFe", "NumeroSerie", edtNumeroSerie.Text).Data;
            // Ambiente is passed as the int index itself, while the other keys get strings.
            memoConfigIniACBr.Text = (string)docEletronicoBll.ConfigGravarValor(memoConfigIniACBr.Text, "NFe", "Ambiente", cmbAmbiente.SelectedIndex).Data;

            if (!string.IsNullOrEmpty(edtSenhaEmailACBr.Text))
            {
                var senhaEncriptada = docEletronicoBll.ConfigGravarValor(memoConfigIniACBr.Text, "Email", "Senha", edtSenhaEmailACBr.Text);
                if (senhaEncriptada.IsValid) memoConfigIniACBr.Text = (string)senhaEncriptada.Data;
            }

            memoConfigIniACBr.Text = (string)docEletronicoBll.ConfigGravarValor(memoConfigIniACBr.Text, "Email", "Usuario", edtEmailACBr.Text).Data;

            // The final text becomes the stored INI. atualizarCamposTelaACBr then reloads the
            // fields and memo from it. The entity manager is cleared before saving the
            // configuration in its own transaction.
            this._configNFe.ACBr_ArquivoIni = memoConfigIniACBr.Text;
            atualizarCamposTelaACBr(docEletronicoBll.GetGerenciadorDocumentoEletronico);
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(this._configNFe);

            ControlMessage.CloseMessageWait();
        }
        private void edtLocalizar_Leave(object sender, EventArgs e)
        {
            // The search text is taken only when the field loses focus, so FindNext uses the last
            // text committed this way.
            helper.TextToFind = edtLocalizar.Text;
        }
        private void btnLocalizar_Click(object sender, EventArgs e)
        {
            // Scrolling to the caret brings the match that FindNext found into view in the memo.
            helper.FindNext();
            memoConfigIniACBr.ScrollToCaret();
        }
        #endregion
    }
}
