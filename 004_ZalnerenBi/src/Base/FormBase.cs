/*
 * Base XtraForm that gives each screen its Enter-as-Tab and Escape-to-close keys, a per-user XML
 * file for its size and position, and helpers for saving grid layouts. On Load it settles
 * nameForm, skips per-user setup for the forms in formsIgnorePermissao, and, when a user is logged
 * in, builds pathConfigForm and restores the stored size and position. FormClosing writes the same
 * file back, so Load must run first to set pathConfigForm and saveConfigForm. An administrator's
 * Ctrl+Alt+A opens a permissions dialog, which gets its list from GetListButtons walking the
 * control tree. The grid methods pass nameForm to GridUtil as the key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Bi.Infra;
using Zalneren.Bi.Infra.Auxiliares;
using Zalneren.Bi.Rotinas;

namespace Zalneren.Bi.Base
{
    public partial class FormBase : XtraForm
    {
        // Componentes do Form
        protected internal StyleController styleController;
        /// <summary>
        /// Names of the generic base screens. When nameForm is empty or is one of these, Load
        /// replaces it with the control Name. A derived form that inherits a generic name therefore
        /// still gets its own config file and grid keys.
        /// </summary>
        private static string[] formsBase = new[] { "FormBase", "FormPes", "FormPesAbas", "FormPes_Modelo2", "FormMan", "FormUtilFiltro" };
        /// <summary>
        /// For forms named here, Load returns before the config path is built. saveConfigForm stays
        /// false, so they never read or write a size and position file.
        /// </summary>
        private static string[] formsIgnorePermissao = new[] { "FormUtilLogin", "FormMessageWait", "FormMessageException", "FormPesFavoritos" };
        /// <summary>
        /// Compared with BaseEdit.EditorTypeName in setCharacterCasing. Only editors of these types
        /// are forced to upper case.
        /// </summary>
        private static string[] componentesUpper = new[] { "TextEdit", "MemoEdit" };
        /// <summary>
        /// Three placeholders: a folder, then two names joined by an underscore, with .xml added.
        /// For example "C:\cfg", "FormX" and "grid1" give C:\cfg\FormX_grid1.xml.
        /// </summary>
        public const string _formatNameGrid = "{0}\\{1}_{2}.xml";
        public bool modoTouch = false;

        /// <summary>
        /// Key for the config file, the grid layout files and the permissions dialog. A caller may
        /// set it before Load; if it is left empty or generic, Load fills it.
        /// </summary>
        public string nameForm { get; set; }

        public Point last = new Point(0, 0);
        public bool resizing = false;

        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HT_CAPTION after ReleaseCapture makes Windows treat a
        /// mouse press as a press on the title bar, which starts a window drag.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Set in Load by putting GlobalUsuario.PathConfig straight before nameForm and ".xml" with
        /// no separator, so PathConfig must end with one. For example "C:\Cfg\" and "FormCliente"
        /// give C:\Cfg\FormCliente.xml.
        /// </summary>
        public string pathConfigForm { get; set; }
        /// <summary>
        /// True only when a user is logged in and the form is not an MDI child. It gates both
        /// loading and saving of the config file.
        /// </summary>
        protected bool saveConfigForm { get; set; }
        /// <summary>
        /// While false, Form_LoadConfig centres the form and ignores the stored Top and Left. It is
        /// protected so a subclass can turn it on before Load runs.
        /// </summary>
        protected bool restoreFormPosition { get; set; }
        public int modeloTela { get; set; }
        public string textoTela { get; set; }
        public string parametro { get; set; }

        /// <summary>
        /// Construtor do FormBase
        /// </summary>
        public FormBase()
        {
            // InitializeComponent subscribes the Load, Shown, FormClosing, KeyDown, KeyPress and
            // MouseDown handlers. It also sets KeyPreview, so the form sees keys before the
            // focused control does.
            InitializeComponent();
        }

        protected virtual void FormBase_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected virtual void FormBase_MouseMove(object sender, MouseEventArgs e)
        {
        }

        protected virtual void FormBase_MouseUp(object sender, MouseEventArgs e)
        {
        }

        protected virtual void FormBase_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #region Eventos

        /// <summary>
        /// Root of the control tree that GetListButtons scans for Ctrl+Alt+A. While it is null,
        /// that shortcut does nothing.
        /// </summary>
        public Control controlPermiteDireiroAcesso { get; set; }

        protected virtual void FormBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (!DesignMode)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        // Inside a MemoEdit, focus sits on the memo's inner edit, so the MemoEdit
                        // is its Parent. AcceptsReturn is recomputed on every Enter: Ctrl+Enter
                        // always inserts a line break, and plain Enter does too unless
                        // Program.EnterPulaMemoEdit is exactly "SIM". For example, with "SIM" a
                        // plain Enter sets AcceptsReturn to false and sends a Tab.
                        if (ActiveControl.Parent is MemoEdit)
                        {
                            (ActiveControl.Parent as MemoEdit).Properties.AcceptsReturn = e.Modifiers == Keys.Control || Program.EnterPulaMemoEdit != "SIM";
                            if ((ActiveControl.Parent as MemoEdit).Properties.AcceptsReturn == false)
                            {
                                SendKeys.Send("{TAB}");
                            }
                        }
                        else
                        {
                            // In any other control, Enter is turned into Tab and moves focus to
                            // the next control in tab order.
                            SendKeys.Send("{TAB}");
                        }
                        break;
                    case Keys.Escape:
                        // Closing raises FormClosing, which saves the size and position.
                        Close();
                        break;
                    case Keys.A:
                        // The modifiers must equal Ctrl+Alt exactly, so adding Shift fails. A
                        // logged-in administrator and a scan root are also required.
                        if (e.Modifiers == (Keys.Control | Keys.Alt) && GlobalUsuario.Usuario != null && GlobalUsuario.Usuario.Administrador && controlPermiteDireiroAcesso != null)
                        {
                            using (FormRotPermissoesUsuarios form = new FormRotPermissoesUsuarios())
                            {
                                // The dialog receives the collected buttons together with the same
                                // nameForm and modeloTela that key this screen.
                                var hh = GetListButtons(controlPermiteDireiroAcesso);
                                form.Buttons = hh;
                                form.nameForm = nameForm;
                                form.modeloTela = modeloTela;
                                if (form.ShowDialog() == DialogResult.OK)
                                {
                                    ControlMessage.ShowMessage("ATENÇÃO\n\n" + Properties.ResourceMessage.AposAlterarPermissoesTela);
                                }
                            }
                        }
                        break;
                    case Keys.Oemplus:
                        if (e.Modifiers == Keys.Control)
                        {
                            // Ctrl with the plus/equals key shows the caption, the control name
                            // and the full type name, which identifies the screen.
                            ControlMessage.ShowMessage(Text + "\n" + Name + "\n" + GetType().FullName);
                        }
                        break;
                }
            }
        }

        #endregion Eventos

        #region Funcoes de Propriedade

        /// <summary>
        /// Depth-first walk over the children of c. A DropDownButton whose DropDownControl is a
        /// PopupMenu adds every BarButtonItem of that menu's BarManager. A DockedBarControl adds
        /// every BarButtonItem of its manager. A BaseButton adds itself. Any other control is
        /// searched recursively. Buttons and bars are not searched further. Two bars that share a
        /// manager each add its items, so an item can appear more than once. A null c gives an
        /// empty list.
        /// </summary>
        public List<ObjetoPermissaoTela> GetListButtons(Control c)
        {
            var ret = new List<ObjetoPermissaoTela>();
            // Close and exit buttons are left out of the permission list.
            var lstButton = new[] { "btnClose", "btnFiltro", "btnSair", "bbiSair" };

            if (c != null)
            {
                foreach (Control x in c.Controls)
                {
                    if (x is DropDownButton)
                    {
                        var dropDownButton = x as DropDownButton;
                        // A DropDownControl of any other type adds nothing.
                        var popupMenu = dropDownButton.DropDownControl != null && dropDownButton.DropDownControl is PopupMenu ? (dropDownButton.DropDownControl as PopupMenu) : null;
                        if (popupMenu != null)
                        {
                            var barManager = popupMenu.Manager != null && popupMenu.Manager != null ? popupMenu.Manager : null;
                            if (barManager != null)
                            {
                                for (int count = 0; count < barManager.Items.Count; count++)
                                {
                                    var itemPopup = barManager.Items[count] as BarButtonItem;
                                    // Only bar items whose Visibility is Always are listed, so
                                    // items hidden in menus never reach the dialog.
                                    if (itemPopup != null && !lstButton.Contains(itemPopup.Name) && itemPopup.Visibility == BarItemVisibility.Always)
                                    {
                                        var b = new ObjetoPermissaoTela()
                                        {
                                            Label = string.IsNullOrEmpty(x.Text) ? x.Name.Replace("btn", "") : (x.Text.Replace("&", "") + " | " + itemPopup.Caption),
                                            Name = itemPopup.Name
                                        };
                                        ret.Add(b);
                                    }
                                }
                            }
                        }
                    }
                    else if (x is DevExpress.XtraBars.Controls.DockedBarControl)
                    {
                        var dockedBarControl = x as DevExpress.XtraBars.Controls.DockedBarControl;
                        var barManager = dockedBarControl.Manager != null && dockedBarControl.Manager != null ? dockedBarControl.Manager : null;
                        if (barManager != null)
                        {
                            for (int count = 0; count < barManager.Items.Count; count++)
                            {
                                var itemPopup = barManager.Items[count] as BarButtonItem;
                                if (itemPopup != null && !lstButton.Contains(itemPopup.Name) && itemPopup.Visibility == BarItemVisibility.Always)
                                {
                                    var b = new ObjetoPermissaoTela()
                                    {
                                        Label = (itemPopup.Caption),
                                        Name = itemPopup.Name
                                    };
                                    ret.Add(b);
                                }
                            }
                        }
                    }
                    else if (x is BaseButton)
                    {
                        // A null Tag counts as "-1". A Tag whose ToString is "1" keeps the button
                        // out of the permission list.
                        var tag = x.Tag != null ? x.Tag.ToString() : "-1";
                        // Visible is false whenever any parent is hidden, so buttons on hidden
                        // panels are skipped.
                        if (!lstButton.Contains(x.Name) && x.Visible == true && tag != "1")
                        {
                            var b = new ObjetoPermissaoTela()
                            {
                                Label = string.IsNullOrEmpty(x.Text) ? x.Name.Replace("btn", "") : x.Text.Replace("&", ""),
                                Name = x.Name
                            };
                            ret.Add(b);
                        }
                    }
                    else
                    {
                        // Containers such as panels and tab pages are searched recursively, and
                        // their results are appended in control order.
                        ret.AddRange(GetListButtons(x));
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Works recursively and only when Program.EditarCaixaAlta equals "SIM" in any letter case.
        /// An editor is forced to upper case only if its type is listed in componentesUpper and its
        /// Tag is null, so setting any Tag leaves a field unchanged. Other editors are not searched
        /// further.
        /// </summary>
        public void setCharacterCasing(Control c)
        {
            if (c != null && Program.EditarCaixaAlta != null)
            {
                foreach (Control x in c.Controls)
                {
                    if (x is BaseEdit)
                    {
                        if (Program.EditarCaixaAlta.ToUpper() == "SIM" && componentesUpper.Contains((x as BaseEdit).EditorTypeName) && x.Tag == null)
                        {
                            (x as TextEdit).Properties.CharacterCasing = CharacterCasing.Upper;
                        }
                    }
                    else
                    {
                        setCharacterCasing(x);
                    }
                }
            }
        }

        /// <summary>
        /// Called from Shown for the whole form. Every SpinEdit found gets selectedAll on Click and
        /// Enter, so typing replaces the whole value. Other editors are not searched further.
        /// </summary>
        public void setControlPropertiesBase(Control c)
        {
            if (c != null)
            {
                foreach (Control x in c.Controls)
                {
                    if (x is BaseEdit)
                    {
                        if (x is SpinEdit)
                        {
                            x.Click += selectedAll;
                            x.Enter += selectedAll;
                        }
                    }
                    else
                    {
                        setControlPropertiesBase(x);
                    }
                }
            }
        }

        /// <summary>
        /// A sender that is not a BaseEdit is ignored.
        /// </summary>
        private void selectedAll(object sender, EventArgs e)
        {
            (sender as BaseEdit)?.SelectAll();
        }

        #endregion Funcoes de Propriedade

        #region Eventos

        /// <summary>
        /// Shown runs after Load, so controls a derived form adds during Load are included in
        /// setControlPropertiesBase.
        /// </summary>
        private void FormBase_Shown(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                setControlPropertiesBase(this);
                if (formsIgnorePermissao.Contains(nameForm))
                {
                    return;
                }
            }
        }

        /// <summary>
        /// BeforeLoadForm runs first, even in design mode. Then the name is settled, skipped forms
        /// return, and finally the config path is built and the stored layout applied.
        /// </summary>
        private void FormBase_Load(object sender, EventArgs e)
        {
            BeforeLoadForm();

            if (!DesignMode)
            {
                if (string.IsNullOrEmpty(nameForm) || formsBase.Contains(nameForm))
                {
                    // Spaces are replaced so the name is usable in a file name. For example, "Form
                    // Cliente" becomes "Form-Cliente".
                    nameForm = Name.Replace(" ", "-");
                }

                if (formsIgnorePermissao.Contains(nameForm))
                {
                    return;
                }

                if (GlobalUsuario.Usuario != null)
                {
                    pathConfigForm = string.Format("{0}{1}.xml", GlobalUsuario.PathConfig, nameForm);
                    // MDI children never save or restore their size and position.
                    saveConfigForm = !IsMdiChild;

                    Form_LoadConfig();
                }
                else
                {
                    saveConfigForm = false;
                }
            }
        }

        /// <summary>
        /// Metodo que é chamado antes do form carregar
        /// </summary>
        protected virtual void BeforeLoadForm()
        {
        }

        private void FormBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form_SaveConfig();
        }

        #endregion Eventos

        #region Arquivo XML de Configuração da Tela respectiva

        /// <summary>
        /// Reads Root/Size/Heigth and Root/Size/Width, with the same spelling Form_SaveConfig
        /// writes. A stored value smaller than the current design size is raised to it, so the form
        /// never shrinks. The form is then centred on the primary screen. When restoreFormPosition
        /// is set, a stored Top or Left is used only if it is above zero and within the screen
        /// size; otherwise the centred value stays.
        /// </summary>
        protected virtual void Form_LoadConfig()
        {
            if (saveConfigForm && System.IO.File.Exists(pathConfigForm))
            {
                var xml = new XmlDocument();
                try
                {
                    xml.Load(pathConfigForm);
                    string hei;
                    string wid;

                    XmlNodeList nos = xml.SelectNodes("Root/Size/Heigth");
                    hei = nos.Count > 0 ? (nos.Item(0) as XmlElement).InnerText : Size.Height.ToString();
                    nos = xml.SelectNodes("Root/Size/Width");
                    wid = nos.Count > 0 ? (nos.Item(0) as XmlElement).InnerText : Size.Width.ToString();
                    // For example, a saved width of 700 with a design width of 800 becomes 800.
                    if (Convert.ToInt32(wid) < Size.Width)
                    {
                        wid = Size.Width.ToString();
                    }
                    if (Convert.ToInt32(hei) < Size.Height)
                    {
                        hei = Size.Height.ToString();
                    }
                    Size = new Size(Convert.ToInt32(wid), Convert.ToInt32(hei));

                    var screenWidth = Screen.PrimaryScreen.Bounds.Width;
                    var screenHeight = Screen.PrimaryScreen.Bounds.Height;

                    // On a 1920x1080 screen, an 800x600 form gets Left (1920-800)/2 = 560 and Top
                    // (1080-600)/2 = 240.
                    int width = (screenWidth - Width) / 2;
                    int height = (screenHeight - Height) / 2;

                    this.Location = new Point(width, height);

                    if (restoreFormPosition)
                    {
                        nos = xml.SelectNodes("Root/Position/Top");
                        if (nos.Count > 0)
                        {
                            // A stored Top of 0 fails the "above zero" check, so the centred Top
                            // is kept.
                            if (Convert.ToInt32((nos.Item(0) as XmlElement).InnerText) <= Screen.PrimaryScreen.Bounds.Height && Convert.ToInt32((nos.Item(0) as XmlElement).InnerText) > 0)
                            {
                                height = Convert.ToInt32((nos.Item(0) as XmlElement).InnerText);
                            }
                        }
                        nos = xml.SelectNodes("Root/Position/Left");
                        if (nos.Count > 0)
                        {
                            if (Convert.ToInt32((nos.Item(0) as XmlElement).InnerText) <= Screen.PrimaryScreen.Bounds.Width && Convert.ToInt32((nos.Item(0) as XmlElement).InnerText) > 0)
                            {
                                width = Convert.ToInt32((nos.Item(0) as XmlElement).InnerText);
                            }
                        }
                        Top = height;
                        Left = width;
                    }
                }
                catch
                {
                    // Any failure, such as malformed XML or non-numeric text, deletes the file so
                    // that the next close writes a fresh one.
                    System.IO.File.Delete(pathConfigForm);
                }
            }
        }

        /// <summary>
        /// If the file is missing, XmlUtil.CreateXmlDoc creates a document with a Root element
        /// first. XmlUtil.GetNodo then gets each element under its parent, and the current size and
        /// position are written. Exceptions are swallowed, so closing always goes on.
        /// </summary>
        protected virtual void Form_SaveConfig()
        {
            if (saveConfigForm)
            {
                var xml = new XmlDocument();
                try
                {
                    if (!System.IO.File.Exists(pathConfigForm))
                    {
                        XmlUtil.CreateXmlDoc(xml, "Root", pathConfigForm);
                    }

                    xml.Load(pathConfigForm);

                    var elementSize = XmlUtil.GetNodo(xml, null, "Root/Size");
                    var elementHeigth = XmlUtil.GetNodo(xml, elementSize, "Root/Size/Heigth");
                    var elementWidth = XmlUtil.GetNodo(xml, elementSize, "Root/Size/Width");
                    elementWidth.InnerText = Size.Width.ToString();
                    elementHeigth.InnerText = Size.Height.ToString();

                    var elementPosition = XmlUtil.GetNodo(xml, null, "Root/Position");
                    var elementTop = XmlUtil.GetNodo(xml, elementPosition, "Root/Position/Top");
                    var elementLeft = XmlUtil.GetNodo(xml, elementPosition, "Root/Position/Left");
                    elementTop.InnerText = Top.ToString();
                    elementLeft.InnerText = Left.ToString();
                    xml.Save(pathConfigForm);
                    xml = null;
                }
                catch
                {
                }
            }
        }

        #endregion Arquivo XML de Configuração da Tela respectiva

        #region Grids

        /// <summary>
        /// Each grid method passes nameForm, so a grid's layout is keyed by both the form and the
        /// grid name. Call them after Load, once nameForm is settled.
        /// </summary>
        public void grid_setPosicionarRegistroNoGrid(GridView gridView, int focusedRowHandle, string nomeCampoLocalizar, object valorCampoLocalizar)
        {
            GridUtil.setPosicionarRegistroNoGrid(gridView, focusedRowHandle, nomeCampoLocalizar, valorCampoLocalizar);
        }

        public void grid_SaveConfXml(GridView gridView, string nameGrid)
        {
            GridUtil.saveConfXmlGrid(gridView, nameForm, nameGrid);
        }

        public void gridBand_SaveConfXml(BandedGridView gridBandView, string nameGrid)
        {
            GridUtil.saveConfXmlGridBand(gridBandView, nameForm, nameGrid);
        }

        public void grid_LoadConfXml(GridView gridView, string nameGrid)
        {
            GridUtil.loadConfXmlGrid(gridView, nameForm, nameGrid);
        }

        public void gridBand_LoadConfXml(BandedGridView gridBandView, string nameGrid)
        {
            GridUtil.loadConfXmlGridBand(gridBandView, nameForm, nameGrid);
        }

        public void grid_DeleteConfXml(string nameGrid)
        {
            GridUtil.deleteConfXmlGrid(nameForm, nameGrid);
        }

        public void grid_DeleteConfXmlSemConfirmacao(string nameGrid)
        {
            GridUtil.deleteConfXmlGridSemConfirmacao(nameForm, nameGrid);
        }

        #endregion Grids

        public void setPermissaoUsuario()
        {
        }

        /// <summary>
        /// The StyleController's disabled, focused and read-only background colours come from the
        /// form's resources. The field is protected internal so derived forms can attach their
        /// editors to it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBase));
            this.styleController = new DevExpress.XtraEditors.StyleController();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceDisabled.BackColor")));
            this.styleController.AppearanceDisabled.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceDisabled.BackColor2")));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceFocused.BackColor")));
            this.styleController.AppearanceFocused.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceFocused.BackColor2")));
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceReadOnly.BackColor")));
            this.styleController.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceReadOnly.BackColor2")));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBase_FormClosing);
            this.Load += new System.EventHandler(this.FormBase_Load);
            this.Shown += new System.EventHandler(this.FormBase_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormBase_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormBase_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormBase_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container is disposed only if one has been assigned; base disposal always
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
