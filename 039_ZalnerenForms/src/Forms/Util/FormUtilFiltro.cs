/*
 * Base dialog for filter screens that reads, saves and clears the editors placed by derived forms
 * by walking the control tree recursively. On load, the form's XML preference file is read, and
 * each BaseEdit is filled from Root/Filter/<its name without the first three characters>. On save,
 * the same elements are written back, but only after Confirmar has passed validation and set
 * salvarFiltro. Limpar Filtro resets every editor and deletes the file. The file path is rebuilt
 * from the form name and textoTelaFiltro before each use, so both must match between saving and
 * loading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormUtilFiltro : FormBase
    {

        /// <summary>
        /// Public field; getPathConfigForm declares a local of the same name and never assigns this
        /// one.
        /// </summary>
        public string nomeForm;
        #region Propriedades

        protected PanelControl panelControlBarra;
        protected SimpleButton btnAplicaFiltro;
        protected SimpleButton btnRemoverFiltro;
        protected SimpleButton btnFechar;
        protected DXValidationProvider dxValidationProvider;

        /// <summary>
        /// Rules built in the constructor and held for derived forms; none is attached to an editor
        /// in this class.
        /// </summary>
        protected ConditionValidationRule validationRuleNotEmpty { get; set; }
        protected ConditionValidationRule validationRuleGreaterZero { get; set; }
        protected ConditionValidationRule dateValidationRule { get; set; }
        protected ConditionValidationRule notSelectedValidationRule { get; set; }
        protected ConditionValidationRule intervalNumber1_999999999 { get; set; }

        /// <summary>
        /// Appended to the form name when the config file path is built, so the same form class
        /// with different texts keeps separate files.
        /// </summary>
        public string textoTelaFiltro { get; set; }
        /// <summary>
        /// Gates Form_SaveConfig: set true only by a successful Confirmar, and reset to false when
        /// validation fails.
        /// </summary>
        public bool salvarFiltro = false;
        #endregion

        #region Construtor
        public FormUtilFiltro()
        {
            InitializeComponent();

            //Cria todas as regras de validação
            List<Object> lstObjDispensa = new List<Object>();
            // Values meaning nothing selected for notSelectedValidationRule: an empty array, -1 as
            // an int, -1 as a string, and null.
            lstObjDispensa.Add(new Object[] { });
            lstObjDispensa.Add(-1);
            lstObjDispensa.Add("-1");
            lstObjDispensa.Add(null);

            validationRuleNotEmpty = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            validationRuleNotEmpty.ConditionOperator = ConditionOperator.IsNotBlank;
            validationRuleNotEmpty.ErrorText = Zalneren.Forms.Properties.ResourceMessage.EntreComUmValor;
            validationRuleNotEmpty.ErrorType = ErrorType.Critical;

            validationRuleGreaterZero = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            validationRuleGreaterZero.ConditionOperator = ConditionOperator.Greater;
            validationRuleGreaterZero.Value1 = 0;
            validationRuleGreaterZero.ErrorText = Zalneren.Forms.Properties.ResourceMessage.EntreComUmValor;
            validationRuleGreaterZero.ErrorType = ErrorType.Critical;

            notSelectedValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            notSelectedValidationRule.ConditionOperator = ConditionOperator.NotAnyOf;
            notSelectedValidationRule.Values.AddRange(lstObjDispensa);
            notSelectedValidationRule.ErrorText = Zalneren.Forms.Properties.ResourceMessage.EntreComUmValor;
            notSelectedValidationRule.ErrorType = ErrorType.Critical;

            dateValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            dateValidationRule.ConditionOperator = ConditionOperator.NotAnyOf;
            // Rejects DateTime.MinValue written as text, with and without braces, so a date left
            // at that value fails.
            dateValidationRule.Values.AddRange(new object[] { "01/01/0001 00:00:00", "{01/01/0001 00:00:00}" });
            dateValidationRule.ErrorText = Zalneren.Forms.Properties.ResourceMessage.EntreComUmValor;
            dateValidationRule.ErrorType = ErrorType.Critical;

            intervalNumber1_999999999 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            // Between with bounds 1 and 999999999, so zero and negative numbers fail.
            intervalNumber1_999999999.ConditionOperator = ConditionOperator.Between;
            intervalNumber1_999999999.Value1 = 1;
            intervalNumber1_999999999.Value2 = 999999999;
            intervalNumber1_999999999.ErrorText = Zalneren.Forms.Properties.ResourceMessage.EntreComUmValor;
            intervalNumber1_999999999.ErrorType = ErrorType.Critical;
        }
        #endregion

        #region Métodos Protegidos

        /// <summary>
        /// Carrega as configurações e filtro que o usuário preencheu na tela
        /// </summary>
        protected override void Form_LoadConfig()
        {
            // Assigned before the base call, so the base call runs with this path already in
            // pathConfigForm.
            pathConfigForm = getPathConfigForm();

            //Carrega configurações do fomrulário
            base.Form_LoadConfig();


            //Verifica se existe o arquivo de preferencias. Se existir abre o arquivo e atualiza o filtro.
            if (System.IO.File.Exists(pathConfigForm))
            {
                try
                {
                    //Instancia os pathconfigForm 
                    XmlDocument configFiltro = new XmlDocument();

                    configFiltro.Load(pathConfigForm);
                    XmlNodeList nodeFiltro = configFiltro.SelectNodes("Root/Filter");
                    // Filter values are restored only when a Root/Filter element exists; otherwise
                    // the editors keep their designer values.
                    if (nodeFiltro.Count > 0) GetFiltroDocument(configFiltro, this);
                }
                catch (Exception ex)
                {
                    // Any load or parse error, including a bad boolean or date in one field, shows
                    // this message and deletes the whole file, dropping everything saved in it,
                    // not just the filter.
                    ControlMessage.ShowMessageError("Não foi possível carregar as informações do filtro.\n\nErro: " + ex.Message);
                    File.Delete(pathConfigForm);
                }
            }
        }

        /// <summary>
        /// Salva as configurações e o filtro que o usuário preenche na tela
        /// </summary>
        protected override void Form_SaveConfig()
        {
            // Without a successful Confirmar nothing is saved here, neither the base settings nor
            // the filter.
            if (salvarFiltro)
            {
                pathConfigForm = getPathConfigForm();

                //Salva configurações do fomrulário
                base.Form_SaveConfig();

                //Instancia os pathconfigForm 
                XmlDocument configSite = new XmlDocument();
                XmlElement nodoPaiFiltro;

                //Verifica se já existe o arquivo de pathconfigForms, se existir carrega e salva todas as preferencias que foram alteradas.
                if (System.IO.File.Exists(pathConfigForm))
                {
                    // The filter is merged only into a file that exists at this point; existing
                    // elements are overwritten in place and missing ones are added.
                    configSite.Load(pathConfigForm);

                    XmlNodeList nodeSite = configSite.SelectNodes("Root/Filter");
                    if (nodeSite.Count == 0)
                    {
                        nodoPaiFiltro = configSite.CreateElement("Filter");
                        // The new Filter element goes under the document's first child, which the
                        // Root/Filter lookups expect to be Root.
                        configSite.FirstChild.AppendChild(nodoPaiFiltro);
                    }
                    else
                        nodoPaiFiltro = nodeSite.Item(0) as XmlElement;

                    SetFiltroDocument(configSite, nodoPaiFiltro, this);

                    configSite.Save(pathConfigForm);
                }
            }
        }

        /// <summary>
        /// Hook for derived forms. It is called at the end of every LimparFiltro call, including
        /// the nested calls for each container, so it can run several times per clear.
        /// </summary>
        protected virtual void DepoisLimparFiltro()
        {
        }
        #endregion

        #region Métodos Private
        /// <summary>
        /// Walks c's controls depth-first: each BaseEdit is filled from its element, and any other
        /// control is searched as a container. For example, a DateEdit named dteInicio reads
        /// Root/Filter/Inicio. Editor names need at least four characters; shorter ones make
        /// Substring or SelectNodes throw.
        /// </summary>
        private static void GetFiltroDocument(XmlDocument XML, Control c)
        {
            DateTime dataNula = DateTimeUtil.DataNula();

            XmlNodeList node;
            foreach (Control C in c.Controls)
            {
                if (C is BaseEdit)
                {
                    #region Carrega informações dos objetos
                    // Matching uses the exact type name, so subclasses of these editors, and
                    // LookUpEdit, fall to the default case.
                    switch (C.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.CheckEdit":
                            node = XML.SelectNodes(string.Format("Root/Filter/{0}", C.Name.Substring(3, C.Name.Length - 3)));
                            if (node.Count > 0 && node[0].InnerText != string.Empty)
                                (C as DevExpress.XtraEditors.CheckEdit).Checked = Convert.ToBoolean((node.Item(0) as XmlElement).InnerText);
                            break;
                        case "DevExpress.XtraEditors.DateEdit":
                            node = XML.SelectNodes(string.Format("Root/Filter/{0}", C.Name.Substring(3, C.Name.Length - 3)));
                            // Dates equal to DateTimeUtil.DataNula() are skipped. The text is
                            // parsed with the current culture, as SetFiltroDocument wrote it with
                            // DateTime.ToString().
                            if (node.Count > 0 && node[0].InnerText != string.Empty && Convert.ToDateTime(node[0].InnerText) != dataNula)
                                (C as DevExpress.XtraEditors.DateEdit).DateTime = Convert.ToDateTime((node.Item(0) as XmlElement).InnerText);
                            break;
                        case "DevExpress.XtraEditors.RadioGroup":
                            node = XML.SelectNodes(string.Format("Root/Filter/{0}", C.Name.Substring(3, C.Name.Length - 3)));
                            if (node.Count > 0 && node[0].InnerText != string.Empty)
                                (C as DevExpress.XtraEditors.RadioGroup).EditValue = (node.Item(0) as XmlElement).InnerText;
                            break;
                        default:
                            node = XML.SelectNodes(string.Format("Root/Filter/{0}", C.Name.Substring(3, C.Name.Length - 3)));
                            // Unlike the cases above, a missing element here clears the editor's
                            // text instead of leaving it unchanged.
                            C.Text = (node.Count > 0 ? (node.Item(0) as XmlElement).InnerText : string.Empty);
                            break;
                    }
                    #endregion
                }
                else
                {
                    GetFiltroDocument(XML, C);
                }
            }
        }

        /// <summary>
        /// Mirror of GetFiltroDocument: finds or creates one element per editor, keyed by the same
        /// name suffix, and writes the editor's value as text. The lookup searches Root/Filter
        /// across the document while new elements go under nodoPai. Two editors with the same
        /// suffix share one element, and the later one in the walk wins.
        /// </summary>
        private void SetFiltroDocument(XmlDocument XML, XmlNode nodoPai, Control c)
        {
            XmlNodeList node;
            foreach (Control C in c.Controls)
            {
                if (C is BaseEdit)
                {
                    node = XML.SelectNodes(string.Format("Root/Filter/{0}", C.Name.Substring(3, C.Name.Length - 3)));

                    XmlElement nodoValor;
                    if (node.Count == 0)
                    {
                        nodoValor = XML.CreateElement(C.Name.Substring(3, C.Name.Length - 3));
                        nodoPai.AppendChild(nodoValor);
                    }
                    else
                        nodoValor = (node.Item(0) as XmlElement);

                    #region Preenche informações no xml
                    switch (C.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.CheckEdit":
                            nodoValor.InnerText = (C as DevExpress.XtraEditors.CheckEdit).Checked.ToString();
                            break;
                        case "DevExpress.XtraEditors.RadioGroup":
                            nodoValor.InnerText = (C as DevExpress.XtraEditors.RadioGroup).Text;
                            break;
                        case "DevExpress.XtraEditors.DateEdit":
                            // An empty date is stored as empty text, which GetFiltroDocument skips
                            // on load.
                            if ((C as DevExpress.XtraEditors.DateEdit).DateTime != DateTimeUtil.DataNula())
                                nodoValor.InnerText = (C as DevExpress.XtraEditors.DateEdit).DateTime.ToString();
                            else
                                nodoValor.InnerText = string.Empty;

                            break;
                        default:
                            nodoValor.InnerText = (C as DevExpress.XtraEditors.BaseEdit).Text;
                            break;
                    }
                    #endregion
                }
                else
                {
                    SetFiltroDocument(XML, nodoPai, C);
                }
            }
        }

        /// <summary>
        /// Resets every editor below c: LookUpEdit and RadioGroup to a null EditValue, CheckEdit to
        /// unchecked, and any other editor to empty text. Containers are cleared recursively.
        /// </summary>
        private void LimparFiltro(Control c)
        {
            foreach (Control C in c.Controls)
            {
                if (C is BaseEdit)
                {
                    #region LimpaValor
                    switch (C.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.LookUpEdit":
                            (C as DevExpress.XtraEditors.LookUpEdit).EditValue = null;
                            break;
                        case "DevExpress.XtraEditors.RadioGroup":
                            (C as DevExpress.XtraEditors.RadioGroup).EditValue = null;
                            break;
                        case "DevExpress.XtraEditors.CheckEdit":
                            (C as DevExpress.XtraEditors.CheckEdit).Checked = false;
                            break;
                        default:
                            C.Text = string.Empty;
                            break;
                    }
                    #endregion
                }
                else
                {
                    LimparFiltro(C);
                }
            }

            DepoisLimparFiltro();
        }
        #endregion

        #region Eventos dos componentes

        private void btnAplicaFiltro_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so ValidarInformacoesFiltro runs only after the provider's
            // rules pass.
            if (ValidarCamposObrigatorios() && ValidarInformacoesFiltro())
            {
                // Set before DialogResult so that Form_SaveConfig writes the filter.
                salvarFiltro = true;

                this.DialogResult = DialogResult.OK;
            }
            else
                salvarFiltro = false;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Leaves salvarFiltro unchanged, so closing without a successful Confirmar saves
            // nothing.
            this.Close();
        }

        private void btnRemoverFiltro_Click(object sender, EventArgs e)
        {
            // Clears the editors, then deletes the whole preference file, including the base
            // settings saved with the filter; the form stays open.
            LimparFiltro(this);

            pathConfigForm = getPathConfigForm();
            if (File.Exists(pathConfigForm))
                File.Delete(pathConfigForm);
        }

        #endregion

        #region Validações das informações de filtro preenchidas
        protected bool ValidarCamposObrigatorios()
        {
            // Shows one generic message on failure; the provider itself marks the failing editors.
            if (!dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Override to add checks across several fields; returning false keeps the dialog open with
        /// salvarFiltro false.
        /// </summary>
        protected virtual bool ValidarInformacoesFiltro()
        {
            return true;
        }

        #endregion

        #region Métodos auxiliares

        /// <summary>
        /// Example: Name "FormFiltroVenda" with textoTelaFiltro "Vendas - 2.0" gives
        /// "FormFiltroVendaVendas - 2.0". Removing spaces, hyphens and dots leaves
        /// "FormFiltroVendaVendas20", so the path is PathConfig + "FormFiltroVendaVendas20.xml".
        /// </summary>
        private string getPathConfigForm()
        {
            string nomeForm = String.Empty;
            if (!String.IsNullOrEmpty(textoTelaFiltro))
                nomeForm = this.Name + textoTelaFiltro;
            else
                nomeForm = this.Name;

            nomeForm = nomeForm.Replace(" ", "").Replace("-", "").Replace(".", "");

            // PathConfig is concatenated directly, so it must already end with a path separator.
            return string.Format("{0}{1}.xml", GlobalUsuario.PathConfig, nomeForm);
        }

        #endregion
    }
}
