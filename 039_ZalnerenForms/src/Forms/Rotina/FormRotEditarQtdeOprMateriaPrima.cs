/*
 * Shows the raw-material rows of a production order in a DevExpress grid and lets the user change
 * their planned and consumed quantities. ordem and listmateriaprima are public and only read here.
 * On Shown, the saved grid layout is loaded, and each entity is turned into a flat ValueItem bound
 * through bsMateriaPrima. When a quantity editor loses focus, the focused row's handle reloads the
 * entity and the new value goes to OrdemProducaoBLL. On closing, listaAtualizada is reloaded from
 * ordem so the caller can read the stored rows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotEditarQtdeOprMateriaPrima : FormBase
    {
        public IList<OprMateriaPrima> listmateriaprima = new List<OprMateriaPrima>();
        /// <summary>
        /// Replaced in FormClosing only when ordem is set; otherwise it stays the empty list
        /// created here.
        /// </summary>
        public IList<OprMateriaPrima> listaAtualizada = new List<OprMateriaPrima>();
        public int rowHandle;
        public GridColumn column;

        private PanelControl panelControlBarra;
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        public GridControl grdMateriaPrima;
        public GridView grdvwMateriaPrima;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridQtdeInicial;
        private RepositoryItemSpinEdit repositoryItemQtdeini;
        private GridColumn gridQtdeConsumida;
        private RepositoryItemSpinEdit repositoryItemQtdeConsumida;
        private GridColumn gridColumn3;
        private BindingSource bsMateriaPrima;
        private ContextMenuStrip cmsMatPrima;
        private ToolStripMenuItem mniSalvarLayoutGrid;
        private ToolStripMenuItem mniRestaurarLayout;
        private IContainer components = null;

        /// <summary>
        /// Gates both filling the grid on Shown and the reload on closing; with a null ordem the
        /// grid stays empty and listaAtualizada is never reloaded.
        /// </summary>
        public OprOrdemProducao ordem { get; set; }

        public FormRotEditarQtdeOprMateriaPrima()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies each entity into a ValueItem, using empty strings for codigo and descricao when
        /// MpIteHandle is null. The entity Handle is kept so the edit handlers can load the entity
        /// back.
        /// </summary>
        private void SetValueItem(IList<OprMateriaPrima> listMateriaPrima)
        {
            List<ValueItem> list = new List<ValueItem>();
            foreach (OprMateriaPrima materiaPrima in listMateriaPrima)
            {
                list.Add(new ValueItem
                {
                    handle = materiaPrima.Handle,
                    codigo = materiaPrima.MpIteHandle != null ? materiaPrima.MpIteHandle.Codigo : "",
                    descricao = materiaPrima.MpIteHandle != null ? materiaPrima.MpIteHandle.Descricao : "",
                    qtdeinicial = materiaPrima.QtdeInicial,
                    qtdeconsumida = materiaPrima.QtdeConsumida,
                    valorcusto = materiaPrima.ValorCusto
                });
                bsMateriaPrima.DataSource = list;
            }
        }

        /// <summary>
        /// A null or empty list leaves the binding source unset, so the grid shows no rows.
        /// </summary>
        private void SetMateriaPrima(IList<OprMateriaPrima> listMateriaPrima)
        {
            if (listMateriaPrima != null && listMateriaPrima.Count > 0)
                SetValueItem(listMateriaPrima);
        }

        private void FormRotEditarQtdeOprMateriaPrima_Shown(object sender, System.EventArgs e)
        {
            // The saved layout is applied before any data is bound.
            grid_LoadConfXml(grdvwMateriaPrima, grdvwMateriaPrima.Name);

            if (ordem != null)
            {
                if (listmateriaprima != null)
                {
                    SetMateriaPrima(listmateriaprima);
                }
            }
        }

        private void AtualizarQtdeIni(DevExpress.XtraEditors.SpinEdit edtqtdeini, int posicao)
        {
            // The cast relies on ValueItem.handle being an int, and a row must have focus.
            int handleItem = (int)grdvwMateriaPrima.GetFocusedRowCellValue("handle");
            OprMateriaPrima materiaPrima = new EntityManagerBLL().Load<OprMateriaPrima>(handleItem);

            // A null EditValue converts to 0, so an empty editor, zero or a negative value is
            // ignored and the stored quantity stays unchanged. For example, typing 0 saves
            // nothing.
            if (materiaPrima != null && System.Convert.ToDecimal(edtqtdeini.EditValue) > 0)
            {
                // Only posicao 1 is handled; any other value does nothing.
                switch (posicao)
                {
                    case 1 /*Materia Prima*/:
                        new OrdemProducaoBLL().SetQtdeIni(materiaPrima, (decimal)edtqtdeini.EditValue);
                        break;
                }
            }
        }

        /// <summary>
        /// Same flow as AtualizarQtdeIni, but it stores the consumed quantity.
        /// </summary>
        private void AtualizarQtdeConsumida(DevExpress.XtraEditors.SpinEdit edtqtdeconsumida, int posicao)
        {
            int handleItem = (int)grdvwMateriaPrima.GetFocusedRowCellValue("handle");
            OprMateriaPrima materiaPrima = new EntityManagerBLL().Load<OprMateriaPrima>(handleItem);

            if (materiaPrima != null && System.Convert.ToDecimal(edtqtdeconsumida.EditValue) > 0)
            {
                switch (posicao)
                {
                    case 1 /*Materia Prima*/:
                        new OrdemProducaoBLL().SetQtdeConsumida(materiaPrima, (decimal)edtqtdeconsumida.EditValue);
                        break;
                }
            }
        }

        /// <summary>
        /// The value is saved on Leave and read from the editor itself, not from the bound
        /// ValueItem.
        /// </summary>
        private void repositoryItemQtdeini_Leave(object sender, System.EventArgs e)
        {
            AtualizarQtdeIni(sender as DevExpress.XtraEditors.SpinEdit, 1);
        }

        private void repositoryItemQtdeConsumida_Leave(object sender, System.EventArgs e)
        {
            AtualizarQtdeConsumida(sender as DevExpress.XtraEditors.SpinEdit, 1);
        }

        private void FormRotEditarQtdeOprMateriaPrima_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ordem != null)
                listaAtualizada = new OrdemProducaoBLL().ListMateriaPrimaPorOrdemProducao(ordem);
        }

        private void btnFechar_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void mniSalvarLayoutGrid_Click(object sender, System.EventArgs e)
        {
            grid_SaveConfXml(grdvwMateriaPrima, grdvwMateriaPrima.Name);
        }

        private void mniRestaurarLayout_Click(object sender, System.EventArgs e)
        {
            // Passes the same key, the view name, that the save and load calls use.
            grid_DeleteConfXml(grdvwMateriaPrima.Name);
        }

        /// <summary>
        /// Selects the whole text so that typing replaces the value instead of adding to it.
        /// </summary>
        private void repositoryItemQtdeini_Click(object sender, System.EventArgs e)
        {
            (sender as DevExpress.XtraEditors.SpinEdit).SelectAll();
        }

        private void repositoryItemQtdeConsumida_Click(object sender, System.EventArgs e)
        {
            (sender as DevExpress.XtraEditors.SpinEdit).SelectAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the two quantity columns are editable, through N02 spin editors whose Click and
        /// Leave events are wired here. The other columns have AllowEdit set to false.
        /// </summary>
        private void InitializeComponent()
        {
            panelControlBarra = new PanelControl();
            btnConfirmar = new SimpleButton();
            btnFechar = new SimpleButton();
            grdMateriaPrima = new GridControl();
            cmsMatPrima = new ContextMenuStrip();
            mniSalvarLayoutGrid = new ToolStripMenuItem();
            mniRestaurarLayout = new ToolStripMenuItem();
            bsMateriaPrima = new BindingSource();
            grdvwMateriaPrima = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridQtdeInicial = new GridColumn();
            repositoryItemQtdeini = new RepositoryItemSpinEdit();
            gridQtdeConsumida = new GridColumn();
            repositoryItemQtdeConsumida = new RepositoryItemSpinEdit();
            gridColumn3 = new GridColumn();
            ((ISupportInitialize)styleController).BeginInit();
            ((ISupportInitialize)panelControlBarra).BeginInit();
            panelControlBarra.SuspendLayout();
            ((ISupportInitialize)grdMateriaPrima).BeginInit();
            cmsMatPrima.SuspendLayout();
            ((ISupportInitialize)bsMateriaPrima).BeginInit();
            ((ISupportInitialize)grdvwMateriaPrima).BeginInit();
            ((ISupportInitialize)repositoryItemQtdeini).BeginInit();
            ((ISupportInitialize)repositoryItemQtdeConsumida).BeginInit();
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
            panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlBarra.Controls.Add(btnConfirmar);
            panelControlBarra.Controls.Add(btnFechar);
            panelControlBarra.Dock = DockStyle.Bottom;
            panelControlBarra.Location = new Point(0, 378);
            panelControlBarra.Name = "panelControlBarra";
            panelControlBarra.Padding = new Padding(5);
            panelControlBarra.Size = new Size(684, 36);
            panelControlBarra.TabIndex = 4;
            panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            btnConfirmar.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnConfirmar.Appearance.Options.UseFont = true;
            btnConfirmar.Dock = DockStyle.Right;
            btnConfirmar.Image = Zalneren.Forms.Properties.Resources.confirmar;
            btnConfirmar.Location = new Point(519, 5);
            btnConfirmar.Margin = new Padding(0);
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Size = new Size(80, 26);
            btnConfirmar.TabIndex = 0;
            btnConfirmar.Tag = "-1";
            btnConfirmar.Text = "&Confirmar";
            btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnConfirmar.Visible = false;
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.Dock = DockStyle.Right;
            btnFechar.Image = Zalneren.Forms.Properties.Resources.close;
            btnFechar.Location = new Point(599, 5);
            btnFechar.Margin = new Padding(0);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(80, 26);
            btnFechar.TabIndex = 1;
            btnFechar.TabStop = false;
            btnFechar.Tag = "-1";
            btnFechar.Text = "&Sair";
            btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnFechar.Click += new System.EventHandler(btnFechar_Click);
            // 
            // grdMateriaPrima
            // 
            grdMateriaPrima.ContextMenuStrip = cmsMatPrima;
            grdMateriaPrima.DataSource = bsMateriaPrima;
            grdMateriaPrima.Dock = DockStyle.Fill;
            grdMateriaPrima.EmbeddedNavigator.Buttons.Append.Enabled = false;
            grdMateriaPrima.EmbeddedNavigator.Buttons.Append.Visible = false;
            grdMateriaPrima.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            grdMateriaPrima.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grdMateriaPrima.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            grdMateriaPrima.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdMateriaPrima.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            grdMateriaPrima.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdMateriaPrima.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            grdMateriaPrima.EmbeddedNavigator.Buttons.Remove.Visible = false;
            grdMateriaPrima.Location = new Point(0, 0);
            grdMateriaPrima.LookAndFeel.UseWindowsXPTheme = true;
            grdMateriaPrima.MainView = grdvwMateriaPrima;
            grdMateriaPrima.Name = "grdMateriaPrima";
            grdMateriaPrima.RepositoryItems.AddRange(new RepositoryItem[] {
            repositoryItemQtdeini,
            repositoryItemQtdeConsumida});
            grdMateriaPrima.Size = new Size(684, 378);
            grdMateriaPrima.TabIndex = 5;
            grdMateriaPrima.UseEmbeddedNavigator = true;
            grdMateriaPrima.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grdvwMateriaPrima});
            // 
            // cmsMatPrima
            // 
            cmsMatPrima.Items.AddRange(new ToolStripItem[] {
            mniSalvarLayoutGrid,
            mniRestaurarLayout});
            cmsMatPrima.Name = "cmsItensPed";
            cmsMatPrima.Size = new Size(206, 48);
            // 
            // mniSalvarLayoutGrid
            // 
            mniSalvarLayoutGrid.Name = "mniSalvarLayoutGrid";
            mniSalvarLayoutGrid.Size = new Size(205, 22);
            mniSalvarLayoutGrid.Text = "Salvar Layout da Lista";
            mniSalvarLayoutGrid.Click += new System.EventHandler(mniSalvarLayoutGrid_Click);
            // 
            // mniRestaurarLayout
            // 
            mniRestaurarLayout.Name = "mniRestaurarLayout";
            mniRestaurarLayout.Size = new Size(205, 22);
            mniRestaurarLayout.Text = "Restaurar Layout da Lista";
            mniRestaurarLayout.Click += new System.EventHandler(mniRestaurarLayout_Click);
            // 
            // grdvwMateriaPrima
            // 
            grdvwMateriaPrima.Appearance.HideSelectionRow.BackColor = Color.MidnightBlue;
            grdvwMateriaPrima.Appearance.HideSelectionRow.BackColor2 = Color.MidnightBlue;
            grdvwMateriaPrima.Appearance.HideSelectionRow.BorderColor = Color.MidnightBlue;
            grdvwMateriaPrima.Appearance.HideSelectionRow.ForeColor = Color.White;
            grdvwMateriaPrima.Appearance.HideSelectionRow.Options.UseBackColor = true;
            grdvwMateriaPrima.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            grdvwMateriaPrima.Appearance.HideSelectionRow.Options.UseForeColor = true;
            grdvwMateriaPrima.Columns.AddRange(new GridColumn[] {
            gridColumn1,
            gridColumn2,
            gridQtdeInicial,
            gridQtdeConsumida,
            gridColumn3});
            grdvwMateriaPrima.GridControl = grdMateriaPrima;
            grdvwMateriaPrima.GroupFormat = "{0} : [#image]{1} {2}";
            grdvwMateriaPrima.Name = "grdvwMateriaPrima";
            grdvwMateriaPrima.OptionsBehavior.AllowIncrementalSearch = true;
            grdvwMateriaPrima.OptionsBehavior.AutoExpandAllGroups = true;
            grdvwMateriaPrima.OptionsPrint.ExpandAllDetails = true;
            grdvwMateriaPrima.OptionsView.ColumnAutoWidth = false;
            grdvwMateriaPrima.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdvwMateriaPrima.OptionsView.ShowGroupedColumns = true;
            grdvwMateriaPrima.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Código";
            gridColumn1.FieldName = "codigo";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Descrição";
            gridColumn2.FieldName = "descricao";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 200;
            // 
            // gridQtdeInicial
            // 
            gridQtdeInicial.Caption = "Qtde Planejada";
            gridQtdeInicial.ColumnEdit = repositoryItemQtdeini;
            gridQtdeInicial.FieldName = "qtdeinicial";
            gridQtdeInicial.Name = "gridQtdeInicial";
            gridQtdeInicial.Visible = true;
            gridQtdeInicial.VisibleIndex = 2;
            gridQtdeInicial.Width = 94;
            // 
            // repositoryItemQtdeini
            // 
            repositoryItemQtdeini.AutoHeight = false;
            repositoryItemQtdeini.DisplayFormat.FormatString = "N02";
            repositoryItemQtdeini.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemQtdeini.EditFormat.FormatString = "N02";
            repositoryItemQtdeini.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemQtdeini.Mask.EditMask = "N02";
            repositoryItemQtdeini.Name = "repositoryItemQtdeini";
            repositoryItemQtdeini.Click += new System.EventHandler(repositoryItemQtdeini_Click);
            repositoryItemQtdeini.Leave += new System.EventHandler(repositoryItemQtdeini_Leave);
            // 
            // gridQtdeConsumida
            // 
            gridQtdeConsumida.Caption = "Qtde Consumida";
            gridQtdeConsumida.ColumnEdit = repositoryItemQtdeConsumida;
            gridQtdeConsumida.FieldName = "qtdeconsumida";
            gridQtdeConsumida.Name = "gridQtdeConsumida";
            gridQtdeConsumida.Visible = true;
            gridQtdeConsumida.VisibleIndex = 3;
            gridQtdeConsumida.Width = 94;
            // 
            // repositoryItemQtdeConsumida
            // 
            repositoryItemQtdeConsumida.AutoHeight = false;
            repositoryItemQtdeConsumida.DisplayFormat.FormatString = "N02";
            repositoryItemQtdeConsumida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemQtdeConsumida.EditFormat.FormatString = "N02";
            repositoryItemQtdeConsumida.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemQtdeConsumida.Mask.EditMask = "N02";
            repositoryItemQtdeConsumida.Name = "repositoryItemQtdeConsumida";
            repositoryItemQtdeConsumida.Click += new System.EventHandler(repositoryItemQtdeConsumida_Click);
            repositoryItemQtdeConsumida.Leave += new System.EventHandler(repositoryItemQtdeConsumida_Leave);
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Valor Custo";
            gridColumn3.FieldName = "valorcusto";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 4;
            gridColumn3.Width = 80;
            // 
            // FormRotEditarQtdeOprMateriaPrima
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(684, 414);
            Controls.Add(grdMateriaPrima);
            Controls.Add(panelControlBarra);
            Name = "FormRotEditarQtdeOprMateriaPrima";
            nameForm = "FormBase";
            Text = "Matéria Prima";
            FormClosing += new FormClosingEventHandler(FormRotEditarQtdeOprMateriaPrima_FormClosing);
            Shown += new System.EventHandler(FormRotEditarQtdeOprMateriaPrima_Shown);
            ((ISupportInitialize)styleController).EndInit();
            ((ISupportInitialize)panelControlBarra).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((ISupportInitialize)grdMateriaPrima).EndInit();
            cmsMatPrima.ResumeLayout(false);
            ((ISupportInitialize)bsMateriaPrima).EndInit();
            ((ISupportInitialize)grdvwMateriaPrima).EndInit();
            ((ISupportInitialize)repositoryItemQtdeini).EndInit();
            ((ISupportInitialize)repositoryItemQtdeConsumida).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// The property names must match the column FieldName strings and the "handle" key read
        /// from the focused row. Renaming a property breaks the binding or the lookup.
        /// </summary>
        public class ValueItem
        {
            public int handle { get; set; }
            public string codigo { get; set; }
            public string descricao { get; set; }
            public decimal qtdeinicial { get; set; }
            public decimal qtdeconsumida { get; set; }
            public decimal valorcusto { get; set; }
        }
    }
}
