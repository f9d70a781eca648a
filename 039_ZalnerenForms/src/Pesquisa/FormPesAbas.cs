/*
 * Shows the results of a stored search query in a grid and opens maintenance forms to insert, edit
 * or view the chosen record. On Load, LoadDataPesquisa fetches the search definition named by
 * Chave and builds the filter editors. The saved grid layout and the auto-load flag are then
 * restored. On Shown, report menu items are added, an optional filter screen runs, parametrosBLL
 * is created, and LoadData runs if auto-load is checked. LoadData joins the user's filter with
 * Filter, runs the search SQL through FilterBLL.NativeQuery and refocuses the last record used.
 * Subclasses supply the record form type in ClassForm and override hooks such as Delete,
 * ExecutarFiltro and ValidarManutencao.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Form.UserControls.Editor;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Zalneren.DAL;

namespace Zalneren.Forms.Pesquisa
{
    public partial class FormPesAbas : FormBase
    {
        /// <summary>
        /// Search definition set by LoadDataPesquisa; it stays null when Chave is empty or not
        /// found. LoadData reads its SQL text, so a search must be loaded before LoadData runs.
        /// </summary>
        private Entity.Pesquisa pesquisa = null;
        /// <summary>
        /// Key of the record last inserted, edited or viewed; LoadData looks it up in the "handle"
        /// column to choose the row to refocus.
        /// </summary>
        protected object handleManutencao
        {
            get;
            set;
        }

        /// <summary>
        /// Name of the result column used as the record key by delete, edit, view and
        /// GetValueSelected.
        /// </summary>
        public string Key
        {
            get;
            set;
        }

        /// <summary>
        /// Code of the search definition loaded on Load; it is also the suggested file name for
        /// grid exports.
        /// </summary>
        public string Chave
        {
            get;
            set;
        }

        /// <summary>
        /// Record form type built by Activator.CreateInstance; it must derive from FormMan and have
        /// a parameterless constructor for the cast in Insert and Update to work.
        /// </summary>
        public Type ClassForm
        {
            get;
            set;
        }

        /// <summary>
        /// Extra condition joined with " and " to the filter built from the filter editors.
        /// </summary>
        public string Filter
        {
            get;
            set;
        }

        /// <summary>
        /// Set to true when a lookup row is chosen by double-click or Enter; FormPes_FormClosing
        /// turns it into donotlookup.
        /// </summary>
        public bool UserClosing
        {
            get;
            set;
        }

        /// <summary>
        /// Set only when the user closes the form: false if the close chose a lookup row, true
        /// otherwise.
        /// </summary>
        public bool donotlookup
        {
            get;
            set;
        }

        /// <summary>
        /// When true, each successful insert starts another insert straight away (see
        /// btnInsert_Click).
        /// </summary>
        public bool inclusaoContinua
        {
            get;
            set;
        }

        /// <summary>
        /// In lookup mode, double-click or Enter in the grid closes the form as a selection instead
        /// of opening the record.
        /// </summary>
        public bool isLookup
        {
            get;
            set;
        }

        /// <summary>
        /// Grid row to refocus after a reload; starts at the first row.
        /// </summary>
        private int focusedRowHandle;

        /// <summary>
        /// Created only in FormPes_Shown; btnInsert_Click reads a parameter through it, so
        /// inserting needs Shown to have run.
        /// </summary>
        private ParametrosBLL parametrosBLL;

        /// <summary>
        /// Cleared while the grid has focus, so Enter there is not turned into a Tab.
        /// </summary>
        public bool habilitarNavEnter;

        public FormPesAbas()
        {
            InitializeComponent();
            this.UserClosing = false;
            this.habilitarNavEnter = true;
            this.focusedRowHandle = 0;

            this.inclusaoContinua = false;
            this.isLookup = false;

            controlPermiteDireiroAcesso = panelControlBarra;
        }

        /// <summary>
        /// The pressed item's Id was set to the report handle in FormPes_Shown, so that handle
        /// finds the report. The record handle is the focused row's "handle" value if it is an int,
        /// else 0; an empty grid also gives 0.
        /// </summary>
        private void reportItem_ItemPress(object sender, ItemClickEventArgs e)
        {
            Relatorios relatorio = RelatorioBLL.LoadRelatoriosPorHandle(e.Item.Id);

            int handle = this.gridViewPes.RowCount > 0 && this.gridViewPes.GetFocusedRowCellValue("handle") is int focado ? focado : 0;
            new SistemasExternos().ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", relatorio.Base, handle.ToString());
        }

        /// <summary>
        /// An empty key does nothing, and an unknown key only shows an error. Each filter of the
        /// search becomes an editor: data type handle 3 gives a date range editor, and any other
        /// type a "contains" editor. PrepareEditor runs once, after all editors are added.
        /// </summary>
        private void LoadDataPesquisa(string chave)
        {
            if (!string.IsNullOrEmpty(chave))
            {
                pesquisa = new PesquisaBLL().LoadPesquisa(chave);
                if (pesquisa == null)
                {
                    ControlMessage.ShowMessageError("A pesquisa (" + chave + ") não foi encontrada.");
                }
                else if (pesquisa != null)
                {
                    System.Collections.Generic.IList<Entity.Pesquisafiltro> list = new PesquisaBLL().ListPesquisafiltro(chave);
                    foreach (Entity.Pesquisafiltro pesFiltro in list)
                        this.userControlFilter.AddItem(new ItemEditor()
                        {
                            Parametro = pesFiltro.Parametro,
                            Descricao = pesFiltro.Descricao,
                            EditorType = pesFiltro.Htipodado.Handle == 3 ? EditorType.INTERVALODATA : EditorType.CONTEM
                        });
                    this.userControlFilter.PrepareEditor();
                }
            }
        }

        /// <summary>
        /// Hook that runs before the filter is built; it does nothing by default.
        /// </summary>
        public virtual void BeforeLoadData()
        {

        }

        /// <summary>
        /// Hook that runs only after a load succeeds; an exception from the query skips it.
        /// </summary>
        public virtual void AfterLoadData()
        {

        }

        /// <summary>
        /// Hook that runs after a row has been deleted and removed from the grid.
        /// </summary>
        public virtual void AfterBtnDeleteClick()
        {

        }

        /// <summary>
        /// Gate checked before edit and delete, but not before view or insert; returning false
        /// cancels the action quietly.
        /// </summary>
        protected virtual bool ValidarManutencao(OperationForm op)
        {
            return true;
        }

        /// <summary>
        /// Called from the filter button and from FormPes_Shown. When the search asks for a filter
        /// screen, a false result closes the form, so subclasses using that option must override
        /// this and return true.
        /// </summary>
        protected virtual bool ExecutarFiltro()
        {
            return false;
        }

        /// <summary>
        /// Combines the filters like this: editor filter "a = 1" with Filter "b = 2" gives "a = 1
        /// and b = 2"; with only Filter set it gives "b = 2"; with only the editor filter set it
        /// stays unchanged.
        /// </summary>
        protected virtual void LoadData()
        {
            BeforeLoadData();

            try
            {
                string filter = userControlFilter.GetExpressionFilter();

                if ((!string.IsNullOrEmpty(filter)) && (!string.IsNullOrEmpty(this.Filter)))
                    filter = filter + " and " + this.Filter;
                else if ((string.IsNullOrEmpty(filter)) && (!string.IsNullOrEmpty(this.Filter)))
                    filter += this.Filter;


                // The wait message is closed in the finally block, so a failing query does not
                // leave it open.
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
                try
                {
                    string sqlPesquisa = pesquisa.Instrucaosql;

                    // Replaces the placeholder, ignoring case, with the user's default branch
                    // handle. Regex.Escape makes the braces match literally. If the user has no
                    // default branch, the placeholder stays in the SQL.
                    if ((sqlPesquisa.IndexOf("{filial_padrao_usuario}", StringComparison.OrdinalIgnoreCase) >= 0) && (GlobalUsuario.FilialPadraoUsuario != null))
                        sqlPesquisa = System.Text.RegularExpressions.Regex.Replace(sqlPesquisa, System.Text.RegularExpressions.Regex.Escape("{filial_padrao_usuario}"), GlobalUsuario.FilialPadraoUsuario.Handle.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    gridControlPes.DataSource = new FilterBLL().NativeQuery(sqlPesquisa, filter);
                    gridControlPes.RefreshDataSource();

                    // When no key is stored, focusedRowHandle keeps the value it had before the
                    // reload.
                    if (this.handleManutencao != null)
                        this.focusedRowHandle = this.gridViewPes.LocateByValue("handle", this.handleManutencao);

                    this.PositionLastKeyValue();
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
            catch
            {
                throw;
            }

            AfterLoadData();
        }

        /// <summary>
        /// Stores the key whose row should be refocused, then reloads.
        /// </summary>
        protected void LoadData(int handle)
        {
            handleManutencao = handle;
            LoadData();
        }

        protected void PositionLastKeyValue()
        {
            this.gridViewPes.FocusedRowHandle = focusedRowHandle;
            this.gridViewPes.Focus();
        }

        /// <summary>
        /// Opens the record form in insert mode as a modal dialog. On OK it stores the new key for
        /// refocusing and returns true. A null ClassForm or a cancelled dialog returns false.
        /// </summary>
        protected virtual bool Insert()
        {
            try
            {
                if (ClassForm != null)
                {
                    FormMan formMan = (FormMan)Activator.CreateInstance(ClassForm);
                    formMan.Operation = OperationForm.Insert;
                    if (formMan.ShowDialog() == DialogResult.OK)
                    {
                        if (formMan.KeyValue != null)
                            this.handleManutencao = formMan.KeyValue;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Shared by edit and view. handleManutencao is set before the dialog opens, so even a
        /// cancelled dialog changes which row the next reload refocuses. Returns true only when the
        /// dialog returns OK.
        /// </summary>
        protected virtual bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if ((ClassForm != null) && (value != null))
                {
                    FormMan formMan = (FormMan)Activator.CreateInstance(ClassForm);
                    formMan.KeyValue = value;
                    this.handleManutencao = value;
                    formMan.Operation = op;

                    if (formMan.ShowDialog() == DialogResult.OK)
                        return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Does nothing by default; btnDelete_Click still removes the row from the grid afterwards.
        /// </summary>
        protected virtual void Delete(object value)
        {

        }

        /// <summary>
        /// Returns the focused row's value in the Key column, or null when no row is focused; the
        /// fieldname argument is not read.
        /// </summary>
        public object GetValueSelected(string fieldname)
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
                return row[Key];

            return null;
        }

        /// <summary>
        /// Returns the focused row's value in the named column, or null when no row is focused.
        /// </summary>
        public object GetValueSelectedByFieldName(string fieldname)
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
                return row[fieldname];

            return null;
        }

        /// <summary>
        /// Also wired to the filter panel button and to F5: reloads, then moves focus to the grid.
        /// </summary>
        private void btnAplicar_Click(object sender, System.EventArgs e)
        {
            LoadData();
            gridControlPes.Focus();
        }

        /// <summary>
        /// The order matters. The search must be loaded before getGridCarregarRegistros, because
        /// that method falls back to the search's auto-load setting.
        /// </summary>
        private void FormPes_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    LoadDataPesquisa(Chave);
                    grid_LoadConfXml(gridViewPes, "GRID");
                    txtCarregarAuto.Checked = getGridCarregarRegistros();
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// After a successful insert, it reloads and may call itself again. If inclusaoContinua is
        /// true and the parameter is "SIM" in any case, it asks first. With any other value it
        /// repeats without asking. The loop ends when Insert returns false, and each repeat nests
        /// one more call.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (Insert())
            {
                LoadData();

                bool perguntarInclusaoContinua = parametrosBLL.getValorParametro("GERAL", "PERGUNTAR_INCLUSAO_CONTINUA").ToUpper() == "SIM";

                if ((this.inclusaoContinua) && (perguntarInclusaoContinua) && (ControlMessage.ShowMessageConfirmation("Deseja continuar incluindo registro?")))
                    btnInsert_Click(sender, e);
                else if ((this.inclusaoContinua) && (!perguntarInclusaoContinua))
                    btnInsert_Click(sender, e);
            }
        }

        protected void btnEdit_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        /// <summary>
        /// An empty Key throws at once. Otherwise it asks for confirmation, checks
        /// ValidarManutencao, calls Delete with the key, and removes the row from the grid without
        /// querying again.
        /// </summary>
        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.Key))
                throw new Exception(string.Format("KEY da pesquisa {0} não foi implementada.", this.Text));

            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro))
                {
                    if (ValidarManutencao(OperationForm.Delete))
                    {
                        try
                        {
                            Delete(row[Key]);
                            this.gridViewPes.DeleteSelectedRows();
                            AfterBtnDeleteClick();
                        }
                        catch
                        {
                            throw;
                        }
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Remembers the focused row, opens the record form in update mode if ValidarManutencao
        /// allows, and on OK reloads and refocuses that row.
        /// </summary>
        protected virtual void Alterar()
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                this.focusedRowHandle = this.gridViewPes.FocusedRowHandle;
                if (ValidarManutencao(OperationForm.Update))
                {
                    if (Update(row[Key], OperationForm.Update))
                    {
                        LoadData();
                        this.gridViewPes.FocusedRowHandle = focusedRowHandle;
                        this.gridViewPes.Focus();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Chooses the format by the name: any ".xlsx" in it, ignoring case, writes Xlsx, and
        /// anything else writes Xls. An empty name means the dialog was cancelled.
        /// </summary>
        private void mniExpGridPesExcel_Click(object sender, EventArgs e)
        {
            string file = ControlMessage.ShowSaveFileDialog("Documento Excel", this.Chave, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(file))
            {
                if (file.ToUpper().Contains(".XLSX"))
                    gridViewPes.ExportToXlsx(file);
                else
                    gridViewPes.ExportToXls(file);
            }
        }

        private void mniExpGridPesTXT_Click(object sender, EventArgs e)
        {
            string file = ControlMessage.ShowSaveFileDialog("Documento Texto", this.Chave, "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(file))
                gridViewPes.ExportToText(file);
        }

        private void mniExpGridPesPDF_Click(object sender, EventArgs e)
        {
            string file = ControlMessage.ShowSaveFileDialog("Documento PDF", this.Chave, "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(file))
                gridViewPes.ExportToPdf(file);
        }

        private void mniExpGridPesHTML_Click(object sender, EventArgs e)
        {
            string file = ControlMessage.ShowSaveFileDialog("Documento HTML", this.Chave, "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(file))
                gridViewPes.ExportToHtml(file);
        }

        private void gridControlPes_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the grid layout and the auto-load checkbox together under the form's Name.
        /// </summary>
        private void btnSalvarLayoutGrid_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewPes, "GRID");
            this.setGridCarregarRegistros(txtCarregarAuto.Checked);
        }

        /// <summary>
        /// Deletes only the saved grid layout; the auto-load setting stays.
        /// </summary>
        private void btnRestaurarLayoutGrid_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml("GRID");
        }

        /// <summary>
        /// Acts only when the double-click lands on a data row. In lookup mode it closes the form
        /// as a selection; otherwise it edits only if the edit button is both enabled and visible.
        /// </summary>
        protected virtual void gridViewPes_DoubleClick(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                GridView view = sender as GridView;
                GridHitInfo info = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
                if (info.InRow)
                {
                    if (this.isLookup)
                    {
                        this.UserClosing = true;
                        Close();
                    }
                    else
                        if ((btnEdit.Enabled) && (btnEdit.Visible))
                        Alterar();
                }
            }
        }

        private void FormPes_Shown(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                if (this.isLookup == true)
                    gridControlPes.Focus();

                // An expired license disables insert; a button that is already disabled is never
                // enabled here.
                if (btnInsert.Enabled == true)
                    btnInsert.Enabled = !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);

                // Carrega os relatórios na lista
                System.Collections.Generic.IList<Relatorios> list = RelatorioBLL.ListRelatoriosPorTela(this.handleTela, GlobalUsuario.Usuario.Nome);
                // Each report for this screen becomes a menu item whose Id is the report handle;
                // with no reports the report button is hidden.
                if (list.Any())
                {
                    foreach (Relatorios rel in list)
                    {
                        BarButtonItem item = new BarButtonItem()
                        {
                            Id = rel.Handle,
                            Tag = -1,
                            Name = string.Format("btnReport{0}", rel.Handle),
                            Caption = rel.Descricao,
                            DropDownControl = this.popReport
                        };
                        item.ItemPress += new ItemClickEventHandler(reportItem_ItemPress);
                        this.popReport.AddItem(item);
                    }
                }
                else
                    this.btnReport.Visible = false;

                bool result = false;
                // When the filter screen is cancelled, the form closes and the return skips
                // creating parametrosBLL and the auto-load.
                if ((pesquisa != null) && (pesquisa.AbrirTelaFiltro) && (this.btnFiltro.Visible) && (this.btnFiltro.Enabled))
                {
                    result = ExecutarFiltro();
                    if (result == false)
                    {
                        this.Close();
                        return;
                    }
                }

                parametrosBLL = new ParametrosBLL();

                if (txtCarregarAuto.Checked)
                    LoadData();
            }
        }

        private void gridViewPes_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Same as Alterar, but opens the record form read-only (View mode) and skips
        /// ValidarManutencao.
        /// </summary>
        private void Consultar()
        {
            DataRow row = this.gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                this.focusedRowHandle = this.gridViewPes.FocusedRowHandle;
                if (Update(row[Key], OperationForm.View))
                {
                    LoadData();
                    this.gridViewPes.FocusedRowHandle = focusedRowHandle;
                    this.gridViewPes.Focus();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Enter becomes Tab in an MDI child, or in a standalone form while the grid lacks focus.
        /// In a standalone form with the grid focused, Enter chooses the row in lookup mode and
        /// does nothing otherwise.
        /// </summary>
        protected override void FormBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.DesignMode)
            {
                if (e.KeyChar == '\r')
                {
                    if ((this.IsMdiChild) || (!this.IsMdiChild && this.habilitarNavEnter == true))
                    {
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        if (this.isLookup == true)
                        {
                            this.UserClosing = true;
                            this.Close();
                        }
                    }
                }
            }
        }

        private void gridControlPes_Enter(object sender, EventArgs e)
        {
            this.habilitarNavEnter = false;
        }

        private void gridControlPes_Leave(object sender, EventArgs e)
        {
            this.habilitarNavEnter = true;
        }

        /// <summary>
        /// Only UserClosing is acted on; every other close reason leaves donotlookup unchanged.
        /// </summary>
        private void FormPes_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.DesignMode)
            {
                switch (e.CloseReason)
                {
                    case CloseReason.ApplicationExitCall:
                        break;

                    case CloseReason.FormOwnerClosing:
                        break;

                    case CloseReason.MdiFormClosing:
                        break;

                    case CloseReason.None:
                        break;

                    case CloseReason.TaskManagerClosing:
                        break;

                    case CloseReason.UserClosing:
                        if (this.UserClosing)
                            this.donotlookup = false;
                        else
                            this.donotlookup = true;
                        break;

                    case CloseReason.WindowsShutDown:
                        break;
                }
            }
        }

        /// <summary>
        /// Shortcuts check only whether a button is enabled, not whether it is visible, so a hidden
        /// but enabled button can still be triggered.
        /// </summary>
        protected virtual void FormPes_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.DesignMode)
            {
                if (e.KeyCode == Keys.F5)
                    btnAplicar_Click(sender, e);

                if (e.KeyCode == Keys.I && e.Modifiers == Keys.Alt)
                    if (btnInsert.Enabled) btnInsert_Click(sender, e);

                if (e.KeyCode == Keys.A && e.Modifiers == Keys.Alt)
                    if (btnEdit.Enabled) btnEdit_Click(sender, e);

                if (e.KeyCode == Keys.E && e.Modifiers == Keys.Alt)
                    if (btnDelete.Enabled) btnDelete_Click(sender, e);

                if (e.KeyCode == Keys.C && e.Modifiers == Keys.Alt)
                    if (btnView.Enabled) btnView_Click(sender, e);

                if (e.KeyCode == Keys.F && e.Modifiers == Keys.Alt)
                    if (btnFiltro.Enabled) btnFiltro_Click(sender, e);

                if (e.KeyCode == Keys.R && e.Modifiers == Keys.Alt)
                    if (btnReport.Enabled) btnReport_Click(sender, e);

                if (e.KeyCode == Keys.H && e.Modifiers == Keys.Alt)
                    if (btnClose.Enabled) btnClose_Click(sender, e);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            btnReport.ShowDropDown();
        }

        private void btnFavorito_Click(object sender, EventArgs e)
        {
            criarFavorito();
        }

        /// <summary>
        /// Reads Root/CarregarGrid/&lt;form Name&gt; from the user's config file. Non-empty text
        /// gives true only for "true" in any case, so the "True" written by
        /// setGridCarregarRegistros reads back as true. A missing file, node or text falls back to
        /// the search's CarregarRegistrosAuto setting, and to false when no search is loaded.
        /// </summary>
        private bool getGridCarregarRegistros()
        {
            string configFilePath = GlobalUsuario.getArquivoConfiguracoes();

            string carregar = "";

            if (File.Exists(configFilePath))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(configFilePath);

                XmlNodeList itens = doc.SelectNodes(string.Format("Root/CarregarGrid/{0}", this.Name));
                if (itens.Count > 0)
                {
                    if (!string.IsNullOrEmpty((itens.Item(0) as XmlElement).InnerText))
                        carregar = (itens.Item(0) as XmlElement).InnerText;
                }

                if (String.IsNullOrEmpty(carregar))
                    return this.pesquisa != null && this.pesquisa.CarregarRegistrosAuto;
                else
                    return carregar.ToLower() == "true" ? true : false;
            }
            else
                return this.pesquisa != null && this.pesquisa.CarregarRegistrosAuto;
        }


        /// <summary>
        /// Creates the config file when missing, then stores bool.ToString ("True" or "False")
        /// under this form's Name.
        /// </summary>
        public void setGridCarregarRegistros(bool carregar)
        {
            string configFilePath = GlobalUsuario.getArquivoConfiguracoes();

            XmlDocument doc = new XmlDocument();

            if (!File.Exists(configFilePath))
                XmlUtil.CreateXmlDoc(doc, "Root", configFilePath);

            doc.Load(configFilePath);

            XmlElement node = XmlUtil.GetNodo(doc, null, "Root/CarregarGrid");
            XmlElement nodeConf = XmlUtil.GetNodo(doc, node, string.Format("Root/CarregarGrid/{0}", this.Name));
            nodeConf.InnerText = carregar.ToString();

            doc.Save(configFilePath);
        }

        private void btnFiltro_Click(object sender, EventArgs e)
        {
            ExecutarFiltro();
        }

        private void mniImprimirGrid_Click(object sender, EventArgs e)
        {
            this.gridViewPes.ShowPrintPreview();
        }

        /// <summary>
        /// Every print preview uses A4 landscape with all four margins set to 20.
        /// </summary>
        private void gridViewPes_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {
            PrintingSystemBase ps = e.PrintingSystem as PrintingSystemBase;
            ps.PageSettings.PaperKind = PaperKind.A4;
            ps.PageSettings.Landscape = true;
            ps.PageSettings.RightMargin = 20;
            ps.PageSettings.LeftMargin = 20;
            ps.PageSettings.TopMargin = 20;
            ps.PageSettings.BottomMargin = 20;
        }

        /// <summary>
        /// Toggles the grid's summary footer.
        /// </summary>
        private void mniExibirRodape_Click(object sender, EventArgs e)
        {
            gridViewPes.OptionsView.ShowFooter = !gridViewPes.OptionsView.ShowFooter;
        }

        /// <summary>
        /// Any mode other than Never hides the filter panel; Never switches it back to ShowAlways.
        /// </summary>
        private void mostrarFiltroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gridViewPes.OptionsView.ShowFilterPanelMode != DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never)
                this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            else
                this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
        }
    }
}
