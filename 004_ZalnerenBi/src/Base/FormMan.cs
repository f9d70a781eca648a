/*
 * FormMan is a base maintenance form. Derived forms set KeyValue and Operation, fill in LoadKey,
 * Save, ValidateBeforeSave and AfterPersist, and attach the rules exposed here to their editors
 * through dxValidationProvider. FormMan_Load first loads the XML settings at pathConfigForm and
 * creates listComponent, then loads the record. FormMan_Shown then walks the control tree: it
 * disables fields in View mode and gives each editor a Ctrl+T toggle that removes it from the tab
 * order or puts it back, starting from the state stored in the XML. Confirmar runs validation,
 * then Save, then AfterPersist. When the form closes, the tab-stop flags are written back to the
 * same file.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Bi.Infra;
using Zalneren.Bi.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;

namespace Zalneren.Bi.Base
{
    /// <summary>
    /// Formulario base utilizado para formulários de manutenção
    /// </summary>
    public partial class FormMan : FormBase
    {
        #region Variáveis
        /// <summary>
        /// These rules are built in the constructor and exposed through public properties. All of
        /// them share the same error text and the Critical error type.
        /// </summary>
        private ConditionValidationRule validationRuleNotEmpty;
        private ConditionValidationRule validationRuleGreaterZero;
        private ConditionValidationRule dateValidationRule;
        private ConditionValidationRule notSelectedValidationRule;
        private ConditionValidationRule intervalNumber1_999999999;
        /// <summary>
        /// Editor type names whose editors would be switched to upper case in SetControlProperties.
        /// </summary>
        private static string[] componentesUpper = new string[] { "TextEdit", "MemoEdit" };
        private object key;
        private OperationForm op;
        /// <summary>
        /// Maps a control's Name to its tab-stop flag: true means the field takes part in the tab
        /// order, and false means Ctrl+T marked it as skipped. FormMan_Load creates it, Skip fills
        /// it, SetSkip toggles it and Form_SaveTabStop persists it. It is keyed by Name, so two
        /// controls with the same Name share one entry.
        /// </summary>
        private Dictionary<string, bool> listComponent;
        /// <summary>
        /// Set only after a successful save, so FormMan_FormClosing does not ask for confirmation
        /// when the form closes with OK.
        /// </summary>
        private bool appClosing { get; set; }
        /// <summary>
        /// Settings document for pathConfigForm. It is null until CarregarIni runs, and
        /// Form_SaveTabStop sets it back to null after writing it.
        /// </summary>
        private XmlDocument _ini = null;
        #endregion
        #region Construtores
        /// <summary>
        /// Construtor da classe que instancia o componente
        /// </summary>
        public FormMan()
        {
            InitializeComponent();
            // Values that notSelectedValidationRule treats as "nothing chosen": an empty object
            // array, the integer -1, the string "-1" and null.
            var listNotSelected = new List<object>()
            {
                new object[0],
                -1,
                "-1",
                null
            };
            validationRuleNotEmpty = new ConditionValidationRule();
            validationRuleNotEmpty.ConditionOperator = ConditionOperator.IsNotBlank;
            validationRuleNotEmpty.ErrorText = ResourceMessage.EntreComUmValor;
            validationRuleNotEmpty.ErrorType = ErrorType.Critical;

            validationRuleGreaterZero = new ConditionValidationRule();
            validationRuleGreaterZero.ConditionOperator = ConditionOperator.Greater;
            validationRuleGreaterZero.Value1 = 0;
            validationRuleGreaterZero.ErrorText = ResourceMessage.EntreComUmValor;
            validationRuleGreaterZero.ErrorType = ErrorType.Critical;

            notSelectedValidationRule = new ConditionValidationRule();
            notSelectedValidationRule.ConditionOperator = ConditionOperator.NotAnyOf;
            notSelectedValidationRule.Values.AddRange(listNotSelected);
            notSelectedValidationRule.ErrorText = ResourceMessage.EntreComUmValor;
            notSelectedValidationRule.ErrorType = ErrorType.Critical;

            dateValidationRule = new ConditionValidationRule();
            dateValidationRule.ConditionOperator = ConditionOperator.NotAnyOf;
            // Rejects the two listed string forms of the year-0001 default date, so a date editor
            // left at that value fails validation.
            dateValidationRule.Values.AddRange(new object[] { "01/01/0001 00:00:00", "{01/01/0001 00:00:00}" });
            dateValidationRule.ErrorText = ResourceMessage.EntreComUmValor;
            dateValidationRule.ErrorType = ErrorType.Critical;

            intervalNumber1_999999999 = new ConditionValidationRule();
            intervalNumber1_999999999.ConditionOperator = ConditionOperator.Between;
            intervalNumber1_999999999.Value1 = 1;
            intervalNumber1_999999999.Value2 = 999999999;
            intervalNumber1_999999999.ErrorText = ResourceMessage.EntreComUmValor;
            intervalNumber1_999999999.ErrorType = ErrorType.Critical;

            // The title is cleared only at run time, so the designer still shows its placeholder.
            // SetDescricaoOperacaoCorrente fills both labels later when Operation is assigned.
            if (!DesignMode)
            {
                lblTitulo.Text = String.Empty;
            }
            lblSubTitulo.Text = String.Empty;
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// Only forwards to the base handler; the designer wires pnlTitulo.MouseDown to this
        /// method.
        /// </summary>
        protected override void FormBase_MouseDown(object sender, MouseEventArgs e)
        {
            base.FormBase_MouseDown(sender, e);
        }


        /// <summary>
        /// Propriedade que informa a chave primária
        /// </summary>
        public object KeyValue
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }

        /// <summary>
        /// Propriedade que informa a operação corrente
        /// </summary>
        public OperationForm Operation
        {
            get
            {
                return op;
            }
            set
            {
                // Assigning Operation also rewrites the title and subtitle and reads KeyValue at
                // that moment, so set KeyValue first if the key should appear in the title.
                op = value;
                SetDescricaoOperacaoCorrente(value);
            }
        }

        /// <summary>
        /// Propriedade que informa a validation rule padrão para não aceitar nenhum vazio ou nulo
        /// </summary>
        public ConditionValidationRule ValidationRuleNotEmpty
        {
            get
            {
                return validationRuleNotEmpty;
            }
            set
            {
                validationRuleNotEmpty = value;
            }
        }

        public ConditionValidationRule ValidationRuleGreaterZero
        {
            get
            {
                return validationRuleGreaterZero;
            }
            set
            {
                validationRuleGreaterZero = value;
            }
        }

        public ConditionValidationRule ValidationRuleIntervalNumber1_999999999
        {
            get
            {
                return intervalNumber1_999999999;
            }
            set
            {
                intervalNumber1_999999999 = value;
            }
        }


        /// <summary>
        /// Propriedade que informa a validation rule padrão para datas
        /// </summary>
        public ConditionValidationRule ValidationRuleDate
        {
            get
            {
                return dateValidationRule;
            }
            set
            {
                dateValidationRule = value;
            }
        }

        /// <summary>
        /// Propriedade que informa a validation rule padrão para campos não "Selected" (inteiro -1 ou string "-1")
        /// </summary>
        public ConditionValidationRule ValidationRuleNotSelected
        {
            get
            {
                return notSelectedValidationRule;
            }
            set
            {
                notSelectedValidationRule = value;
            }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Método que seta os controles da tela  para someente leitura
        /// </summary>
        /// <param name="c">Controle</param>
        public void SetControlPropertiesReadOnly(Control c)
        {
            // Recursive walk: each BaseEdit becomes read-only and leaves the tab order without
            // being descended into, and every other control has its children processed.
            if (c != null)
            {
                foreach (Control item in c.Controls)
                {
                    if (item is DevExpress.XtraTab.XtraTabControl)
                    {
                        // Makes each tab page the selected one in turn and then returns to the
                        // first page. Because XtraTabControl is not a BaseEdit, the else branch
                        // below then descends into its pages.
                        for (int i = 0; i < (item as DevExpress.XtraTab.XtraTabControl).TabPages.Count; i++)
                        {
                            (item as DevExpress.XtraTab.XtraTabControl).SelectedTabPageIndex = i;
                        }
                        (item as DevExpress.XtraTab.XtraTabControl).SelectedTabPageIndex = 0;
                    }
                    if (item is BaseEdit)
                    {
                        (item as BaseEdit).Properties.ReadOnly = true;
                        (item as BaseEdit).TabStop = false;
                    }
                    else
                    {
                        SetControlPropertiesReadOnly(item);
                    }
                }
            }
        }

        /// <summary>
        /// Método que seta as propriedades básicas do controle / componente da tela
        /// </summary>
        /// <param name="c">Controle / componente a setar as propriedades</param>
        public virtual void SetControlProperties(Control c)
        {
            // Same walk as SetControlPropertiesReadOnly. Here editors and buttons end the descent;
            // in View mode all of them except btnFechar are disabled, and editors also get the
            // Ctrl+T handler and their tab state through Skip.
            if (c != null)
            {
                foreach (Control item in c.Controls)
                {
                    if (item is DevExpress.XtraTab.XtraTabControl)
                    {
                        for (int i = 0; i < (item as DevExpress.XtraTab.XtraTabControl).TabPages.Count; i++)
                        {
                            (item as DevExpress.XtraTab.XtraTabControl).SelectedTabPageIndex = i;
                        }
                        (item as DevExpress.XtraTab.XtraTabControl).SelectedTabPageIndex = 0;
                    }
                    if ((item is BaseEdit) || (item is BaseButton))
                    {
                        if ((Operation == OperationForm.View) && (item != btnFechar))
                        {
                            item.Enabled = false;
                        }
                        if (!(item is BaseButton))
                        {
                            var useUpperCase = "NÃO".ToUpper() == "SIM";
                            if (useUpperCase)
                            {
                                if (componentesUpper.Contains((item as BaseEdit).EditorTypeName))
                                {
                                    if (item.Tag == null)
                                    {
                                        (item as TextEdit).Properties.CharacterCasing = CharacterCasing.Upper;
                                    }
                                }
                            }

                            // A new KeyUp handler is added each time this runs over a control;
                            // FormMan_Shown is the caller here.
                            item.KeyUp += new KeyEventHandler(SetSkip);
                            Skip(item);
                        }
                    }
                    else
                    {
                        SetControlProperties(item);
                    }
                }
            }
        }

        /// <summary>
        /// Ctrl+T flips the stored flag of the editor that received the key. Example: flag true
        /// becomes false, the field is tinted LightSteelBlue and TabStop becomes false. Pressing it
        /// again sets the flag to true, clears the tint and restores TabStop. Controls not yet
        /// registered by Skip are ignored.
        /// </summary>
        private void SetSkip(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.T) && (e.Modifiers == Keys.Control))
            {
                if (listComponent.ContainsKey((sender as System.Windows.Forms.Control).Name))
                {
                    bool skip = !listComponent[(sender as System.Windows.Forms.Control).Name];
                    listComponent[(sender as System.Windows.Forms.Control).Name] = skip;
                    if ((sender is BaseEdit) && (!skip))
                    {
                        (sender as BaseEdit).Properties.Appearance.BackColor = Color.LightSteelBlue;
                    }
                    else
                    {
                        (sender as BaseEdit).Properties.Appearance.Options.UseBackColor = false;
                    }
                    SkipControl(sender as System.Windows.Forms.Control);
                }
            }
        }

        /// <summary>
        /// The first time a Name is seen, its flag is seeded. When _ini is present, the value comes
        /// from the node Root/TabStop/&lt;Name&gt;, defaulting to true when that node is absent;
        /// otherwise it comes from the current TabStop. Later calls keep the existing flag.
        /// </summary>
        private void Skip(System.Windows.Forms.Control control)
        {
            if (control != null)
            {
                if (!listComponent.ContainsKey(control.Name))
                {
                    bool temp = (control as BaseEdit).TabStop;
                    if (_ini != null)
                    {
                        XmlNodeList nl = _ini.SelectNodes(String.Format("Root/TabStop/{0}", control.Name));
                        // Convert.ToBoolean accepts "True"/"False" in any letter case and throws
                        // FormatException for other text, so a hand-edited file with another value
                        // makes this throw.
                        temp = nl.Count > 0 ? Convert.ToBoolean((nl.Item(0) as XmlElement).InnerText) : true;
                    }
                    listComponent.Add(control.Name, temp);
                    if ((control is BaseEdit) && (!temp))
                    {
                        (control as BaseEdit).Properties.Appearance.BackColor = Color.LightSteelBlue;
                    }
                    else
                    {
                        (control as BaseEdit).Properties.Appearance.Options.UseBackColor = false;
                    }
                }
                // The stored flag is applied only to controls that currently have TabStop true. A
                // control the designer left out of the tab order stays out, whatever the file
                // says.
                if ((control as BaseEdit).TabStop)
                {
                    SkipControl(control);
                }
            }
        }

        /// <summary>
        /// Applies the field's stored tab choice: a skipped field is left out of the tab order.
        /// </summary>
        private void SkipControl(System.Windows.Forms.Control control)
        {
            // The Name must already be registered by Skip; otherwise the dictionary indexer throws
            // KeyNotFoundException.
            control.TabStop = listComponent[control.Name];
        }

        /// <summary>
        /// Método que devolve o foco para o primeiro controle innválido
        /// </summary>
        private void SetFocusFirsControl()
        {
            // IndiceTab starts at -1 as "none found", so the first invalid control is always
            // taken, and after that only a strictly lower TabIndex replaces it; on a tie the first
            // one found is kept.
            int IndiceTab = -1;
            Control c = null;

            System.Collections.Generic.IList<System.Windows.Forms.Control> controls = dxValidationProvider.GetInvalidControls();
            if (controls != null)
            {
                foreach (var item in controls)
                {
                    ((TextEdit)item).EditValue = ((TextEdit)item).EditValue;
                    if ((IndiceTab == -1) || (item.TabIndex < IndiceTab))
                    {
                        c = item;
                        IndiceTab = item.TabIndex;
                    }
                }
            }
            if (c != null)
            {
                System.Collections.Generic.IList<Control> containers = new System.Collections.Generic.List<Control>();
                // Collects the chosen control and its ancestors, stopping before the topmost one,
                // which has no Parent. Example: field in a tab page in a tab control on the form
                // gives [field, page, tab control].
                while (c.Parent != null)
                {
                    containers.Add(c);
                    c = c.Parent;
                }
                // Focuses from the outermost container inward, tab control, then page, then field,
                // so the page holding the field becomes active before the field takes focus.
                for (int i = 1; i <= containers.Count; i++)
                {
                    containers[containers.Count - i].Focus();
                }
            }
        }

        /// <summary>
        /// Método que deve ser sobrescrito para efetuar o salvar
        /// </summary>
        /// <returns>retornar falso quando o registro não foi salvo</returns>
        protected virtual bool Save()
        {
            // The base returns false, so unless a derived form overrides it, Confirmar re-enables
            // the buttons and the form stays open.
            return false;
        }

        /// <summary>
        /// Called from FormMan_Load only when KeyValue is not null. An exception thrown here makes
        /// the form set Cancel and then rethrow.
        /// </summary>
        protected virtual void LoadKey(object value)
        {
        }
        #endregion
        #region Handlers
        private void btnFechar_Click_1(object sender, EventArgs e)
        {
            // Cancels without saving. Whether the close question appears is decided by
            // FormMan_FormClosing.
            DialogResult = DialogResult.Cancel;
        }

        private void btnConfirmar_Click_1(object sender, EventArgs e)
        {
            // Validation order: the provider's rules first, then ValidateBeforeSave, then Save. If
            // ValidateBeforeSave returns false, nothing is shown here, so the derived form must
            // report its own message.
            if (dxValidationProvider.Validate())
            {
                if (ValidateBeforeSave())
                {
                    // Both buttons stay disabled while Save runs, which blocks a second click.
                    // They are re-enabled when Save returns false or throws.
                    btnConfirmar.Enabled = false;
                    btnFechar.Enabled = false;
                    try
                    {
                        if (Save())
                        {
                            // KeyValue takes whatever AfterPersist returns; the base returns null,
                            // so a form that does not override it loses its key here.
                            KeyValue = AfterPersist();
                            appClosing = true;
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            btnConfirmar.Enabled = true;
                            btnFechar.Enabled = true;
                        }
                    }
                    catch (Exception exc)
                    {
                        btnConfirmar.Enabled = true;
                        btnFechar.Enabled = true;
                        throw exc;
                    }
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
            }
        }

        private void FormMan_Load(object sender, EventArgs e)
        {
            // The settings must be loaded and listComponent created here, before FormMan_Shown
            // calls Skip, which reads both.
            CarregarIni();
            if (listComponent == null)
            {
                listComponent = new Dictionary<string, bool>();
            }
            try
            {
                if (KeyValue != null)
                {
                    LoadKey(KeyValue);
                }
            }
            catch (Exception)
            {
                // A failed record load cancels the dialog and still propagates the original
                // exception to the caller.
                btnFechar_Click_1(sender, e);
                throw;
            }
        }

        private void FormMan_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Tab-stop flags are written on every close, whether the dialog ended with OK or
            // Cancel.
            Form_SaveTabStop();
        }



        protected virtual object AfterPersist()
        {
            return null;
        }

        private void SetDescricaoOperacaoCorrente(OperationForm op)
        {
            // Example: KeyValue 15 and Text "Cliente" give "Cliente - 15"; a null or zero key
            // gives "Cliente". Convert.ToInt64 throws for a key that is not numeric.
            string par = (this.KeyValue != null) && (Convert.ToInt64(this.KeyValue) > 0) ? " - " + this.KeyValue.ToString() : "";
            lblTitulo.Text = this.Text + par;
            switch (op)
            {
                case OperationForm.Insert:
                    // The trailing spaces keep the text away from the edge of the right-aligned,
                    // right-docked subtitle label.
                    lblSubTitulo.Text = ResourceMessage.OperacaoInclusao + "   ";
                    break;
                case OperationForm.Update:
                    lblSubTitulo.Text = ResourceMessage.OperacaoAlteracao + "   ";
                    break;
                case OperationForm.Delete:
                    lblSubTitulo.Text = ResourceMessage.OperacaoExclusao + "   ";
                    break;
                case OperationForm.View:
                    lblSubTitulo.Text = ResourceMessage.OperacaoVisualizacao + "   ";
                    break;
                case OperationForm.None:
                    lblSubTitulo.Text = ResourceMessage.OperacaoNenhuma + "   ";
                    break;
            }
        }

        private void FormMan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user-initiated close before a successful save can be questioned. In View mode
            // the question is skipped, and answering No keeps the form open; other close reasons
            // pass unchanged.
            if ((e.CloseReason == CloseReason.UserClosing) && (!appClosing))
            {
                if ((this.Operation != OperationForm.View) &&
                    (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja mesmo fechar a Tela ? ", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No))
                {
                    e.Cancel = true;
                    return;
                }
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Hook for checks beyond the provider's rules; returning false aborts Confirmar silently.
        /// </summary>
        protected virtual bool ValidateBeforeSave()
        {
            return true;
        }
        #endregion

        private void FormMan_Shown(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Runs on Shown, after FormMan_Load has loaded the settings and created
                // listComponent, which Skip and SetSkip depend on.
                SetControlProperties(this);
            }
        }

        protected virtual void Form_SaveTabStop()
        {
            // If the file does not exist yet, a document with a bare Root element is saved first,
            // so the reload below yields Root as FirstChild.
            if (!System.IO.File.Exists(pathConfigForm))
            {
                XmlElement el = _ini.CreateElement("Root");
                _ini.AppendChild(el);
                _ini.Save(pathConfigForm);
            }
            // Reloading from disk replaces the in-memory document, so this step starts from the
            // file's current contents.
            CarregarIni();
            var nl = _ini.SelectNodes("Root/TabStop");
            XmlElement elRoot;
            if (nl.Count == 0)
            {
                elRoot = _ini.CreateElement("TabStop");
                _ini.FirstChild.AppendChild(elRoot);
            }
            else
            {
                elRoot = nl.Item(0) as XmlElement;
            }
            if (listComponent != null)
            {
                if (listComponent.Count > 0)
                {
                    foreach (var par in listComponent.Keys)
                    {
                        // Each control Name becomes an element name under Root/TabStop, so it must
                        // be a valid XML name. Its text is bool.ToString(), "True" or "False",
                        // which is the format Skip parses back.
                        nl = _ini.SelectNodes(String.Format("Root/TabStop/{0}", par));
                        XmlElement elCor;
                        if (nl.Count == 0)
                        {
                            elCor = _ini.CreateElement(par);
                            elRoot.AppendChild(elCor);
                        }
                        else
                        {
                            elCor = nl.Item(0) as XmlElement;
                        }
                        elCor.InnerText = listComponent[par].ToString();
                    }
                }
            }
            _ini.Save(pathConfigForm);
            // Cleared so the next CarregarIni starts from a new document read from the file.
            _ini = null;
        }

        private void CarregarIni()
        {
            // Reuses the existing document; XmlDocument.Load replaces its contents. When no file
            // exists, _ini stays as it was, which on the first call is an empty document.
            if (_ini == null)
            {
                _ini = new XmlDocument();
            }
            if (File.Exists(pathConfigForm))
            { _ini.Load(pathConfigForm); }
        }


    }
}
