/*
 * Lets the user choose a printer manufacturer, model and port, plus an IP address when the port is
 * ETHERNET, and stores them as XML elements under Root/Configuracoes in the file at
 * pathConfigForm, which comes from FormBase. When the form is shown, the lists are rebuilt for the
 * first manufacturer and any saved values are then loaded over them. Confirmar validates the
 * fields, writes all four values and closes with OK. Sair closes with Cancel without writing
 * anything. The IP editor is editable only while ETHERNET is selected, and validation reads that
 * read-only state to decide whether an IP is required.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zalneren.Forms.Properties;
using Zalneren.Entity;
using System.Drawing.Drawing2D;
using Zalneren.Util;
using Zalneren.Forms.Controls;
using System.Xml;
using Zalneren.Component.Infra.Util;
using System.IO;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormConfigImpressoraNaoFiscal : FormBase
    {
        public FormConfigImpressoraNaoFiscal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The manufacturer index must be set first, because carregaInformacoesImpressora builds
        /// the lists from cbbFabricante.Text. carregarConfiguracoes must run after the lists exist,
        /// since it overwrites the selections with the saved values.
        /// </summary>
        private void FormConfigImpressoraNaoFiscal_Shown(object sender, EventArgs e)
        {
            cbbFabricante.SelectedIndex = 0;
            try
            {
                this.carregaInformacoesImpressora(cbbFabricante.Text);
                this.carregarConfiguracoes();
                cbbModelo.Focus();
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Runs whenever the port value changes, including when a saved port is loaded. Any value
        /// other than ETHERNET, including empty, makes the IP read-only and skips it in tab order.
        /// </summary>
        private void atualizarLayoutPorta()
        {
            if (cbbPorta.Text == "ETHERNET")
            {
                edtIP.ReadOnly = false;
                edtIP.TabStop = true;
            }
            else
            {
                edtIP.ReadOnly = true;
                edtIP.TabStop = false;
            }
        }

        /// <summary>
        /// Both lists are cleared before being refilled, so a second call does not duplicate items.
        /// The IP is cleared as well. For any manufacturer other than BEMATECH, the model and port
        /// lists stay empty. At runtime this port list, which includes COM5 to COM9, replaces the
        /// items set in the designer.
        /// </summary>
        private void carregaInformacoesImpressora(string fabricante)
        {
            cbbModelo.Properties.Items.Clear();
            cbbPorta.Properties.Items.Clear();
            edtIP.Text = "";
            if (fabricante == "BEMATECH")
            {
                cbbModelo.Properties.Items.Add("MP 20 CI");
                cbbModelo.Properties.Items.Add("MP 20 MI");
                cbbModelo.Properties.Items.Add("MP 20 TH");
                cbbModelo.Properties.Items.Add("MP 2000 CI");
                cbbModelo.Properties.Items.Add("MP 2000 TH");
                cbbModelo.Properties.Items.Add("MP 2100 TH");
                cbbModelo.Properties.Items.Add("MP 2500 TH");
                cbbModelo.Properties.Items.Add("MP 4000 TH");
                cbbModelo.Properties.Items.Add("MP 4200 TH");

                cbbPorta.Properties.Items.Add("USB");
                cbbPorta.Properties.Items.Add("COM1");
                cbbPorta.Properties.Items.Add("COM2");
                cbbPorta.Properties.Items.Add("COM3");
                cbbPorta.Properties.Items.Add("COM4");
                cbbPorta.Properties.Items.Add("COM5");
                cbbPorta.Properties.Items.Add("COM6");
                cbbPorta.Properties.Items.Add("COM7");
                cbbPorta.Properties.Items.Add("COM8");
                cbbPorta.Properties.Items.Add("COM9");
                cbbPorta.Properties.Items.Add("LPT1");
                cbbPorta.Properties.Items.Add("LPT2");
                cbbPorta.Properties.Items.Add("ETHERNET");
            }
        }

        private void cbbPortaImpressora_EditValueChanged(object sender, EventArgs e)
        {
            this.atualizarLayoutPorta();
        }

        /// <summary>
        /// Only leaving the port editor clears the IP; changing the value alone does not. For
        /// example, switching from ETHERNET to USB and then tabbing away empties edtIP, so an empty
        /// ImpressoraIP is saved.
        /// </summary>
        private void cbbPorta_Leave(object sender, EventArgs e)
        {
            if (cbbPorta.Text != "ETHERNET")
                edtIP.Text = "";
        }

        /// <summary>
        /// If the file is missing, the method returns and the editors keep their current values.
        /// Each setting comes from the first matching node; a missing or empty element yields
        /// string.Empty.
        /// </summary>
        private void carregarConfiguracoes()
        {
            if (!System.IO.File.Exists(this.pathConfigForm))
                return;

            string impressoraFabricante = string.Empty;
            string impressoraModelo = string.Empty;
            string impressoraPorta = string.Empty;
            string impressoraIP = string.Empty;

            XmlDocument docConfig = new XmlDocument();
            docConfig.Load(this.pathConfigForm);

            XmlNodeList _iImpressoraFabricante = docConfig.SelectNodes("Root/Configuracoes/ImpressoraFabricante");
            if ((_iImpressoraFabricante.Count > 0) && (!string.IsNullOrEmpty((_iImpressoraFabricante.Item(0) as XmlElement).InnerText)))
                impressoraFabricante = (_iImpressoraFabricante.Item(0) as XmlElement).InnerText;

            XmlNodeList _iImpressoraModelo = docConfig.SelectNodes("Root/Configuracoes/ImpressoraModelo");
            if ((_iImpressoraModelo.Count > 0) && (!string.IsNullOrEmpty((_iImpressoraModelo.Item(0) as XmlElement).InnerText)))
                impressoraModelo = (_iImpressoraModelo.Item(0) as XmlElement).InnerText;

            XmlNodeList _iImpressoraPorta = docConfig.SelectNodes("Root/Configuracoes/ImpressoraPorta");
            if ((_iImpressoraPorta.Count > 0) && (!string.IsNullOrEmpty((_iImpressoraPorta.Item(0) as XmlElement).InnerText)))
                impressoraPorta = (_iImpressoraPorta.Item(0) as XmlElement).InnerText;

            XmlNodeList _iImpressoraIP = docConfig.SelectNodes("Root/Configuracoes/ImpressoraIP");
            if ((_iImpressoraIP.Count > 0) && (!string.IsNullOrEmpty((_iImpressoraIP.Item(0) as XmlElement).InnerText)))
                impressoraIP = (_iImpressoraIP.Item(0) as XmlElement).InnerText;

            // All four editors are assigned unconditionally. For example, a file holding only
            // ImpressoraPorta=ETHERNET blanks manufacturer, model and IP, selects ETHERNET and
            // makes the IP editable.
            this.cbbFabricante.EditValue = impressoraFabricante;
            this.cbbModelo.EditValue = impressoraModelo;
            this.cbbPorta.EditValue = impressoraPorta;
            this.edtIP.EditValue = impressoraIP;
        }

        /// <summary>
        /// When no file exists, one is created with a Root element and then loaded back from disk.
        /// Each of the four elements is obtained through XmlUtil.GetNodo under the Configuracoes
        /// element, its text is replaced with the editor's current text, and the whole document is
        /// saved to the same path.
        /// </summary>
        private void salvarConfiguracoes()
        {
            XmlDocument docConfig = new XmlDocument();

            if (!System.IO.File.Exists(this.pathConfigForm))
                XmlUtil.CreateXmlDoc(docConfig, "Root", this.pathConfigForm);

            docConfig.Load(this.pathConfigForm);

            XmlElement c_Root = XmlUtil.GetNodo(docConfig, null, "Root/Configuracoes");
            XmlElement _ImpressoraFabricante = XmlUtil.GetNodo(docConfig, c_Root, "Root/Configuracoes/ImpressoraFabricante");
            _ImpressoraFabricante.InnerText = this.cbbFabricante.Text;
            XmlElement _ImpressoraModelo = XmlUtil.GetNodo(docConfig, c_Root, "Root/Configuracoes/ImpressoraModelo");
            _ImpressoraModelo.InnerText = this.cbbModelo.Text;
            XmlElement _ImpressoraPorta = XmlUtil.GetNodo(docConfig, c_Root, "Root/Configuracoes/ImpressoraPorta");
            _ImpressoraPorta.InnerText = this.cbbPorta.Text;
            XmlElement _ImpressoraIP = XmlUtil.GetNodo(docConfig, c_Root, "Root/Configuracoes/ImpressoraIP");
            _ImpressoraIP.InnerText = this.edtIP.Text;

            docConfig.Save(this.pathConfigForm);
        }

        /// <summary>
        /// Fields are checked in form order, and the method stops at the first empty one. It shows
        /// the required-field message with that field's name and focuses it.
        /// </summary>
        private bool validarCampos()
        {
            if (string.IsNullOrEmpty(this.cbbFabricante.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Fabricante"));
                this.cbbFabricante.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.cbbModelo.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Modelo"));
                this.cbbModelo.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.cbbPorta.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Porta"));
                this.cbbPorta.Focus();
                return false;
            }
            else if ((string.IsNullOrEmpty(this.edtIP.Text)) && (!this.edtIP.Properties.ReadOnly))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "IP"));
                this.edtIP.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// When validation fails, the form stays open with focus on the offending field. OK is set
        /// only after salvarConfiguracoes returns without an exception.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (this.validarCampos())
            {
                try
                {
                    this.salvarConfiguracoes();
                }
                catch (Exception err)
                {
                    throw err;
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
