/*
 * Shows a small dialog that asks for one ledger account. An account is accepted only when the
 * lookup returns one of type "A", and its code (the text before the first '|') is left in the
 * public field reduzido. The editor's text is restored from an XML file named after the form under
 * the user's config path. Form_LoadConfig reads Root/Filter and walks the control tree with
 * GetFiltroDocument. Form_SaveConfig writes the values back with SetFiltroDocument, but only while
 * salvarFiltro is true, which a successful Confirm sets. Confirm validates with ValidarCampos,
 * which may run the Leave check on restored text, then sets DialogResult to OK.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;


namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotSelecionarContaExportacaoInventario : FormBase
    {       
        /// <summary>
        /// The new modifier hides the base class member of the same name, so the designer code
        /// below builds, fills and docks this form's own bar panel.
        /// </summary>
        new protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private ComboBoxEdit lkpCtaCtb;
        private LabelControl labelControl1;
        /// <summary>
        /// Public so the selected code stays readable on the form object after it closes.
        /// ValidarCampos treats an empty value as no account chosen.
        /// </summary>
        public string reduzido = string.Empty;


        /// <summary>
        /// Gates Form_SaveConfig. A successful Confirm sets it to true and a failed one to false.
        /// While it is false, that method writes nothing and skips even the base save.
        /// </summary>
        public bool salvarFiltro = false;
                
        private System.ComponentModel.IContainer components = null;

        public FormRotSelecionarContaExportacaoInventario()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Strips spaces, hyphens and dots from Name and adds ".xml", so a name of "Form Rot-Sel.X"
        /// gives "FormRotSelX.xml". The result is appended directly to GlobalUsuario.PathConfig
        /// with no separator added.
        /// </summary>
        private string getPathConfigForm()
        {
            string nameForm = string.Empty;
            nameForm = this.Name;
            nameForm = nameForm.Replace(" ", "").Replace("-", "").Replace(".", "");
            return string.Format("{0}{1}.xml", GlobalUsuario.PathConfig, nameForm);
        }

        protected override void Form_LoadConfig()
        {
            // The path is stored before the base call, so that call already runs with this form's
            // path in the field.
            this.pathConfigForm = this.getPathConfigForm();
            base.Form_LoadConfig();

            // When the file is missing, nothing is restored and the editor keeps its designer
            // defaults.
            if (File.Exists(this.pathConfigForm))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(this.pathConfigForm);
                XmlNodeList xnlFilter = xmlDoc.SelectNodes("Root/Filter");
                if (xnlFilter.Count > 0)
                {
                    GetFiltroDocument(xmlDoc, this);
                }
            }
        }

        protected override void Form_SaveConfig()
        {
            // A false flag skips the whole save, base part included. When the file does not exist,
            // this method adds nothing to disk after the base call.
            if (salvarFiltro)
            {
                this.pathConfigForm = this.getPathConfigForm();
                base.Form_SaveConfig();
                XmlDocument xmlDoc = new XmlDocument();
                XmlElement xmlNodoFilter;
                if (File.Exists(this.pathConfigForm))
                {
                    xmlDoc.Load(this.pathConfigForm);
                    XmlNodeList xnlFilter = xmlDoc.SelectNodes("Root/Filter");
                    if (xnlFilter.Count == 0)
                    {
                        xmlNodoFilter = xmlDoc.CreateElement("Filter");
                        // A missing Filter element is appended under the document's first child.
                        xmlDoc.FirstChild.AppendChild(xmlNodoFilter);
                    }
                    else
                        xmlNodoFilter = xnlFilter.Item(0) as XmlElement;
                    SetFiltroDocument(xmlDoc, xmlNodoFilter, this);

                    xmlDoc.Save(this.pathConfigForm);
                }
            }

        }

        /// <summary>
        /// Recursively visits child controls and writes one element per editor, named after the
        /// control name minus its first three characters ("lkpCtaCtb" gives "CtaCtb"), so every
        /// editor name needs at least three characters. The lookup searches the whole Root/Filter
        /// path, and two editors with the same suffix share one element.
        /// </summary>
        private void SetFiltroDocument(XmlDocument XML, XmlNode nodoPai, Control c)
        {
            XmlNodeList xnl;

            foreach (Control control in c.Controls)
            {
                if (control is DevExpress.XtraEditors.BaseEdit)
                {
                    xnl = XML.SelectNodes(string.Format("Root/Filter/{0}", control.Name.Substring(3, control.Name.Length - 3)));
                    XmlElement xmlNodo;
                    if (xnl.Count == 0)
                    {
                        xmlNodo = XML.CreateElement(control.Name.Substring(3, control.Name.Length - 3));
                        nodoPai.AppendChild(xmlNodo);
                    }
                    else
                        xmlNodo = xnl.Item(0) as XmlElement;
                    // The switch compares exact type names, so a subclass of a listed editor falls
                    // into the default branch and its Text is stored.
                    switch (control.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.CheckEdit":
                            xmlNodo.InnerText = (control as DevExpress.XtraEditors.CheckEdit).Checked.ToString();
                            break;
                        case "DevExpress.XtraEditors.RadioGroup":
                            xmlNodo.InnerText = (control as DevExpress.XtraEditors.RadioGroup).Text;
                            break;
                        case "DevExpress.XtraEditors.DateEdit":
                            // The null date is stored as empty text, and GetFiltroDocument skips
                            // empty elements on restore.
                            if ((control as DevExpress.XtraEditors.DateEdit).DateTime != DateTimeUtil.DataNula())
                                xmlNodo.InnerText = (control as DevExpress.XtraEditors.DateEdit).DateTime.ToString();
                            else
                                xmlNodo.InnerText = string.Empty;
                            break;
                        default:
                            xmlNodo.InnerText = (control as DevExpress.XtraEditors.BaseEdit).Text;
                            break;
                    }

                }
                else
                    this.SetFiltroDocument(XML, nodoPai, control);
            }
        }

        /// <summary>
        /// Mirrors SetFiltroDocument with the same name rule. For check, date and radio editors, a
        /// missing or empty element leaves the current value untouched. For other editors, a
        /// missing element clears Text.
        /// </summary>
        private static void GetFiltroDocument(XmlDocument XML, Control c)
        {
            DateTime dataNula = DateTimeUtil.DataNula();

            XmlNodeList xnl;

            foreach (Control control in c.Controls)
            {
                if (control is DevExpress.XtraEditors.BaseEdit)
                {
                    switch (control.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.CheckEdit":
                            xnl = XML.SelectNodes(string.Format("Root/Filter/{0}", control.Name.Substring(3, control.Name.Length - 3)));
                            if ((xnl.Count > 0) && ((xnl[0]).InnerText != string.Empty))
                                (control as DevExpress.XtraEditors.CheckEdit).Checked = Convert.ToBoolean((xnl.Item(0) as XmlElement).InnerText);
                            break;
                        case "DevExpress.XtraEditors.DateEdit":
                            xnl = XML.SelectNodes(string.Format("Root/Filter/{0}", control.Name.Substring(3, control.Name.Length - 3)));
                            // Dates are written and parsed with the current culture, so a stored
                            // date reads back the same only under that culture. A stored value
                            // equal to the null date is skipped.
                            if ((xnl.Count > 0) && ((xnl[0]).InnerText != string.Empty) && (System.Convert.ToDateTime((xnl[0]).InnerText) != dataNula))
                                (control as DevExpress.XtraEditors.DateEdit).DateTime = System.Convert.ToDateTime((xnl.Item(0) as XmlElement).InnerText);
                            break;
                        case "DevExpress.XtraEditors.RadioGroup":
                            xnl = XML.SelectNodes(string.Format("Root/Filter/{0}", control.Name.Substring(3, control.Name.Length - 3)));
                            if ((xnl.Count > 0) && ((xnl[0]).InnerText != string.Empty))
                                (control as DevExpress.XtraEditors.RadioGroup).EditValue = (xnl.Item(0) as XmlElement).InnerText;
                            break;
                        default:
                            xnl = XML.SelectNodes(string.Format("Root/Filter/{0}", control.Name.Substring(3, control.Name.Length - 3)));
                            (control as DevExpress.XtraEditors.BaseEdit).Text = xnl.Count > 0 ? (xnl.Item(0) as XmlElement).InnerText : string.Empty;
                            break;
                    }
                }
                else
                    FormRotSelecionarContaExportacaoInventario.GetFiltroDocument(XML, control);
            }
        }

        private void lkpCtaCtb_Leave(object sender, EventArgs e)
        {
            // Runs only when the editor is enabled and editable. It resolves the typed text
            // against the plan GlobalConfig.Config.PlnHandleFin.
            if (lkpCtaCtb.Enabled && !lkpCtaCtb.Properties.ReadOnly)
            {                
                this.reduzido = string.Empty;
                LookupPlanoCtas _LookupPlanoCtas = new LookupPlanoCtas();
                LgPlanoctas ctaCtb = _LookupPlanoCtas.LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaCtb, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
                if (ctaCtb != null && ctaCtb.CTpConta == "A")
                {
                    // The text is replaced with the account's Reduzido_Descricao, and the code is
                    // then split from that text.
                    lkpCtaCtb.Text = ctaCtb.Reduzido_Descricao;
                    string[] retorno = lkpCtaCtb.Text.Split('|');
                    // reduzido is the text before the first '|', so "1234|Caixa" gives "1234". It
                    // is cleared on each Leave and set only when a type "A" account is accepted.
                    this.reduzido = retorno[0];
                }
                else if (ctaCtb != null && ctaCtb.CTpConta == "T")
                {                    
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoLancamentoCtaTitulo);
                    if (lkpCtaCtb.CanFocus) lkpCtaCtb.Focus();
                }
            }
        }

        private void lkpCtaCtb_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Handles the Plus button, which the designer also binds to F5. It opens the account
            // search on plan GlobalConfig.Config.PlnHandle.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {                
                FormPesLgPlanoContas _formPesLgPlanoContas = new FormPesLgPlanoContas();
                _formPesLgPlanoContas.handlePlano = GlobalConfig.Config.PlnHandle;
                _formPesLgPlanoContas.ShowDialog();
                object reduzido = _formPesLgPlanoContas.donotlookup ? null : _formPesLgPlanoContas.GetValueSelectedByFieldName("nreduzido");
                // Only the nreduzido value becomes the text. It is empty when the search set
                // donotlookup or returned nothing. reduzido itself is filled later by the Leave
                // check.
                lkpCtaCtb.Text = reduzido != null ? reduzido.ToString() : "";
                lkpCtaCtb.Focus();
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open, and with salvarFiltro false no filter is saved.
            if (ValidarCampos())
            {
                this.salvarFiltro = true;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                this.salvarFiltro = false;
            }
        }

        private bool ValidarCampos()
        {
            // Only emptiness of the text and of the accepted code is checked here. The account type is enforced on Leave,
            // which is run here when no code was accepted yet (e.g. text restored from the saved filter).
            if (String.IsNullOrEmpty(this.reduzido))
                lkpCtaCtb_Leave(null, null);
            // Both the text and the accepted code must be non-empty. Otherwise a required-field
            // message names "Conta Contábil" and focus returns to the editor.
            if (String.IsNullOrEmpty(lkpCtaCtb.Text) || String.IsNullOrEmpty(this.reduzido))
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(String.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Conta Contábil"));
                if (lkpCtaCtb.CanFocus)
                    lkpCtaCtb.Focus();

                return false;
            }
            return true;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult. salvarFiltro keeps its last value, which is
            // false unless Confirm succeeded.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the bottom-docked bar with Confirm and Sair, and a combo with a Plus button. It
        /// wires the combo's ButtonClick and Leave handlers, which carry the lookup and validation
        /// logic.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lkpCtaCtb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtb.Properties)).BeginInit();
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
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 54);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(478, 36);
            this.panelControlBarra.TabIndex = 2;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(313, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.RoundedInfo;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);            
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(393, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.RoundedInfo;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lkpCtaCtb
            // 
            this.lkpCtaCtb.Location = new System.Drawing.Point(99, 19);
            this.lkpCtaCtb.Name = "lkpCtaCtb";
            this.lkpCtaCtb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpCtaCtb.Size = new System.Drawing.Size(365, 20);
            this.lkpCtaCtb.StyleController = this.styleController;
            this.lkpCtaCtb.TabIndex = 1;
            this.lkpCtaCtb.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtb_ButtonClick);
            this.lkpCtaCtb.Leave += new System.EventHandler(this.lkpCtaCtb_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(81, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Conta Contábil : ";
            // 
            // FormRotSelecionarContaExportacaoInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(478, 90);
            this.Controls.Add(this.lkpCtaCtb);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotSelecionarContaExportacaoInventario";
            this.Text = "Selecionar Conta Contábil";            
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtb.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
