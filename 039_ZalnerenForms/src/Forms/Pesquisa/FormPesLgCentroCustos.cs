/*
 * Lists the cost centres (centros de custo) of a plan in a grid and opens FormManLgCentroCustos to
 * insert, edit or view them. Before each load, BeforeLoadData builds the Filter text from
 * handlePlano and the inactive checkbox. A delete first passes ValidarManutencao, which blocks it
 * when dependent cost centres exist, then Delete removes the entity. Insert and Update pass
 * handlePlano to the maintenance dialog and record the affected key in handleManutencao.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using System;
namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesLgCentroCustos : FormPes
    {
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        public DevExpress.XtraEditors.CheckEdit chkInativos;

        /// <summary>
        /// When greater than zero, limits the list to this plan; it is also passed to every
        /// maintenance dialog.
        /// </summary>
        public int handlePlano { get; set; }

        public FormPesLgCentroCustos()
        {
            InitializeComponent();

            Key = "handle";
            Chave = "PesLgCentroCustos";
            ClassForm = typeof(FormManLgCentroCustos);
        }

        public override void BeforeLoadData()
        {
            Filter = "";
            // Example: handlePlano 5 with the checkbox unchecked gives "cc.pln_handle = 5 and
            // COALESCE(cc.LAtivo,0) = 1".
            if (handlePlano > 0)
                Filter = "cc.pln_handle = " + handlePlano.ToString();

            // COALESCE makes a null LAtivo count as 0, so such rows are hidden unless inactive
            // rows are requested.
            if(!chkInativos.Checked)
                Filter = (Filter != "" ? Filter + " and " : "") + "COALESCE(cc.LAtivo,0) = 1";
        }

        protected override bool ValidarManutencao(OperationForm op)
        {
            if (op == OperationForm.Delete)
            {
                int handle = (int)(gridViewPes.GetFocusedRowCellValue("handle"));
                var Cpcc = new BLL.LgPlanosBLL().getCentroCustosPorHandle(handle);
                
                // The query gets the plan, classification and handle of the focused row, so its
                // dependents are looked up within the same plan.
                if (new BLL.LgPlanosBLL().getExisteCentroCustoPorNivelAnterior(Cpcc.PlnHandle, Cpcc.CClassificacao, Cpcc.Handle))
                {
                    Zalneren.Forms.Controls.ControlMessage.ShowMessage("Este Centro de Custos possui Centro de Custos dependentes que precisam ser excluídos.");
                    return false;
                }
            }

            return true;
        }

        protected override void Delete(object value)
        {
            try
            {
                // The entity manager is cleared before the delete by handle.
                new BLL.EntityManagerBLL().Clear();
                new BLL.EntityManagerBLL().DeleteAutoTransaction<Entity.LgCentcust>((int)value);
            }
            catch (Exception ex)
            {
                // When there is an inner exception, the caller gets it instead of the wrapper.
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw ex;
            }
        }

        protected override bool Insert()
        {
            // The focused row's classification and type seed the new record; when the grid has no
            // rows, both are empty strings.
            string classificacao = gridViewPes.RowCount > 0 ? gridViewPes.GetFocusedRowCellValue("cclassificacao").ToString() : "";
            string tipo = gridViewPes.RowCount > 0 ? gridViewPes.GetFocusedRowCellValue("ctipo").ToString() : "";
            try
            {
                FormManLgCentroCustos form = new FormManLgCentroCustos();
                form._HandlePlano = handlePlano;
                form._Classificacao = classificacao;
                form._Tipo = tipo;
                form.Operation = OperationForm.Insert;

                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Storing the new key in handleManutencao lets the caller refer to the
                    // inserted record; true is returned even when no key comes back.
                    if (form.KeyValue != null)
                        this.handleManutencao = form.KeyValue;

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user instead of being rethrown, and the method then
                // returns false.
                Zalneren.Forms.Controls.ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }

            return false;
        }

        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (ClassForm != null)
                {
                    FormManLgCentroCustos form = new FormManLgCentroCustos();
                    form._HandlePlano = this.handlePlano;
                    form.KeyValue = value;
                    // handleManutencao is set before the dialog opens, so it keeps this key even
                    // when the dialog is cancelled.
                    handleManutencao = value;
                    form.Operation = op;
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        return true;
                }
            }
            catch (Exception ex)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }

            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The column FieldNames "handle", "cclassificacao" and "ctipo" must match the names that
        /// Key, Insert and ValidarManutencao read from the grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesLgCentroCustos));
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkInativos = new DevExpress.XtraEditors.CheckEdit();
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(793, 40);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn5,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6});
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
            this.panelControlFiltro.Size = new System.Drawing.Size(793, 57);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.txtCarregarAuto, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnRestaurarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnSalvarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.lblStatusFiltro, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFavorito, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.chkInativos, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusFiltro.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
            // 
            // gridControlPes.EmbeddedNavigator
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
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(793, 317);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(758, 5);
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            this.gridColumn1.Width = 67;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Classificação";
            this.gridColumn2.FieldName = "cclassificacao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 123;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descrição";
            this.gridColumn3.FieldName = "cdsccusto";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 250;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tipo";
            this.gridColumn4.FieldName = "ctipo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 29;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Código";
            this.gridColumn5.FieldName = "ncdccusto";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 46;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Plano";
            this.gridColumn6.FieldName = "pln_handle";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // chkInativos
            // 
            this.chkInativos.Location = new System.Drawing.Point(699, 23);
            this.chkInativos.Name = "chkInativos";
            this.chkInativos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.chkInativos.Properties.Caption = "Inativos ?";
            this.chkInativos.Size = new System.Drawing.Size(72, 21);
            this.chkInativos.TabIndex = 13;
            // 
            // FormPesLgCentroCustos
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(793, 414);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesLgCentroCustos";
            this.nameForm = "FormPes";
            this.Text = "Centro de Custos";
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
