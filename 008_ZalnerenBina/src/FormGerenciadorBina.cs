/*
 * Shows incoming caller-ID numbers as a call history, looks each one up among registered person
 * phones and passes an answered call to the delivery order form. Load builds a BinaFactory bound
 * to this form and, only when the module parameter is on, GetConfiguracaoBina reads the port from
 * an XML file and creates and connects the device. The device calls atualizaTelefoneBina from its
 * own thread; that call moves onto the UI thread, adds the number to the top of the list, restores
 * the window and fills the phone and name fields through SelectLigacao and ValidarTelefone.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Zalneren.BLL;
using Zalneren.Bina.Util;
using Zalneren.Entity;

namespace Zalneren.Bina
{
    public partial class FormGerenciadorBina : System.Windows.Forms.Form
    {
        private IBina _bina;
        private BinaFactory _binaFactory;
        /// <summary>
        /// Read once in the constructor; when false, Load shows lblLiberacaoModulo and creates no
        /// device.
        /// </summary>
        private bool _paramUtilizaModuloBina;
        /// <summary>
        /// RemoveMenu flag meaning nPosition is a zero-based item index rather than a command id.
        /// </summary>
        private const int MF_BYPOSITION = 1024;
        /// <summary>
        /// Upper-cased port name from the config file; empty means no device is created.
        /// </summary>
        private string _portaBina = "";

        [DllImport("User32", EntryPoint = "RemoveMenu")]
        private static extern int RemoveMenu(IntPtr hMenu, int nPosition, int wFlags);

        [DllImport("User32", EntryPoint = "GetSystemMenu")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("User32", EntryPoint = "GetMenuItemCount")]
        private static extern int GetMenuItemCount(IntPtr hWnd);

        public delegate void ControlStringBina(string text);

        public FormGerenciadorBina()
        {
            InitializeComponent();
            _paramUtilizaModuloBina = ParametrosBLL.getUtilizaModuloBina();
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // Minimizing moves the form from the taskbar to the tray icon; double-clicking ntfBina
            // brings it back.
            if (WindowState == FormWindowState.Minimized)
                MinimizarTela();
        }

        private void MinimizarTela()
        {
            ShowInTaskbar = false;
            ntfBina.Visible = true;
        }

        private void MaximizarTela()
        {
            ShowInTaskbar = true;
            ntfBina.Visible = false;
            WindowState = FormWindowState.Normal;
            // Puts the window in the bottom-right corner of the primary work area: for a 1920x1040
            // work area and a 762x261 window, Location becomes (1158, 779).
            Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width, Screen.PrimaryScreen.WorkingArea.Height - this.Height);
            DesabilitarBotaoFechar();
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            MaximizarTela();
        }

        public void atualizaTelefoneBina(string text)
        {
            // Calls arrive from the device's background polling thread; Invoke runs this method
            // again on the UI thread and blocks the caller until it returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new ControlStringBina(atualizaTelefoneBina), new object[] { text });
            }
            else
            {
                string hora = string.Format("{0:HH:mm}", DateTime.Now);
                // Newest call goes first, e.g. "5551234 - 14:32"; SelectLigacao recovers the
                // number by splitting on '-'.
                lstHistoricoLigacao.Items.Insert(0, string.Format("{0} - {1}", text, hora));
                MaximizarTela();
                lstHistoricoLigacao.SetSelected(0, true);
                SelectLigacao();
            }
        }

        private void DesabilitarBotaoFechar()
        {
            // Mono has no User32: there the window keeps its close item.
            try
            {
                // Resetting the system menu to its default first makes every call remove the same
                // last item, normally Close; without it, each restore would strip one more item.
                GetSystemMenu(this.Handle, true);
                IntPtr menu = GetSystemMenu(this.Handle, false);
                int quantidadeItens = GetMenuItemCount(menu);
                RemoveMenu(menu, quantidadeItens - 1, MF_BYPOSITION);
            }
            catch (TypeLoadException) { }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            DesabilitarBotaoFechar();
            // Built before the module check, so the factory exists even if the config dialog later
            // calls GetConfiguracaoBina.
            _binaFactory = new BinaFactory(BinaEnum.IcBox, this);
            lblLiberacaoModulo.Visible = !_paramUtilizaModuloBina;

            if (!_paramUtilizaModuloBina)
                return;

            GetConfiguracaoBina();
        }

        private void ValidarTelefone(string telefone)
        {
            // With no selection the number is empty and the phone and name fields keep their
            // current text.
            if (string.IsNullOrEmpty(telefone))
                return;

            EntityManagerBLL manager = new EntityManagerBLL();
            // Exact match on NumeroSemMascara, so the number must equal the stored unmasked value
            // character for character.
            IQueryable<PessoasFone> fones = manager.Consultar<PessoasFone>(c => c.NumeroSemMascara.Equals(telefone));

            edtTelefone.Text = telefone;

            if (fones.Any() && fones.Count() == 1)
            {
                PessoasFone fone = fones.FirstOrDefault();
                edtNome.Text = fone.PesHandle.Nome;
            }
            else if (fones.Any() && fones.Count() > 1)
            {
                edtNome.Text = "Mais de uma pessoa encontrada com esse número de telefone.";
            }
            else
            {
                edtNome.Text = "Telefone informado não foi encontrado.";
            }
        }

        private void lstHistoricoLigacao_Click(object sender, EventArgs e)
        {
            SelectLigacao();
        }

        private void SelectLigacao()
        {
            string item = lstHistoricoLigacao.SelectedItem?.ToString() ?? string.Empty;
            // "5551234 - 14:32" splits to "5551234 " and trims to "5551234"; an empty item gives
            // an empty number.
            string telefone = item.Split(new char[] { '-' })[0].Trim();
            ValidarTelefone(telefone);
        }

        private void sbLimparHistorico_Click(object sender, EventArgs e)
        {
            lstHistoricoLigacao.Items.Clear();
        }

        private void GetConfiguracaoBina()
        {
            // PathConfig is joined directly to the file name, so it needs a trailing directory
            // separator for the file to land inside that folder.
            string arquivo = string.Format("{0}{1}.xml", Zalneren.Forms.GlobalUsuario.PathConfig, "FormConfigBina");
            string caminho = arquivo;
            XmlDocument doc = new XmlDocument();
            XmlNodeList nodos;

            // A missing file is created with Root/Configuracoes/PortaBina set to COM8, so a first
            // run tries that port.
            if (!File.Exists(caminho))
            {
                Zalneren.Component.Infra.Util.XmlUtil.CreateXmlDoc(doc, "Root", caminho);
                doc.Load(caminho);
                XmlElement configuracoes = Zalneren.Component.Infra.Util.XmlUtil.GetNodo(doc, null, "Root/Configuracoes");
                XmlElement porta = Zalneren.Component.Infra.Util.XmlUtil.GetNodo(doc, configuracoes, "Root/Configuracoes/PortaBina");
                porta.InnerText = "COM8";
                doc.Save(caminho);
                // A fresh document is loaded below, so what gets read is the saved file.
                doc = new XmlDocument();
            }

            doc.Load(caminho);
            _portaBina = string.Empty;

            // With no PortaBina node, _portaBina stays empty and the current device is left as it
            // is.
            nodos = doc.SelectNodes("Root/Configuracoes/PortaBina");
            if (nodos != null && nodos.Count > 0)
            {
                // An empty port closes any active device, disposes the old one and returns without
                // creating a new one.
                if (string.IsNullOrEmpty((nodos.Item(0) as XmlElement).InnerText))
                {
                    if (_bina != null)
                    {
                        if (_bina.Ativa())
                            _bina.Desconectar();
                        _bina.Dispose();
                    }
                    return;
                }

                _portaBina = (nodos.Item(0) as XmlElement).InnerText.ToUpper();
            }

            // Only a non-empty, upper-cased port reaches here, e.g. "com3" becomes "COM3".
            if (!string.IsNullOrEmpty(_portaBina))
            {
                // The previous device is closed when Ativa() reports true, and always disposed.
                if (_bina != null)
                {
                    if (_bina.Ativa())
                        _bina.Desconectar();
                    _bina.Dispose();
                }

                _bina = _binaFactory.Criar(_portaBina);
                _bina.Conectar();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            using (FormConfigBina form = new FormConfigBina())
            {
                // Only an OK result rereads the file, replacing the connected device with one on
                // the saved port.
                if (form.ShowDialog() == DialogResult.OK)
                    GetConfiguracaoBina();
            }
        }

        private void sbAtenderLigacao_Click(object sender, EventArgs e)
        {
            if (edtTelefone.EditValue == null || edtTelefone.Text == "")
            {
                MessageBox.Show("Não foi selecionado uma ligação.");
            }
            else
            {
                // An answered call leaves the history; with nothing selected the list is kept.
                if (lstHistoricoLigacao.SelectedIndex >= 0)
                    lstHistoricoLigacao.Items.RemoveAt(lstHistoricoLigacao.SelectedIndex);

                Zalneren.Forms.Forms.Foods.FormFoodsLancamentoDeliveryBalcao form = new Zalneren.Forms.Forms.Foods.FormFoodsLancamentoDeliveryBalcao
                {
                    _modeloLancamento = "Delivery",
                    _numeroTelefoneBina = edtTelefone.Text
                };
                // ShowDialog blocks until the order form closes, so the minimize and field reset
                // run only afterwards.
                form.ShowDialog();
                form.Dispose();

                WindowState = FormWindowState.Minimized;
                edtTelefone.EditValue = string.Empty;
                edtNome.EditValue = string.Empty;
            }
        }

        private void FormGerenciadorBina_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F4 and Escape reach this handler even while an editor has
            // focus.
            if (e.KeyCode == Keys.F4)
            {
                sbAtenderLigacao.Focus();
                sbAtenderLigacao_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                WindowState = FormWindowState.Minimized;
                MinimizarTela();
            }
        }
    }
}
