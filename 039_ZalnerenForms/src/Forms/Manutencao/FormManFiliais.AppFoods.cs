using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors.Controls;
using QRCoder;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFiliais : FormMan
    {
        private void FormManFiliais_Shown(object sender, EventArgs e)
        {
            integracao = new EntityManagerBLL().Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();

            // NF-e takes precedence when both modules are on, as in getVencimentoCertificado.
            if (ParametrosBLL.getUtilizaModuloNFe())
                CarregarListaCertificadosNFe();
            else if (ParametrosBLL.getUtilizaModuloNFCe())
                CarregarListaCertificadosNFCe();
            cbbCertificadoNome.EditValue = (bsSigFiliais.DataSource as SigFiliais).CertificadoNome;
            edtCertificadoDataVencimento.Text = getVencimentoCertificado();

            SigFiliais filial = bsSigFiliais.DataSource as SigFiliais;
            edtTabelaDesc.EditValue = filial.TabelaCardapio != null ? filial.TabelaCardapio.Descricao : "";
            txtIntervalo.Enabled = filial.UtilizaHorarioAgendamento;

            CarregarListaIP();
            FormLoadConfig();

            // A QR code is shown again for the App Foods already configured on this machine.
            atualizouwebconfig = File.Exists(btnWebConfig.Text);
            atualizouserviceapi = File.Exists(btnServiceApi.Text);
            GeraQrCodeAppFoods(false);
        }

        /// <summary>
        /// Writes the form's size, position and App Foods fields to the same nodes FormLoadConfig
        /// reads.
        /// </summary>
        private void FormSaveConfig()
        {
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                if (!File.Exists(pathConfigForm))
                    Component.Infra.Util.XmlUtil.CreateXmlDoc(xmlDoc, "Root", pathConfigForm);
                xmlDoc.Load(pathConfigForm);

                XmlElement size = Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, null, "Root/Size");
                Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, size, "Root/Size/Heigth").InnerText = this.Size.Height.ToString();
                Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, size, "Root/Size/Width").InnerText = this.Size.Width.ToString();

                XmlElement position = Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, null, "Root/Position");
                Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, position, "Root/Position/Top").InnerText = this.Top.ToString();
                Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, position, "Root/Position/Left").InnerText = this.Left.ToString();

                XmlElement campos = Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, null, "Root/Campos");
                Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, campos, "Root/Campos/Porta").InnerText = edtPorta.Text;
                Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, campos, "Root/Campos/Webconfig").InnerText = btnWebConfig.Text;
                Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, campos, "Root/Campos/ServiceApi").InnerText = btnServiceApi.Text;
                Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, campos, "Root/Campos/IP").InnerText = edtIP.Text;

                xmlDoc.Save(pathConfigForm);
            }
            catch (Exception ex)
            {
                Logger.append(string.Format("Não foi possível gravar {0}: {1}", pathConfigForm, ex.Message), Logger.TELAS);
            }
        }

        #region App Foods

        /// <summary>
        /// The App Foods server is reached on one of this machine's IPv4 addresses.
        /// </summary>
        private void CarregarListaIP()
        {
            edtIP.Properties.Items.Clear();
            foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()).Where(w => w.AddressFamily == AddressFamily.InterNetwork))
                edtIP.Properties.Items.Add(ip.ToString());
        }

        /// <summary>
        /// Builds the App Foods address from the IP and port and shows it as a link and a QR code
        /// for the devices to read. The code is only made once the web config and the service
        /// were updated; mostrarMensagem tells the user what is missing.
        /// </summary>
        private void GeraQrCodeAppFoods(bool mostrarMensagem)
        {
            if (!atualizouwebconfig || !atualizouserviceapi || string.IsNullOrEmpty(edtIP.Text))
            {
                if (mostrarMensagem)
                    ControlMessage.ShowMessage("Informe o IP e atualize o Web Config e o Service Api antes de gerar o Qr Code.");
                return;
            }

            _urlAppFoods = string.Format("http://{0}:{1}/", edtIP.Text, string.IsNullOrEmpty(edtPorta.Text) ? "80" : edtPorta.Text);

            using (QRCodeGenerator gerador = new QRCodeGenerator())
            using (QRCodeData dados = gerador.CreateQrCode(_urlAppFoods, QRCodeGenerator.ECCLevel.Q))
            using (QRCode qrCode = new QRCode(dados))
            {
                if (_imageAppFoods != null)
                    _imageAppFoods.Dispose();
                _imageAppFoods = qrCode.GetGraphic(5);
            }

            pictureBox1.Image = _imageAppFoods;
            linkAppFoods.Text = _urlAppFoods;
        }

        /// <summary>
        /// Points the connection strings of an App Foods configuration file (the web API's
        /// Web.config or the service's .config) at this program's database.
        /// </summary>
        private bool AtualizarConexaoArquivoConfig(string caminho)
        {
            if (!File.Exists(caminho))
            {
                ControlMessage.ShowMessage(string.Format("Arquivo {0} não foi localizado.", caminho));
                return false;
            }

            XmlDocument config = new XmlDocument();
            config.Load(caminho);
            XmlNodeList conexoes = config.SelectNodes("/configuration/connectionStrings/add");
            if (conexoes.Count == 0)
            {
                ControlMessage.ShowMessage(string.Format("O arquivo {0} não possui connectionStrings.", caminho));
                return false;
            }

            string conexao = AppConfig.getStringConexaoNativa();
            foreach (XmlElement add in conexoes)
                add.SetAttribute("connectionString", conexao);
            config.Save(caminho);
            return true;
        }

        private void btnAtualizarWebConfig_Click(object sender, EventArgs e)
        {
            if (AtualizarConexaoArquivoConfig(btnWebConfig.Text))
            {
                atualizouwebconfig = true;
                FormSaveConfig();
                GeraQrCodeAppFoods(true);
            }
        }

        private void btnAtualizarService_Click(object sender, EventArgs e)
        {
            if (AtualizarConexaoArquivoConfig(btnServiceApi.Text))
            {
                atualizouserviceapi = true;
                FormSaveConfig();
                GeraQrCodeAppFoods(true);
            }
        }

        private void btnWebConfig_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelecionarArquivo(btnWebConfig, e, "Web Config|Web.config|Arquivos de configuração|*.config");
            atualizouwebconfig = false;
        }

        private void btnServiceApi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelecionarArquivo(btnServiceApi, e, "Arquivos de configuração|*.config");
            atualizouserviceapi = false;
        }

        private void linkAppFoods_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_urlAppFoods))
                System.Diagnostics.Process.Start(_urlAppFoods);
        }

        private void btnDowloadQrApp_Click(object sender, EventArgs e)
        {
            if (_imageAppFoods == null)
            {
                GeraQrCodeAppFoods(true);
                if (_imageAppFoods == null)
                    return;
            }

            using (SaveFileDialog dialogo = new SaveFileDialog { Filter = "PNG|*.png", FileName = "QrCodeAppFoods.png" })
            {
                if (dialogo.ShowDialog() == DialogResult.OK)
                    _imageAppFoods.Save(dialogo.FileName, ImageFormat.Png);
            }
        }

        #endregion

        #region Pedidos WhatsApp

        private void edtNomeSite_Leave(object sender, EventArgs e)
        {
            // The site name goes into the ordering site's address, so it carries no spaces.
            edtNomeSite.Text = edtNomeSite.Text.Trim().Replace(" ", "").ToLower();
        }

        private void lkpTabela_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTabelas frm = new FormPesTabelas())
                {
                    frm.ShowDialog();
                    object i = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (i != null)
                        lkpTabela.Text = i.ToString();
                }
                lkpTabela.Focus();
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpTabela.EditValue = null;
                edtTabelaDesc.EditValue = "";
            }
        }

        /// <summary>
        /// Save takes the menu's price table from lkpTabela's value, so the lookup keeps the
        /// table's handle.
        /// </summary>
        private void lkpTabela_Leave(object sender, EventArgs e)
        {
            Tabelas tabela = LookupTabelas.Lookup<Tabelas>(lkpTabela, "Handle");
            lkpTabela.EditValue = tabela != null ? (object)tabela.Handle : null;
            edtTabelaDesc.EditValue = tabela != null ? tabela.Descricao : "";
        }

        private void edtRelatorio_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelecionarArquivo(edtRelatorio, e, "PDF|*.pdf");
        }

        private void edtDanfePathArquivoLogotipo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelecionarArquivo(lkpPathArquivoLogotipo, e, "JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png");
        }

        private void edtCorTitulo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                edtCorTitulo.EditValue = Color.Empty;
        }

        private void edtCorFonte_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                edtCorFonte.EditValue = Color.Empty;
        }

        private void edtCorFundo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                edtCorFundo.EditValue = Color.Empty;
        }

        private void ckUtilizaHorarioAgendamento_Leave(object sender, EventArgs e)
        {
            // The scheduling interval only applies while scheduling is used.
            txtIntervalo.Enabled = ckUtilizaHorarioAgendamento.Checked;
        }

        private void lblLayoutTelaItensSowZalneren_Click(object sender, EventArgs e)
        {

        }

        private void cbbLayoutTelaItensSowZalneren_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The layout is written to the branch at once, so it is sent even if the combo keeps
            // the focus until Save.
            Binding binding = cbbLayoutTelaItensSowZalneren.DataBindings["SelectedIndex"];
            if (binding != null)
                binding.WriteValue();
        }

        /// <summary>
        /// The Ellipsis button picks a file for the editor; Delete clears it.
        /// </summary>
        private void SelecionarArquivo(DevExpress.XtraEditors.ButtonEdit editor, ButtonPressedEventArgs e, string filtro)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (OpenFileDialog dialogo = new OpenFileDialog { Filter = filtro })
                {
                    if (dialogo.ShowDialog() == DialogResult.OK)
                        editor.Text = dialogo.FileName;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
                editor.Text = string.Empty;
        }

        #endregion

        #region Lookups

        private void lkpCidade_Leave(object sender, EventArgs e)
        {
            if (lkpCidade.Enabled && !lkpCidade.Properties.ReadOnly)
            {
                Cidades cidade = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidade, "Cidade_Uf");
                (bsSigFiliais.DataSource as SigFiliais).CidHandle = cidade;
                lkpCidade.Text = cidade != null ? cidade.Cidade_Uf : "";
            }
        }

        private void lkpGrupoGerencial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupoGerencial frm = new FormPesGrupoGerencial())
                {
                    frm.ShowDialog();
                    object i = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (i != null)
                        lkpGrupoGerencial.Text = i.ToString();
                }
                lkpGrupoGerencial.Focus();
            }
        }

        private void lkpGrupoGerencial_Leave(object sender, EventArgs e)
        {
            if (lkpGrupoGerencial.Enabled && !lkpGrupoGerencial.Properties.ReadOnly)
            {
                GrupoGerencial grupo = new LookupGrupoGerencial().LookupGrupoGerencialPorHandleReduzido<GrupoGerencial>(lkpGrupoGerencial, "Handle_Reduzido");
                lkpGrupoGerencial.Text = grupo != null ? grupo.Handle_Reduzido : "";
                (bsSigFiliais.DataSource as SigFiliais).GrgHandle = grupo;
            }
        }

        private void lkpCtaCtbIni_Leave(object sender, EventArgs e)
        {
            if (lkpCtaCtbIni.Enabled && !lkpCtaCtbIni.Properties.ReadOnly)
            {
                LgPlanoctas conta = new LookupPlanoCtas().LookupContasReduzidoDescricaoTodasContas<LgPlanoctas>(lkpCtaCtbIni, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
                (bsSped.DataSource as SpedSigFiliais).LgPctaHandleIni = conta;
                lkpCtaCtbIni.Text = conta != null ? conta.Reduzido_Descricao : "";
            }
        }

        private void lkpCtaCtbFim_Leave(object sender, EventArgs e)
        {
            if (lkpCtaCtbFim.Enabled && !lkpCtaCtbFim.Properties.ReadOnly)
            {
                LgPlanoctas conta = new LookupPlanoCtas().LookupContasReduzidoDescricaoTodasContas<LgPlanoctas>(lkpCtaCtbFim, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
                (bsSped.DataSource as SpedSigFiliais).LgPctaHandleFim = conta;
                lkpCtaCtbFim.Text = conta != null ? conta.Reduzido_Descricao : "";
            }
        }

        #endregion

        #region Documentos eletrônicos

        private void edtToken1Id_Leave(object sender, EventArgs e)
        {
            // The NFC-e security code id has six digits: "1" becomes "000001".
            if (!string.IsNullOrEmpty(edtToken1Id.Text.Trim()))
                edtToken1Id.Text = edtToken1Id.Text.Trim().PadLeft(6, '0');
        }

        private void edtToken2Id_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtToken2Id.Text.Trim()))
                edtToken2Id.Text = edtToken2Id.Text.Trim().PadLeft(6, '0');
        }

        private void cbbCertificadoNome_EditValueChanged(object sender, EventArgs e)
        {
            edtCertificadoDataVencimento.Text = getVencimentoCertificado();
        }

        /// <summary>
        /// Expiry of the chosen certificate, read through the NF-e or the NFC-e controller (NF-e
        /// first, as the certificate list); empty with no certificate or neither module.
        /// </summary>
        private string getVencimentoCertificado()
        {
            if (string.IsNullOrEmpty(cbbCertificadoNome.Text))
                return "";

            if (ParametrosBLL.getUtilizaModuloNFe())
            {
                using (NFeController nfe = new NFeController())
                    return nfe.GetVencimentoCertificado(cbbCertificadoNome.Text).ToString("dd/MM/yyyy HH:mm:ss");
            }
            if (ParametrosBLL.getUtilizaModuloNFCe())
            {
                using (NFCeController nfce = new NFCeController())
                    return nfce.GetVencimentoCertificado(cbbCertificadoNome.Text).ToString("dd/MM/yyyy HH:mm:ss");
            }
            return "";
        }

        #endregion
    }
}
