/*
 * Gives every screen derived from it shared keyboard handling, open and close logging, per-user
 * access checks and a saved window size and position. On Load it creates the entity manager,
 * settles nameForm, logs the opening, checks the user's right to the screen and restores size and
 * position from an XML file named after nameForm. On Shown it makes SpinEdits select all their
 * text and disables the buttons the user is denied. On FormClosing it writes size and position
 * back and clears the manager. The permission code walks the controlPermiteDireiroAcesso tree
 * twice over the same control kinds: once to disable buttons and once to list them for the
 * permissions editor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.IO;
using Zalneren.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Component.Infra.Util;
using DevExpress.XtraGrid.Views.Grid;
using System.Reflection;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using Zalneren.Entity.Auxiliares;
using DevExpress.XtraBars.Controls;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Forms.Rotina;

namespace Zalneren.Forms
{
    public partial class FormBase : XtraForm
    {
        /// <summary>
        /// Composite format of folder, then two names joined by an underscore; for example the
        /// arguments "cfg", "FormX" and "grid1" give "cfg\FormX_grid1.xml".
        /// </summary>
        public const string _formatNameGrid = "{0}\\{1}_{2}.xml";

        /// <summary>
        /// Names of the shared base screens; if nameForm holds one of these, Load replaces it with
        /// the concrete form's Name, so each derived screen gets its own config file and log label.
        /// </summary>
        private static string[] formsBase = new string[]{"FormBase", "FormPes", "FormPesAbas","FormPes_Modelo2",
                                                         "FormMan", "FormUtilFiltro" };
        /// <summary>
        /// Screens that skip both the screen-right check in Load and the button disabling in Shown;
        /// the login, wait, exception and favorites dialogs must open for any user.
        /// </summary>
        private static string[] formsIgnorePermissao = new string[]{"FormUtilLogin", "FormMessageWait", "FormMessageException", "FormPesFavoritos" };
        /// <summary>
        /// EditorTypeName values that setCharacterCasing may switch to upper case; other editors
        /// are left as they are.
        /// </summary>
        private static string[] componentesUpper = new string[] { "TextEdit", "MemoEdit" };

        /// <summary>
        /// Identity used for the config file name, the open and close log lines and the grid layout
        /// keys; Load fills it when it is empty or is a base screen name.
        /// </summary>
        public String nameForm { get; set; }
        public String pathConfigForm { get; set; }
        /// <summary>
        /// Gates both Form_LoadConfig and Form_SaveConfig; Load sets it true only for non-MDI-child
        /// forms with a logged user, so MDI children never persist size or position.
        /// </summary>
        protected Boolean saveConfigForm { get; set; }
        /// <summary>
        /// When true, Form_LoadConfig also applies the stored Top and Left after centring; derived
        /// forms must set it before Load runs.
        /// </summary>
        protected Boolean restoreFormPosition { get; set; }
        /// <summary>
        /// Screen key used in the permission query; a value already above zero is kept, otherwise
        /// Load looks it up from the form's full type name.
        /// </summary>
        public int handleTela { get; set; }
        public int modeloTela { get; set; }
        public string textoTela { get; set; }
        public string parametro { get; set; }

        /// <summary>
        /// Root control whose buttons are subject to per-user permissions; when it is null, no
        /// buttons are disabled and Ctrl+Alt+A does nothing.
        /// </summary>
        public Control controlPermiteDireiroAcesso { get; set; }

        /// <summary>
        /// Opening form, if any; its nameForm (or Name when it is not a FormBase) goes into the
        /// open log line as the parent.
        /// </summary>
        public System.Windows.Forms.Form Source { get; set; }

        /// <summary>
        /// Created in Load only when utilizarManagerBll is true; setPermissaoUsuario and
        /// criarFavorito call it without a null check, so they need it to exist.
        /// </summary>
        public Zalneren.BLL.EntityManagerBLL managerBll;
        public Boolean modoTouch = false;

        protected internal DevExpress.XtraEditors.StyleController styleController;

        /// <summary>
        /// Derived forms set this false before Load to skip creating managerBll and clearing it on
        /// close.
        /// </summary>
        protected Boolean utilizarManagerBll = true;
        /// <summary>
        /// When false, Escape no longer closes the form, e.g. for screens that use Escape
        /// themselves.
        /// </summary>
        protected Boolean teclaEscapeFechaTela = true;
        
        public FormBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty virtual hook wired to KeyPress so derived forms can override it without attaching
        /// their own handler.
        /// </summary>
        protected virtual void FormBase_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// With KeyPreview on, the form sees keys before the focused control; Enter moves focus,
        /// Escape closes, Ctrl+Alt+A opens the permissions editor, Ctrl+Plus shows form info and
        /// Ctrl+D creates a favorite.
        /// </summary>
        protected virtual void FormBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.DesignMode)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        // When a MemoEdit has focus, the focused control is its inner box, so the
                        // parent is tested rather than ActiveControl itself.
                        if (ActiveControl != null &&
                            ActiveControl.Parent != null &&
                            ActiveControl.Parent is MemoEdit)
                        {
                            (ActiveControl.Parent as MemoEdit).Properties.AcceptsReturn = e.Modifiers == Keys.Control || Program.enterPulaMemoEdit != "SIM";
                            // With Program.enterPulaMemoEdit equal to "SIM", a plain Enter sets
                            // AcceptsReturn false and a Tab is sent, so focus moves on; Ctrl+Enter
                            // sets it true and no Tab is sent. Any other setting leaves Enter
                            // inserting a line in the memo.
                            if (!(ActiveControl.Parent as MemoEdit).Properties.AcceptsReturn)
                                SendKeys.Send("{TAB}");
                        }
                        else
                            SendKeys.Send("{TAB}");
                        break;
                    case Keys.Escape:
                        if (teclaEscapeFechaTela)
                            Close();
                        break;
                    case Keys.A:
                        // Needs both Ctrl and Alt and an administrator; the editor receives the
                        // buttons listed from controlPermiteDireiroAcesso together with this
                        // screen's handleTela and modeloTela.
                        if (e.Modifiers == (Keys.Control | Keys.Alt))
                        {
                            if (GlobalUsuario.Usuario.Administrador)
                            {
                                if (controlPermiteDireiroAcesso != null)
                                {
                                    using (FormRotPermissoesUsuarios form = new FormRotPermissoesUsuarios())
                                    {
                                        List<ObjetoPermissaoTela> buttons = getListButtons(controlPermiteDireiroAcesso);
                                        form.Buttons = buttons;
                                        form.handleTela = handleTela;
                                        form.modeloTela = modeloTela;
                                        // Only a confirmed dialog shows the notice; the current
                                        // form's buttons are not re-disabled here.
                                        if (form.ShowDialog() == DialogResult.OK)
                                            ControlMessage.ShowMessage("ATENÇÃO\n\n" + Properties.ResourceMessage.AposAlterarPermissoesTela);
                                    }
                                }
                            }
                        }
                        break;
                    case Keys.Oemplus:
                        if (e.Modifiers == Keys.Control)
                        {
                            // Shows the caption, the control Name and the full type name, which
                            // tell which class backs the open screen.
                            ControlMessage.ShowMessage(this.Text + "\n" + this.Name + "\n" + this.GetType().FullName);
                        }
                        break;
                    case Keys.D:
                        if (e.Modifiers == Keys.Control)
                        {
                            criarFavorito();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Runs after Load, so managerBll and handleTela are already set when setPermissaoUsuario
        /// queries permissions.
        /// </summary>
        private void FormBase_Shown(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // SpinEdit hooks are applied before the ignore check, so every screen, the ignored
                // dialogs included, gets select-all behaviour.
                setControlPropertiesBase(this);
                if (formsIgnorePermissao.Contains(nameForm))
                    return;
                if (GlobalUsuario.Usuario != null)
                    setPermissaoUsuario();
            }
        }

        /// <summary>
        /// Order matters here: managerBll is created first so BeforeLoadForm can use it, then
        /// nameForm is settled, the opening is logged, access is checked and config is loaded.
        /// </summary>
        private void FormBase_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                if (utilizarManagerBll)
                    managerBll = new EntityManagerBLL(this.ToString());
            }
            // Called outside the DesignMode checks, so overrides also run in the designer and must
            // guard themselves.
            BeforeLoadForm();
            if (!this.DesignMode)
            {
                // For example, a derived screen whose nameForm is still "FormPes" or empty ends up
                // with its own control Name.
                if (String.IsNullOrEmpty(nameForm) || formsBase.Contains(nameForm))
                    nameForm = this.Name;
                string nomeFormPai = "";
                string msgAbertura = "";
                if (Source != null)
                {
                    nomeFormPai = (Source is FormBase) ? (Source as FormBase).nameForm : Source.Name;
                    msgAbertura = String.Format("Abriu  [{0} / {1}]", nomeFormPai, nameForm);
                }
                else
                    msgAbertura = String.Format("Abriu  [{0}]", nameForm);
                // The wait and exception dialogs add their message text to the log line so the log
                // shows what was displayed.
                if (this is Zalneren.Forms.Util.FormMessageWait)
                    msgAbertura = String.Format("{0} - {1}", msgAbertura, (this as Zalneren.Forms.Util.FormMessageWait).Mensagem);
                else if (this is Zalneren.Form.Form.Util.FormMessageException)
                    msgAbertura = String.Format("{0} - {1}", msgAbertura, (this as Zalneren.Form.Form.Util.FormMessageException).GetText);
                Logger.append(msgAbertura, Logger.TELAS);
                if (formsIgnorePermissao.Contains(nameForm))
                    return;
                if (GlobalUsuario.Usuario != null)
                {
                    if (!GlobalUsuario.Usuario.Administrador)
                    {
                        // Administrators skip this check; other users need a right for the form's
                        // full type name.
                        if (!GlobalUsuario.ExisteDireitoTela(this.GetType().FullName))
                        {
                            ControlMessage.ShowMessage("Usuário não tem direito de acesso a tela.");
                            // Close is posted to the message loop, so it runs after this handler
                            // returns; the path, handle and config steps below still run first.
                            BeginInvoke((MethodInvoker)delegate
                            {
                                this.Close();
                            });
                        }
                    }
                    // PathConfig is joined to nameForm with no separator added, so PathConfig
                    // itself must end with one.
                    pathConfigForm = String.Format("{0}{1}.xml", GlobalUsuario.PathConfig, nameForm);
                    handleTela = handleTela > 0 ? handleTela : new TelaBLL().ListTelaHandle(this.GetType().FullName);
                    saveConfigForm = !this.IsMdiChild;
                    Form_LoadConfig();
                }
                else
                    saveConfigForm = false;
            }
        }

        /// <summary>
        /// Hook for derived forms that runs after managerBll is created and before nameForm and
        /// pathConfigForm are settled, so overrides should not rely on those two.
        /// </summary>
        protected virtual void BeforeLoadForm()
        { }

        /// <summary>
        /// Config is saved before the manager is cleared; Form_SaveConfig also writes the close log
        /// line.
        /// </summary>
        private void FormBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form_SaveConfig();
            if (managerBll != null && utilizarManagerBll)
                managerBll.Clear();
        }

        /// <summary>
        /// Restores the stored size, never smaller than the designed size, then centres the form on
        /// the primary screen. Any parse or XML error deletes the file, so the next opening starts
        /// from defaults.
        /// </summary>
        protected virtual void Form_LoadConfig()
        {
            if (saveConfigForm)
            {
                if (File.Exists(pathConfigForm))
                {
                    XmlDocument doc = new XmlDocument();
                    try
                    {
                        doc.Load(pathConfigForm);
                        Int32 width, height;
                        XmlNodeList nodeList = doc.SelectNodes("Root/Size/Heigth");
                        // Element names are read exactly as Form_SaveConfig writes them, including
                        // "Heigth"; a missing element keeps the current dimension.
                        height = nodeList.Count > 0 ? Int32.Parse((nodeList.Item(0) as XmlElement).InnerText) : this.Size.Height;
                        nodeList = doc.SelectNodes("Root/Size/Width");
                        width = nodeList.Count > 0 ? Int32.Parse((nodeList.Item(0) as XmlElement).InnerText) : this.Size.Width;

                        // Stored sizes can only grow the form; for example, a stored 600 x 400
                        // against a designed 800 x 500 stays 800 x 500.
                        if (Convert.ToInt32(width) < this.Size.Width)
                            width = this.Size.Width;
                        if (Convert.ToInt32(height) < this.Size.Height)
                            height = this.Size.Height;
                        
                        this.Size = new Size(Convert.ToInt32(width), Convert.ToInt32(height));
                        int larguraTela = Screen.PrimaryScreen.Bounds.Width;
                        int alturaTela = Screen.PrimaryScreen.Bounds.Height;
                        // The variable top holds the horizontal offset, from the screen width, and
                        // left the vertical one, and Point takes them as X and Y; for example, a
                        // 1920-wide screen and an 800-wide form give X = (1920 - 800) / 2 = 560.
                        int top = (larguraTela - this.Width) / 2;
                        int left = (alturaTela - this.Height) / 2;

                        this.Location = new Point(top, left);

                        if (restoreFormPosition)
                        {
                            // A stored value replaces the centred one only if it is above zero and
                            // not beyond the primary screen's width (for Top) or height (for
                            // Left); otherwise the centred value is kept.
                            nodeList = doc.SelectNodes("Root/Position/Top");
                            if (nodeList.Count > 0)
                            {
                                if (Convert.ToInt32((nodeList.Item(0) as XmlElement).InnerText) <= Screen.PrimaryScreen.Bounds.Width && Convert.ToInt32((nodeList.Item(0) as XmlElement).InnerText) > 0)
                                    top = Convert.ToInt32((nodeList.Item(0) as XmlElement).InnerText);
                            }

                            nodeList = doc.SelectNodes("Root/Position/Left");
                            if (nodeList.Count > 0)
                            {
                                if (Convert.ToInt32((nodeList.Item(0) as XmlElement).InnerText) <= Screen.PrimaryScreen.Bounds.Height && Convert.ToInt32((nodeList.Item(0) as XmlElement).InnerText) > 0)
                                    left = Convert.ToInt32((nodeList.Item(0) as XmlElement).InnerText);
                            }

                            this.Top = top;
                            this.Left = left;
                        }
                    }
                    catch
                    {
                        File.Delete(pathConfigForm);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the current size and position into the XML file, creating it with a Root element
        /// when absent; any error is swallowed so closing is never blocked. The close is logged
        /// whether or not anything was saved.
        /// </summary>
        protected virtual void Form_SaveConfig()
        {
            if (saveConfigForm)
            {
                XmlDocument doc = new XmlDocument();
                try
                {
                    if (!File.Exists(pathConfigForm))
                        XmlUtil.CreateXmlDoc(doc, "Root", pathConfigForm);

                    doc.Load(pathConfigForm);
                    // Parent elements are fetched first and passed into the child lookups, so each
                    // child sits under Root/Size or Root/Position.
                    XmlElement nodoPai = XmlUtil.GetNodo(doc, null, "Root/Size");
                    XmlElement heigth = XmlUtil.GetNodo(doc, nodoPai, "Root/Size/Heigth");
                    XmlElement width = XmlUtil.GetNodo(doc, nodoPai, "Root/Size/Width");
                    width.InnerText = this.Size.Width.ToString();
                    heigth.InnerText = this.Size.Height.ToString();

                    XmlElement pai = XmlUtil.GetNodo(doc, null, "Root/Position");
                    XmlElement top = XmlUtil.GetNodo(doc, pai, "Root/Position/Top");
                    XmlElement left = XmlUtil.GetNodo(doc, pai, "Root/Position/Left");
                    top.InnerText = this.Top.ToString();
                    left.InnerText = this.Left.ToString();

                    doc.Save(pathConfigForm);
                    doc = null;
                }
                catch
                { }
            }
            String msg = String.Format("Fechou [{0}]", nameForm);
            Logger.append(msg, Logger.TELAS);
        }

        /// <summary>
        /// The grid wrappers below pass nameForm as the key, so grid layouts are stored per screen;
        /// they must run after Load has settled nameForm.
        /// </summary>
        public void grid_setPosicionarRegistroNoGrid(GridView gridView, int focusedRowHandle, string nomeCampoLocalizar = "", object valorCampoLocalizar = null)
        {
            GridUtil.setPosicionarRegistroNoGrid(gridView, focusedRowHandle, nomeCampoLocalizar, valorCampoLocalizar);
        }

        /// <summary>
        /// Saves the layout of a plain GridView under this screen's name and the given grid name.
        /// </summary>
        public void grid_SaveConfXml(GridView gridView, string nameGrid)
        {
            GridUtil.saveConfXmlGrid(gridView, nameForm, nameGrid);
        }

        public void gridBand_SaveConfXml(BandedGridView gridBandView, string nameGrid)
        {
            GridUtil.saveConfXmlGridBand(gridBandView, nameForm, nameGrid);
        }

        /// <summary>
        /// Counterpart of grid_SaveConfXml; it must use the same nameGrid to find the saved layout.
        /// </summary>
        public void grid_LoadConfXml(GridView gridView, string nameGrid)
        {
            GridUtil.loadConfXmlGrid(gridView, nameForm, nameGrid);
        }

        public void gridBand_LoadConfXml(BandedGridView gridBandView, string nameGrid)
        {
            GridUtil.loadConfXmlGridBand(gridBandView, nameForm, nameGrid);
        }

        /// <summary>
        /// The confirmation and no-confirmation variants differ only in the GridUtil method they
        /// call.
        /// </summary>
        public void grid_DeleteConfXml(string nameGrid)
        {
            GridUtil.deleteConfXmlGrid(nameForm, nameGrid);
        }

        public void grid_DeleteConfXmlSemConfirmacao(string nameGrid)
        {
            GridUtil.deleteConfXmlGridSemConfirmacao(nameForm, nameGrid);
        }

        /// <summary>
        /// Loads the permission rows for the logged user, this handleTela and this modeloTela; each
        /// row's Objeto names a control or bar item to disable. It needs managerBll and a non-null
        /// controlPermiteDireiroAcesso.
        /// </summary>
        public void setPermissaoUsuario()
        {
            if (GlobalUsuario.Usuario != null)
            {
                if (controlPermiteDireiroAcesso != null)
                {
                    int usuarioLogado = GlobalUsuario.Usuario.Handle;
                    var msg = $"FormBase.setPermissaoUsuario. // " +
                        $"Dados: {usuarioLogado}/{this.handleTela}/{this.modeloTela}";
                    Logger.append(msg, Logger.INFO);

                    // The lambda reads this.handleTela and this.modeloTela, so both must be final
                    // before Shown fires.
                    IQueryable<UsuarioPermissoes> permissoes = managerBll.Consultar<UsuarioPermissoes>(
                        c => c.Husuario.Handle == usuarioLogado &&
                        c.Htela.Handle == this.handleTela &&
                        c.ModeloTela == this.modeloTela);

                    msg = $"FormBase.setPermissaoUsuario.permissoes // " +
                       $"Possui Permissões: {permissoes.Any()}";
                    Logger.append(msg, Logger.INFO);

                    // The final log line below reports true whatever setDisableButton changed.
                    setDisableButton(controlPermiteDireiroAcesso, permissoes);

                    msg = $"FormBase.setPermissaoUsuario.setDisableButton // " + $"Disable Button: true";
                    Logger.append(msg, Logger.INFO);
                }
            }
        }

        /// <summary>
        /// Walks the control tree recursively and disables any button or bar item whose Name
        /// matches a permission Objeto. Drop-down buttons with a PopupMenu and docked bars disable
        /// matching items from their whole BarManager; plain buttons match by control Name. Only
        /// controls of none of these three kinds are descended into.
        /// </summary>
        private void setDisableButton(Control c, IQueryable<UsuarioPermissoes> permissoes)
        {
            if (c != null)
            {
                if (permissoes != null)
                {
                    foreach (Control control in c.Controls)
                    {
                        if (control is DropDownButton)
                        {
                            DropDownButton button = (control as DropDownButton);
                            PopupMenu menu = (button.DropDownControl != null && button.DropDownControl is PopupMenu) ? (button.DropDownControl as PopupMenu) : null;
                            if (menu != null)
                            {
                                // The manager's full Items list is scanned, not just the items
                                // shown in this menu, so every matching item of that manager is
                                // disabled.
                                BarManager manager = (menu.Manager != null && menu.Manager != null) ? menu.Manager : null;
                                if (manager != null)
                                {
                                    for (int cont = 0; cont < manager.Items.Count; cont++)
                                    {
                                        if (manager.Items[cont] is BarButtonItem)
                                            if (permissoes.Any(x => x.Objeto == (manager.Items[cont] as BarButtonItem).Name))
                                                (manager.Items[cont] as BarButtonItem).Enabled = false;
                                    }
                                }
                            }
                        }
                        else if (control is DockedBarControl)
                        {
                            var dockControl = (control as DockedBarControl);
                            BarManager manager = (dockControl.Manager != null && dockControl.Manager != null) ? dockControl.Manager : null;
                            if (manager != null)
                            {
                                // A null Items collection counts as zero items, so the loop is
                                // skipped.
                                int itensCount = manager.Items != null ? manager.Items.Count : 0;
                                for (int cont = 0; cont < itensCount; cont++)
                                {
                                    if (manager.Items[cont] is BarButtonItem)
                                        if (permissoes.Any(x => x.Objeto == (manager.Items[cont] as BarButtonItem).Name))
                                            (manager.Items[cont] as BarButtonItem).Enabled = false;
                                }
                            }
                        }
                        else if (control is BaseButton)
                        {
                            // Matched by control Name, the same value getListButtons stores as
                            // Name for the permissions editor.
                            if (permissoes.Any(x => x.Objeto == control.Name))
                                control.Enabled = false;
                        }
                        else
                            setDisableButton(control, permissoes);
                    }
                }
            }
        }

        /// <summary>
        /// Collects, in tree order, the buttons a user can be denied, for the permissions editor.
        /// Items named in defaultButtons, bar items whose Visibility is not Always, and plain
        /// buttons that are hidden or tagged "1" are left out. Labels have "&amp;" removed, and
        /// drop-down items are labelled "ButtonText | Caption".
        /// </summary>
        public List<ObjetoPermissaoTela> getListButtons(Control c)
        {
            List<ObjetoPermissaoTela> lstButtons = new List<ObjetoPermissaoTela>();
            // Close, filter and exit buttons are never offered, so no permission can disable them.
            string[] defaultButtons = new string[] { "btnClose", "btnFiltro", "btnSair", "bbiSair" };
            if (c != null)
            {
                foreach (Control control in c.Controls)
                {
                    if (control is DropDownButton)
                    {
                        DropDownButton button = (control as DropDownButton);
                        PopupMenu menu = (button.DropDownControl != null && button.DropDownControl is PopupMenu) ? (button.DropDownControl as PopupMenu) : null;
                        if (menu != null)
                        {
                            BarManager manager = (menu.Manager != null && menu.Manager != null) ? menu.Manager : null;
                            if (manager != null)
                            {
                                int itensCount = manager.Items != null ? manager.Items.Count : 0;
                                for (int cont = 0; cont < itensCount; cont++)
                                {
                                    if (manager.Items[cont] is BarButtonItem)
                                    {
                                        if (!defaultButtons.Contains((manager.Items[cont] as BarButtonItem).Name))
                                        {
                                            if ((manager.Items[cont] as BarButtonItem).Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
                                            {
                                                // If the button has no Text, the label is its Name
                                                // without "btn" and no caption is appended; for
                                                // example, text "&Relatórios" with caption
                                                // "Imprimir" gives "Relatórios | Imprimir".
                                                ObjetoPermissaoTela objTela = new ObjetoPermissaoTela
                                                {
                                                    Label = String.IsNullOrEmpty(button.Text) ? button.Name.Replace("btn", "") : button.Text.Replace("&", "") + " | " + (manager.Items[cont] as BarButtonItem).Caption,
                                                    Name = (manager.Items[cont] as BarButtonItem).Name
                                                };
                                                lstButtons.Add(objTela);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (control is DockedBarControl)
                    {
                        var dockControl = (control as DockedBarControl);
                        BarManager manager = (dockControl.Manager != null && dockControl.Manager != null) ? dockControl.Manager : null;
                        if (manager != null)
                        {
                            int itensCount = manager.Items != null ? manager.Items.Count : 0;
                            for (int cont = 0; cont < itensCount; cont++)
                            {
                                if (manager.Items[cont] is BarButtonItem)
                                {
                                    if (!defaultButtons.Contains((manager.Items[cont] as BarButtonItem).Name))
                                    {
                                        if ((manager.Items[cont] as BarButtonItem).Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
                                        {
                                            ObjetoPermissaoTela objTela = new ObjetoPermissaoTela
                                            {
                                                Label = (manager.Items[cont] as BarButtonItem).Caption,
                                                Name = (manager.Items[cont] as BarButtonItem).Name
                                            };
                                            lstButtons.Add(objTela);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (control is BaseButton)
                    {
                        // An untagged button gets "-1", so only a Tag whose text is exactly "1"
                        // excludes it.
                        var tag = control.Tag != null ? control.Tag.ToString() : "-1";
                        if (!defaultButtons.Contains(control.Name))
                        {
                            if (control.Visible && tag != "1")
                            {
                                ObjetoPermissaoTela objTela = new ObjetoPermissaoTela
                                {
                                    Label = String.IsNullOrEmpty(control.Text) ? control.Name.Replace("btn", "") : control.Text.Replace("&", ""),
                                    Name = control.Name
                                };
                                lstButtons.Add(objTela);
                            }
                        }
                    }
                    else
                        lstButtons.AddRange(getListButtons(control));
                }
            }
            return lstButtons;
        }

        /// <summary>
        /// Offers to save this screen as a favorite for the logged user: it finds the active item
        /// of the menu with Handle 3 that opens this class, suggests a name, asks for one and
        /// inserts it unless the user already has a favorite with that name.
        /// </summary>
        public void criarFavorito()
        {
            var menu = new Zalneren.Entity.Menu
            {
                Handle = 3
            };

            var menusItens = managerBll.Consultar<Menuitem>(c => c.Ativo == true && c.Hmenu.Handle == menu.Handle).ToList();
            // Contains does substring matching, so a type named "FormX" also matches a class path
            // containing "FormXY"; nothing happens when no item matches.
            var menuCurrent = menusItens.Where(x => x.Htela != null && x.Htela.Classefull.Contains(this.GetType().Name));
            string sugestao = string.Empty;
            if (menuCurrent.Any())
            {
                if (ControlMessage.ShowMessageConfirmation("Deseja criar um Favorito para esta tela ?"))
                {
                    // With several matches, textoTela chooses between menu items that open the
                    // same class.
                    var menuItem = menuCurrent.Count() > 1 ? menuCurrent.FirstOrDefault(x => x.Textotela == this.textoTela) : menuCurrent.FirstOrDefault();
                    sugestao = menuItem.Descricao;
                    var menuPai = menusItens.Where(x => x.Descricao.Trim() == menuItem.Descricao.Trim());
                    if (menuPai.Count() > 1)
                    {
                        // The parent's Classificacao is the item's with its last two characters
                        // removed; for example "010203" gives "0102". The parent's Descricao is
                        // prefixed only when several items share this item's Descricao.
                        var existMenuPai = menusItens.Any(x => x.Classificacao == menuItem.Classificacao.Substring(0, menuItem.Classificacao.Length - 2));
                        if (existMenuPai)
                        {
                            var menuPaiCurrent = menusItens.FirstOrDefault(x => x.Classificacao == menuItem.Classificacao.Substring(0, menuItem.Classificacao.Length - 2));
                            if (menuItem.Descricao != menuPaiCurrent.Descricao)
                                sugestao = $"{menuPaiCurrent.Descricao} - {menuItem.Descricao}";
                        }
                    }
                    // An empty answer falls back to the suggested name.
                    var nomeFavorito = ControlMessage.InputBox("Favorito", "Informe o nome do Favorito a ser criado: ", "Nome do Favorito", sugestao);

                    var favorito = new Favoritos
                    {
                        HandleMenuItem = menuItem.Handle,
                        Nome = String.IsNullOrEmpty(nomeFavorito) ? sugestao : nomeFavorito,
                        HandleTela = menuItem.Htela.Handle,
                        PathImagem = menuItem.Image,
                        Parametro = $"{menuItem.PathExecutar}|-|{menuItem.PathExecutarParametros}",
                        HandleUsuario = GlobalUsuario.Usuario.Handle
                    };

                    // Names must be unique per user; a duplicate shows a message and nothing is
                    // inserted.
                    var fav = managerBll.Consultar<Favoritos>(x => x.HandleUsuario == GlobalUsuario.Usuario.Handle && x.Nome == favorito.Nome);
                    if (fav.Any())
                    {
                        ControlMessage.ShowMessage($"Já existe um Favorito com o nome {favorito.Nome}");
                        return;
                    }

                    managerBll.Clear();
                    managerBll.InsertAutoTransaction(favorito);
                    ControlMessage.ShowMessageInformation("Favorito criado com sucesso.");
                }
            }
        }

        /// <summary>
        /// Switches TextEdit and MemoEdit controls with no Tag to upper case when
        /// Program.editarCaixaAlta is "SIM" in any letter case; a non-null Tag excludes a control.
        /// Other editors are not descended into.
        /// </summary>
        public void setCharacterCasing(Control c)
        {
            if (c != null)
            {
                if (Program.editarCaixaAlta != null)
                {
                    foreach (Control control in c.Controls)
                    {
                        if (control is BaseEdit)
                        {
                            string applyUpper = Program.editarCaixaAlta;
                            if (applyUpper.ToUpper() == "SIM" && componentesUpper.Contains((control as BaseEdit).EditorTypeName) && control.Tag == null)
                                (control as TextEdit).Properties.CharacterCasing = CharacterCasing.Upper;
                        }
                        else
                            setCharacterCasing(control);
                    }
                }
            }
        }

        /// <summary>
        /// Called from Shown; it makes every SpinEdit in the tree select its whole text on click
        /// and on focus, so typing replaces the value. Editors are not descended into, and each
        /// call adds the handlers again.
        /// </summary>
        public void setControlPropertiesBase(Control c)
        {
            if (c != null)
            {
                foreach (Control control in c.Controls)
                {
                    if (control is BaseEdit)
                    {
                        if (control is DevExpress.XtraEditors.SpinEdit)
                        {
                            control.Click += new EventHandler(selectedAll);
                            control.Enter += new EventHandler(selectedAll);
                        }
                    }
                    else
                        setControlPropertiesBase(control);
                }
            }
        }

        /// <summary>
        /// Handler attached only to SpinEdits by setControlPropertiesBase, so the cast on sender
        /// matches every control it is attached to.
        /// </summary>
        private void selectedAll(object sender, EventArgs e)
        {
            (sender as DevExpress.XtraEditors.SpinEdit).SelectAll();
        }
    }
}
