/*
 * Lets the user pick a SPED batch, a date range and an output file, then exports a JB file through
 * SpedBLL.GerarArquivoJB. Leaving the batch combo resolves its text to a SpedLote, stores it in
 * the spedLote field and copies the batch dates into the date editors. The export button runs only
 * after ValidarCampos passes, and the choices are written to the XML file at pathConfigForm only
 * after a successful export. On load those choices are read back as plain text, so spedLote stays
 * null until the combo's Leave handler resolves it again.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotExportarSpedJB : FormBase
    {
        #region Componentes
        /// <summary>
        /// Resolved batch shared by the Leave handler, validation and export; null until a lookup
        /// succeeds, and ValidarCampos blocks export while it is null.
        /// </summary>
        private SpedLote spedLote = null;
        private DevExpress.XtraEditors.DateEdit edtDataInicial;
        private DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.ButtonEdit edtPathArquivo;
        private FolderBrowserDialog fbdCaminho;
        private DevExpress.XtraEditors.LabelControl lblLoteSped;
        private DevExpress.XtraEditors.LabelControl lblDtInicial;
        private DevExpress.XtraEditors.LabelControl lblDtFinal;
        private DevExpress.XtraEditors.LabelControl lblArquivo;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnExportar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.ComboBoxEdit lkpLoteSped;

        #endregion

        #region Construtor
        public FormRotExportarSpedJB()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Only the ellipsis button (F5 shortcut) opens the lookup dialog; the combo's drop-down
        /// button gets no extra handling here.
        /// </summary>
        private void lkpLoteSped_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
                new LookupSpedLote().abrirLookupSpedLote(lkpLoteSped, "handle");
        }

        /// <summary>
        /// Skipped when the combo is disabled or read-only, so its Tag, text and dates stay as they
        /// are.
        /// </summary>
        private void lkpLoteSped_Leave(object sender, EventArgs e)
        {
            if (lkpLoteSped.Enabled && !lkpLoteSped.Properties.ReadOnly)
            {
                // The result is assigned even when null, so text that no longer resolves clears an
                // earlier batch and blocks export, while Tag and the dates keep their old values.
                spedLote = LookupSpedLote.LookupSpedLotePorHandleDescricao<SpedLote>(lkpLoteSped, "Handle");
                if (spedLote != null)
                {
                    // Tag holds the handle that SalvarConfiguracoes later writes, and the text is
                    // replaced with the batch's _Handle_Descricao value.
                    lkpLoteSped.Tag = spedLote.Handle;
                    lkpLoteSped.Text = spedLote._Handle_Descricao;
                    edtDataInicial.DateTime = (DateTime)spedLote.DtIni;
                    edtDataFinal.DateTime = (DateTime)spedLote.DtFin;
                }
            }
        }

        private void edtPathArquivo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                // CheckFileExists is false, so a file name that does not exist yet can be chosen
                // as the export target.
                OpenFileDialog OFDialog = new OpenFileDialog();
                OFDialog.CheckFileExists = false;
                OFDialog.AddExtension = true;
                OFDialog.InitialDirectory = "C:";

                DialogResult i = OFDialog.ShowDialog();
                // Any result other than Cancel copies the chosen file name into the editor.
                if (i != DialogResult.Cancel)
                {
                    edtPathArquivo.Text = OFDialog.FileName;
                }
            }
            // The Delete button, also bound to the Delete key, clears the path.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                edtPathArquivo.Text = string.Empty;
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses
        /// that field when it can; for example, with a batch and a start date set but no end date,
        /// the user sees the required-field message for "Data Final" and no later check runs.
        /// </summary>
        private bool ValidarCampos()
        {
            // The combo must have text that resolved to a batch.
            if (string.IsNullOrEmpty(lkpLoteSped.Text) || spedLote == null)
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Lote SPED"));
                if (lkpLoteSped.CanFocus) lkpLoteSped.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtDataInicial.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Data Inicial"));
                if (edtDataInicial.CanFocus) edtDataInicial.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtDataFinal.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Data Final"));
                if (edtDataFinal.CanFocus) edtDataFinal.Focus();
                return false;
            }
            else if (this.edtDataInicial.DateTime > this.edtDataFinal.DateTime)
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.DataInicialMaiorDataFinal);
                if (edtDataInicial.CanFocus) edtDataInicial.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtPathArquivo.Text))
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.InformeCaminhoArquivo);
                if (edtPathArquivo.CanFocus) edtPathArquivo.Focus();
                return false;
            }
            else return true;
        }

        /// <summary>
        /// The wait message is shown before the export and closed in finally, so it goes away even
        /// if GerarArquivoJB throws.
        /// </summary>
        private void btnExportar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                ControlMessage.ShowMessageWait("Exportando arquivo JB, aguarde...");
                try
                {
                    // Uses spedLote.Handle rather than the combo's Tag, so the export uses the
                    // batch last resolved on Leave.
                    bool gfgArquivo = SpedBLL.GerarArquivoJB(spedLote.Handle, edtDataInicial.DateTime, edtDataFinal.DateTime, edtPathArquivo.Text);
                    if (gfgArquivo)
                    {
                        ControlMessage.ShowMessageInformation(Properties.ResourceMessage.ProcessoExecutadoComSucesso);
                        // Settings are saved only when the export reports success, so a failed run
                        // leaves the previous saved choices in place.
                        SalvarConfiguracoes();
                    }
                }
                finally { ControlMessage.CloseMessageWait(); }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Armazena as configurações da tela.
        /// </summary>
        private void SalvarConfiguracoes()
        {
            // Creates the file with a Root element if it is missing, then loads it from disk.
            XmlDocument xmlDoc = new XmlDocument();
            if (!System.IO.File.Exists(this.pathConfigForm))
                XmlUtil.CreateXmlDoc(xmlDoc, "Root", this.pathConfigForm);
            xmlDoc.Load(this.pathConfigForm);

            XmlElement ElementPai = XmlUtil.GetNodo(xmlDoc, null, "Root/Configuracoes");
            XmlElement ElementoHandleLoteSped = XmlUtil.GetNodo(xmlDoc, ElementPai, "Root/Configuracoes/HandleLoteSped");
            XmlElement ElementoDescricaoLoteSped = XmlUtil.GetNodo(xmlDoc, ElementPai, "Root/Configuracoes/DescricaoLoteSped");
            XmlElement ElementoDataInicial = XmlUtil.GetNodo(xmlDoc, ElementPai, "Root/Configuracoes/DataInicial");
            XmlElement ElementDataFinal = XmlUtil.GetNodo(xmlDoc, ElementPai, "Root/Configuracoes/DataFinal");
            XmlElement ElementPathArquivo = XmlUtil.GetNodo(xmlDoc, ElementPai, "Root/Configuracoes/PathArquivo");

            // Tag is set whenever spedLote is resolved, which export requires, so it holds a value
            // here; the dates are saved as the editors' display text.
            ElementoHandleLoteSped.InnerText = lkpLoteSped.Tag.ToString();
            ElementoDescricaoLoteSped.InnerText = lkpLoteSped.Text;
            ElementoDataInicial.InnerText = edtDataInicial.Text;
            ElementDataFinal.InnerText = edtDataFinal.Text;
            ElementPathArquivo.InnerText = edtPathArquivo.Text;

            xmlDoc.Save(this.pathConfigForm);
        }

        /// <summary>
        /// Recupera as configurações da tela.
        /// </summary>
        private void RestaurarConfiguracoes()
        {
            // Without a config file nothing is restored and the editors keep their designer
            // defaults.
            if (System.IO.File.Exists(this.pathConfigForm))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(this.pathConfigForm);

                XmlNodeList elemListHandleLoteSped = xmlDoc.SelectNodes("Root/Configuracoes/HandleLoteSped");
                XmlNodeList elemListDescricaoLoteSped = xmlDoc.SelectNodes("Root/Configuracoes/DescricaoLoteSped");
                XmlNodeList elemListDataInicial = xmlDoc.SelectNodes("Root/Configuracoes/DataInicial");
                XmlNodeList elemListDataFinal = xmlDoc.SelectNodes("Root/Configuracoes/DataFinal");
                XmlNodeList elemListPathArquivo = xmlDoc.SelectNodes("Root/Configuracoes/PathArquivo");

                // Each value is applied only when its element exists and is not empty, so a
                // missing entry leaves that editor unchanged.
                if (elemListHandleLoteSped.Count > 0)
                    if (!string.IsNullOrEmpty((elemListHandleLoteSped.Item(0) as XmlElement).InnerText))
                        lkpLoteSped.Tag = (elemListHandleLoteSped.Item(0) as XmlElement).InnerText;

                // Restoring the description sets only the text; spedLote is not resolved until the
                // combo is left, so export fails validation until then.
                if (elemListDescricaoLoteSped.Count > 0)
                    if (!string.IsNullOrEmpty((elemListDescricaoLoteSped.Item(0) as XmlElement).InnerText))
                        lkpLoteSped.Text = (elemListDescricaoLoteSped.Item(0) as XmlElement).InnerText;

                // Dates come back as the text that was saved and are set through the editor's Text
                // property.
                if (elemListDataInicial.Count > 0)
                    if (!string.IsNullOrEmpty((elemListDataInicial.Item(0) as XmlElement).InnerText))
                        edtDataInicial.Text = (elemListDataInicial.Item(0) as XmlElement).InnerText;

                if (elemListDataFinal.Count > 0)
                    if (!string.IsNullOrEmpty((elemListDataFinal.Item(0) as XmlElement).InnerText))
                        edtDataFinal.Text = (elemListDataFinal.Item(0) as XmlElement).InnerText;

                if (elemListPathArquivo.Count > 0)
                    if (!string.IsNullOrEmpty((elemListPathArquivo.Item(0) as XmlElement).InnerText))
                        edtPathArquivo.Text = (elemListPathArquivo.Item(0) as XmlElement).InnerText;
            }
        }

        #endregion

        /// <summary>
        /// Runs after InitializeComponent has created the editors, so restored values land in
        /// existing controls.
        /// </summary>
        private void FormRotExportarSpedJB_Load(object sender, EventArgs e)
        {
            this.RestaurarConfiguracoes();
        }
    }
}
