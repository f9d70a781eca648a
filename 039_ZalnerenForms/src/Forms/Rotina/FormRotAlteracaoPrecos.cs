/*
 * Runs a bulk price update for items filtered by supplier and by five group levels, each given as
 * a start and end bound in a combo editor. Typed group text is resolved when the field loses
 * focus, and the ellipsis button or F5 opens a search dialog. Confirm validates the choices,
 * splits each bound into its numeric code and hands everything to ItensBLL.AtualizarPrecoItens
 * while a wait message is shown. Filter values are kept in an XML file under
 * GlobalUsuario.PathConfig: they are read back on load and written on save only after Confirm has
 * been pressed. The Margem / Fator option depends on a system parameter read when the form is
 * shown.
 */
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.IO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System.Xml;
using Zalneren.BLL;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// Form para execução da rotina de alteração de preços
    /// </summary>
    public partial class FormRotAlteracaoPrecos : FormBase
    {
        #region Declarações
            public string nomeForm;
            /// <summary>
            /// Upper-cased value of the ITENS / HABILITAR_MARGEM_ATUALIZAR_FATOR parameter, loaded
            /// in FormRotAlteracaoPrecos_Shown. Until then it is null, and ValidarCampos allows
            /// Margem / Fator only when this equals "SIM", so the option is refused before Shown.
            /// </summary>
            private string _paramHabilitarMargemAtualizarFator;
            /// <summary>
            /// Fails when the value is blank; built in the constructor with a critical error type
            /// and the generic "enter a value" message, like the other rules.
            /// </summary>
            protected ConditionValidationRule validationRuleNotEmpty { get; set; }
            /// <summary>
            /// Passes only for values strictly above zero.
            /// </summary>
            protected ConditionValidationRule validationRuleGreaterZero { get; set; }
            protected ConditionValidationRule dateValidationRule { get; set; }
            /// <summary>
            /// Rejects the "nothing chosen" markers listed in the constructor.
            /// </summary>
            protected ConditionValidationRule notSelectedValidationRule { get; set; }
            /// <summary>
            /// Set to true by btnConfirmar_Click. While it is false, Form_SaveConfig writes nothing
            /// at all, so filters are kept only after Confirm has been pressed at least once.
            /// </summary>
            public bool salvarFiltro = false;
            /// <summary>
            /// Accepts numbers bounded by 1 and 999999999.
            /// </summary>
            protected ConditionValidationRule intervalNumber1_999999999 { get; set; }
        #endregion
        #region Propriedades

        /// <summary>
        /// Optional suffix added to the form name when the config file name is built, so each
        /// distinct suffix gets its own saved filter file.
        /// </summary>
        public string textoTelaFiltro { get; set; }

        #endregion
        /// <summary>
        /// Construtor
        /// </summary>
        public FormRotAlteracaoPrecos()
        {
            InitializeComponent();

            #region Condições Validação
            // Markers meaning "no selection" for notSelectedValidationRule: an empty object array,
            // -1 as an int, "-1" as a string, and null. Listing -1 in both types lets the rule
            // match whichever type the edit value holds.
            List<object> lista = new List<object>(new object[] { new object[0], -1, "-1", null });

            validationRuleNotEmpty = new ConditionValidationRule();
            validationRuleNotEmpty.ConditionOperator = ConditionOperator.IsNotBlank;
            validationRuleNotEmpty.ErrorText = ResourceMessage.EntreComUmValor;
            validationRuleNotEmpty.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;

            validationRuleGreaterZero = new ConditionValidationRule();
            // Greater with Value1 = 0 means that 0 itself fails, while 0.01 passes.
            validationRuleGreaterZero.ConditionOperator = ConditionOperator.Greater;
            validationRuleGreaterZero.Value1 = 0;
            validationRuleGreaterZero.ErrorText = ResourceMessage.EntreComUmValor;
            validationRuleGreaterZero.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;

            notSelectedValidationRule = new ConditionValidationRule();
            // NotAnyOf passes only when the value equals none of the entries in lista.
            notSelectedValidationRule.ConditionOperator = ConditionOperator.NotAnyOf;
            notSelectedValidationRule.Values.AddRange(lista);
            notSelectedValidationRule.ErrorText = ResourceMessage.EntreComUmValor;
            notSelectedValidationRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;

            dateValidationRule = new ConditionValidationRule();
            dateValidationRule.ConditionOperator = ConditionOperator.NotAnyOf;
            // Both strings are text forms of the default DateTime value, so a date editor left at
            // that default fails this rule.
            dateValidationRule.Values.AddRange(new object[] { "01/01/0001 00:00:00", "{01/01/0001 00:00:00}" });
            dateValidationRule.ErrorText = ResourceMessage.EntreComUmValor;
            dateValidationRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;

            intervalNumber1_999999999 = new ConditionValidationRule();
            // Between 1 and 999999999: 0 fails, 5 passes, and 1000000000 fails.
            intervalNumber1_999999999.ConditionOperator = ConditionOperator.Between;
            intervalNumber1_999999999.Value1 = 1;
            intervalNumber1_999999999.Value2 = 999999999;
            intervalNumber1_999999999.ErrorText = ResourceMessage.EntreComUmValor;
            intervalNumber1_999999999.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            #endregion
        }

        #region Config
        protected override void Form_LoadConfig()
        {
            // Builds the config file name from the form name plus textoTelaFiltro, then removes
            // spaces, hyphens and dots. For example, the suffix " - Loja 1." turns into "Loja1",
            // giving "FormRotAlteracaoPrecosLoja1".
            string NomeForm = string.Empty;
            if (!string.IsNullOrEmpty(textoTelaFiltro))
                NomeForm = this.Name + textoTelaFiltro;
            else
                NomeForm = this.Name;
            NomeForm = NomeForm.Replace(" ", "").Replace("-", "").Replace(".", "");

            // The path is set before base.Form_LoadConfig, so any use of pathConfigForm in the
            // base call sees this form-specific file, e.g. PathConfig +
            // "FormRotAlteracaoPrecos.xml".
            pathConfigForm = string.Format("{0}{1}.xml", GlobalUsuario.PathConfig, NomeForm);


            base.Form_LoadConfig();

            // A missing file is not an error: the editors simply keep their current values.
            if (File.Exists(pathConfigForm))
            {
                XmlDocument XML = new XmlDocument();
                XML.Load(pathConfigForm);
                XmlNodeList elList = XML.SelectNodes("Root/Filter");
                // Filters are restored only when at least one Root/Filter element exists;
                // GetFiltroDocument then reads the first match for each editor.
                if (elList.Count > 0)
                {
                    // Starts from the form itself so that every editor nested in pnlPrincipal and
                    // grpAtualizar is reached.
                    GetFiltroDocument(XML, this);
                }
            }
        }
        protected override void Form_SaveConfig()
        {
            // Nothing is saved, not even the base configuration, until Confirm has set
            // salvarFiltro.
            if (salvarFiltro)
            {

                // Same name derivation as in Form_LoadConfig. Both must stay identical, or filters
                // would be written to one file and read from another.
                string NomeForm = string.Empty;
                if (!string.IsNullOrEmpty(textoTelaFiltro))
                    NomeForm = this.Name + textoTelaFiltro;
                else
                    NomeForm = this.Name;
                NomeForm = NomeForm.Replace(" ", "").Replace("-", "").Replace(".", "");

                pathConfigForm = string.Format("{0}{1}.xml", GlobalUsuario.PathConfig, NomeForm);

                // The base save runs before the file is loaded below, so the Filter section is
                // merged into whatever the file holds after that call.
                base.Form_SaveConfig();

                XmlDocument XML = new XmlDocument();

                // Filters are written only into an existing file. If no file is present after the
                // base save, the filter values are not stored.
                if (File.Exists(pathConfigForm))
                {
                    XML.Load(pathConfigForm);

                    XmlElement filter;
                    XmlNodeList list = XML.SelectNodes("Root/Filter");
                    // With no Filter element yet, a new one is appended under the document's first
                    // child. Otherwise the first existing Filter element is reused, so repeated
                    // saves update it in place and do not add duplicates.
                    if (list.Count == 0)
                    {
                        filter = XML.CreateElement("Filter");
                        XML.FirstChild.AppendChild(filter);
                    }
                    else
                        filter = list.Item(0) as XmlElement;

                    // Passes the form itself so that editors in every nested container are
                    // written.
                    SetFiltroDocument(XML, filter, this);

                    XML.Save(pathConfigForm);
                }
            }
        }
        /// <summary>
        /// Restores each editor from the Root/Filter child named after the control without its
        /// first three characters: "chkFator" reads Root/Filter/Fator and "lkpGrupos1Ini" reads
        /// Root/Filter/Grupos1Ini. Controls that are not editors are searched as containers,
        /// recursively. The switch matches the exact runtime type name, so a subclass of these
        /// editors would fall to the default branch and be set through Text.
        /// </summary>
        private static void GetFiltroDocument(XmlDocument XML, Control c)
        {
            // Null-date value: a stored date equal to it is skipped, and the editor keeps its
            // current date.
            DateTime DataNula = DateTimeUtil.DataNula();
            XmlNodeList elList;

            foreach (Control item in c.Controls)
            {
                if (item is BaseEdit)
                {
                    switch ((item.GetType().ToString()))
                    {
                        case "DevExpress.XtraEditors.CheckEdit":
                            // Empty text leaves the check box as it is; otherwise text such as
                            // "True" or "False" is parsed with Convert.ToBoolean.
                            elList = XML.SelectNodes(string.Format("Root/Filter/{0}", item.Name.Substring(3, item.Name.Length - 3)));
                            if (elList.Count > 0 && elList[0].InnerText != string.Empty)
                                (item as CheckEdit).Checked = Convert.ToBoolean((elList.Item(0) as XmlElement).InnerText);
                            break;

                        case "DevExpress.XtraEditors.DateEdit":
                            elList = XML.SelectNodes(string.Format("Root/Filter/{0}", item.Name.Substring(3, item.Name.Length - 3)));
                            // Convert.ToDateTime parses with the current culture, the same culture
                            // SetFiltroDocument uses when it writes the date.
                            if (elList.Count > 0 && elList[0].InnerText != string.Empty && Convert.ToDateTime(elList[0].InnerText) != DataNula)
                                (item as DateEdit).DateTime = Convert.ToDateTime((elList.Item(0) as XmlElement).InnerText);
                            break;

                        case "DevExpress.XtraEditors.RadioGroup":
                            elList = XML.SelectNodes(string.Format("Root/Filter/{0}", item.Name.Substring(3, item.Name.Length - 3)));
                            // Radio groups are restored by item value: "2" in ValorBase selects
                            // the "Último Custo" item of rdgValorBase.
                            if (elList.Count > 0 && elList[0].InnerText != string.Empty)
                                (item as RadioGroup).EditValue = Convert.ToInt32((elList.Item(0) as XmlElement).InnerText);
                            break;

                        default:
                            // Covers the ComboBoxEdit range fields and the SpinEdit edtValor.
                            // Unlike the other branches, a missing element clears the editor's
                            // text instead of leaving it unchanged.
                            elList = XML.SelectNodes(string.Format("Root/Filter/{0}", item.Name.Substring(3, item.Name.Length - 3)));
                            (item as BaseEdit).Text = (elList.Count > 0) ? (elList.Item(0) as XmlElement).InnerText : string.Empty;
                            break;
                    }
                }
                else
                    GetFiltroDocument(XML, item);
            }
        }
        /// <summary>
        /// Writes each editor to the Root/Filter child named after the control without its first
        /// three characters, creating that element under nodoPai when it is absent. Containers are
        /// walked recursively with the same nodoPai, so all editors end up flat under one Filter
        /// element whatever their nesting.
        /// </summary>
        private void SetFiltroDocument(XmlDocument XML, XmlNode nodoPai, Control c)
        {
            XmlNodeList elList;
            foreach (Control item in c.Controls)
            {
                if (item is BaseEdit)
                {
                    // The existing element is found by absolute path from the document root, and
                    // the first match is reused.
                    elList = XML.SelectNodes(string.Format("Root/Filter/{0}", item.Name.Substring(3, item.Name.Length - 3)));
                    XmlElement nodo;
                    if (elList.Count == 0)
                    {
                        nodo = XML.CreateElement(item.Name.Substring(3, item.Name.Length - 3));
                        nodoPai.AppendChild(nodo);
                    }
                    else
                        nodo = elList.Item(0) as XmlElement;

                    switch ((item.GetType().ToString()))
                    {
                        case "DevExpress.XtraEditors.CheckEdit":
                            nodo.InnerText = (item as CheckEdit).Checked.ToString();
                            break;
                        case "DevExpress.XtraEditors.RadioGroup":
                            // A radio group's Text is its selected value, such as "2"; it is empty
                            // when nothing is selected, and GetFiltroDocument skips empty text on
                            // load.
                            nodo.InnerText = ((item as RadioGroup).Text);
                            break;
                        case "DevExpress.XtraEditors.DateEdit":
                            DateTime data = (item as DateEdit).DateTime;
                            // The null date is stored as an empty string, so GetFiltroDocument
                            // skips it on load.
                            if ((item as DateEdit).DateTime != DateTimeUtil.DataNula())
                                nodo.InnerText = (item as DateEdit).DateTime.ToString();
                            else
                                nodo.InnerText = string.Empty;
                            break;
                        default:
                            // Combo bounds and the amount are stored as displayed text, e.g. "12 |
                            // Ferragens" or the amount in N02 format.
                            nodo.InnerText = (item as BaseEdit).Text;
                            break;
                    }
                }
                else
                    SetFiltroDocument(XML, nodoPai, item);
            }
        }
        /// <summary>
        /// Resets every editor under c and recurses into containers. Radio groups and LookUpEdit
        /// editors get a null value, check boxes are unchecked, and everything else, including the
        /// combo range fields and edtValor, gets empty text.
        /// </summary>
        private void LimparFiltro(Control c)
        {
            foreach (Control item in c.Controls)
            {
                if (item is BaseEdit)
                {
                    switch ((item.GetType().ToString()))
                    {
                        case "DevExpress.XtraEditors.LookUpEdit":
                            (item as LookUpEdit).EditValue = null;
                            break;
                        case "DevExpress.XtraEditors.RadioGroup":
                            (item as RadioGroup).EditValue = null;
                            break;
                        case "DevExpress.XtraEditors.CheckEdit":
                            (item as CheckEdit).Checked = false;
                            break;
                        default:
                            item.Text = string.Empty;
                            break;
                    }
                }
                else
                    LimparFiltro(item);
            }
        }
        #endregion
        #region Métodos
        /// <summary>
        /// Botão confirmar click
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Set before validation, so the filter is saved on the next Form_SaveConfig even if
            // validation fails or the user declines the confirmation.
            salvarFiltro = true;
            // ValidarCampos shows its own message and moves focus itself, so a false result needs
            // no further handling here.
            if (ValidarCampos())
            {
                if (ControlMessage.ShowMessageConfirmation("Deseja executar a alteração de preços ?"))
                {
                    //Necessário para separar o código de cada item, pois o formato de vem é 'Código | Nome'
                    string[] iniCodigoFor = new string[2];
                    // Each array starts as two nulls. If its field is empty it stays that way:
                    // element 0 is null, CodigoValido accepts it, and Convert.ToInt32(null) gives
                    // 0, so an empty bound is sent as 0.
                    string[] finCodigoFor = new string[2];
                    string[] iniHandleGr1 = new string[2];
                    string[] finHandleGr1 = new string[2];
                    string[] iniHandleGr2 = new string[2];
                    string[] finHandleGr2 = new string[2];
                    string[] iniHandleGr3 = new string[2];
                    string[] finHandleGr3 = new string[2];
                    string[] iniHandleGr4 = new string[2];
                    string[] finHandleGr4 = new string[2];
                    string[] iniHandleGr5 = new string[2];
                    string[] finHandleGr5 = new string[2];

                    // Splitting on '|' turns "12 | Ferragens" into "12 " and " Ferragens", and
                    // only element 0 is used. A bare code such as "12", as the search dialogs
                    // write it, gives a one-element array holding "12".
                    if (!string.IsNullOrEmpty(lkpFornecedorIni.Text)) iniCodigoFor = lkpFornecedorIni.Text.Split('|');
                    if (!string.IsNullOrEmpty(lkpFornecedorFin.Text)) finCodigoFor = lkpFornecedorFin.Text.Split('|');
                    if (!string.IsNullOrEmpty(lkpGrupos1Ini.Text)) iniHandleGr1 = lkpGrupos1Ini.Text.Split('|');
                    if (!string.IsNullOrEmpty(lkpGrupos1Fin.Text)) finHandleGr1 = lkpGrupos1Fin.Text.Split('|');
                    if (!string.IsNullOrEmpty(lkpGrupos2Ini.Text)) iniHandleGr2 = lkpGrupos2Ini.Text.Split('|');
                    if (!string.IsNullOrEmpty(lkpGrupos2Fin.Text)) finHandleGr2 = lkpGrupos2Fin.Text.Split('|');
                    if (!string.IsNullOrEmpty(lkpGrupos3Ini.Text)) iniHandleGr3 = lkpGrupos3Ini.Text.Split('|');
                    if (!string.IsNullOrEmpty(lkpGrupos3Fin.Text)) finHandleGr3 = lkpGrupos3Fin.Text.Split('|');
                    if (!string.IsNullOrEmpty(lkpGrupos4Ini.Text)) iniHandleGr4 = lkpGrupos4Ini.Text.Split('|');
                    if (!string.IsNullOrEmpty(lkpGrupos4Fin.Text)) finHandleGr4 = lkpGrupos4Fin.Text.Split('|');
                    if (!string.IsNullOrEmpty(lkpGrupos5Ini.Text)) iniHandleGr5 = lkpGrupos5Ini.Text.Split('|');
                    if (!string.IsNullOrEmpty(lkpGrupos5Fin.Text)) finHandleGr5 = lkpGrupos5Fin.Text.Split('|');

                    // All twelve bounds are checked before any update. A single non-numeric code,
                    // such as text typed without a matching lookup, stops the whole run with one
                    // message.
                    if (!CodigoValido(iniCodigoFor) || !CodigoValido(finCodigoFor) || !CodigoValido(iniHandleGr1) || !CodigoValido(finHandleGr1) ||
                        !CodigoValido(iniHandleGr2) || !CodigoValido(finHandleGr2) || !CodigoValido(iniHandleGr3) || !CodigoValido(finHandleGr3) ||
                        !CodigoValido(iniHandleGr4) || !CodigoValido(finHandleGr4) || !CodigoValido(iniHandleGr5) || !CodigoValido(finHandleGr5))
                    {
                        ControlMessage.ShowMessage("Fornecedor ou grupo informado não é válido.");
                        return;
                    }

                    // The wait message opens only after every check has passed. The finally block
                    // closes it even when the update throws; the exception then propagates and the
                    // success message is not shown.
                    ControlMessage.ShowMessageWait(ResourceMessage.AguardeProcessamento);

                    try
                    {
                        // The argument order matters: supplier start and end, then groups 1 to 5
                        // start and end, base (1 Fator, 2 Último Custo, 3 Preço Fornecedor),
                        // operation (1 Somar, 2 Subtrair, 3 Igualar), value type (1 Porcentagem, 2
                        // Valor), amount, the four update flags, the change date and the current
                        // user's login. The (decimal) cast needs EditValue to hold a boxed
                        // decimal, as the designer's initial 0 does.
                        ItensBLL.AtualizarPrecoItens(Convert.ToInt32(iniCodigoFor[0]), Convert.ToInt32(finCodigoFor[0]), Convert.ToInt32(iniHandleGr1[0]), Convert.ToInt32(finHandleGr1[0]), Convert.ToInt32(iniHandleGr2[0]), Convert.ToInt32(finHandleGr2[0]), Convert.ToInt32(iniHandleGr3[0]), Convert.ToInt32(finHandleGr3[0]), Convert.ToInt32(iniHandleGr4[0]), Convert.ToInt32(finHandleGr4[0]), Convert.ToInt32(iniHandleGr5[0]), Convert.ToInt32(finHandleGr5[0]),
                                                     Convert.ToInt32(rdgValorBase.EditValue), Convert.ToInt32(rdgOperacao.EditValue), Convert.ToInt32(rdgPorcentagemValor.EditValue), (decimal)edtValor.EditValue, chkFator.Checked, chkUltimoCusto.Checked, chkPrecoFornec.Checked, chkMargemFator.Checked, edtDataAlteracao.DateTime, GlobalUsuario.Usuario.Login);
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }

                    ControlMessage.ShowMessage("Alteração efetuada com sucesso.");
                }
            }
        }
       
        
        #region Eventos Pessoa
        /// <summary>
        /// Empty handler: leaving the supplier field keeps its text as typed or as written by the
        /// search dialog, with no lookup.
        /// </summary>
        private void lkpFornecedorIni_Leave(object sender, EventArgs e)
        {
           
        }
        private void lkpFornecedorIni_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the ellipsis button, which the designer also binds to F5, opens the search; the
            // drop-down button is ignored here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                // A new dialog limited to tipoPessoa "FORNECEDOR" is created on each click, and
                // the using block disposes it after it closes.
                using (FormPesPessoas frmPessoa = new FormPesPessoas { tipoPessoa = "FORNECEDOR" })
                {
                    frmPessoa.chkInativos.Visible = false; //Pega somente pessoas que não estão inativas
                    frmPessoa.ShowDialog();
                    // When donotlookup is false, the selected row's "codigo" replaces the field
                    // text if it is not null; otherwise the text is left as it was.
                    if (frmPessoa.donotlookup == false)
                    {
                        object val = frmPessoa.GetValueSelectedByFieldName("codigo");
                        if ((val != null))
                            lkpFornecedorIni.Text = val.ToString();
                    }
                    // Focus returns to the field whether or not a supplier was picked.
                    lkpFornecedorIni.Focus();
                }
            }
        }
        /// <summary>
        /// Empty handler, like lkpFornecedorIni_Leave.
        /// </summary>
        private void lkpFornecedorFin_Leave(object sender, EventArgs e)
        {
          
        }
        private void lkpFornecedorFin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same flow as lkpFornecedorIni_ButtonClick, writing into the end-of-range supplier
            // field.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas frmPessoa = new FormPesPessoas { tipoPessoa = "FORNECEDOR" })
                {
                    frmPessoa.chkInativos.Visible = false; //Pega somente pessoas que não estão inativas
                    frmPessoa.ShowDialog();
                    if (frmPessoa.donotlookup == false)
                    {
                        object val = frmPessoa.GetValueSelectedByFieldName("codigo");
                        if ((val != null))
                            lkpFornecedorFin.Text = val.ToString();
                    }
                    lkpFornecedorFin.Focus();
                }
            }
        }
        #endregion
        #region Eventos Grupo
        private void lkpGrupos1Ini_Leave(object sender, EventArgs e)
        {
            // Only an enabled, editable field is resolved; a disabled or read-only field keeps its
            // text.
            if (lkpGrupos1Ini.Enabled && !lkpGrupos1Ini.Properties.ReadOnly)
            {
                // LookupGrupos resolves the combo's text through the "Handle_Nome" field. A null
                // result leaves both fields untouched.
                Grupos1 grupo1 = LookupGrupos.LookupGrupos1HandleNome<Grupos1>(lkpGrupos1Ini, "Handle_Nome");
                if (grupo1 != null)
                {
                    lkpGrupos1Ini.Text = grupo1.Handle_Nome;
                    // Copying the start into the end gives a single-group range by default; the
                    // user can widen it afterwards by editing the end.
                    lkpGrupos1Fin.Text = grupo1.Handle_Nome;
                    this.lkpGrupos1Fin_Leave(sender, e); //Necessário para chamar o evento de 'Leave' quando se preenche o inicio e o fim é preenchido ao mesmo tempo
                }
            }
        }
        private void lkpGrupos1Ini_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The search dialog writes the raw "handle" value. The Leave handler turns it into
            // Handle_Nome text when focus moves on.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupos1 frmGrupos1 = new FormPesGrupos1())
                {
                    frmGrupos1.ShowDialog();
                    if (frmGrupos1.donotlookup == false)
                    {
                        object val = frmGrupos1.GetValueSelectedByFieldName("handle");
                        if (val != null)
                            lkpGrupos1Ini.Text = val.ToString();
                    }
                    lkpGrupos1Ini.Focus();
                }
            }
        }
        private void lkpGrupos1Fin_Leave(object sender, EventArgs e)
        {
            // Resolves only the end field and copies nothing back, so changing the end never
            // changes the start.
            if (lkpGrupos1Fin.Enabled && !lkpGrupos1Fin.Properties.ReadOnly)
            {
                Grupos1 grupo1 = LookupGrupos.LookupGrupos1HandleNome<Grupos1>(lkpGrupos1Fin, "Handle_Nome");
                if (grupo1 != null)
                {
                    lkpGrupos1Fin.Text = grupo1.Handle_Nome;
                }
            }
        }
        private void lkpGrupos2Ini_Leave(object sender, EventArgs e)
        {   if (lkpGrupos2Ini.Enabled && !lkpGrupos2Ini.Properties.ReadOnly)
            {
                // Same flow as lkpGrupos1Ini_Leave for group 2: resolve the start, copy it to the
                // end, then run the end's Leave.
                Grupos2 grupo2 = LookupGrupos.LookupGrupos2HandleNome<Grupos2>(lkpGrupos2Ini, "Handle_Nome");
                if (grupo2 != null)
                {
                    lkpGrupos2Ini.Text = grupo2.Handle_Nome;
                    lkpGrupos2Fin.Text = grupo2.Handle_Nome;
                    this.lkpGrupos2Fin_Leave(sender, e);
                }
            }
        }
        private void lkpGrupos2Ini_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Group 2 search for the start field; the chosen handle is written as plain text and
            // resolved on Leave.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupos2 frmGrupos2 = new FormPesGrupos2())
                {
                    frmGrupos2.ShowDialog();
                    if (frmGrupos2.donotlookup == false)
                    {
                        object val = frmGrupos2.GetValueSelectedByFieldName("handle");
                        if (val != null)
                            lkpGrupos2Ini.Text = val.ToString();
                    }
                    lkpGrupos2Ini.Focus();
                }
            }
        }
        private void lkpGrupos2Fin_Leave(object sender, EventArgs e)
        {
            // Resolves only the group 2 end field.
            if (lkpGrupos2Fin.Enabled && !lkpGrupos2Fin.Properties.ReadOnly)
            {
                Grupos2 grupo2 = LookupGrupos.LookupGrupos2HandleNome<Grupos2>(lkpGrupos2Fin, "Handle_Nome");
                if (grupo2 != null)
                {
                    lkpGrupos2Fin.Text = grupo2.Handle_Nome;
                }
            }
        }
        private void lkpGrupos2Fin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Group 2 search for the end field, with the same flow as the start field.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupos2 frmGrupos2 = new FormPesGrupos2())
                {
                    frmGrupos2.ShowDialog();
                    if (frmGrupos2.donotlookup == false)
                    {
                        object val = frmGrupos2.GetValueSelectedByFieldName("handle");
                        if (val != null)
                            lkpGrupos2Fin.Text = val.ToString();
                    }
                    lkpGrupos2Fin.Focus();
                }
            }
        }
        private void lkpGrupos3Ini_Leave(object sender, EventArgs e)
        {
            // Same flow as lkpGrupos1Ini_Leave for group 3.
            if (lkpGrupos3Ini.Enabled && !lkpGrupos3Ini.Properties.ReadOnly)
            {
                Grupos3 grupo3 = LookupGrupos.LookupGrupos3HandleNome<Grupos3>(lkpGrupos3Ini, "Handle_Nome");
                if (grupo3 != null)
                {
                    lkpGrupos3Ini.Text = grupo3.Handle_Nome;
                    lkpGrupos3Fin.Text = grupo3.Handle_Nome;
                    this.lkpGrupos3Fin_Leave(sender, e);
                }
            }
        }
        private void lkpGrupos3Ini_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Group 3 search for the start field; the handle is resolved when focus leaves.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupos3 frmGrupos3 = new FormPesGrupos3())
                {
                    frmGrupos3.ShowDialog();
                    if (frmGrupos3.donotlookup == false)
                    {
                        object val = frmGrupos3.GetValueSelectedByFieldName("handle");
                        if (val != null)
                            lkpGrupos3Ini.Text = val.ToString();
                    }
                    lkpGrupos3Ini.Focus();
                }
            }
        }
        private void lkpGrupos3Fin_Leave(object sender, EventArgs e)
        {
            // Resolves only the group 3 end field.
            if (lkpGrupos3Fin.Enabled && !lkpGrupos3Fin.Properties.ReadOnly)
            {
                Grupos3 grupo3 = LookupGrupos.LookupGrupos3HandleNome<Grupos3>(lkpGrupos3Fin, "Handle_Nome");
                if (grupo3 != null)
                {
                    lkpGrupos3Fin.Text = grupo3.Handle_Nome;
                }
            }
        }
        private void lkpGrupos3Fin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Group 3 search for the end field.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupos3 frmGrupos3 = new FormPesGrupos3())
                {
                    frmGrupos3.ShowDialog();
                    if (frmGrupos3.donotlookup == false)
                    {
                        object val = frmGrupos3.GetValueSelectedByFieldName("handle");
                        if (val != null)
                            lkpGrupos3Fin.Text = val.ToString();
                    }
                    lkpGrupos3Fin.Focus();
                }
            }
        }
        private void lkpGrupos4Ini_Leave(object sender, EventArgs e)
        {
            // Same flow as lkpGrupos1Ini_Leave for group 4.
            if (lkpGrupos4Ini.Enabled && !lkpGrupos4Ini.Properties.ReadOnly)
            {
                Grupos4 grupo4 = LookupGrupos.LookupGrupos4HandleNome<Grupos4>(lkpGrupos4Ini, "Handle_Nome");
                if (grupo4 != null)
                {
                    lkpGrupos4Ini.Text = grupo4.Handle_Nome;
                    lkpGrupos4Fin.Text = grupo4.Handle_Nome;
                    this.lkpGrupos4Fin_Leave(sender, e);
                }
            }
        }
        private void lkpGrupos4Ini_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Group 4 search for the start field.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupos4 frmGrupos4 = new FormPesGrupos4())
                {
                    frmGrupos4.ShowDialog();
                    if (frmGrupos4.donotlookup == false)
                    {
                        object val = frmGrupos4.GetValueSelectedByFieldName("handle");
                        if (val != null)
                            lkpGrupos4Ini.Text = val.ToString();
                    }
                    lkpGrupos4Ini.Focus();
                }
            }
        }
        private void lkpGrupos4Fin_Leave(object sender, EventArgs e)
        {
            // Resolves only the group 4 end field.
            if (lkpGrupos4Fin.Enabled && !lkpGrupos4Fin.Properties.ReadOnly)
            {
                Grupos4 grupo4 = LookupGrupos.LookupGrupos4HandleNome<Grupos4>(lkpGrupos4Fin, "Handle_Nome");
                if (grupo4 != null)
                {
                    lkpGrupos4Fin.Text = grupo4.Handle_Nome;
                }
            }
        }
        private void lkpGrupos5Ini_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Group 5 search for the start field; the handle is resolved by lkpGrupos5Ini_Leave.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupos5 frmGrupos5 = new FormPesGrupos5())
                {
                    frmGrupos5.ShowDialog();
                    if (frmGrupos5.donotlookup == false)
                    {
                        object val = frmGrupos5.GetValueSelectedByFieldName("handle");
                        if (val != null)
                            lkpGrupos5Ini.Text = val.ToString();
                    }
                    lkpGrupos5Ini.Focus();
                }
            }
        }
        private void lkpGrupos5Ini_Leave(object sender, EventArgs e)
        {
            // Same flow as lkpGrupos1Ini_Leave for group 5.
            if (lkpGrupos5Ini.Enabled && !lkpGrupos5Ini.Properties.ReadOnly)
            {
                Grupos5 grupo5 = LookupGrupos.LookupGrupos5HandleNome<Grupos5>(lkpGrupos5Ini, "Handle_Nome");
                if (grupo5 != null)
                {
                    lkpGrupos5Ini.Text = grupo5.Handle_Nome;
                    lkpGrupos5Fin.Text = grupo5.Handle_Nome;
                    this.lkpGrupos5Fin_Leave(sender, e);
                }
            }
        }
        private void lkpGrupos5Fin_Leave(object sender, EventArgs e)
        {
            // Resolves only the group 5 end field.
            if (lkpGrupos5Fin.Enabled && !lkpGrupos5Fin.Properties.ReadOnly)
            {
                Grupos5 grupo5 = LookupGrupos.LookupGrupos5HandleNome<Grupos5>(lkpGrupos5Fin, "Handle_Nome");
                if (grupo5 != null)
                {
                    lkpGrupos5Fin.Text = grupo5.Handle_Nome;
                }
            }
        }
        private void lkpGrupos5Fin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Group 5 search for the end field.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupos5 frmGrupos5 = new FormPesGrupos5())
                {
                    frmGrupos5.ShowDialog();
                    if (frmGrupos5.donotlookup == false)
                    {
                        object val = frmGrupos5.GetValueSelectedByFieldName("handle");
                        if (val != null)
                            lkpGrupos5Fin.Text = val.ToString();
                    }
                    lkpGrupos5Fin.Focus();
                }
            }
        }
        private void lkpGrupos1Fin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Group 1 search for the end field, with the same flow as lkpGrupos1Ini_ButtonClick.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupos1 frmGrupos1 = new FormPesGrupos1())
                {
                    frmGrupos1.ShowDialog();
                    if (frmGrupos1.donotlookup == false)
                    {
                        object val = frmGrupos1.GetValueSelectedByFieldName("handle");
                        if (val != null)
                            lkpGrupos1Fin.Text = val.ToString();
                    }
                    lkpGrupos1Fin.Focus();
                }
            }
        }
        private void lkpGrupos4Fin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Group 4 search for the end field.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupos4 frmGrupos4 = new FormPesGrupos4())
                {
                    frmGrupos4.ShowDialog();
                    if (frmGrupos4.donotlookup == false)
                    {
                        object val = frmGrupos4.GetValueSelectedByFieldName("handle");
                        if (val != null)
                            lkpGrupos4Fin.Text = val.ToString();
                    }
                    lkpGrupos4Fin.Focus();
                }
            }
        }
        #endregion
        private static bool CodigoValido(string[] partes)
        {
            int valor;
            // Accepts a split bound when element 0 is null (empty field) or parses as an int. For
            // example, "12 " from "12 | Ferragens" passes because integer parsing allows white
            // space around the digits, while "abc", "12a" and the out-of-range "3000000000" fail.
            return partes[0] == null || int.TryParse(partes[0], out valor);
        }
        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Closes the form without running the update.
            Close();
        }
        /// <summary>
        /// Método que verifica se os campos foram preenchidos
        /// </summary>
        private bool ValidarCampos()
        {
            // Checks run in order and stop at the first failure. That failure shows a "required
            // field" message and moves focus to the editor when it can take focus.
            if (string.IsNullOrEmpty(edtDataAlteracao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Alteração"));
                if (edtDataAlteracao.CanFocus)
                    edtDataAlteracao.Focus();
                return false;
            }
            else if (rdgValorBase.SelectedIndex == -1)
            {
                // SelectedIndex -1 means no item is chosen, which stays true until the user or a
                // restored filter selects one.
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Valor Base"));
                if (rdgValorBase.CanFocus)
                    rdgValorBase.Focus();
                return false;
            }
            else if (rdgPorcentagemValor.SelectedIndex == -1)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo Valor"));
                if (rdgPorcentagemValor.CanFocus)
                    rdgPorcentagemValor.Focus();
                return false;
            }
            else if (rdgOperacao.SelectedIndex == -1)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Operação"));
                if (rdgOperacao.CanFocus)
                    rdgOperacao.Focus();
                return false;
            }
            else if (chkFator.Checked == false && chkPrecoFornec.Checked == false && chkUltimoCusto.Checked == false && chkMargemFator.Checked == false)
            {
                // At least one of the four values to update must be checked.
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Valor a Atualizar"));
                if (chkFator.CanFocus)
                    chkFator.Focus();
                return false;
            }
            else if (!GlobalConfig.getValidarDataPeriodoLancamento(edtDataAlteracao.DateTime, true, "Data Alteração"))
            {
                // No message is shown here; the period check receives the date, true and the field
                // label "Data Alteração".
                if (edtDataAlteracao.CanFocus)
                    edtDataAlteracao.Focus();
                return false;
            }

            //Verifica se o sistema está configurado para executar a 'Margem/Fator'. Se não estiver, não é possível selecionar a opção
            if (chkMargemFator.Checked)
            {
                // Exact comparison with "SIM"; because the value was upper-cased in
                // FormRotAlteracaoPrecos_Shown, a stored "sim" also enables the option.
                if (_paramHabilitarMargemAtualizarFator != "SIM")
                {
                    ControlMessage.ShowMessage("Opção não será permitida porque o sistema não está configurado " +
                                               "para utilizar Margem/Fator.\nVerifique a configuração do parâmetro 'ITENS / HABILITAR_MARGEM_ATUALIZAR_FATOR'");
                    if (chkMargemFator.CanFocus)
                        chkMargemFator.Focus();
                    return false;
                }

                // The radio group's Text holds the selected value, so "2" is the "Último Custo"
                // item.
                if (rdgValorBase.Text != "2")
                {
                    ControlMessage.ShowMessage("Para utilizar valor a atualizar igual a 'Margem/Fator' o valor base deve ser igual a 'Último Custo'.");
                    if (rdgValorBase.CanFocus)
                        rdgValorBase.Focus();
                    return false;
                }
            }
            return true;
        }

        #endregion

        private void FormRotAlteracaoPrecos_Shown(object sender, EventArgs e)
        {
            // Shown fires the first time the form becomes visible, and the date field starts from
            // there.
            edtDataAlteracao.EditValue = DateTimeUtil.GetDataAtual();   //Preenche a data com o dia atual
            // Read once here and cached; ValidarCampos uses the cached value instead of querying
            // again.
            _paramHabilitarMargemAtualizarFator = new ParametrosBLL().getValorParametro("ITENS", "HABILITAR_MARGEM_ATUALIZAR_FATOR").ToUpper();
        }

        private void rdgPorcentagemValor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the "Porcentagem" item, so the "%" label next to edtValor shows only for
            // percentage; "Valor" or no selection hides it.
            lblProdDescontoPerc.Visible = rdgPorcentagemValor.SelectedIndex == 0;
        }

        private void btnFazerBackup_Click(object sender, EventArgs e)
        {
            // Opens the backup form as a modal dialog, and the using block disposes it after it
            // closes.
            using (FormRotExecutarBackupBanco frmExecutarBackupBanco = new FormRotExecutarBackupBanco())
            {
                frmExecutarBackupBanco.ShowDialog();
            }
        }
    }
}
