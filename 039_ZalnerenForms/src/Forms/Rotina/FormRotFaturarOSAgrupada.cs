/*
 * A dialog for picking the service orders (Os) of one branch and one person to invoice together. A
 * caller can set _listOS before showing it. The Shown handler then takes the branch and person
 * from the first order, locks the person field and reloads the orders through OsBLL. Otherwise,
 * leaving the person field loads them. Checking rows in the grid's AuxProc column refreshes the
 * count and sum editors below the grid. Confirm copies the checked orders into
 * _listaOsSelecionadas and closes with OK, unless the parameter read at construction demands
 * status handle 3 and a checked order lacks it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Zalneren.Entity;
using Zalneren.Forms.Util;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotFaturarOSAgrupada : FormBase
    {
        #region "Atributos"

        /// <summary>
        /// Branch taken from the first incoming order in the Shown handler; every reload passes it
        /// to ListOsAFaturarPorFilialPessoa.
        /// </summary>
        private SigFiliais _filial;
        /// <summary>
        /// Set by the caller to preset branch and person, then replaced by each CarregarOS call;
        /// Confirm reads the AuxProc flags from these objects.
        /// </summary>
        public IList<Os> _listOS;
        /// <summary>
        /// Read by the caller after DialogResult OK; it is rebuilt from scratch on every Confirm
        /// click.
        /// </summary>
        public IList<Os> _listaOsSelecionadas;
        /// <summary>
        /// Upper-cased parameter value; only "SIM" turns on the concluded-status check in Confirm.
        /// </summary>
        private string paramFaturarSomenteConcluido;
        /// <summary>
        /// Last person whose orders were loaded; the Glyph button reloads with it.
        /// </summary>
        private Pessoas _pessoa;
        #endregion
        #region "Controles"

        private DevExpress.XtraEditors.PanelControl pnPedido;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        public DevExpress.XtraGrid.GridControl gridControlPesOS;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewOS;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuximp;
        private System.Windows.Forms.BindingSource bsOS;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemChkAuxproc;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.PanelControl pnlSelecionar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblSelecQtde;
        private DevExpress.XtraEditors.SpinEdit edtSelecQtde;
        private DevExpress.XtraEditors.LabelControl lblSelecTotalProd;
        private DevExpress.XtraEditors.SpinEdit edtSelecTotalProduto;
        private DevExpress.XtraEditors.SpinEdit edtSelectTotServ;
        private DevExpress.XtraEditors.LabelControl lblSelectTotServ;
        private DevExpress.XtraEditors.SpinEdit edtSelectTotalGeral;
        private DevExpress.XtraEditors.LabelControl lblSelectTotGeral;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        public System.Windows.Forms.ContextMenuStrip cmsFatOS;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutGrid;
        private System.Windows.Forms.ToolStripMenuItem mnirestaurarLayoutOriginal;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.TextEdit edtFilial;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// The parameter is read once here, so changes to it do not reach an open dialog.
        /// </summary>
        public FormRotFaturarOSAgrupada()
        {
            InitializeComponent();
            CarregarParametros();
        }

        #region "Eventos"

        /// <summary>
        /// When _listOS is set it must hold at least one order, because index 0 supplies both
        /// branch and person.
        /// </summary>
        private void FormRotFaturarOSAgrupada_Shown(object sender, EventArgs e)
        {
            grid_LoadConfXml(this.gridViewOS, this.gridViewOS.Name);
            if (_listOS != null)
            {
                _filial = _listOS[0].HandleFiliais;
                edtFilial.Text = _filial.HandleNome;
                lkpPessoa.Text = _listOS[0].HandlePessoas.Codigo_Nome_Documento;
                lkpPessoa.Properties.ReadOnly = true;
                lkpPessoa.TabStop = false;
                // Runs the lookup and load once by hand; unhooking Leave afterwards keeps the
                // locked field from reloading when focus moves on.
                lkpPessoa_Leave(sender, e);
                lkpPessoa.Leave -= new EventHandler(lkpPessoa_Leave);
            }
        }

        #endregion
        #region "Metodos"
        /// <summary>
        /// Empty text does nothing, and a lookup that finds no person leaves the grid as it was.
        /// </summary>
        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpPessoa.Text))
            {
                var lookup = new LookupPessoa();
                Pessoas pessoa = lookup.LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "");
                //Verificar se a lookup foi executada. Alterar textedit
                if (pessoa != null)
                {
                    // Rewrites the text into the person's canonical code-name-document form.
                    lkpPessoa.Text = pessoa != null ? pessoa.Codigo_Nome_Documento : "";
                    CarregarOS(pessoa);
                }
            }
        }
        /// <summary>
        /// Clearing both data sources before reassigning makes the binding source and grid rebind
        /// to the new list instance.
        /// </summary>
        private void CarregarOS(Pessoas pessoa)
        {
            _pessoa = pessoa;
            _listOS = new OsBLL().ListOsAFaturarPorFilialPessoa(_filial, pessoa);
            bsOS.DataSource = null;
            bsOS.DataSource = _listOS;
            gridControlPesOS.DataSource = null;
            gridControlPesOS.DataSource = bsOS;
        }
        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Glyph button (shortcut F6 in the designer) reloads, and only once a person
            // has been loaded; the Combo button is ignored.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph && _pessoa != null) CarregarOS(_pessoa);            
        }

        /// <summary>
        /// Walks row handles 0 to DataRowCount-1, so only rows the view currently holds are
        /// changed; totals are recomputed once after the loop instead of per row.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            DevExpress.XtraGrid.Columns.GridColumn colOsSelecionado = gridViewOS.Columns.ColumnByFieldName("AuxProc");
            int focusedRowHandle = gridViewOS.FocusedRowHandle;
            int rowCount = gridViewOS.DataRowCount;
            for (int i = 0; i < rowCount; i++)
                gridViewOS.SetRowCellValue(i, colOsSelecionado, marcar);
            gridViewOS.FocusedRowHandle = focusedRowHandle;
            AtualizarTotaisOsSelecionadas();
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        /// <summary>
        /// Example: with the parameter "SIM" and two checked orders whose second has status handle
        /// 2, a message names that order's Handle and status, and the dialog stays open without OK.
        /// A null _listOS returns silently, leaving an empty list.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            _listaOsSelecionadas = new List<Os>();
            if (_listOS == null)
                return;
            foreach (Os os in _listOS)
                if (os.AuxProc)
                {
                    if (paramFaturarSomenteConcluido == "SIM" && os.HandleOsStatus.Handle != 3)
                    {
                        ControlMessage.ShowMessage("Não será permitido faturar registro que não esteja com status Concluído.\n\nControle = " + os.Handle.ToString() + "\nStatus = " + os.HandleOsStatus.Descricao);
                        return;
                    }
                    _listaOsSelecionadas.Add(os);
                }
            if (_listaOsSelecionadas == null || _listaOsSelecionadas.Count == 0)
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
            else
            {
                // Setting DialogResult on a modal form closes it, so no Close call is needed.
                DialogResult = DialogResult.OK;
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Example: checked rows with products 10.00 and 5.50 and services 20.00 and 0 give
        /// quantity 2, products 15.50 and services 20.00.
        /// </summary>
        private void AtualizarTotaisOsSelecionadas()
        {
            // Posts any pending checkbox edit to its row first; otherwise the row just clicked
            // would be read with its old AuxProc value.
            gridViewOS.CloseEditor();
            DevExpress.XtraGrid.Columns.GridColumn colOsSelecionado = gridViewOS.Columns.ColumnByFieldName("AuxProc");
            DevExpress.XtraGrid.Columns.GridColumn colValorTotalProdutos = gridViewOS.Columns.ColumnByFieldName("ValorTotalProdutos");
            DevExpress.XtraGrid.Columns.GridColumn colValorTotalServicos = gridViewOS.Columns.ColumnByFieldName("ValorTotalServicos");
            // The field name must match the grid column's FieldName exactly as spelled there, or
            // the lookup finds no column.
            DevExpress.XtraGrid.Columns.GridColumn colValotTotalGeral = gridViewOS.Columns.ColumnByFieldName("ValotTotalGeral");
            int rowCount = gridViewOS.DataRowCount;
            decimal qtdeSelecionada = 0;
            decimal totalProdutosSelecionados = 0;
            decimal totalServSelecionados = 0;
            decimal totalGeralSelecionados = 0;

            for (int i = 0; i < rowCount; i++)
            {
                object andamentoSelecionado = gridViewOS.GetRowCellValue(i, colOsSelecionado);
                if (Convert.ToBoolean(andamentoSelecionado))
                {
                    object totalProd = gridViewOS.GetRowCellValue(i, colValorTotalProdutos);
                    object totalServ = gridViewOS.GetRowCellValue(i, colValorTotalServicos);
                    object totalGeral = gridViewOS.GetRowCellValue(i, colValotTotalGeral);
                    // The direct casts require each value cell to hold a boxed decimal.
                    totalProdutosSelecionados += (decimal)totalProd;
                    totalServSelecionados += (decimal)totalServ;
                    totalGeralSelecionados += (decimal)totalGeral;
                    qtdeSelecionada += 1;
                }
            }
            edtSelecQtde.EditValue = qtdeSelecionada;
            edtSelecTotalProduto.EditValue = totalProdutosSelecionados;
            edtSelectTotServ.EditValue = totalServSelecionados;
            edtSelectTotalGeral.EditValue = totalGeralSelecionados;           
        }

        /// <summary>
        /// Raised while the cell editor is still open; the CloseEditor call in the totals method
        /// commits the new state before it is summed.
        /// </summary>
        private void repositoryItemChkAuxproc_CheckedChanged(object sender, EventArgs e)
        {
            AtualizarTotaisOsSelecionadas();
        }

        /// <summary>
        /// Space flips the focused row's AuxProc straight through the view and refreshes the
        /// totals.
        /// </summary>
        private void repositoryItemChkAuxproc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                DevExpress.XtraGrid.Columns.GridColumn colOsSelecionado = gridViewOS.Columns.ColumnByFieldName("AuxProc");
                int focusedRowHandle = gridViewOS.FocusedRowHandle;
                object auxProc = gridViewOS.GetRowCellValue(focusedRowHandle, colOsSelecionado);
                gridViewOS.SetRowCellValue(focusedRowHandle, colOsSelecionado, !(Convert.ToBoolean(auxProc)));
                AtualizarTotaisOsSelecionadas();            
            }
        }

        private void mniSalvarLayoutGrid_Click(object sender, EventArgs e)
        {
            // Stores the current column layout under the view's name, the same key the Shown
            // handler loads from.
            grid_SaveConfXml(this.gridViewOS, this.gridViewOS.Name);
        }

        private void mnirestaurarLayoutOriginal_Click(object sender, EventArgs e)
        {
            // Deletes the stored layout under the view's name, so later Shown events no longer
            // find it.
            grid_DeleteConfXml(this.gridViewOS.Name);
        }

        private void CarregarParametros()
        {
            // Upper-casing makes the later "SIM" comparison ignore case.
            paramFaturarSomenteConcluido = new ParametrosBLL().getValorParametro("OS", "FATURAR_SOMENTE_CONCLUIDO").ToUpper();
        }
        #endregion

        /// <summary>
        /// components owns the context menu and binding source created with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotFaturarOSAgrupada));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnPedido = new DevExpress.XtraEditors.PanelControl();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.edtFilial = new DevExpress.XtraEditors.TextEdit();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPesOS = new DevExpress.XtraGrid.GridControl();
            this.cmsFatOS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarLayoutGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnirestaurarLayoutOriginal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.bsOS = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewOS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemChkAuxproc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuximp = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnlSelecionar = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.edtSelectTotalGeral = new DevExpress.XtraEditors.SpinEdit();
            this.lblSelectTotGeral = new DevExpress.XtraEditors.LabelControl();
            this.edtSelectTotServ = new DevExpress.XtraEditors.SpinEdit();
            this.lblSelectTotServ = new DevExpress.XtraEditors.LabelControl();
            this.lblSelecQtde = new DevExpress.XtraEditors.LabelControl();
            this.edtSelecQtde = new DevExpress.XtraEditors.SpinEdit();
            this.lblSelecTotalProd = new DevExpress.XtraEditors.LabelControl();
            this.edtSelecTotalProduto = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPedido)).BeginInit();
            this.pnPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesOS)).BeginInit();
            this.cmsFatOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemChkAuxproc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuximp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelecionar)).BeginInit();
            this.pnlSelecionar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelectTotalGeral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelectTotServ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecQtde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecTotalProduto.Properties)).BeginInit();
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
            // pnPedido
            // 
            this.pnPedido.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnPedido.Controls.Add(this.lblFilial);
            this.pnPedido.Controls.Add(this.edtFilial);
            this.pnPedido.Controls.Add(this.lkpPessoa);
            this.pnPedido.Controls.Add(this.lblPessoa);
            this.pnPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPedido.Location = new System.Drawing.Point(0, 0);
            this.pnPedido.Name = "pnPedido";
            this.pnPedido.Size = new System.Drawing.Size(790, 39);
            this.pnPedido.TabIndex = 0;
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(12, 14);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // edtFilial
            // 
            this.edtFilial.Location = new System.Drawing.Point(45, 11);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.MaxLength = 60;
            this.edtFilial.Properties.ReadOnly = true;
            this.edtFilial.Size = new System.Drawing.Size(303, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 1;
            this.edtFilial.TabStop = false;
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(405, 10);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("lkpPessoa.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F6), serializableAppearanceObject1, "F6 - Recarregar OS da Pessoa", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(372, 22);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 3;
            this.lkpPessoa.ToolTip = "Busca por Código ou Nome";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(355, 15);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(47, 13);
            this.lblPessoa.TabIndex = 2;
            this.lblPessoa.Text = "Pessoa  : ";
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 532);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 36);
            this.panelControlBarra.TabIndex = 2;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(625, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(705, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(108, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(121, 30);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.Text = "&Desmarcar Todos";
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(2, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(106, 30);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.Text = "&Marcar Todos";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // gridControlPesOS
            // 
            this.gridControlPesOS.ContextMenuStrip = this.cmsFatOS;
            this.gridControlPesOS.DataSource = this.bsOS;
            this.gridControlPesOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlPesOS.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlPesOS.Location = new System.Drawing.Point(0, 39);
            this.gridControlPesOS.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPesOS.MainView = this.gridViewOS;
            this.gridControlPesOS.Name = "gridControlPesOS";
            this.gridControlPesOS.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuximp,
            this.repositoryItemChkAuxproc});
            this.gridControlPesOS.Size = new System.Drawing.Size(790, 459);
            this.gridControlPesOS.TabIndex = 1;
            this.gridControlPesOS.UseEmbeddedNavigator = true;
            this.gridControlPesOS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOS});
            // 
            // cmsFatOS
            // 
            this.cmsFatOS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutGrid,
            this.mnirestaurarLayoutOriginal,
            this.toolStripMenuItem1});
            this.cmsFatOS.Name = "contextMenuStrip1";
            this.cmsFatOS.Size = new System.Drawing.Size(206, 54);
            this.cmsFatOS.Text = "Duplicar Item";
            // 
            // mniSalvarLayoutGrid
            // 
            this.mniSalvarLayoutGrid.Name = "mniSalvarLayoutGrid";
            this.mniSalvarLayoutGrid.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarLayoutGrid.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutGrid.Click += new System.EventHandler(this.mniSalvarLayoutGrid_Click);
            // 
            // mnirestaurarLayoutOriginal
            // 
            this.mnirestaurarLayoutOriginal.Name = "mnirestaurarLayoutOriginal";
            this.mnirestaurarLayoutOriginal.Size = new System.Drawing.Size(205, 22);
            this.mnirestaurarLayoutOriginal.Text = "Restaurar Layout da Lista";
            this.mnirestaurarLayoutOriginal.Click += new System.EventHandler(this.mnirestaurarLayoutOriginal_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 6);
            // 
            // gridViewOS
            // 
            this.gridViewOS.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewOS.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewOS.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewOS.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewOS.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewOS.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewOS.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewOS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn4});
            this.gridViewOS.GridControl = this.gridControlPesOS;
            this.gridViewOS.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewOS.Name = "gridViewOS";
            this.gridViewOS.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewOS.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewOS.OptionsMenu.EnableFooterMenu = false;
            this.gridViewOS.OptionsPrint.ExpandAllDetails = true;
            this.gridViewOS.OptionsView.ColumnAutoWidth = false;
            this.gridViewOS.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewOS.OptionsView.ShowFooter = true;
            this.gridViewOS.OptionsView.ShowGroupedColumns = true;
            this.gridViewOS.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.repositoryItemChkAuxproc;
            this.gridColumn1.FieldName = "AuxProc";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 49;
            // 
            // repositoryItemChkAuxproc
            // 
            this.repositoryItemChkAuxproc.AutoHeight = false;
            this.repositoryItemChkAuxproc.Name = "repositoryItemChkAuxproc";
            this.repositoryItemChkAuxproc.CheckedChanged += new System.EventHandler(this.repositoryItemChkAuxproc_CheckedChanged);
            this.repositoryItemChkAuxproc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemChkAuxproc_KeyDown);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Controle";
            this.gridColumn2.FieldName = "Handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Data";
            this.gridColumn3.FieldName = "Data";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Valor Total Produtos";
            this.gridColumn5.DisplayFormat.FormatString = "n";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "ValorTotalProdutos";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 118;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Valor Total Serviços";
            this.gridColumn6.DisplayFormat.FormatString = "n";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "ValorTotalServicos";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 116;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Desconto";
            this.gridColumn7.DisplayFormat.FormatString = "n";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "ValorDesconto";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Valor Total Geral";
            this.gridColumn8.DisplayFormat.FormatString = "n";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "ValotTotalGeral";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 102;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Status";
            this.gridColumn9.FieldName = "HandleOsStatus.Descricao";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 125;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Filial";
            this.gridColumn4.FieldName = "HandleFiliais.Nome";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Width = 150;
            // 
            // chkAuximp
            // 
            this.chkAuximp.AutoHeight = false;
            this.chkAuximp.Name = "chkAuximp";
            // 
            // pnlSelecionar
            // 
            this.pnlSelecionar.Controls.Add(this.btnNenhum);
            this.pnlSelecionar.Controls.Add(this.panelControl1);
            this.pnlSelecionar.Controls.Add(this.btnTodos);
            this.pnlSelecionar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSelecionar.Location = new System.Drawing.Point(0, 498);
            this.pnlSelecionar.Name = "pnlSelecionar";
            this.pnlSelecionar.Size = new System.Drawing.Size(790, 34);
            this.pnlSelecionar.TabIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.edtSelectTotalGeral);
            this.panelControl1.Controls.Add(this.lblSelectTotGeral);
            this.panelControl1.Controls.Add(this.edtSelectTotServ);
            this.panelControl1.Controls.Add(this.lblSelectTotServ);
            this.panelControl1.Controls.Add(this.lblSelecQtde);
            this.panelControl1.Controls.Add(this.edtSelecQtde);
            this.panelControl1.Controls.Add(this.lblSelecTotalProd);
            this.panelControl1.Controls.Add(this.edtSelecTotalProduto);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(235, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(553, 30);
            this.panelControl1.TabIndex = 57;
            // 
            // edtSelectTotalGeral
            // 
            this.edtSelectTotalGeral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSelectTotalGeral.Location = new System.Drawing.Point(473, 5);
            this.edtSelectTotalGeral.Name = "edtSelectTotalGeral";
            this.edtSelectTotalGeral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtSelectTotalGeral.Properties.DisplayFormat.FormatString = "N02";
            this.edtSelectTotalGeral.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelectTotalGeral.Properties.EditFormat.FormatString = "N02";
            this.edtSelectTotalGeral.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelectTotalGeral.Properties.Mask.EditMask = "N02";
            this.edtSelectTotalGeral.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtSelectTotalGeral.Properties.ReadOnly = true;
            this.edtSelectTotalGeral.Size = new System.Drawing.Size(72, 20);
            this.edtSelectTotalGeral.StyleController = this.styleController;
            this.edtSelectTotalGeral.TabIndex = 62;
            this.edtSelectTotalGeral.TabStop = false;
            this.edtSelectTotalGeral.ToolTip = "Total selecionado";
            this.edtSelectTotalGeral.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblSelectTotGeral
            // 
            this.lblSelectTotGeral.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectTotGeral.Location = new System.Drawing.Point(406, 8);
            this.lblSelectTotGeral.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelectTotGeral.Name = "lblSelectTotGeral";
            this.lblSelectTotGeral.Size = new System.Drawing.Size(63, 13);
            this.lblSelectTotGeral.TabIndex = 61;
            this.lblSelectTotGeral.Text = "Total Geral. :";
            // 
            // edtSelectTotServ
            // 
            this.edtSelectTotServ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSelectTotServ.Location = new System.Drawing.Point(330, 5);
            this.edtSelectTotServ.Name = "edtSelectTotServ";
            this.edtSelectTotServ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtSelectTotServ.Properties.DisplayFormat.FormatString = "N02";
            this.edtSelectTotServ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelectTotServ.Properties.EditFormat.FormatString = "N02";
            this.edtSelectTotServ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelectTotServ.Properties.Mask.EditMask = "N02";
            this.edtSelectTotServ.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtSelectTotServ.Properties.ReadOnly = true;
            this.edtSelectTotServ.Size = new System.Drawing.Size(72, 20);
            this.edtSelectTotServ.StyleController = this.styleController;
            this.edtSelectTotServ.TabIndex = 60;
            this.edtSelectTotServ.TabStop = false;
            this.edtSelectTotServ.ToolTip = "Total selecionado";
            this.edtSelectTotServ.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblSelectTotServ
            // 
            this.lblSelectTotServ.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectTotServ.Location = new System.Drawing.Point(266, 8);
            this.lblSelectTotServ.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelectTotServ.Name = "lblSelectTotServ";
            this.lblSelectTotServ.Size = new System.Drawing.Size(60, 13);
            this.lblSelectTotServ.TabIndex = 59;
            this.lblSelectTotServ.Text = "Total Serv. :";
            // 
            // lblSelecQtde
            // 
            this.lblSelecQtde.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecQtde.Location = new System.Drawing.Point(8, 9);
            this.lblSelecQtde.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelecQtde.Name = "lblSelecQtde";
            this.lblSelecQtde.Size = new System.Drawing.Size(69, 13);
            this.lblSelecQtde.TabIndex = 57;
            this.lblSelecQtde.Text = "Selecionados :";
            // 
            // edtSelecQtde
            // 
            this.edtSelecQtde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSelecQtde.Location = new System.Drawing.Point(81, 5);
            this.edtSelecQtde.Name = "edtSelecQtde";
            this.edtSelecQtde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtSelecQtde.Properties.DisplayFormat.FormatString = "N00";
            this.edtSelecQtde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecQtde.Properties.EditFormat.FormatString = "N00";
            this.edtSelecQtde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecQtde.Properties.Mask.EditMask = "N00";
            this.edtSelecQtde.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtSelecQtde.Properties.ReadOnly = true;
            this.edtSelecQtde.Size = new System.Drawing.Size(38, 20);
            this.edtSelecQtde.StyleController = this.styleController;
            this.edtSelecQtde.TabIndex = 58;
            this.edtSelecQtde.TabStop = false;
            // 
            // lblSelecTotalProd
            // 
            this.lblSelecTotalProd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecTotalProd.Location = new System.Drawing.Point(126, 9);
            this.lblSelecTotalProd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelecTotalProd.Name = "lblSelecTotalProd";
            this.lblSelecTotalProd.Size = new System.Drawing.Size(60, 13);
            this.lblSelecTotalProd.TabIndex = 55;
            this.lblSelecTotalProd.Text = "Total Prod. :";
            // 
            // edtSelecTotalProduto
            // 
            this.edtSelecTotalProduto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSelecTotalProduto.Location = new System.Drawing.Point(190, 5);
            this.edtSelecTotalProduto.Name = "edtSelecTotalProduto";
            this.edtSelecTotalProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtSelecTotalProduto.Properties.DisplayFormat.FormatString = "N02";
            this.edtSelecTotalProduto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecTotalProduto.Properties.EditFormat.FormatString = "N02";
            this.edtSelecTotalProduto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecTotalProduto.Properties.Mask.EditMask = "N02";
            this.edtSelecTotalProduto.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtSelecTotalProduto.Properties.ReadOnly = true;
            this.edtSelecTotalProduto.Size = new System.Drawing.Size(72, 20);
            this.edtSelecTotalProduto.StyleController = this.styleController;
            this.edtSelecTotalProduto.TabIndex = 56;
            this.edtSelecTotalProduto.TabStop = false;
            this.edtSelecTotalProduto.ToolTip = "Total selecionado";
            this.edtSelecTotalProduto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // FormRotFaturarOSAgrupada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.gridControlPesOS);
            this.Controls.Add(this.pnlSelecionar);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.pnPedido);
            this.Name = "FormRotFaturarOSAgrupada";
            this.Text = "Agrupar OS";
            this.Shown += new System.EventHandler(this.FormRotFaturarOSAgrupada_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPedido)).EndInit();
            this.pnPedido.ResumeLayout(false);
            this.pnPedido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesOS)).EndInit();
            this.cmsFatOS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemChkAuxproc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuximp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelecionar)).EndInit();
            this.pnlSelecionar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelectTotalGeral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelectTotServ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecQtde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecTotalProduto.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #region Fim da Classe

        #endregion
    }
}
