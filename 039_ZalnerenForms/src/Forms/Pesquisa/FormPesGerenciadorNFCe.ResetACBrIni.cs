/*
 * Rebuilds the ACBr configuration text kept in _configNFe.ACBr_ArquivoIni from a fresh base and
 * saves it, but only after the user confirms. resetACBrINI asks docEletronicoBll for a new base
 * ini. It then threads that text through a long chain of ConfigGravarValor calls, each taking the
 * previous text and returning the updated one. The values come from the executable's folder and
 * file, assembly metadata, the _filial record, two form fields and fixed constants. The finished
 * entity is persisted through EntityManagerBLL, and the click handler then refreshes the ACBr
 * fields on screen whether or not the reset ran.
 */
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Componentes.eDoc.ACBr;
using Zalneren.Componentes.eDoc.Infra;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using System;
using System.IO;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFCe : FormBase
    {
        /// <summary>
        /// Builds the whole configuration in memory on _configNFe and persists it only as the final
        /// step, so a failure partway leaves the stored record unchanged.
        /// </summary>
        private void resetACBrINI()
        {
            // When the base ini cannot be created (IsValid false), the method returns silently: no
            // wait message, no writes and no save.
            var arquivo = docEletronicoBll.CriarConfigIni();

            if (arquivo.IsValid)
            {
                // The wait message is shown before the try so that the finally block always closes
                // it, including when a step throws.
                ControlMessage.ShowMessageWait("Aguarde...");
                try
                {
                    // Replaces the stored text with the fresh base, so keys that are not rewritten
                    // below take the base's values. Every following call must receive the current
                    // ACBr_ArquivoIni and store its Data back. Passing the older text would drop
                    // the writes made before it. Paths are the executable's folder plus a fixed
                    // suffix: for an exe at C:\App\Sistema.exe, LogPath becomes
                    // C:\App\Plugins\ACBr\_Logs.
                    _configNFe.ACBr_ArquivoIni = arquivo.Data;

                    /// Log
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Principal", "LogPath", Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Plugins\ACBr\_Logs").Data;
                    // Numeric settings here are passed as ints, while the NFe section below passes
                    // numbers as strings; ConfigGravarValor accepts both forms.
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Principal", "LogNivel", 3).Data;

                    /// Verso do Sistema
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Sistema", "Nome", Application.ProductName).Data;
                    // Version and date are read from the executable file itself, so they describe
                    // the binary that performs the reset, not a stored value.
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Sistema", "Versao", ArquivoUtil.GetVersionFile(System.Windows.Forms.Application.ExecutablePath)).Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Sistema", "Data", ArquivoUtil.GetLastWriteTime(System.Windows.Forms.Application.ExecutablePath)).Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Sistema", "Descricao", Application.ProductName).Data;


                    /// Software House
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "SoftwareHouse", "CNPJ", GlobalAssemblyMetadata.Value("CNPJ")).Data;
                    // Software house values are looked up in GlobalAssemblyMetadata under keys
                    // named exactly like the ini keys they fill.
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "SoftwareHouse", "RazaoSocial", GlobalAssemblyMetadata.Value("RazaoSocial")).Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "SoftwareHouse", "NomeFantasia", GlobalAssemblyMetadata.Value("NomeFantasia")).Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "SoftwareHouse", "WebSite", GlobalAssemblyMetadata.Value("WebSite")).Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "SoftwareHouse", "Email", GlobalAssemblyMetadata.Value("Email")).Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "SoftwareHouse", "Telefone", GlobalAssemblyMetadata.Value("Telefone")).Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "SoftwareHouse", "Responsavel", GlobalAssemblyMetadata.Value("Responsavel")).Data;

                    /// Emissor
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Emissor", "CNPJ", _filial.CgcCpf.RemoverNaoNumericos()).Data;
                    // Company and trade names are written as stored on _filial. Only CNPJ and
                    // phone go through RemoverNaoNumericos, so a phone "(11) 3333-4444" is saved
                    // as "1133334444".
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Emissor", "RazaoSocial", _filial.Razao).Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Emissor", "NomeFantasia", _filial.Nome).Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Emissor", "Email", _filial.Email).Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Emissor", "Telefone", _filial.Fone.RemoverNaoNumericos()).Data;

                    /// DFe
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "DFe", "UF", _filial.CidHandle.UfHandle.Sigla).Data;
                    // The UF above comes through _filial.CidHandle.UfHandle, so a filial without
                    // city or state throws here, and nothing is saved. The three SSL library
                    // settings are fixed numbers, so a reset always restores these exact values.
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "DFe", "SSLCryptLib", 1).Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "DFe", "SSLHttpLib", 3).Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "DFe", "SSLXmlSignLib", 4).Data;

                    /// NFe
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "PathSalvar", Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Plugins\ACBr\_Logs").Data;
                    // PathSalvar reuses the same _Logs folder as LogPath, schemas go under
                    // _Schemas\NFe, and the remaining NFe and DANFE paths all share the
                    // Plugins\ACBr folder.
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "PathSchemas", Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Plugins\ACBr\_Schemas\NFe").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "PathNFe", Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Plugins\ACBr").Data;

                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "PathInu", Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Plugins\ACBr").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "PathEvento", Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Plugins\ACBr").Data;

                    // These NFe options are constants, not read from _configNFe or the form, so
                    // any earlier user choice for them is overwritten by the reset.
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "ModeloDF", "1").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "VersaoDF", "3").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "Ambiente", "1").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "EmissaoPathNFe", "1").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "SepararPorMes", "1").Data;

                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "SalvarArq", "1").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "AdicionarLiteral", "1").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "SepararPorCNPJ", "1").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "TagNT2018005", "3").Data;

                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "ForcarGerarTagRejeicao906", "3").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "SalvarEvento", "1").Data;

                    // The CSC id and token are taken from whatever the two form controls hold at
                    // this moment, unvalidated. If they are empty when the reset runs, empty
                    // values are stored.
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "IdCSC", cbbTokenId.Text).Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "NFe", "CSC", edtTokenNumero.Text).Data;

                    // DANFE output goes to the Plugins\ACBr folder with path separation enabled
                    // and preview turned off, and NFCe gets a fixed roll width.
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "DANFE", "PathPDF", Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Plugins\ACBr").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "DANFE", "UsaSeparadorPathPDF", "1").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "DANFE", "MostraPreview", "0").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "DANFENFCe", "LarguraBobina", "280").Data;

                    // The email section is filled entirely with constants, not with the _filial
                    // email written in the Emissor section; the sender name is written as an empty
                    // string.
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Nome", "").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Servidor", "smtp.gmail.com").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Conta", "backup@empresa.example").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Usuario", "backup@empresa.example").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Usuario", "backup@empresa.example").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Senha", "<SENHA_EMAIL>").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Codificacao", "27").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Porta", "587").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "SSL", "0").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "TLS", "1").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "SSLType", "5").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Timeout", "90000").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Confirmacao", "0").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "ConfirmacaoEntrega", "0").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "SegundoPlano", "0").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Tentativas", "1").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "IsHTML", "0").Data;
                    _configNFe.ACBr_ArquivoIni = docEletronicoBll.ConfigGravarValor(_configNFe.ACBr_ArquivoIni, "Email", "Priority", "1").Data;

                    // Saving happens only when every write above finished without an exception.
                    // Clear and SaveAutoTransaction run on two separate EntityManagerBLL
                    // instances.
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().SaveAutoTransaction(_configNFe);
                }
                finally
                {
                    // Runs on success and on failure; an exception still propagates to the caller
                    // after the message closes.
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        /// <summary>
        /// Entry point from the reset button: asks for confirmation and runs the reset only on a
        /// positive answer.
        /// </summary>
        private void sbResetACBrINI_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation("Deseja resetar as configurações do ACBr?"))
                resetACBrINI();

            // Runs for both answers, so after a cancel the screen is simply reloaded from the
            // current values, and after a reset it shows the rebuilt ones.
            atualizarCamposTelaACBr(docEletronicoBll.GetGerenciadorDocumentoEletronico);
        }

        /// <summary>
        /// Disposes the designer's components container only when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
