/*
 * Salesperson search form built on the FormPes base. The constructor sets the key column, the
 * form's name and the maintenance form type. BeforeLoadData composes the SQL-style Filter string
 * from the inactive checkbox, the per-user restriction and a branch handle. Delete refuses removal
 * when a Pessoas record references the salesperson; otherwise it deletes the row and, when the
 * WhatsApp orders license is enabled, syncs the loaded record. The commission button opens a
 * commission search for the focused row.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using Zalneren.Entity;
using System.ComponentModel;
using System.Data;
using Zalneren.Entity.DTO;


namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesVendedor : FormPes
    {
        /// <summary>
        /// Takes effect only when the current user lacks VisualizarTodosVendedores; then rows are
        /// limited to salespeople linked to that user in USUARIO_VENDEDORES.
        /// </summary>
        public bool _filtrarVendedoresDoUsuario = false;

        /// <summary>
        /// A value above zero adds a FIL_HANDLE condition; zero or negative leaves branches
        /// unfiltered.
        /// </summary>
        public int _handleFilialFiltro = 0;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        public DevExpress.XtraEditors.SimpleButton btnComissao;
        public DevExpress.XtraEditors.CheckEdit chkInativos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.ComponentModel.IContainer components = null;

        public FormPesVendedor()
        {
         
            InitializeComponent();
            this.Key = "handle";
            this.Chave = "PesVendedor";
            this.ClassForm = typeof(Zalneren.Forms.Forms.Manutencao.FormManVendedor);
        }

        protected override void Delete(object value)
        {
            try
            {
                EntityManagerBLL _entityManagerBLL = new EntityManagerBLL();

                var vendaGeral = _entityManagerBLL.Consultar<Pessoas>(c => c.VenHandle.Handle == (int)value).FirstOrDefault();

                // The record is read before any deletion so the sync call below still has its data
                // after the row is gone; the flag set to 0 lives only on this loaded object.
                var _listItens = _entityManagerBLL.Consultar<Vendedores>(c => c.Handle == (int)value).FirstOrDefault();
                _listItens.Vendedor_SowZalneren = 0;

                // Any Pessoas row whose VenHandle matches blocks the delete, and only a message is
                // shown.
                if (vendaGeral != null)
                {
                    ControlMessage.ShowMessage("Não será possível excluir este vendedor, pois está vinculado com Pessoas.");
                }
                else
                {
                    _entityManagerBLL.DeleteAutoTransaction<Vendedores>((int)value);
                    if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                    {
                        SyncVendedores syncVendedores = new SyncVendedores();
                        RetornoDto retorno = syncVendedores.Executar(_listItens);
                        if (!retorno.IsValid)
                            ControlMessage.ShowMessage(retorno.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Eventos

        

        /// <summary>
        /// The handle comes from the focused row's "handle" cell; with no focused data row the
        /// click does nothing.
        /// </summary>
        private void btnComissao_Click(object sender, EventArgs e)
        {
            DataRow r = gridViewPes.GetFocusedDataRow();
            if (r != null)
            {
                int handle = 0;

                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

                Vendedores vendedores = new EntityManagerBLL().Load<Vendedores>(handle);
                ChamarPesquisaCCVendedor(vendedores);
            }
        }
        #endregion



        /// <summary>
        /// Opens the commission search modally in non-lookup mode for the given salesperson and
        /// disposes it on close.
        /// </summary>
        public void ChamarPesquisaCCVendedor(Vendedores vendedores)
        {
            using (var frm = new FormPesCCVendedor())
            {
                frm.vendedores = vendedores;
                frm.isLookup = false;

                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Each condition is prefixed with " AND " only when Filter is already non-empty. Example:
        /// inactives hidden, restricted user 7, branch 3 gives "COALESCE(v.inativo,0) = 0 AND
        /// v.HANDLE IN (... USU_HANDLE = 7) AND  v.FIL_HANDLE = 3". The label reads "Com Filtro"
        /// whenever any condition was added.
        /// </summary>
        public override void BeforeLoadData()
        {
            this.Filter = "";

            if (!this.chkInativos.Checked)
                this.Filter = "COALESCE(v.inativo,0) = 0";

            if (_filtrarVendedoresDoUsuario && !GlobalUsuario.Usuario.VisualizarTodosVendedores)
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND ";

                Filter = string.Format("{0} v.HANDLE IN (SELECT VEN_HANDLE FROM USUARIO_VENDEDORES WHERE USU_HANDLE = {1})", Filter, GlobalUsuario.Usuario.Handle);
            }

            if (_handleFilialFiltro > 0)
            {
                if (!string.IsNullOrEmpty(Filter))
                    Filter += " AND ";

                Filter = string.Format("{0} v.FIL_HANDLE = {1}", Filter, _handleFilialFiltro);
            }

            this.lblStatusFiltro.Visible = true;
            this.lblStatusFiltro.Text = !string.IsNullOrEmpty(Filter) ? "Com Filtro" : "Sem Filtro";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds six grid columns bound to handle, nome, endereco, fone, celular and inativo. It
        /// also docks the Comissão button on the bar and places the inactive checkbox in the filter
        /// panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zalneren.Forms.Forms.Pesquisa.FormPesVendedor));
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnComissao = new DevExpress.XtraEditors.SimpleButton();
            this.chkInativos = new DevExpress.XtraEditors.CheckEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnComissao);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnComissao, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDelete.Size = new System.Drawing.Size(26, 32);
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEdit.Size = new System.Drawing.Size(26, 32);
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnInsert.Size = new System.Drawing.Size(26, 32);
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Controls.Add(this.chkInativos);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnRestaurarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnSalvarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFavorito, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.txtCarregarAuto, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.lblStatusFiltro, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.chkInativos, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(44, 21);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnView.Size = new System.Drawing.Size(26, 32);
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusFiltro.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
            // 
            // gridControlPes
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(790, 328);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnClose.Size = new System.Drawing.Size(26, 32);
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(134, 4);
            this.btnReport.Size = new System.Drawing.Size(36, 32);
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFiltro.Location = new System.Drawing.Point(108, 4);
            this.btnFiltro.Size = new System.Drawing.Size(26, 32);
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nome";
            this.gridColumn2.FieldName = "nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Endereço";
            this.gridColumn3.FieldName = "endereco";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 150;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Telefone";
            this.gridColumn4.FieldName = "fone";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Celular";
            this.gridColumn5.FieldName = "celular";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // btnComissao
            // 
            this.btnComissao.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnComissao.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.planilha;
            this.btnComissao.Location = new System.Drawing.Point(680, 4);
            this.btnComissao.Margin = new System.Windows.Forms.Padding(0);
            this.btnComissao.Name = "btnComissao";
            this.btnComissao.Size = new System.Drawing.Size(80, 32);
            this.btnComissao.TabIndex = 54;
            this.btnComissao.Tag = "-1";
            this.btnComissao.Text = "&Comissão";
            this.btnComissao.ToolTip = "Comissão Vendedor";
            this.btnComissao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnComissao.Click += new System.EventHandler(this.btnComissao_Click);
            // 
            // chkInativos
            // 
            this.chkInativos.Location = new System.Drawing.Point(690, 23);
            this.chkInativos.Name = "chkInativos";
            this.chkInativos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.chkInativos.Properties.Caption = "Inativos ?";
            this.chkInativos.Size = new System.Drawing.Size(71, 21);
            this.chkInativos.TabIndex = 14;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Inativo";
            this.gridColumn6.FieldName = "inativo";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // FormPesVendedor
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 414);
            this.Name = "FormPesVendedor";
            this.nameForm = "FormPes";
            this.Text = "Pesquisa de Vendedor";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativos.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
