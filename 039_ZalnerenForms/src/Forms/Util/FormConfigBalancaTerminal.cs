/*
 * Lets the user pick a scale equipment and a save action, and keeps both in the XML file at
 * pathConfigForm. When the form is shown, CarregarConfiguracoes fills the two editors from
 * Root/Configuracoes. The equipment editor's Tag holds the resolved handle, which is set either
 * while loading or when the editor loses focus and the lookup succeeds. Confirm checks both
 * fields, has SalvarConfiguracoes write them back and closes with OK, while Sair closes with
 * Cancel.
 */
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.IO;
using System.Xml;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormConfigBalancaTerminal : FormBase
    {
        public FormConfigBalancaTerminal()
        {
            InitializeComponent();
        }

        private void FormCaixaTerminal_Shown(object sender, EventArgs e)
        {
            try
            {
                CarregarConfiguracoes();
                lkpEquipamento.Focus();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the Plus button, which also has the F5 shortcut, opens the search dialog. The
        /// chosen description goes into Text only, and Tag is set later when the Leave handler
        /// resolves it.
        /// </summary>
        private void lkpEquipamento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                return;

            using (FormPesBalancaEquipamento form = new FormPesBalancaEquipamento())
            {
                form.ShowDialog();

                // When the dialog sets donotlookup, id stays null and the editor text is left
                // unchanged.
                object id = (!form.donotlookup) ? form.GetValueSelectedByFieldName("descricao") : null;

                if (id != null)
                    lkpEquipamento.Text = id.ToString();

            }
            // Focus goes back to the editor, so leaving it afterwards runs lkpEquipamento_Leave on
            // the picked text.
            lkpEquipamento.Focus();
        }

        private void lkpEquipamento_Leave(object sender, EventArgs e)
        {
            // A disabled or read-only editor keeps its current Tag.
            if ((!lkpEquipamento.Enabled) || lkpEquipamento.Properties.ReadOnly)
                return;

            var entidade = new LookupBalancaEquipamento().LookupBalancaEquipamentoporHandleDescricao<BalancaEquipamento>(lkpEquipamento, "Handle_Descricao");

            // Text that does not resolve clears Tag, so validarCampos refuses it.
            if (entidade == null)
            {
                lkpEquipamento.Tag = null;
                return;
            }

            lkpEquipamento.Text = entidade.Handle_Descricao;
            lkpEquipamento.Tag = entidade.Handle;
        }

        bool validarCampos()
        {
            // A null Tag means the text never matched an equipment, even when some text is typed
            // in.
            if (string.IsNullOrEmpty(lkpEquipamento.Text) || lkpEquipamento.Tag == null)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Equipamento"));
                lkpEquipamento.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(cbbAcaoSalvar.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Ação Salvar"));
                cbbAcaoSalvar.Focus();
                return false;
            }

            return true;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (validarCampos())
            {
                try
                {
                    SalvarConfiguracoes();
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                this.DialogResult = System.Windows.Forms.DialogResult.OK;

                this.Close();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.Close();
        }

        /// <summary>
        /// If the file is missing, it is first created with a Root element and then loaded like an
        /// existing one.
        /// </summary>
        private void SalvarConfiguracoes()
        {
            XmlDocument xmlDoc = new XmlDocument();

            if (!File.Exists(pathConfigForm))
                XmlUtil.CreateXmlDoc(xmlDoc, "Root", pathConfigForm);

            xmlDoc.Load(pathConfigForm);

            var nodePai = XmlUtil.GetNodo(xmlDoc, null, "Root/Configuracoes");
            var nodeHandleEquipamento = XmlUtil.GetNodo(xmlDoc, nodePai, "Root/Configuracoes/HandleEquipamento");
            var nodeAcaoSalvar = XmlUtil.GetNodo(xmlDoc, nodePai, "Root/Configuracoes/AcaoSalvar");

            // The Tag handle is written when EditValue has text, and "0" otherwise.
            nodeHandleEquipamento.InnerText = !(string.IsNullOrEmpty(lkpEquipamento.EditValue.ToString())) ?
                                           lkpEquipamento.Tag.ToString() : "0";
            // Stores the display text, for example "Automático", which CarregarConfiguracoes puts
            // straight back into EditValue.
            nodeAcaoSalvar.InnerText = cbbAcaoSalvar.Text;
            xmlDoc.Save(pathConfigForm);
        }

        /// <summary>
        /// A missing file leaves both editors at their designer defaults. An empty
        /// HandleEquipamento returns early, so AcaoSalvar is not read either.
        /// </summary>
        private void CarregarConfiguracoes()
        {
            if (!File.Exists(pathConfigForm))
                return;

            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.Load(pathConfigForm);

            var nos = xmlDoc.SelectNodes("Root/Configuracoes/HandleEquipamento");
            if (nos != null && nos.Count > 0)
            {
                if (string.IsNullOrEmpty(((XmlElement)nos.Item(0)).InnerText))
                    return;

                // A stored "12" becomes the int 12 as EditValue, which the lookup on the next line
                // then resolves.
                lkpEquipamento.EditValue = Convert.ToInt32(((XmlElement)nos.Item(0)).InnerText);
                var entidade = new LookupBalancaEquipamento().LookupBalancaEquipamentoporHandleDescricao<BalancaEquipamento>(lkpEquipamento, "Handle_Descricao");

                // If no equipment matches, Tag stays null and Confirm refuses until the user picks
                // again.
                if (entidade != null)
                {
                    lkpEquipamento.Text = entidade.Handle_Descricao;
                    lkpEquipamento.Tag = entidade.Handle;
                }
            }

            nos = xmlDoc.SelectNodes("Root/Configuracoes/AcaoSalvar");
            if (nos != null && nos.Count > 0)
            {
                // An empty stored action leaves the combo at its designer value of "".
                if (string.IsNullOrEmpty(((XmlElement)nos.Item(0)).InnerText))
                    return;

                cbbAcaoSalvar.EditValue = ((XmlElement)nos.Item(0)).InnerText;
            }
        }
    }
}
