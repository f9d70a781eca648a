/*
 * Compares SPED fiscal summary rows with the invoices behind them. The user picks a company and a
 * date range, and btnCarregarDados_Click loads summary rows into _list, which is bound to the
 * first grid. btnDetalhado_Click takes key values from the focused summary row and queries detail
 * rows into _listadetalhado. It then shows those rows on a tab that stays hidden until this point.
 * Going back to the data tab hides the detail tab again and clears its list. Both grids load a
 * saved layout when the form is shown, and each grid's context menu saves or restores that layout
 * under the view's name.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using NHibernate.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotConferenciaSpedFiscal : FormBase
    {
        /// <summary>
        /// Summary rows from the last load. The list starts empty, so the detail button does
        /// nothing before the first load.
        /// </summary>
        IList<VSpediiC190> _list = new List<VSpediiC190>();
        /// <summary>
        /// Detail rows for the summary row that was focused when the detail button was pressed. The
        /// tab change handler empties this same list object, which bsRegDetalhado is still bound
        /// to.
        /// </summary>
        IList<VSpediiC190Detalhado> _listadetalhado = new List<VSpediiC190Detalhado>();
        PanelControl panelControlBarra;
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        GroupControl groupControl1;
        LabelControl labelControl1;
        ComboBoxEdit lkpEmpresa;
        public DateEdit edtDataInicial;
        public DateEdit edtDataFinal;
        LabelControl labelControl2;
        public GridControl grdReg;
        public GridView grdvwReg;
        GridView gridView3;
        public SimpleButton btnCarregarDados;
        BindingSource bsRegistros;
        GridColumn gridColumn1;
        GridColumn gridColumn2;
        GridColumn gridColumn3;
        GridColumn gridColumn4;
        GridColumn gridColumn5;
        GridColumn gridColumn6;
        GridColumn gridColumn7;
        GridColumn gridColumn8;
        GridColumn gridColumn9;
        GridColumn gridColumn10;
        GridColumn gridColumn11;
        GridColumn gridColumn12;
        XtraTabControl tabCentral;
        XtraTabPage tabDados;
        XtraTabPage tabDetalhado;
        public SimpleButton btnDetalhado;
        public GridControl grdDetalhado;
        public GridView grdwDetalhado;
        GridColumn gridColumn13;
        GridColumn gridColumn14;
        GridColumn gridColumn15;
        GridColumn gridColumn16;
        GridColumn gridColumn17;
        GridView gridView2;
        BindingSource bsRegDetalhado;
        GridColumn gridColumn19;
        GridColumn gridColumn20;
        GridColumn gridColumn18;
        GridColumn gridColumn21;
        GridColumn gridColumn22;
        GridColumn gridColumn23;
        GridColumn gridColumn24;
        GridColumn gridColumn25;
        GridColumn gridColumn26;
        GridColumn gridColumn27;
        ContextMenuStrip cmsSpedDados;
        ToolStripMenuItem mniSalvarLayoutDados;
        ToolStripMenuItem mniRestaurarLayoutDados;
        ContextMenuStrip cmsDetalhado;
        ToolStripMenuItem mniSalvarLayoutDetalhado;
        ToolStripMenuItem mniRestaurarLayoutDetalhado;
        GridColumn gridColumn28;
        protected PanelControl panelControl1;
        private SimpleButton btnConsultarNota;
        private IContainer components = null;

        /// <summary>
        /// The constructor only builds the controls; no data is loaded until the Carregar button is
        /// pressed.
        /// </summary>
        public FormRotConferenciaSpedFiscal()
        {
            InitializeComponent();
        }

        private void lkpItem_Leave(object sender, EventArgs e)
        {
            // Resolves the typed text through LookupSpedEmpresa using the "Handle_Nome" field.
            // Only a match replaces the text; otherwise the text stays as typed and is parsed
            // later by btnCarregarDados_Click.
            VSpedEmpresas em = LookupSpedEmpresa.LookupSpedEmpresas<VSpedEmpresas>(lkpEmpresa, "Handle_Nome");
            if (em != null)
                lkpEmpresa.Text = em.Handle_Nome;
        }

        private void lkpEmpresa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Plus button, bound to F5 in InitializeComponent, opens the search dialog; the
            // Combo button does nothing here.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesFiliais cat = new FormPesFiliais())
                {
                    cat.ShowDialog();
                    // When the dialog sets donotlookup, no value is taken and the field keeps its
                    // text. Otherwise only the "handle" column is written, so the text has no '|'
                    // and Split yields the whole value.
                    object retorno = (!cat.donotlookup) ? cat.GetValueSelectedByFieldName("handle") : null;
                    if (retorno != null)
                    {
                        lkpEmpresa.Text = retorno.ToString();
                    }
                }
                // Focus returns to the field even when the dialog was cancelled, so the Leave
                // lookup runs again when the user moves on.
                lkpEmpresa.Focus();
            }
        }

        /// <summary>
        /// Setting both data sources to null before reassigning them makes the grid rebind to the
        /// current list object instead of keeping the earlier binding.
        /// </summary>
        private void AtualizarGridRegistros()
        {
            bsRegistros.DataSource = null;
            bsRegistros.DataSource = _list;
            grdReg.DataSource = null;
            grdReg.DataSource = bsRegistros;
        }

        /// <summary>
        /// The fields are checked in order: start date, end date, company. Only the first empty one
        /// is reported and focused, and the method returns false at that point.
        /// </summary>
        private bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(edtDataInicial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Inicial"));
                if (edtDataInicial.CanFocus)
                    edtDataInicial.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtDataFinal.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Final"));
                if (edtDataFinal.CanFocus)
                    edtDataFinal.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpEmpresa.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Empresa"));
                if (lkpEmpresa.CanFocus)
                    lkpEmpresa.Focus();
                return false;
            }

            return true;
        }

        private void btnCarregarDados_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                // Only the part before the first '|' is used, and it must be an integer, or the
                // company field is reported and focused. For example, "12|X" loads company 12.
                string[] item = lkpEmpresa.Text.Split('|');
                int handleEmpresa;
                if (!int.TryParse(item[0], out handleEmpresa))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Empresa"));
                    if (lkpEmpresa.CanFocus)
                        lkpEmpresa.Focus();
                    return;
                }

                // The dates are passed as the editors' DateTime values, so the time part is
                // whatever the editors hold.
                _list = SpedBLL.VSpediiC190(handleEmpresa, edtDataInicial.DateTime, edtDataFinal.DateTime);
                // The grid is rebound even on an empty result, so no previous rows stay visible.
                if (_list != null)
                    AtualizarGridRegistros();
            }
        }

        /// <summary>
        /// Returns the focused summary row's cell as an untyped object. Callers convert it, and the
        /// field name must match a column FieldName set in InitializeComponent.
        /// </summary>
        private object getValorRegistroPosicionadoNoGrid(string coluna)
        {
            GridColumn col = grdvwReg.Columns.ColumnByFieldName(coluna);
            return grdvwReg.GetFocusedRowCellValue(col);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AtualizarGridRegDetalhado()
        {
            bsRegDetalhado.DataSource = null;
            bsRegDetalhado.DataSource = _listadetalhado;
            grdDetalhado.DataSource = null;
            grdDetalhado.DataSource = bsRegDetalhado;
        }

        private void btnDetalhado_Click(object sender, EventArgs e)
        {
            if (_list.Any())
            {
                // All four keys come from the focused summary row. Renaming a FieldName such as
                // C190_CST_ICMS in InitializeComponent breaks these lookups.
                string C190_CST_ICMS = getValorRegistroPosicionadoNoGrid("C190_CST_ICMS").ToString();
                string C190_CFOP = getValorRegistroPosicionadoNoGrid("C190_CFOP").ToString();
                decimal C190_ALIQ_ICMS =  Convert.ToDecimal(getValorRegistroPosicionadoNoGrid("C190_ALIQ_ICMS"));
                // The company is kept as text so the filter below compares by string form. For
                // example, a numeric 12 and a string "12" both become "12" and match.
                string HANDLE_EMPRESA = Convert.ToString(getValorRegistroPosicionadoNoGrid("HANDLE_EMPRESA"));

                // The tab is shown and selected before the query runs, so it opens even when no
                // detail rows match.
                tabDetalhado.PageVisible = true;
                tabCentral.SelectedTabPage = tabDetalhado;
                
                // The detail query is keyed by tax situation, operation code, rate and the date
                // fields as they are now, and its rows are kept only for the selected row's company.
                _listadetalhado = SpedBLL.VSpediiC190Detalhado(C190_CST_ICMS, C190_CFOP, C190_ALIQ_ICMS, edtDataInicial.DateTime, edtDataFinal.DateTime)
                    .Where(d => Convert.ToString(d.HANDLE_EMPRESA) == HANDLE_EMPRESA).ToList();
                // When the filter leaves no rows, the grid is not rebound and keeps its existing
                // binding.
                if (_listadetalhado.Any())
                    AtualizarGridRegDetalhado();
            }
        }


        /// <summary>
        /// Returning to the data tab hides the detail tab and empties the detail list. After that,
        /// btnConsultarNota_Click finds no rows and opens nothing until the detail button is
        /// pressed again.
        /// </summary>
        private void tabCentral_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (tabDetalhado.PageVisible && tabCentral.SelectedTabPage == tabDados)
            {
                tabDetalhado.PageVisible = false;
                if (_listadetalhado.Any())
                    _listadetalhado.Clear();
            }
        }

        private void mniSalvarLayoutDados_Click(object sender, EventArgs e)
        {
            // The view's Name is the key, and it must match the key used by grid_LoadConfXml in
            // the Shown handler.
            grid_SaveConfXml(grdvwReg, grdvwReg.Name);
        }

        private void mniRestaurarLayoutDados_Click(object sender, EventArgs e)
        {
            // Passes the same Name key as the save and load calls for this grid.
            grid_DeleteConfXml(grdvwReg.Name);
        }

        private void FormRotConferenciaSpedFiscal_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after InitializeComponent has created the columns, so a saved layout
            // is applied to existing columns. Both views are loaded, including the hidden detail
            // grid.
            grid_LoadConfXml(grdvwReg, grdvwReg.Name);
            grid_LoadConfXml(grdwDetalhado, grdwDetalhado.Name);
        }

        private void mniSalvarLayoutDetalhado_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdwDetalhado, grdwDetalhado.Name);
        }

        private void mniRestaurarLayoutDetalhado_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdwDetalhado.Name);
        }

        private object getValorRegistroPosicionadoNoGridDetalhado(string coluna)
        {
            GridColumn col = grdwDetalhado.Columns.ColumnByFieldName(coluna);
            return grdwDetalhado.GetFocusedRowCellValue(col);
        }

        /// <summary>
        /// The note handle comes from the NTA_HANDLE cell of the focused detail row, and only while
        /// the detail list has rows. An empty handle means NotasUtil.ConsultarNota is not called.
        /// </summary>
        private void btnConsultarNota_Click(object sender, EventArgs e)
        {
            string nota_handle = string.Empty;

            if (_listadetalhado.Any())
                nota_handle = getValorRegistroPosicionadoNoGridDetalhado("NTA_HANDLE").ToString(); 

            if (!string.IsNullOrEmpty(nota_handle))
                NotasUtil.ConsultarNota(nota_handle); 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The components container owns the context menus and binding sources that were
                // created with it in InitializeComponent.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both tabs, with the detail tab hidden at first. Each grid is bound to its binding
        /// source, with read-only columns and footer sums on some value columns. Edit, append and
        /// remove buttons are disabled in both navigators. The FieldName values here are the keys
        /// that the focused-row readers look up.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            GridLevelNode gridLevelNode1 = new GridLevelNode();
            GridLevelNode gridLevelNode2 = new GridLevelNode();
            panelControlBarra = new PanelControl();
            btnDetalhado = new SimpleButton();
            btnConfirmar = new SimpleButton();
            btnFechar = new SimpleButton();
            groupControl1 = new GroupControl();
            btnCarregarDados = new SimpleButton();
            edtDataInicial = new DateEdit();
            edtDataFinal = new DateEdit();
            labelControl2 = new LabelControl();
            lkpEmpresa = new ComboBoxEdit();
            labelControl1 = new LabelControl();
            grdReg = new GridControl();
            cmsSpedDados = new ContextMenuStrip(components);
            mniSalvarLayoutDados = new ToolStripMenuItem();
            mniRestaurarLayoutDados = new ToolStripMenuItem();
            bsRegistros = new BindingSource(components);
            grdvwReg = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn8 = new GridColumn();
            gridColumn9 = new GridColumn();
            gridColumn10 = new GridColumn();
            gridColumn11 = new GridColumn();
            gridColumn12 = new GridColumn();
            gridView3 = new GridView();
            tabCentral = new XtraTabControl();
            tabDados = new XtraTabPage();
            tabDetalhado = new XtraTabPage();
            grdDetalhado = new GridControl();
            cmsDetalhado = new ContextMenuStrip(components);
            mniSalvarLayoutDetalhado = new ToolStripMenuItem();
            mniRestaurarLayoutDetalhado = new ToolStripMenuItem();
            bsRegDetalhado = new BindingSource(components);
            grdwDetalhado = new GridView();
            gridColumn13 = new GridColumn();
            gridColumn14 = new GridColumn();
            gridColumn19 = new GridColumn();
            gridColumn28 = new GridColumn();
            gridColumn20 = new GridColumn();
            gridColumn15 = new GridColumn();
            gridColumn16 = new GridColumn();
            gridColumn17 = new GridColumn();
            gridColumn18 = new GridColumn();
            gridColumn21 = new GridColumn();
            gridColumn22 = new GridColumn();
            gridColumn23 = new GridColumn();
            gridColumn24 = new GridColumn();
            gridColumn25 = new GridColumn();
            gridColumn26 = new GridColumn();
            gridColumn27 = new GridColumn();
            gridView2 = new GridView();
            panelControl1 = new PanelControl();
            btnConsultarNota = new SimpleButton();
            ((ISupportInitialize)styleController).BeginInit();
            ((ISupportInitialize)panelControlBarra).BeginInit();
            panelControlBarra.SuspendLayout();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)edtDataInicial.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)edtDataInicial.Properties).BeginInit();
            ((ISupportInitialize)edtDataFinal.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)edtDataFinal.Properties).BeginInit();
            ((ISupportInitialize)lkpEmpresa.Properties).BeginInit();
            ((ISupportInitialize)grdReg).BeginInit();
            cmsSpedDados.SuspendLayout();
            ((ISupportInitialize)bsRegistros).BeginInit();
            ((ISupportInitialize)grdvwReg).BeginInit();
            ((ISupportInitialize)gridView3).BeginInit();
            ((ISupportInitialize)tabCentral).BeginInit();
            tabCentral.SuspendLayout();
            tabDados.SuspendLayout();
            tabDetalhado.SuspendLayout();
            ((ISupportInitialize)grdDetalhado).BeginInit();
            cmsDetalhado.SuspendLayout();
            ((ISupportInitialize)bsRegDetalhado).BeginInit();
            ((ISupportInitialize)grdwDetalhado).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // styleController
            // 
            styleController.AppearanceDisabled.BackColor = Color.Azure;
            styleController.AppearanceDisabled.BackColor2 = Color.Azure;
            styleController.AppearanceDisabled.Options.UseBackColor = true;
            styleController.AppearanceDisabled.Options.UseFont = true;
            styleController.AppearanceFocused.BackColor = Color.Yellow;
            styleController.AppearanceFocused.BackColor2 = Color.Yellow;
            styleController.AppearanceFocused.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.BackColor = Color.Azure;
            styleController.AppearanceReadOnly.BackColor2 = Color.LightGray;
            styleController.AppearanceReadOnly.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            panelControlBarra.Appearance.BackColor = Color.FromArgb(249, 249, 251);
            panelControlBarra.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.BorderStyle = BorderStyles.NoBorder;
            panelControlBarra.Controls.Add(btnDetalhado);
            panelControlBarra.Controls.Add(btnConfirmar);
            panelControlBarra.Controls.Add(btnFechar);
            panelControlBarra.Dock = DockStyle.Bottom;
            panelControlBarra.Location = new Point(0, 532);
            panelControlBarra.Name = "panelControlBarra";
            panelControlBarra.Padding = new Padding(5);
            panelControlBarra.Size = new Size(790, 36);
            panelControlBarra.TabIndex = 2;
            panelControlBarra.TabStop = true;
            // 
            // btnDetalhado
            // 
            btnDetalhado.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDetalhado.Appearance.Options.UseFont = true;
            btnDetalhado.Dock = DockStyle.Right;
            btnDetalhado.Image = Resources.desclonga;
            btnDetalhado.Location = new Point(545, 5);
            btnDetalhado.Margin = new Padding(0);
            btnDetalhado.Name = "btnDetalhado";
            btnDetalhado.Size = new Size(80, 26);
            btnDetalhado.TabIndex = 2;
            btnDetalhado.Tag = "-1";
            btnDetalhado.Text = "&Detalhado";
            btnDetalhado.ToolTip = "Mostrar registro detalhado";
            btnDetalhado.ToolTipIconType = ToolTipIconType.Information;
            btnDetalhado.Click += new EventHandler(btnDetalhado_Click);
            // 
            // btnConfirmar
            // 
            btnConfirmar.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnConfirmar.Appearance.Options.UseFont = true;
            btnConfirmar.Dock = DockStyle.Right;
            btnConfirmar.Image = Resources.confirmar;
            btnConfirmar.Location = new Point(625, 5);
            btnConfirmar.Margin = new Padding(0);
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Size = new Size(80, 26);
            btnConfirmar.TabIndex = 0;
            btnConfirmar.Tag = "-1";
            btnConfirmar.Text = "&Confirmar";
            btnConfirmar.ToolTipIconType = ToolTipIconType.Information;
            btnConfirmar.Visible = false;
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.Dock = DockStyle.Right;
            btnFechar.Image = Resources.close;
            btnFechar.Location = new Point(705, 5);
            btnFechar.Margin = new Padding(0);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(80, 26);
            btnFechar.TabIndex = 1;
            btnFechar.TabStop = false;
            btnFechar.Tag = "-1";
            btnFechar.Text = "&Sair";
            btnFechar.ToolTipIconType = ToolTipIconType.Information;
            btnFechar.Click += new EventHandler(btnFechar_Click);
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(btnCarregarDados);
            groupControl1.Controls.Add(edtDataInicial);
            groupControl1.Controls.Add(edtDataFinal);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(lkpEmpresa);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Dock = DockStyle.Top;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(784, 94);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Filtro";
            // 
            // btnCarregarDados
            // 
            btnCarregarDados.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCarregarDados.Appearance.Options.UseFont = true;
            btnCarregarDados.Image = Resources.refresh;
            btnCarregarDados.Location = new Point(248, 54);
            btnCarregarDados.Margin = new Padding(0);
            btnCarregarDados.Name = "btnCarregarDados";
            btnCarregarDados.Size = new Size(80, 23);
            btnCarregarDados.TabIndex = 5;
            btnCarregarDados.Tag = "-1";
            btnCarregarDados.Text = "Carregar";
            btnCarregarDados.ToolTipIconType = ToolTipIconType.Information;
            btnCarregarDados.Click += new EventHandler(btnCarregarDados_Click);
            // 
            // edtDataInicial
            // 
            edtDataInicial.CausesValidation = false;
            edtDataInicial.EditValue = null;
            edtDataInicial.Location = new Point(69, 57);
            edtDataInicial.Name = "edtDataInicial";
            edtDataInicial.Properties.AllowNullInput = DefaultBoolean.True;
            edtDataInicial.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            edtDataInicial.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            edtDataInicial.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            edtDataInicial.Size = new Size(85, 20);
            edtDataInicial.StyleController = styleController;
            edtDataInicial.TabIndex = 3;
            edtDataInicial.ToolTip = "Data Inicial";
            // 
            // edtDataFinal
            // 
            edtDataFinal.CausesValidation = false;
            edtDataFinal.EditValue = null;
            edtDataFinal.Location = new Point(160, 57);
            edtDataFinal.Name = "edtDataFinal";
            edtDataFinal.Properties.AllowNullInput = DefaultBoolean.True;
            edtDataFinal.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            edtDataFinal.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            edtDataFinal.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            edtDataFinal.Size = new Size(85, 20);
            edtDataFinal.StyleController = styleController;
            edtDataFinal.TabIndex = 4;
            edtDataFinal.ToolTip = "Data Final";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(12, 60);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(43, 13);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Período :";
            // 
            // lkpEmpresa
            // 
            lkpEmpresa.Location = new Point(69, 31);
            lkpEmpresa.Name = "lkpEmpresa";
            lkpEmpresa.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Plus, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            lkpEmpresa.Size = new Size(636, 20);
            lkpEmpresa.StyleController = styleController;
            lkpEmpresa.TabIndex = 2;
            lkpEmpresa.ButtonClick += new ButtonPressedEventHandler(lkpEmpresa_ButtonClick);
            lkpEmpresa.Leave += new EventHandler(lkpItem_Leave);
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(12, 34);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(51, 13);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "Empresa : ";
            // 
            // grdReg
            // 
            grdReg.ContextMenuStrip = cmsSpedDados;
            grdReg.DataSource = bsRegistros;
            grdReg.Dock = DockStyle.Fill;
            grdReg.EmbeddedNavigator.Buttons.Append.Enabled = false;
            grdReg.EmbeddedNavigator.Buttons.Append.Visible = false;
            grdReg.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            grdReg.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grdReg.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            grdReg.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdReg.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            grdReg.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdReg.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            grdReg.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            grdReg.LevelTree.Nodes.AddRange(new GridLevelNode[] { gridLevelNode1 });
            grdReg.Location = new Point(0, 94);
            grdReg.LookAndFeel.UseWindowsXPTheme = true;
            grdReg.MainView = grdvwReg;
            grdReg.Name = "grdReg";
            grdReg.Size = new Size(784, 411);
            grdReg.TabIndex = 1;
            grdReg.UseEmbeddedNavigator = true;
            grdReg.ViewCollection.AddRange(new BaseView[] { grdvwReg, gridView3 });
            // 
            // cmsSpedDados
            // 
            cmsSpedDados.Items.AddRange(new ToolStripItem[] { mniSalvarLayoutDados, mniRestaurarLayoutDados });
            cmsSpedDados.Name = "cmsSpedDados";
            cmsSpedDados.Size = new Size(243, 48);
            // 
            // mniSalvarLayoutDados
            // 
            mniSalvarLayoutDados.Name = "mniSalvarLayoutDados";
            mniSalvarLayoutDados.Size = new Size(242, 22);
            mniSalvarLayoutDados.Text = "Salvar Layout da Lista";
            mniSalvarLayoutDados.Click += new EventHandler(mniSalvarLayoutDados_Click);
            // 
            // mniRestaurarLayoutDados
            // 
            mniRestaurarLayoutDados.Name = "mniRestaurarLayoutDados";
            mniRestaurarLayoutDados.Size = new Size(242, 22);
            mniRestaurarLayoutDados.Text = "Restaurar Layout da Lista";
            mniRestaurarLayoutDados.Click += new EventHandler(mniRestaurarLayoutDados_Click);
            // 
            // grdvwReg
            // 
            grdvwReg.Appearance.HideSelectionRow.BackColor = Color.MidnightBlue;
            grdvwReg.Appearance.HideSelectionRow.BackColor2 = Color.MidnightBlue;
            grdvwReg.Appearance.HideSelectionRow.BorderColor = Color.MidnightBlue;
            grdvwReg.Appearance.HideSelectionRow.ForeColor = Color.White;
            grdvwReg.Appearance.HideSelectionRow.Options.UseBackColor = true;
            grdvwReg.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            grdvwReg.Appearance.HideSelectionRow.Options.UseForeColor = true;
            grdvwReg.Columns.AddRange(new GridColumn[] {
                gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6,
                gridColumn7, gridColumn8, gridColumn9, gridColumn10, gridColumn11, gridColumn12});
            grdvwReg.GridControl = grdReg;
            grdvwReg.GroupFormat = "{0} : [#image]{1} {2}";
            grdvwReg.Name = "grdvwReg";
            grdvwReg.OptionsBehavior.AllowIncrementalSearch = true;
            grdvwReg.OptionsBehavior.AutoExpandAllGroups = true;
            grdvwReg.OptionsMenu.EnableFooterMenu = false;
            grdvwReg.OptionsPrint.ExpandAllDetails = true;
            grdvwReg.OptionsView.ColumnAutoWidth = false;
            grdvwReg.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            grdvwReg.OptionsView.ShowFooter = true;
            grdvwReg.OptionsView.ShowGroupedColumns = true;
            grdvwReg.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Matriz";
            gridColumn1.FieldName = "HANDLE_MATRIZ";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Empresa";
            gridColumn2.FieldName = "HANDLE_EMPRESA";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "CST ICMS";
            gridColumn3.FieldName = "C190_CST_ICMS";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 150;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "CFOP";
            gridColumn4.FieldName = "C190_CFOP";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Alíquota ICMS";
            gridColumn5.FieldName = "C190_ALIQ_ICMS";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "Total Operação";
            gridColumn6.DisplayFormat.FormatString = "{0:n02}";
            gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn6.FieldName = "TOT_C190_VL_OPR";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.SummaryItem.DisplayFormat = "{0:n02}";
            gridColumn6.SummaryItem.SummaryType = SummaryItemType.Sum;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 114;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "Base de Cálculo ICMS";
            gridColumn7.DisplayFormat.FormatString = "{0:n02}";
            gridColumn7.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn7.FieldName = "TOT_C190_VL_BC_ICMS";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowEdit = false;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 6;
            gridColumn7.Width = 137;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "Total ICMS";
            gridColumn8.DisplayFormat.FormatString = "{0:n02}";
            gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn8.FieldName = "TOT_C190_VL_ICMS";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowEdit = false;
            gridColumn8.SummaryItem.DisplayFormat = "{0:n02}";
            gridColumn8.SummaryItem.SummaryType = SummaryItemType.Sum;
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 7;
            gridColumn8.Width = 118;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "Base de Cálculo ICMS ST";
            gridColumn9.DisplayFormat.FormatString = "{0:n02}";
            gridColumn9.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn9.FieldName = "TOT_C190_VL_BC_ICMS_ST";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.AllowEdit = false;
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 8;
            gridColumn9.Width = 155;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "Total ICMS ST";
            gridColumn10.DisplayFormat.FormatString = "{0:n02}";
            gridColumn10.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn10.FieldName = "TOT_C190_VL_ICMS_ST";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowEdit = false;
            gridColumn10.SummaryItem.DisplayFormat = "{0:n02}";
            gridColumn10.SummaryItem.SummaryType = SummaryItemType.Sum;
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 9;
            gridColumn10.Width = 136;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "Total Redução Base de Cálculo";
            gridColumn11.DisplayFormat.FormatString = "{0:n02}";
            gridColumn11.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn11.FieldName = "TOT_C190_VL_RED_BC";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.AllowEdit = false;
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 10;
            gridColumn11.Width = 132;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "Total IPI";
            gridColumn12.DisplayFormat.FormatString = "{0:n02}";
            gridColumn12.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn12.FieldName = "TOT_C190_VL_IPI";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.AllowEdit = false;
            gridColumn12.SummaryItem.DisplayFormat = "{0:n02}";
            gridColumn12.SummaryItem.SummaryType = SummaryItemType.Sum;
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 11;
            gridColumn12.Width = 100;
            // 
            // gridView3
            // 
            gridView3.GridControl = grdReg;
            gridView3.Name = "gridView3";
            // 
            // tabCentral
            // 
            tabCentral.Dock = DockStyle.Fill;
            tabCentral.HeaderLocation = TabHeaderLocation.Bottom;
            tabCentral.Location = new Point(0, 0);
            tabCentral.Name = "tabCentral";
            tabCentral.SelectedTabPage = tabDados;
            tabCentral.Size = new Size(790, 532);
            tabCentral.TabIndex = 6;
            tabCentral.TabPages.AddRange(new XtraTabPage[] { tabDados, tabDetalhado });
            tabCentral.SelectedPageChanged += new TabPageChangedEventHandler(tabCentral_SelectedPageChanged);
            // 
            // tabDados
            // 
            tabDados.Controls.Add(grdReg);
            tabDados.Controls.Add(groupControl1);
            tabDados.Name = "tabDados";
            tabDados.Size = new Size(784, 505);
            tabDados.Text = "Dados";
            // 
            // tabDetalhado
            // 
            tabDetalhado.Controls.Add(grdDetalhado);
            tabDetalhado.Controls.Add(panelControl1);
            tabDetalhado.Name = "tabDetalhado";
            tabDetalhado.PageVisible = false;
            tabDetalhado.Size = new Size(784, 505);
            tabDetalhado.Text = "Detalhado";
            // 
            // grdDetalhado
            // 
            grdDetalhado.ContextMenuStrip = cmsDetalhado;
            grdDetalhado.DataSource = bsRegDetalhado;
            grdDetalhado.Dock = DockStyle.Fill;
            grdDetalhado.EmbeddedNavigator.Buttons.Append.Enabled = false;
            grdDetalhado.EmbeddedNavigator.Buttons.Append.Visible = false;
            grdDetalhado.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            grdDetalhado.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grdDetalhado.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            grdDetalhado.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdDetalhado.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            grdDetalhado.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdDetalhado.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            grdDetalhado.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            grdDetalhado.LevelTree.Nodes.AddRange(new GridLevelNode[] { gridLevelNode2 });
            grdDetalhado.Location = new Point(0, 0);
            grdDetalhado.LookAndFeel.UseWindowsXPTheme = true;
            grdDetalhado.MainView = grdwDetalhado;
            grdDetalhado.Name = "grdDetalhado";
            grdDetalhado.Size = new Size(784, 469);
            grdDetalhado.TabIndex = 2;
            grdDetalhado.UseEmbeddedNavigator = true;
            grdDetalhado.ViewCollection.AddRange(new BaseView[] { grdwDetalhado, gridView2 });
            // 
            // cmsDetalhado
            // 
            cmsDetalhado.Items.AddRange(new ToolStripItem[] { mniSalvarLayoutDetalhado, mniRestaurarLayoutDetalhado });
            cmsDetalhado.Name = "cmsDetalhado";
            cmsDetalhado.Size = new Size(243, 48);
            // 
            // mniSalvarLayoutDetalhado
            // 
            mniSalvarLayoutDetalhado.Name = "mniSalvarLayoutDetalhado";
            mniSalvarLayoutDetalhado.Size = new Size(242, 22);
            mniSalvarLayoutDetalhado.Text = "Salvar Layout da Lista";
            mniSalvarLayoutDetalhado.Click += new EventHandler(mniSalvarLayoutDetalhado_Click);
            // 
            // mniRestaurarLayoutDetalhado
            // 
            mniRestaurarLayoutDetalhado.Name = "mniRestaurarLayoutDetalhado";
            mniRestaurarLayoutDetalhado.Size = new Size(242, 22);
            mniRestaurarLayoutDetalhado.Text = "Restaurar Layout da Lista";
            mniRestaurarLayoutDetalhado.Click += new EventHandler(mniRestaurarLayoutDetalhado_Click);
            // 
            // grdwDetalhado
            // 
            grdwDetalhado.Appearance.HideSelectionRow.BackColor = Color.MidnightBlue;
            grdwDetalhado.Appearance.HideSelectionRow.BackColor2 = Color.MidnightBlue;
            grdwDetalhado.Appearance.HideSelectionRow.BorderColor = Color.MidnightBlue;
            grdwDetalhado.Appearance.HideSelectionRow.ForeColor = Color.White;
            grdwDetalhado.Appearance.HideSelectionRow.Options.UseBackColor = true;
            grdwDetalhado.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            grdwDetalhado.Appearance.HideSelectionRow.Options.UseForeColor = true;
            grdwDetalhado.Columns.AddRange(new GridColumn[] {
                gridColumn13, gridColumn14, gridColumn19, gridColumn28, gridColumn20, gridColumn15,
                gridColumn16, gridColumn17, gridColumn18, gridColumn21, gridColumn22, gridColumn23,
                gridColumn24, gridColumn25, gridColumn26, gridColumn27});
            grdwDetalhado.GridControl = grdDetalhado;
            grdwDetalhado.GroupFormat = "{0} : [#image]{1} {2}";
            grdwDetalhado.Name = "grdwDetalhado";
            grdwDetalhado.OptionsBehavior.AllowIncrementalSearch = true;
            grdwDetalhado.OptionsBehavior.AutoExpandAllGroups = true;
            grdwDetalhado.OptionsMenu.EnableFooterMenu = false;
            grdwDetalhado.OptionsPrint.ExpandAllDetails = true;
            grdwDetalhado.OptionsView.ColumnAutoWidth = false;
            grdwDetalhado.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            grdwDetalhado.OptionsView.ShowFooter = true;
            grdwDetalhado.OptionsView.ShowGroupedColumns = true;
            grdwDetalhado.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "Handle Matriz";
            gridColumn13.FieldName = "HANDLE_MATRIZ";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.OptionsColumn.AllowEdit = false;
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 0;
            gridColumn13.Width = 100;
            // 
            // gridColumn14
            // 
            gridColumn14.Caption = "Handle Empresa";
            gridColumn14.FieldName = "HANDLE_EMPRESA";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.OptionsColumn.AllowEdit = false;
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 1;
            gridColumn14.Width = 100;
            // 
            // gridColumn19
            // 
            gridColumn19.Caption = "Data Emissão";
            gridColumn19.FieldName = "DATA_EMISSAO";
            gridColumn19.Name = "gridColumn19";
            gridColumn19.OptionsColumn.AllowEdit = false;
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 2;
            gridColumn19.Width = 100;
            // 
            // gridColumn28
            // 
            gridColumn28.Caption = "Controle Nota";
            gridColumn28.FieldName = "NTA_HANDLE";
            gridColumn28.Name = "gridColumn28";
            gridColumn28.OptionsColumn.AllowEdit = false;
            gridColumn28.Visible = true;
            gridColumn28.VisibleIndex = 3;
            // 
            // gridColumn20
            // 
            gridColumn20.Caption = "Tipo de Nota";
            gridColumn20.FieldName = "TNO_HANDLE";
            gridColumn20.Name = "gridColumn20";
            gridColumn20.OptionsColumn.AllowEdit = false;
            gridColumn20.Visible = true;
            gridColumn20.VisibleIndex = 4;
            // 
            // gridColumn15
            // 
            gridColumn15.Caption = "CST ICMS";
            gridColumn15.FieldName = "C190_CST_ICMS";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.OptionsColumn.AllowEdit = false;
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 5;
            gridColumn15.Width = 150;
            // 
            // gridColumn16
            // 
            gridColumn16.Caption = "CFOP";
            gridColumn16.FieldName = "C190_CFOP";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.OptionsColumn.AllowEdit = false;
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 6;
            gridColumn16.Width = 100;
            // 
            // gridColumn17
            // 
            gridColumn17.Caption = "Alíquota ICMS";
            gridColumn17.FieldName = "C190_ALIQ_ICMS";
            gridColumn17.Name = "gridColumn17";
            gridColumn17.OptionsColumn.AllowEdit = false;
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 7;
            gridColumn17.Width = 100;
            // 
            // gridColumn18
            // 
            gridColumn18.Caption = "Total Operação";
            gridColumn18.DisplayFormat.FormatString = "{0:n02}";
            gridColumn18.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn18.FieldName = "C190_VL_OPR";
            gridColumn18.Name = "gridColumn18";
            gridColumn18.OptionsColumn.AllowEdit = false;
            gridColumn18.SummaryItem.DisplayFormat = "{0:n02}";
            gridColumn18.SummaryItem.SummaryType = SummaryItemType.Sum;
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 8;
            gridColumn18.Width = 100;
            // 
            // gridColumn21
            // 
            gridColumn21.Caption = "Base de Cálculo ICMS";
            gridColumn21.DisplayFormat.FormatString = "{0:n02}";
            gridColumn21.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn21.FieldName = "C190_VL_BC_ICMS";
            gridColumn21.Name = "gridColumn21";
            gridColumn21.OptionsColumn.AllowEdit = false;
            gridColumn21.Visible = true;
            gridColumn21.VisibleIndex = 9;
            gridColumn21.Width = 100;
            // 
            // gridColumn22
            // 
            gridColumn22.Caption = "Valor ICMS";
            gridColumn22.DisplayFormat.FormatString = "{0:n02}";
            gridColumn22.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn22.FieldName = "C190_VL_ICMS";
            gridColumn22.Name = "gridColumn22";
            gridColumn22.OptionsColumn.AllowEdit = false;
            gridColumn22.SummaryItem.DisplayFormat = "{0:n02}";
            gridColumn22.SummaryItem.SummaryType = SummaryItemType.Sum;
            gridColumn22.Visible = true;
            gridColumn22.VisibleIndex = 10;
            gridColumn22.Width = 100;
            // 
            // gridColumn23
            // 
            gridColumn23.Caption = "Base de Cálculo ICMS ST";
            gridColumn23.DisplayFormat.FormatString = "{0:n02}";
            gridColumn23.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn23.FieldName = "C190_VL_BC_ICMS_ST";
            gridColumn23.Name = "gridColumn23";
            gridColumn23.OptionsColumn.AllowEdit = false;
            gridColumn23.Visible = true;
            gridColumn23.VisibleIndex = 11;
            gridColumn23.Width = 150;
            // 
            // gridColumn24
            // 
            gridColumn24.Caption = "Valor ICMS ST";
            gridColumn24.DisplayFormat.FormatString = "{0:n02}";
            gridColumn24.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn24.FieldName = "C190_VL_ICMS_ST";
            gridColumn24.Name = "gridColumn24";
            gridColumn24.OptionsColumn.AllowEdit = false;
            gridColumn24.SummaryItem.DisplayFormat = "{0:n02}";
            gridColumn24.SummaryItem.SummaryType = SummaryItemType.Sum;
            gridColumn24.Visible = true;
            gridColumn24.VisibleIndex = 12;
            gridColumn24.Width = 100;
            // 
            // gridColumn25
            // 
            gridColumn25.Caption = "Valor de Redução Base Cálculo";
            gridColumn25.DisplayFormat.FormatString = "{0:n02}";
            gridColumn25.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn25.FieldName = "C190_VL_RED_BC";
            gridColumn25.Name = "gridColumn25";
            gridColumn25.OptionsColumn.AllowEdit = false;
            gridColumn25.SummaryItem.DisplayFormat = "{0:n02}";
            gridColumn25.SummaryItem.SummaryType = SummaryItemType.Sum;
            gridColumn25.Visible = true;
            gridColumn25.VisibleIndex = 13;
            gridColumn25.Width = 150;
            // 
            // gridColumn26
            // 
            gridColumn26.Caption = "Valor IPI";
            gridColumn26.DisplayFormat.FormatString = "{0:n02}";
            gridColumn26.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn26.FieldName = "C190_VL_IPI";
            gridColumn26.Name = "gridColumn26";
            gridColumn26.OptionsColumn.AllowEdit = false;
            gridColumn26.SummaryItem.DisplayFormat = "{0:n02}";
            gridColumn26.SummaryItem.SummaryType = SummaryItemType.Sum;
            gridColumn26.Visible = true;
            gridColumn26.VisibleIndex = 14;
            gridColumn26.Width = 100;
            // 
            // gridColumn27
            // 
            gridColumn27.Caption = "Código de Observação";
            gridColumn27.FieldName = "C190_COD_OBS";
            gridColumn27.Name = "gridColumn27";
            gridColumn27.OptionsColumn.AllowEdit = false;
            gridColumn27.Visible = true;
            gridColumn27.VisibleIndex = 15;
            gridColumn27.Width = 100;
            // 
            // gridView2
            // 
            gridView2.GridControl = grdDetalhado;
            gridView2.Name = "gridView2";
            // 
            // panelControl1
            // 
            panelControl1.Appearance.BackColor = Color.FromArgb(249, 249, 251);
            panelControl1.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.Appearance.Options.UseForeColor = true;
            panelControl1.BorderStyle = BorderStyles.NoBorder;
            panelControl1.Controls.Add(btnConsultarNota);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 469);
            panelControl1.Name = "panelControl1";
            panelControl1.Padding = new Padding(5);
            panelControl1.Size = new Size(784, 36);
            panelControl1.TabIndex = 12;
            panelControl1.TabStop = true;
            // 
            // btnConsultarNota
            // 
            btnConsultarNota.Dock = DockStyle.Left;
            btnConsultarNota.Image = Resources.visualizar;
            btnConsultarNota.Location = new Point(5, 5);
            btnConsultarNota.Name = "btnConsultarNota";
            btnConsultarNota.Size = new Size(105, 26);
            btnConsultarNota.TabIndex = 0;
            btnConsultarNota.Text = "&Consultar Nota";
            btnConsultarNota.ToolTip = "Consultar Nota";
            btnConsultarNota.ToolTipIconType = ToolTipIconType.Information;
            btnConsultarNota.Click += new EventHandler(btnConsultarNota_Click);
            // 
            // FormRotConferenciaSpedFiscal
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            ClientSize = new Size(790, 568);
            Controls.Add(tabCentral);
            Controls.Add(panelControlBarra);
            Name = "FormRotConferenciaSpedFiscal";
            nameForm = "FormBase";
            Text = "Sped Fiscal Conferência";
            Shown += new EventHandler(FormRotConferenciaSpedFiscal_Shown);
            ((ISupportInitialize)styleController).EndInit();
            ((ISupportInitialize)panelControlBarra).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((ISupportInitialize)edtDataInicial.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)edtDataInicial.Properties).EndInit();
            ((ISupportInitialize)edtDataFinal.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)edtDataFinal.Properties).EndInit();
            ((ISupportInitialize)lkpEmpresa.Properties).EndInit();
            ((ISupportInitialize)grdReg).EndInit();
            cmsSpedDados.ResumeLayout(false);
            ((ISupportInitialize)bsRegistros).EndInit();
            ((ISupportInitialize)grdvwReg).EndInit();
            ((ISupportInitialize)gridView3).EndInit();
            ((ISupportInitialize)tabCentral).EndInit();
            tabCentral.ResumeLayout(false);
            tabDados.ResumeLayout(false);
            tabDetalhado.ResumeLayout(false);
            ((ISupportInitialize)grdDetalhado).EndInit();
            cmsDetalhado.ResumeLayout(false);
            ((ISupportInitialize)bsRegDetalhado).EndInit();
            ((ISupportInitialize)grdwDetalhado).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
