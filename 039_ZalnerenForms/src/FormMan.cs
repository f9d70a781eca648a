/*
 * Provides the base record-maintenance screen: a title panel, a bottom bar with Confirmar and Sair
 * buttons, shared DevExpress validation rules, and per-editor tab-stop choices saved in an XML
 * file. Subclasses override LoadKey, ValidateBeforeSave, Save and AfterPersist. Load calls LoadKey
 * when KeyValue is set, and Confirm runs validation, ValidateBeforeSave, Save and AfterPersist in
 * that order. Shown walks the control tree with SetControlProperties to apply View-mode disabling,
 * upper-case input and tab stops, registering each editor in listComponent. Ctrl+T toggles an
 * editor's tab stop, and FormClosed writes listComponent back to the XML file.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Forms.Properties;
using System.Linq;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using Zalneren.DAL;
using DevExpress.XtraTab;

namespace Zalneren.Forms
{
    /// <summary>
    /// Classe que representa o Form Mancarregar (Cadastros)
    /// </summary>
    public class FormMan : FormBase
    {
        /// <summary>
        /// Record key given by the caller. FormMan_Load passes it to LoadKey, and a successful
        /// Confirm replaces it with AfterPersist's result.
        /// </summary>
        private object key;
        /// <summary>
        /// Current operation. SetControlProperties compares it with View to decide which editors
        /// and buttons to disable.
        /// </summary>
        private OperationForm op;

        /// <summary>
        /// The rules are built in the constructor and exposed through properties, so subclasses can
        /// attach them to their own editors in dxValidationProvider.
        /// </summary>
        private ConditionValidationRule validationRuleNotEmpty;
        private ConditionValidationRule validationRuleGreaterZero;
        private ConditionValidationRule dateValidationRule;
        private ConditionValidationRule notSelectedValidationRule;
        private ConditionValidationRule intervalNumber1_999999999;

        /// <summary>
        /// Tab-stop state keyed by control name, where true means Tab reaches the editor. Skip
        /// fills it, SetSkip toggles it and Form_SaveTabStop persists it. It is created in
        /// FormMan_Load, so Skip and SetSkip need Load to have run.
        /// </summary>
        private Dictionary<string, bool> listComponent;
        /// <summary>
        /// Holds the pathConfigForm XML, laid out as Root, then TabStop, then one element per
        /// control name with text True or False. CarregarIni loads it and Form_SaveTabStop sets it
        /// back to null.
        /// </summary>
        private XmlDocument _ini;

        /// <summary>
        /// Editor type names that get upper-case input when the application's upper-case setting is
        /// on.
        /// </summary>
        private static string[] componentesUpper = new string[] { "TextEdit", "MemoEdit" };

        public DXValidationProvider dxValidationProvider;
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        public PanelControl panelControlLinhaBottom;
        public LabelControl lblTitulo;
        private LabelControl lblSubTitulo;

        /// <summary>
        /// Construtor da classe
        /// </summary>        
        public FormMan()
        {
            // Must run first, because the label texts below refer to controls it creates.
            this.InitializeComponent();

            // Values that count as "nothing selected" for notSelectedValidationRule: an empty
            // array, -1 as a number and as a string, and null.
            List<object> objValidationMulti = new List<object>() { new object[] { },
                                                                   -1,
                                                                   "-1",
                                                                   null };


            validationRuleNotEmpty = new ConditionValidationRule();
            validationRuleNotEmpty.ConditionOperator = ConditionOperator.IsNotBlank;
            validationRuleNotEmpty.ErrorText = ResourceMessage.EntreComUmValor;
            validationRuleNotEmpty.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;

            validationRuleGreaterZero = new ConditionValidationRule();
            validationRuleGreaterZero.ConditionOperator = ConditionOperator.Greater;
            // With Greater and Value1 0, a value of 0 or any negative fails and 1 passes.
            validationRuleGreaterZero.Value1 = 0;
            validationRuleGreaterZero.ErrorText = ResourceMessage.EntreComUmValor;
            validationRuleGreaterZero.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;

            notSelectedValidationRule = new ConditionValidationRule();
            // NotAnyOf fails when the edit value equals any listed value.
            notSelectedValidationRule.ConditionOperator = ConditionOperator.NotAnyOf;
            notSelectedValidationRule.Values.AddRange(objValidationMulti);            
            notSelectedValidationRule.ErrorText = ResourceMessage.EntreComUmValor;
            notSelectedValidationRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;

            dateValidationRule = new ConditionValidationRule();
            dateValidationRule.ConditionOperator = ConditionOperator.NotAnyOf;
            // Rejects an edit value equal to either listed text, given both plain and wrapped in
            // braces.
            dateValidationRule.Values.AddRange(new object[] { "01/01/0001 00:00:00", "{01/01/0001 00:00:00}" });
            dateValidationRule.ErrorText = ResourceMessage.EntreComUmValor;
            dateValidationRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;

            //Intervalo de 1..999999999
            intervalNumber1_999999999 = new ConditionValidationRule();
            // Between with bounds 1 and 999999999: for example 500 passes and 0 fails.
            intervalNumber1_999999999.ConditionOperator = ConditionOperator.Between;
            intervalNumber1_999999999.Value1 = 1;
            intervalNumber1_999999999.Value2 = 999999999;
            intervalNumber1_999999999.ErrorText = ResourceMessage.EntreComUmValor;
            intervalNumber1_999999999.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            
            //Preenchendo o Titulo e SubTitulo
            lblTitulo.Text = string.Empty;
            // Cleared here. The Operation setter fills both from the form Text, the key and the
            // operation.
            lblSubTitulo.Text = string.Empty;
        }

        #region Propriedade Key, OP

        /// <summary>
        /// KeyValue
        /// </summary>
        public object KeyValue
        {
            get { return key; }
            // Set before the form loads, because FormMan_Load calls LoadKey only when this is not
            // null.
            set { key = value; }
        }

        /// <summary>
        /// Operation
        /// </summary>
        public OperationForm Operation
        {
            get { return op; }
            set 
            { 
                op = value;
                // Rebuilds the title and subtitle. Set KeyValue first so the title can include the
                // key.
                SetDescricaoOperacaoCorrente(value);
            }
        }
        #endregion

        #region Properties validações

        /// <summary>
        /// ValidationRuleNotEmpty
        /// </summary>
        public ConditionValidationRule ValidationRuleNotEmpty
        {
            get { return validationRuleNotEmpty; }
            set { validationRuleNotEmpty = value; }
        }

        /// <summary>
        /// ValidationRuleGreaterZero
        /// </summary>
        public ConditionValidationRule ValidationRuleGreaterZero
        {
            get { return validationRuleGreaterZero; }
            set { validationRuleGreaterZero = value; }
        }

        /// <summary>
        /// validationRuleIntervalNumber1_999999999
        /// </summary>
        public ConditionValidationRule ValidationRuleIntervalNumber1_999999999
        {
            get { return intervalNumber1_999999999; }
            set { intervalNumber1_999999999 = value; }
        }

        /// <summary>
        /// ValidationRuleDate
        /// </summary>
        public ConditionValidationRule ValidationRuleDate
        {
            get { return dateValidationRule; }
            set { dateValidationRule = value; }
        }

        /// <summary>
        /// notSelectedValidationRule
        /// </summary>
        public ConditionValidationRule ValidationRuleNotSelected
        {
            // Fails on the values listed in the constructor: an empty array, -1, "-1" and null.
            get { return notSelectedValidationRule; }
            set { notSelectedValidationRule = value; }
        }

        #endregion

        /// <summary>
        /// Método para desabilitar os campos de uma tela
        /// </summary>
        /// <param name="c"></param>
        public void SetControlPropertiesReadOnly(Control c)
        {
            // Walks the tree recursively: each BaseEdit becomes read-only and leaves the tab
            // order, and every other control is searched for nested editors. Each XtraTabControl
            // has every page selected in turn and then page 0 again before its own children are
            // searched.
            if (c != null)
            {
                foreach (Control c_ in c.Controls)
                {
                    if (c_ is XtraTabControl)
                    {
                        for (int count = 0; count < (c_ as XtraTabControl).TabPages.Count; count++)
                        {
                            (c_ as XtraTabControl).SelectedTabPageIndex = count;
                        }
                        (c_ as XtraTabControl).SelectedTabPageIndex = 0; 
                    }

                    // A BaseEdit's own children are not visited. Any other control, including a
                    // tab control, is walked recursively.
                    if (c_ is BaseEdit)
                    {
                        (c_ as BaseEdit).Properties.ReadOnly = true;
                        (c_ as BaseEdit).TabStop = false;
                    }
                    else
                        SetControlPropertiesReadOnly(c_);

                }
            }

        }

        /// <summary>
        /// Método para setar as propriedades da tela 
        /// </summary>
        /// <param name="c"></param>
        public void SetControlProperties(Control c)
        {
            // Same recursive walk as SetControlPropertiesReadOnly, but it handles editors and
            // buttons. FormMan_Shown calls it with the form itself.
            if (c != null)
            {
                foreach (Control c_ in c.Controls)
                {
                    if (c_ is XtraTabControl)
                    {
                        for (int count = 0; count < (c_ as XtraTabControl).TabPages.Count; count++)
                        {
                            (c_ as XtraTabControl).SelectedTabPageIndex = count;
                        }
                        (c_ as XtraTabControl).SelectedTabPageIndex = 0;
                    }
                    // Editors and buttons are handled here and their children are not walked.
                    // Panels and other containers are searched recursively.
                    if (c_ is BaseEdit || c_ is BaseButton)
                    {
                        // In View mode with controlPermiteDireiroAcesso set, only the confirm
                        // button and a control named btnAtualizarPrecoPedido are disabled. With it
                        // null, every editor and button except btnFechar is disabled, so the user
                        // can still leave the screen.
                        if (op == OperationForm.View && controlPermiteDireiroAcesso != null &&
                            (c_ == btnConfirmar || c_.Name == "btnAtualizarPrecoPedido"))
                            c_.Enabled = false;
                        else
                            if (op == OperationForm.View && c_ != btnFechar && controlPermiteDireiroAcesso == null)
                                c_.Enabled = false;

                        // Only editors, not buttons, take part in upper-casing and tab-stop
                        // handling.
                        if (c_ is BaseEdit)
                        {
                            string editarCaixaAlta = Program.editarCaixaAlta;

                            // Upper-casing needs three things: the setting equal to SIM in any
                            // letter case, the editor type in componentesUpper, and no Tag on the
                            // control. A Tag opts the editor out.
                            if (editarCaixaAlta.ToUpper() == "SIM")
                                if (componentesUpper.Contains((c_ as BaseEdit).EditorTypeName))
                                    if (c_.Tag == null)
                                        (c_ as TextEdit).Properties.CharacterCasing = CharacterCasing.Upper;

                            // Hooks the Ctrl+T toggle handled by SetSkip.
                            c_.KeyUp += new KeyEventHandler(SetSkip);
                            // Registers the editor's tab-stop state in listComponent and applies
                            // it.
                            Skip(c_); 
                        }
                    }
                    else
                        SetControlProperties(c_);
                }
            }
        }
        /// <summary>
        /// On Ctrl+T, flips the editor's entry in listComponent. When the entry becomes false the
        /// editor is tinted LightSteelBlue, otherwise the custom back color is dropped, and then
        /// SkipControl applies the new value. Example: an entry of true becomes false, the editor
        /// turns blue and Tab skips it.
        /// </summary>
        private void SetSkip(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.T && e.Modifiers == Keys.Control)
            {
                // Controls not yet registered by Skip are ignored.
                if (listComponent.ContainsKey((sender as Control).Name))
                {
                    bool tabStop = !listComponent[(sender as Control).Name];
                    listComponent[(sender as Control).Name] = tabStop;

                    if (sender is BaseEdit && !tabStop)
                        (sender as BaseEdit).Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    else
                        (sender as BaseEdit).Properties.Appearance.Options.UseBackColor = false;

                    SkipControl(sender as Control);
                }
            }
        }
        /// <summary>
        /// The first time a name is seen, its state comes from the XML file if one is loaded,
        /// otherwise from the control's TabStop. The state is stored and shown by color, then
        /// applied only while the control's TabStop is still true.
        /// </summary>
        private void Skip(Control control)
        {
            if (control != null)
            {
                if (!listComponent.ContainsKey(control.Name))
                {
                    // Default used when no XML document is loaded.
                    bool tabStop = (control as BaseEdit).TabStop;

                    if (_ini != null)
                    {
                        XmlNodeList nodeList = _ini.SelectNodes("Root/TabStop/" + control.Name);
                        // An editor with no saved entry counts as a tab stop. A saved True or
                        // False text is parsed by Convert.ToBoolean.
                        tabStop = nodeList.Count > 0 ? Convert.ToBoolean((nodeList.Item(0) as XmlElement).InnerText) : true;
                    }
                    
                    // Keyed by Name, so a later control with an already registered name reuses the
                    // stored entry.
                    listComponent.Add(control.Name, tabStop);

                    if (control is BaseEdit && !tabStop)
                        (control as BaseEdit).Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    else
                        (control as BaseEdit).Properties.Appearance.Options.UseBackColor = false;
                }

                // A control already out of the tab order is left as it is.
                if ((control as BaseEdit).TabStop)
                    SkipControl(control);
            }
        }
        /// <summary>
        /// Copies the stored value to TabStop for the listed editor types. The lookup needs the
        /// name already stored by Skip or SetSkip.
        /// </summary>
        private void SkipControl(Control control)
        {
            if (control != null)
            {
                // Matches the text ToString returns against full type names. A control whose text
                // matches none of them is left unchanged.
                switch (control.ToString())
                {
                    case "DevExpress.XtraEditors.TextEdit":
                        (control as TextEdit).TabStop = listComponent[control.Name];
                        break;
                    case "DevExpress.XtraEditors.ComboBoxEdit":
                        (control as ComboBoxEdit).TabStop = listComponent[control.Name];
                        break;
                    case "DevExpress.XtraEditors.CheckEdit":
                        (control as CheckEdit).TabStop = listComponent[control.Name];
                        break;
                    case "DevExpress.XtraEditors.SpinEdit":
                        (control as SpinEdit).TabStop = listComponent[control.Name];
                        break;
                    case "DevExpress.XtraEditors.ButtonEdit":
                        (control as ButtonEdit).TabStop = listComponent[control.Name];
                        break;
                    case "DevExpress.XtraEditors.DateEdit":
                        (control as DateEdit).TabStop = listComponent[control.Name];
                        break;
                    case "DevExpress.XtraEditors.LookUpEdit":
                        (control as LookUpEdit).TabStop = listComponent[control.Name];
                        break;
                    case "DevExpress.XtraEditors.MemoEdit":
                        (control as MemoEdit).TabStop = listComponent[control.Name];
                        break;
                    case "DevExpress.XtraEditors.TimeEdit":
                        (control as TimeEdit).TabStop = listComponent[control.Name];
                        break;
                    case "DevExpress.XtraEditors.RadioGroup":
                        (control as RadioGroup).TabStop = listComponent[control.Name];
                        break;
                }
            }
        }

        /// <summary>
        /// Picks the invalid control with the lowest TabIndex among those reported by
        /// dxValidationProvider. It then focuses each ancestor below the form in turn, outermost
        /// first, ending on that control.
        /// </summary>
        private void SetFocusFirsControl()
        {
            // -1 means no candidate yet.
            int index = -1;
            Control controlTela = null;
            
            var invalidControls = dxValidationProvider.GetInvalidControls();
            if (invalidControls != null)
            {
                foreach (Control item in invalidControls)
                {
                    ((TextEdit)item).EditValue = ((TextEdit)item).EditValue;
                    // Example: invalid controls with TabIndex 5, 2 and 7 select the one with 2.
                    if (index == -1 || item.TabIndex < index)
                    {
                        controlTela = item;
                        index = item.TabIndex;
                    }
                }
            }

            if (controlTela != null)
            {
                var controlInvalid = new List<Control>();
                // Collects the control and its ancestors, stopping before the one without a
                // parent.
                for (Control c = controlTela; c.Parent != null; c = c.Parent)
                {
                    controlInvalid.Add(c);
                }

                // Walks the list from its end, so focus moves from the outermost container down to
                // the invalid control.
                for (int i = 1; i <= controlInvalid.Count; i++)
                {
                    controlInvalid[controlInvalid.Count - i].Focus();
                }

            }
        }

        #region METODOS OVERRIDE

        /// <summary>
        /// Método que faz a ação de salvar registro no banco de dados
        /// </summary>
        protected virtual bool Save()
        {
            // Returns false by default, so Confirm closes with OK only in a subclass whose
            // override returns true.
            return false;
        }

        /// <summary>
        /// Método para carregar o key
        /// </summary>
        protected virtual void LoadKey(object value)
        {

        }

        #endregion


        #region EVENTOS FORM & TOOLBAR

        /// <summary>
        /// Setting DialogResult closes a form shown with ShowDialog.
        /// </summary>
        private void btnFechar_Click_1(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Runs the dxValidationProvider rules, then ValidateBeforeSave, then Save with both
        /// buttons disabled so a second click cannot start another save. On success it stores
        /// AfterPersist's result in KeyValue and closes with OK.
        /// </summary>
        private void btnConfirmar_Click_1(object sender, EventArgs e)
        {
            /// Valida se todos os campos estão GRAVADOS
            /// Este metodo deve ficar fora do Try
            if (dxValidationProvider.Validate())
            {
                /// Valida se os campos devem estar gravados
                if (ValidateBeforeSave())
                {
                    /// desabilitando os botões
                    btnConfirmar.Enabled = false;
                    btnFechar.Enabled = false;

                    /// chamada o método para realizar o Save
                    /// caso retorno positivo finaliza
                    try
                    {
                        // A false result re-enables both buttons and keeps the form open for
                        // corrections.
                        if (Save() == true)
                        {
                            /// Atualizando Keyvalue na classe
                            KeyValue = AfterPersist();

                            /// habilitando os botões
                            btnConfirmar.Enabled = true;
                            btnFechar.Enabled = true;

                            // Set before DialogResult so FormMan_FormClosing does not ask for
                            // confirmation on a successful save.
                            appClosing = true;
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            btnConfirmar.Enabled = true;
                            btnFechar.Enabled = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        btnConfirmar.Enabled = true;
                        btnFechar.Enabled = true;
                        // The buttons are re-enabled before the exception leaves the handler.
                        throw ex;
                    }
                }
            }
            else
            {
                /// Caso não passe nas validações de campos, exibe a mensagem
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
            }
        }

        /// <summary>
        /// Carregar as validações e o método LoadKey
        /// </summary>
        private void FormMan_Load(object sender, EventArgs e)
        {
            // Loads the tab-stop XML before Shown registers any editor through Skip.
            CarregarIni();

            // Created here, so Skip and SetSkip depend on Load having run.
            if (listComponent == null)
                listComponent = new Dictionary<string, bool>();

            /// Chama metodo implementado em cada form
            /// Tratamento de exceção para validar a 
            /// tela caso o load de algo nao tenha sucesso
            try
            {
                // With no key, nothing is loaded, as for a new record.
                if (KeyValue != null)
                    LoadKey(KeyValue);
            }
            catch (Exception)
            {
                // If loading fails, DialogResult is set to Cancel and the exception is then
                // rethrown.
                btnFechar_Click_1(sender, e);
                throw;
            }
        }

        private void FormMan_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Calls Clear on a new EntityManagerNHibernate, then writes the tab-stop choices to
            // the XML file.
            new EntityManagerNHibernate().Clear();
            Form_SaveTabStop();
        }

        #endregion

        /// <summary>
        /// Quando uma classe herda o FormMan e sobrescreve este metodo, o retorno das PK's deve conter
        /// dentro de um objeto do tipo Object, onde o mesmo deve estar sempre na mesma ordem de atribuição do 
        /// metodo  LoadKey. Abaixo segue exemplo:
        /// 
        ///     protected override object AfterPersist()
        ///     {
        ///         return new { IdUsuario = IdUsuario, IdFilial = IdFilial, txtKey = txtKey };
        ///     }
        /// </summary> 
        protected virtual object AfterPersist()
        {
            // The default null leaves KeyValue null after a save.
            return null;
        }

        /// <summary>
        /// Set Descricao operacao corrente
        /// </summary>
        private void SetDescricaoOperacaoCorrente(OperationForm op)
        {
            // KeyValue must be null or a boxed int here. The key is shown only when it is above
            // zero; for example, KeyValue 42 with Text Cliente gives the title Cliente - 42.
            string pk = (KeyValue != null && (int)KeyValue > 0) ? " - " + KeyValue.ToString() : "";

            this.lblTitulo.Text = this.Text + pk;

            // The subtitle names the operation from resources, padded with three trailing spaces.
            // Any other value leaves it unchanged.
            switch (op)
            {
                case OperationForm.Insert:
                    this.lblSubTitulo.Text = ResourceMessage.OperacaoInclusao + "   ";
                    break;
                case OperationForm.Update:
                    this.lblSubTitulo.Text = ResourceMessage.OperacaoAlteracao + "   ";
                    break;
                case OperationForm.Delete:
                    this.lblSubTitulo.Text = ResourceMessage.OperacaoExclusao + "   ";
                    break;
                case OperationForm.View:
                    this.lblSubTitulo.Text = ResourceMessage.OperacaoVisualizacao + "   ";
                    break;
                case OperationForm.None:
                    this.lblSubTitulo.Text = ResourceMessage.OperacaoNenhuma + "   ";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Standard para fechar a tela pelo usuario
        /// </summary>
        private bool appClosing { get; set; }

        /// <summary>
        /// Confirmação antes de fechar a tela pelo usuario
        /// </summary>
        private void FormMan_FormClosing(object sender, FormClosingEventArgs e)
        {
            /// Sempre que seja fechado pelo teclado ALT-F4 OU
            /// Pelo X da tela, deverá entrar na validação                                 
            if (e.CloseReason == CloseReason.UserClosing && !appClosing)
            {
                // Only a user close that did not come from a successful Confirm is checked. In
                // View mode, or when the user answers Yes, the form closes. No cancels the close,
                // and No is the default button.
                if (Operation != OperationForm.View &&
                    DevExpress.XtraEditors.XtraMessageBox.Show("Deseja mesmo fechar a Tela ? ",
                    "Confirmação", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                    System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.No)
                    e.Cancel = true;//Cancela a possibilidade de fechar o arquivo antes da confirmação
                else
                    e.Cancel = false;
            }

        }

        /// <summary>
        /// Caso seja necessário fazer alguma validação antes
        /// que o usuario possa salvar o registro. Como no modulo financeiro, onde devem ter validações na manutenção de usuarios,
        /// no momento de escolhar o banco, tem que escolher o caixa e conta corrente. Caso venha como NULO, da erro no pg.
        /// </summary>
        /// <returns></returns>
        protected virtual bool ValidateBeforeSave()
        {
            // The default allows every save.
            return true;
        }

        private void FormMan_Shown(object sender, EventArgs e)
        {
            // Runs once the form is shown, after Load has created listComponent, which Skip needs.
            if (!DesignMode)
                SetControlProperties(this);
        }

        #region TabStop

        /// <summary>
        /// Writes every listComponent entry as an element under Root/TabStop named after the
        /// control, with True or False as its text. It creates the file, the TabStop element and
        /// any missing name elements as needed. Afterwards it saves and clears _ini. Example: an
        /// entry txtNome=false gives a txtNome element with text False inside TabStop.
        /// </summary>
        protected virtual void Form_SaveTabStop()
        {
            // A new file gets a bare Root element, so the document has a root to append to.
            if (!File.Exists(pathConfigForm))
            {
                XmlElement root = _ini.CreateElement("Root");
                _ini.AppendChild(root);
                _ini.Save(pathConfigForm);
            }

            // Reloads the file into the document before it is updated.
            CarregarIni();

            XmlNodeList nodeList = _ini.SelectNodes("Root/TabStop");
            XmlElement tabStopRoot;

            if (nodeList.Count == 0)
            {
                tabStopRoot = _ini.CreateElement("TabStop");
                // Appended under the document's first child, which is Root in files created here.
                _ini.FirstChild.AppendChild(tabStopRoot);
            }
            else
                tabStopRoot = nodeList.Item(0) as XmlElement;

            if (listComponent != null && listComponent.Count > 0)
            {
                foreach (string comp in listComponent.Keys)
                {
                    // Control names serve as element names and XPath steps, so they must be valid
                    // XML names.
                    nodeList = _ini.SelectNodes("Root/TabStop/" + comp);
                    XmlElement xmlElement;

                    if (nodeList.Count == 0)
                    {
                        xmlElement = _ini.CreateElement(comp);
                        tabStopRoot.AppendChild(xmlElement);
                    }
                    else
                        xmlElement = nodeList.Item(0) as XmlElement;

                    // bool.ToString gives True or False, which Skip reads back with
                    // Convert.ToBoolean.
                    xmlElement.InnerText = listComponent[comp].ToString();
                }
            }

            _ini.Save(pathConfigForm);
            // The next CarregarIni creates a fresh document.
            _ini = null;
        }

        /// <summary>
        /// Creates the document on first use and loads the file when it exists. Without a file the
        /// document stays empty, so Skip finds no saved entries and uses true.
        /// </summary>
        private void CarregarIni()
        {
            if (_ini == null)
                _ini = new XmlDocument();

            if (File.Exists(pathConfigForm))
                _ini.Load(pathConfigForm);
        }
        #endregion

        /// <summary>
        /// Lays out a labelled editor of a screen built in code: one row per line under the
        /// toolbar, the label at the left, the editor in the screen's style.
        /// </summary>
        protected void Campo(string rotulo, BaseEdit editor, int linha, int largura)
        {
            // Rows are 26 pixels apart starting at 40. For example, linha 2 gives y 92, with the
            // label at (12, 95) and the editor at (100, 92) and height 20.
            int y = 40 + linha * 26;
            // The label is named lbl plus the editor's name, so set editor.Name before calling.
            Controls.Add(new LabelControl { Name = "lbl" + editor.Name, Text = rotulo, Location = new System.Drawing.Point(12, y + 3) });
            editor.Location = new System.Drawing.Point(100, y);
            editor.Size = new System.Drawing.Size(largura, 20);
            // Uses the form's styleController, whose focused, read-only and disabled appearances
            // are set in InitializeComponent.
            editor.StyleController = styleController;
            // TabIndex follows the row number, so Tab moves down the rows.
            editor.TabIndex = linha;
            Controls.Add(editor);
        }

        /// <summary>
        /// Saves the record of a screen written in code: a new one (handle 0) is inserted under the
        /// handle the database gives its table, a stored one updated. A failed insert puts the handle
        /// back to zero, so a retry inserts again.
        /// </summary>
        protected static void Gravar<T>(T registro, string tabela, Func<T, int> handle, Action<T, int> definirHandle)
        {
            // A handle of zero means the record is not stored yet.
            if (handle(registro) == 0)
            {
                try
                {
                    // The new handle is written into the record before the insert.
                    definirHandle(registro, new Zalneren.BLL.HandleBLL().GeraHandle(tabela, 1));
                    new Zalneren.BLL.EntityManagerBLL().InsertAutoTransaction(registro);
                }
                catch (Exception)
                {
                    // Resetting to zero makes the next call take the insert path again.
                    definirHandle(registro, 0);
                    throw;
                }
            }
            else
                new Zalneren.BLL.EntityManagerBLL().UpdateAutoTransaction(registro, handle(registro));
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Limpar os recursos que estejam sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a title panel docked at the top and a bottom bar holding Confirmar and Sair, both
        /// docked right, with a thin line above the bar. It also sets the style controller's
        /// appearances: yellow when focused, azure when read-only or disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlLinhaBottom = new DevExpress.XtraEditors.PanelControl();
            this.pnlTitulo = new DevExpress.XtraEditors.PanelControl();
            this.lblSubTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // dxValidationProvider
            // 
            this.dxValidationProvider.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 290);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(534, 36);
            this.panelControlBarra.TabIndex = 9999;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(369, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções (Alt + O)";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click_1);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(449, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair / Cancelar (Alt + S)";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click_1);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 288);
            this.panelControlLinhaBottom.Name = "panelControlLinhaBottom";
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(534, 2);
            this.panelControlLinhaBottom.TabIndex = 10000;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTitulo.Controls.Add(this.lblSubTitulo);
            this.pnlTitulo.Controls.Add(this.lblTitulo);
            this.pnlTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitulo.Location = new System.Drawing.Point(0, 0);
            this.pnlTitulo.Name = "pnlTitulo";
            this.pnlTitulo.Size = new System.Drawing.Size(534, 28);
            this.pnlTitulo.TabIndex = 10001;
            // 
            // lblSubTitulo
            // 
            this.lblSubTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSubTitulo.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.lblSubTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSubTitulo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSubTitulo.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.lblSubTitulo.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblSubTitulo.LineVisible = true;
            this.lblSubTitulo.Location = new System.Drawing.Point(369, 0);
            this.lblSubTitulo.Name = "lblSubTitulo";
            this.lblSubTitulo.Size = new System.Drawing.Size(165, 28);
            this.lblSubTitulo.TabIndex = 1;
            this.lblSubTitulo.Text = "Sub Título";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 8);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(116, 16);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Manutenção de ...";
            // 
            // FormMan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(534, 326);
            this.Controls.Add(this.pnlTitulo);
            this.Controls.Add(this.panelControlLinhaBottom);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormMan";
            this.Text = "FormMan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMan_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMan_FormClosed);
            this.Load += new System.EventHandler(this.FormMan_Load);
            this.Shown += new System.EventHandler(this.FormMan_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Protected so subclasses can add controls to the bottom bar or the title panel.
        /// </summary>
        protected PanelControl panelControlBarra;
        protected PanelControl pnlTitulo;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
