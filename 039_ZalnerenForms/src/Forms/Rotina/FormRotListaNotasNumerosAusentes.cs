/*
 * Collects a branch, an emission date range, a document model and a series, checks them, and asks
 * NotasBLL for the missing note numbers. Any results are written to a text file that is then
 * opened in Notepad. The filter values are kept in a per-form XML file under
 * GlobalUsuario.PathConfig. Form_LoadConfig restores them through GetFiltroDocument, and
 * Form_SaveConfig writes them back through SetFiltroDocument once salvarFiltro is true, which
 * btnConfirmar_Click sets. Each editor maps to an element named after its control name minus the
 * first three characters, so edtSerie maps to Root/Filter/Serie.
 */
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Zalneren.Util;
using Zalneren.BLL;
using NHibernate.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotListaNotasNumerosAusentes : FormBase
    {
        #region Atributos
        /// <summary>
        /// Holds the result of the last query: it starts as an empty list and is replaced on each
        /// confirmed search.
        /// </summary>
        private IList<p_NotasNumerosAusentes> _numerosAusentes = new List<p_NotasNumerosAusentes>();
        public String nomeForm;
        /// <summary>
        /// Appended to the form Name to build the config file name, so different values keep
        /// separate filter files.
        /// </summary>
        public string textoTelaFiltro { get; set; }
        /// <summary>
        /// Gates Form_SaveConfig; while false, closing the form writes no filter to disk.
        /// </summary>
        public Boolean salvarFiltro = false;
        #endregion

        #region Componentes
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        public DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SpinEdit edtModeloDocto;
        private DevExpress.XtraEditors.LabelControl lblModeloDocto;
        private DevExpress.XtraEditors.TextEdit edtSerie;
        private DevExpress.XtraEditors.LabelControl lblSerie;
        public DevExpress.XtraEditors.DateEdit edtDataEmissaoIni;
        private DevExpress.XtraEditors.LabelControl lblDataEmissaoFim;
        private DevExpress.XtraEditors.LabelControl lblDataEmissaoIni;
        public DevExpress.XtraEditors.DateEdit edtDataEmissaoFim;
        #endregion

        #region Construtor

        public FormRotListaNotasNumerosAusentes()
        {
            InitializeComponent();            
        }
        #endregion

        #region Rotinas
        #region Carregar / Salvar Filtro

        /// <summary>
        /// Builds the config path, runs the base load, then restores the editor values when the
        /// file exists and contains a Root/Filter node.
        /// </summary>
        protected override void Form_LoadConfig()
        {
            string nomeArq = string.Empty;
            if (!string.IsNullOrEmpty(textoTelaFiltro)) nomeArq = Name + textoTelaFiltro;
            else nomeArq = Name;
            // Spaces, hyphens and dots are stripped, e.g. Name "FormRotListaNotasNumerosAusentes"
            // plus textoTelaFiltro "Nota-1.A" gives "FormRotListaNotasNumerosAusentesNota1A.xml".
            nomeArq = nomeArq.Replace(" ", "").Replace("-", "").Replace(".", "");
            pathConfigForm = String.Format("{0}{1}.xml", GlobalUsuario.PathConfig, nomeArq);
            base.Form_LoadConfig();

            if (File.Exists(pathConfigForm))
            {
                XmlDocument XML = new XmlDocument();
                XML.Load(pathConfigForm);

                // A file without a Filter node leaves every editor at its designer default.
                XmlNodeList nodeFiltro = XML.SelectNodes("Root/Filter");
                if (nodeFiltro.Count > 0)
                {
                    GetFiltroDocument(XML, this);
                }
            }
        }

        /// <summary>
        /// Only fills in a file that already exists after base.Form_SaveConfig; if there is no
        /// file, no filter is written.
        /// </summary>
        protected override void Form_SaveConfig()
        {
            if (salvarFiltro)
            {
                string stringNome = string.Empty;
                if (!string.IsNullOrEmpty(textoTelaFiltro)) stringNome = Name + textoTelaFiltro;
                else stringNome = Name;
                stringNome = stringNome.Replace(" ", "").Replace("-", "").Replace(".", "");
                pathConfigForm = String.Format("{0}{1}.xml", GlobalUsuario.PathConfig, stringNome);
                base.Form_SaveConfig();

                XmlDocument XML = new XmlDocument();

                if (File.Exists(pathConfigForm))
                {
                    XML.Load(pathConfigForm);

                    XmlNodeList nodeFiltro = XML.SelectNodes("Root/Filter");
                    XmlElement Filter;

                    if (nodeFiltro.Count == 0)
                    {
                        Filter = XML.CreateElement("Filter");
                        // The new Filter is appended to the document's first child, while all
                        // lookups use Root/Filter, so that first child has to be the Root element
                        // for saved values to be found again.
                        XML.FirstChild.AppendChild(Filter);
                    }
                    else
                        Filter = nodeFiltro.Item(0) as XmlElement;

                    SetFiltroDocument(XML, Filter, this);
                    XML.Save(pathConfigForm);
                }
            }
        }

        /// <summary>
        /// Walks the control tree recursively: each BaseEdit is filled from its XML element, and
        /// any other control is searched for nested editors.
        /// </summary>
        private static void GetFiltroDocument(XmlDocument XML, System.Windows.Forms.Control c)
        {
            DateTime DATA_NULA = DateTimeUtil.DataNula();

            foreach (System.Windows.Forms.Control item in c.Controls)
            {
                if (item is DevExpress.XtraEditors.BaseEdit)
                {
                    XmlNodeList nodeFiltro;

                    // Matches the exact runtime type name, so ComboBoxEdit, SpinEdit, TextEdit and
                    // any subclass fall through to the default case.
                    switch (item.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.CheckEdit":
                            // A control name shorter than three characters makes Substring throw.
                            nodeFiltro = XML.SelectNodes(String.Format("Root/Filter/{0}", item.Name.Substring(3, item.Name.Length - 3)));
                            if ((nodeFiltro.Count > 0) && (nodeFiltro[0].InnerText != String.Empty)) (item as DevExpress.XtraEditors.CheckEdit).Checked = Convert.ToBoolean(((nodeFiltro.Item(0) as XmlElement).InnerText));
                            break;
                        case "DevExpress.XtraEditors.DateEdit":
                            nodeFiltro = XML.SelectNodes(String.Format("Root/Filter/{0}", item.Name.Substring(3, item.Name.Length - 3)));
                            // An empty value, or one equal to DateTimeUtil.DataNula(), leaves the
                            // editor unchanged. The text is parsed with the current culture,
                            // matching the DateTime.ToString() used when saving.
                            if ((nodeFiltro.Count > 0) && (nodeFiltro[0].InnerText != String.Empty) && (Convert.ToDateTime(nodeFiltro[0].InnerText) != DATA_NULA)) (item as DevExpress.XtraEditors.DateEdit).DateTime = Convert.ToDateTime(((nodeFiltro.Item(0) as XmlElement).InnerText));
                            break;
                        case "DevExpress.XtraEditors.RadioGroup":
                            nodeFiltro = XML.SelectNodes(String.Format("Root/Filter/{0}", item.Name.Substring(3, item.Name.Length - 3)));
                            if ((nodeFiltro.Count > 0) && (nodeFiltro[0].InnerText != String.Empty)) (item as DevExpress.XtraEditors.RadioGroup).EditValue = ((nodeFiltro.Item(0) as XmlElement).InnerText);
                            break;
                        default:
                            // Unlike the cases above, a missing element clears the editor, so the
                            // branch, model and series become empty if their elements are absent.
                            nodeFiltro = XML.SelectNodes(String.Format("Root/Filter/{0}", item.Name.Substring(3, item.Name.Length - 3)));
                            (item as DevExpress.XtraEditors.BaseEdit).Text = (nodeFiltro.Count > 0) ? ((nodeFiltro.Item(0) as XmlElement).InnerText) : String.Empty;
                            break;
                    }
                }
                else
                    GetFiltroDocument(XML, item);
            }
        }
        /// <summary>
        /// Mirror of GetFiltroDocument. Existing elements are found by absolute path, new ones are
        /// appended to nodoPai, and the recursion passes the same nodoPai, so nested editors all
        /// land flat under Filter.
        /// </summary>
        private void SetFiltroDocument(XmlDocument XML, XmlNode nodoPai, System.Windows.Forms.Control c)
        {
            foreach (System.Windows.Forms.Control item in c.Controls)
            {
                if (item is DevExpress.XtraEditors.BaseEdit)
                {
                    XmlNodeList nodeFiltro = XML.SelectNodes(String.Format("Root/Filter/{0}", item.Name.Substring(3, item.Name.Length - 3)));

                    XmlElement element;
                    if (nodeFiltro.Count == 0)
                    {
                        element = XML.CreateElement(item.Name.Substring(3, item.Name.Length - 3));
                        nodoPai.AppendChild(element);
                    }
                    else
                        element = nodeFiltro.Item(0) as XmlElement;

                    switch (item.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.CheckEdit":
                            element.InnerText = (item as DevExpress.XtraEditors.CheckEdit).Checked.ToString();
                            break;
                        case "DevExpress.XtraEditors.RadioGroup":
                            element.InnerText = (item as DevExpress.XtraEditors.RadioGroup).Text;
                            break;
                        case "DevExpress.XtraEditors.DateEdit":
                            // A null date is stored as empty text, which GetFiltroDocument then
                            // skips.
                            if ((item as DevExpress.XtraEditors.DateEdit).DateTime != DateTimeUtil.DataNula())
                                element.InnerText = (item as DevExpress.XtraEditors.DateEdit).DateTime.ToString();
                            else
                                element.InnerText = string.Empty;
                            break;
                        default:
                            element.InnerText = (item as DevExpress.XtraEditors.BaseEdit).Text;
                            break;
                    }
                }
                else
                    SetFiltroDocument(XML, nodoPai, item);
            }
        }
        #endregion
        #endregion

        #region Eventos
        #region Filial -> Lookup e Inplace
        /// <summary>
        /// Resolves the typed text through LookupFilialGeral and shows the entity's HandleNome.
        /// When nothing is found, the text stays as typed and ValidarCampos judges it later.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(lkpFilial.Text))
            {
                SigFiliais entity = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                if (entity != null) lkpFilial.Text = entity != null ? entity.HandleNome : "";
            }
        }

        /// <summary>
        /// The Plus button, also bound to F5, opens the branch search modally and copies the chosen
        /// "handle" into the combo unless the search reports donotlookup.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var f = new FormPesFiliais())
                {
                    f.ShowDialog();
                    var value = !f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null;
                    if (value != null) lkpFilial.Text = value.ToString();
                }
                // Focus returns to the combo, so lkpFilial_Leave runs when the user next leaves
                // it.
                lkpFilial.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Validates, marks the filter for saving, queries the missing numbers, and either writes
        /// and opens the report or tells the user nothing was found.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                // Salvar o filtro ao sair da tela
                salvarFiltro = true;

                // The id is the text before the first '|', e.g. "12|Loja Centro" gives "12".
                // ValidarCampos has refused a text whose id part is not numeric.
                string filialNumerica = lkpFilial.Text.Split('|')[0];
                // The wait message is closed right after the query and again in finally, so it is
                // closed on success and also when the query throws.
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeProcessamento);

                try
                {
                    // The model is converted from the spin editor's decimal value. Both dates are
                    // passed as full DateTime values, including any time part.
                    _numerosAusentes =
                        NotasBLL.ListarNotasNumerosAusentes(Convert.ToInt32(filialNumerica), Convert.ToInt32(edtModeloDocto.Value), edtSerie.Text, edtDataEmissaoIni.DateTime, edtDataEmissaoFim.DateTime);

                    ControlMessage.CloseMessageWait();
                    if (_numerosAusentes != null && _numerosAusentes.Any())
                    {
                        // The report always uses the same file name inside
                        // AppConfig.getPathTrade().
                        var fullPathFIle = AppConfig.getPathTrade() + @"Notas_Numero_Ausentes.txt";
                        NotasBLL.GerarArquivoNotasNumerosAusentes(_numerosAusentes, fullPathFIle);
                        // Notepad is started only if the generator actually left the file on disk.
                        if (File.Exists(fullPathFIle))
                            Process.Start("notepad.exe", fullPathFIle);
                    }
                    else
                    {
                        ControlMessage.ShowMessageInformation("Não foram encontrados registros.");
                    }
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order: branch, start date, end date, date order, model,
        /// series. The first failure shows a message, focuses that editor and returns false. For
        /// example, "abc|Loja" fails the branch check because "abc" is not an integer.
        /// </summary>
        private bool ValidarCampos()
        {
            if (String.IsNullOrEmpty(lkpFilial.Text) || !Int32.TryParse(lkpFilial.Text.Split('|')[0], out _))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                // The return false shares the line with the if but is not governed by it, so it
                // runs whether or not the editor can take focus.
                if (lkpFilial.CanFocus) lkpFilial.Focus(); return false;
            }
            else if (String.IsNullOrEmpty(edtDataEmissaoIni.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Data Emissão Inicial"));
                if (edtDataEmissaoIni.CanFocus) edtDataEmissaoIni.Focus(); return false;
            }
            else if (String.IsNullOrEmpty(edtDataEmissaoFim.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Data Emissão Final"));
                if (edtDataEmissaoFim.CanFocus) edtDataEmissaoFim.Focus(); return false;
            }
            else if (edtDataEmissaoIni.DateTime > edtDataEmissaoFim.DateTime) 
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                if (edtDataEmissaoFim.CanFocus) edtDataEmissaoIni.Focus(); return false;
            }
            else if (edtModeloDocto.Value == 0)
            {
                // The model editor defaults to 55, and a value of 0 counts as not filled in.
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Modelo Docto"));
                if (edtModeloDocto.CanFocus) edtModeloDocto.Focus(); return false;
            }
            else if (String.IsNullOrEmpty(edtSerie.Text))
            {
                // Only emptiness is checked here; the editor itself caps the series at three
                // characters.
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Série"));
                if (edtSerie.CanFocus) edtSerie.Focus(); return false;
            }

            return true;
        }
               

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Controles - Implementação
        /// <summary>
        /// Disposes the designer component container before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The model defaults to 55 with MaxValue int.MaxValue, so the
        /// Convert.ToInt32 in btnConfirmar_Click cannot overflow. The series defaults to "1", and
        /// both dates start null and accept null input.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.edtModeloDocto = new DevExpress.XtraEditors.SpinEdit();
            this.lblModeloDocto = new DevExpress.XtraEditors.LabelControl();
            this.edtSerie = new DevExpress.XtraEditors.TextEdit();
            this.lblSerie = new DevExpress.XtraEditors.LabelControl();
            this.edtDataEmissaoIni = new DevExpress.XtraEditors.DateEdit();
            this.lblDataEmissaoFim = new DevExpress.XtraEditors.LabelControl();
            this.lblDataEmissaoIni = new DevExpress.XtraEditors.LabelControl();
            this.edtDataEmissaoFim = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModeloDocto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoIni.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoFim.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoFim.Properties)).BeginInit();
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 83);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(526, 36);
            this.panelControlBarra.TabIndex = 10;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(361, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Info;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(441, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Info;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(92, 19);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(414, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(12, 23);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(30, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial  :";
            // 
            // edtModeloDocto
            // 
            this.edtModeloDocto.EditValue = new decimal(new int[] {
            55,
            0,
            0,
            0});
            this.edtModeloDocto.Location = new System.Drawing.Point(416, 45);
            this.edtModeloDocto.Name = "edtModeloDocto";
            this.edtModeloDocto.Properties.DisplayFormat.FormatString = "n0";
            this.edtModeloDocto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtModeloDocto.Properties.EditFormat.FormatString = "n0";
            this.edtModeloDocto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtModeloDocto.Properties.IsFloatValue = false;
            this.edtModeloDocto.Properties.Mask.EditMask = "n0";
            this.edtModeloDocto.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtModeloDocto.Size = new System.Drawing.Size(26, 20);
            this.edtModeloDocto.StyleController = this.styleController;
            this.edtModeloDocto.TabIndex = 7;
            this.edtModeloDocto.ToolTip = "Modelo de Documento (55=NFe, 65=NFCe)";
            this.edtModeloDocto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblModeloDocto
            // 
            this.lblModeloDocto.Location = new System.Drawing.Point(340, 49);
            this.lblModeloDocto.Name = "lblModeloDocto";
            this.lblModeloDocto.Size = new System.Drawing.Size(72, 13);
            this.lblModeloDocto.TabIndex = 6;
            this.lblModeloDocto.Text = "Modelo Docto :";
            // 
            // edtSerie
            // 
            this.edtSerie.EditValue = "1";
            this.edtSerie.Location = new System.Drawing.Point(483, 45);
            this.edtSerie.Name = "edtSerie";
            this.edtSerie.Properties.MaxLength = 3;
            this.edtSerie.Size = new System.Drawing.Size(23, 20);
            this.edtSerie.StyleController = this.styleController;
            this.edtSerie.TabIndex = 9;
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(448, 49);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 8;
            this.lblSerie.Text = "Série :";
            // 
            // edtDataEmissaoIni
            // 
            this.edtDataEmissaoIni.CausesValidation = false;
            this.edtDataEmissaoIni.EditValue = null;
            this.edtDataEmissaoIni.Location = new System.Drawing.Point(92, 45);
            this.edtDataEmissaoIni.Name = "edtDataEmissaoIni";
            this.edtDataEmissaoIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataEmissaoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataEmissaoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataEmissaoIni.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataEmissaoIni.Size = new System.Drawing.Size(83, 20);
            this.edtDataEmissaoIni.StyleController = this.styleController;
            this.edtDataEmissaoIni.TabIndex = 3;
            this.edtDataEmissaoIni.ToolTip = "Data Inicial";
            // 
            // lblDataEmissaoFim
            // 
            this.lblDataEmissaoFim.Location = new System.Drawing.Point(181, 49);
            this.lblDataEmissaoFim.Name = "lblDataEmissaoFim";
            this.lblDataEmissaoFim.Size = new System.Drawing.Size(73, 13);
            this.lblDataEmissaoFim.TabIndex = 4;
            this.lblDataEmissaoFim.Text = "Emissão Final : ";
            // 
            // lblDataEmissaoIni
            // 
            this.lblDataEmissaoIni.Location = new System.Drawing.Point(12, 49);
            this.lblDataEmissaoIni.Name = "lblDataEmissaoIni";
            this.lblDataEmissaoIni.Size = new System.Drawing.Size(78, 13);
            this.lblDataEmissaoIni.TabIndex = 2;
            this.lblDataEmissaoIni.Text = "Emissão Inicial : ";
            // 
            // edtDataEmissaoFim
            // 
            this.edtDataEmissaoFim.CausesValidation = false;
            this.edtDataEmissaoFim.EditValue = null;
            this.edtDataEmissaoFim.Location = new System.Drawing.Point(255, 45);
            this.edtDataEmissaoFim.Name = "edtDataEmissaoFim";
            this.edtDataEmissaoFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataEmissaoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataEmissaoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataEmissaoFim.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataEmissaoFim.Size = new System.Drawing.Size(80, 20);
            this.edtDataEmissaoFim.StyleController = this.styleController;
            this.edtDataEmissaoFim.TabIndex = 5;
            this.edtDataEmissaoFim.ToolTip = "Data Final";
            // 
            // FormRotListaNotasNumerosAusentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(526, 119);
            this.Controls.Add(this.edtDataEmissaoIni);
            this.Controls.Add(this.lblDataEmissaoFim);
            this.Controls.Add(this.lblDataEmissaoIni);
            this.Controls.Add(this.edtDataEmissaoFim);
            this.Controls.Add(this.edtSerie);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.edtModeloDocto);
            this.Controls.Add(this.lblModeloDocto);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotListaNotasNumerosAusentes";
            this.Text = "Listar Números de Notas Ausentes";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModeloDocto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoIni.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoFim.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoFim.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
