/*
 * Lists the regions of a city on top of the shared search form. The constructor sets the key
 * column, a settings key and the maintenance form type. BeforeLoadData limits the list to one city
 * when _cidades is set, and Insert passes that city on to new regions. Two extra toolbar buttons
 * act on the focused row: one opens that region's neighborhoods, and the other applies the
 * region's freight value to those neighborhoods, then syncs each one when WhatsApp ordering is
 * licensed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesRegioesCidade : FormPes
    {
        /// <summary>
        /// When set, this city restricts the listed regions and is handed to regions created
        /// through Insert; when null, every region is listed.
        /// </summary>
        public Cidades _cidades;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private SimpleButton btnAtualizarFreteBairros;
        private SimpleButton btnBairros;

        public FormPesRegioesCidade()
        {
            InitializeComponent();
            // "handle" is also the FieldName of the first grid column and the cell both button
            // handlers read from the focused row.
            Key = "handle";
            Chave = "PesRegioesCidade";
            ClassForm = typeof(FormManRegioesCidade);
        }

        protected override void Delete(object value)
        {
            try
            {
                EntityManagerBLL manager = new EntityManagerBLL();
                // The value is cast to int, so a key held as any other type throws an
                // InvalidCastException.
                manager.DeleteAutoTransaction<RegioesCidade>((int)value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void BeforeLoadData()
        {
            // Filter is reset on every load so an earlier city filter does not linger. For
            // example, a city with handle 7 gives " reg.cid_handle = 7".
            Filter = "";
            if (_cidades != null)
                Filter = " reg.cid_handle = " + _cidades.Handle + "";
        }

        protected override bool Insert()
        {
            try
            {
                FormManRegioesCidade form = new FormManRegioesCidade();
                form._cidades = _cidades;
                form.Operation = OperationForm.Insert;
                // Only an OK result reports success. A null KeyValue leaves handleManutencao at
                // its earlier value.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (form.KeyValue != null)
                        handleManutencao = form.KeyValue;
                    return true;
                }
            }
            catch (Exception exception)
            {
                // When there is an inner exception, its message follows the outer one after a
                // blank line; the method then falls through and returns false.
                ControlMessage.ShowMessageError(exception.InnerException != null
                    ? string.Format("{0}\n\n{1}",
                        exception.Message, exception.InnerException.Message)
                    : string.Format("{0}\n",
                        exception.Message));
            }

            return false;
        }

        private void btnBairros_Click(object sender, EventArgs e)
        {
            // A null row means nothing is focused, which leads to the select-a-record message
            // instead.
            var row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                var handleRegiao = (int)gridViewPes.GetFocusedRowCellValue("handle");
                // The region is reloaded by handle so the neighborhood form gets the full entity;
                // if Load returns null, nothing opens.
                RegioesCidade regiaoCidade = new EntityManagerBLL().Load<RegioesCidade>(handleRegiao);
                if (regiaoCidade != null)
                {
                    FormPesBairros formBairros = new FormPesBairros();
                    formBairros.isLookup = false;
                    formBairros._regiaoCidade = regiaoCidade;
                    formBairros.ShowDialog();
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void btnAtualizarFreteBairros_Click(object sender, EventArgs e)
        {
            var row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                var handleRegiao = (int)gridViewPes.GetFocusedRowCellValue("handle");
                RegioesCidade regiaoCidade = new EntityManagerBLL().Load<RegioesCidade>(handleRegiao);
                if (regiaoCidade != null)
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja aplicar o valor do frete nos bairros ?"))
                    {
                        CidadesBLL cidBll = new CidadesBLL();

                        // Neighborhood sync runs only when the update reports success.
                        bool lSaved = cidBll.atualizarValorFreteBairros(regiaoCidade);
                        if (lSaved)
                        {
                            if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                            {
                                // Neighborhoods are queried after the update, so each sync sends
                                // the new freight value. A failed sync shows its message and the
                                // loop moves on. The success message still appears afterwards.
                                var bairros = managerBll.Consultar<Bairros>(c => c.RegHandle.Handle == regiaoCidade.Handle).ToList();
                                var syncBairro = new SyncBairro();
                                foreach (var bairro in bairros)
                                {
                                    var retornoDto = syncBairro.Executar(bairro);
                                    if (!retornoDto.IsValid)
                                        ControlMessage.ShowMessage(retornoDto.Message);
                                }
                            }

                            ControlMessage.ShowMessage("Valores atualizados com sucesso.");
                        }
                    }
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        #region Codigo de desenvolvimento

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds five grid columns bound by FieldName to handle, nome, valor_frete, cid_nome and
        /// uf_sigla, shown in that order by VisibleIndex. It also docks the two extra buttons at
        /// the right of the inherited toolbar. All of this runs between BeginInit/EndInit and
        /// Suspend/ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAtualizarFreteBairros = new DevExpress.XtraEditors.SimpleButton();
            this.btnBairros = new DevExpress.XtraEditors.SimpleButton();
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
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnBairros);
            this.panelControlBarra.Controls.Add(this.btnAtualizarFreteBairros);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(696, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnAtualizarFreteBairros, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnBairros, 0);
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
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn3,
            this.gridColumn4});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ByColumn;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(696, 57);
            // 
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            // 
            // gridControlPes.EmbeddedNavigator.Buttons.Append
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            // 
            // gridControlPes.EmbeddedNavigator.Buttons.CancelEdit
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            // 
            // gridControlPes.EmbeddedNavigator.Buttons.Edit
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            // 
            // gridControlPes.EmbeddedNavigator.Buttons.EndEdit
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            // 
            // gridControlPes.EmbeddedNavigator.Buttons.Remove
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            // 
            // gridControlPes
            // 
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(696, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(661, 5);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(155, 5);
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
            this.gridColumn2.Caption = "Região";
            this.gridColumn2.FieldName = "nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 187;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Cidade";
            this.gridColumn3.FieldName = "cid_nome";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "UF";
            this.gridColumn4.FieldName = "uf_sigla";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Valor Frete";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "valor_frete";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // btnAtualizarFreteBairros
            // 
            this.btnAtualizarFreteBairros.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAtualizarFreteBairros.Image = global::Zalneren.Forms.Properties.Resources.wizard;
            this.btnAtualizarFreteBairros.Location = new System.Drawing.Point(500, 5);
            this.btnAtualizarFreteBairros.Name = "btnAtualizarFreteBairros";
            this.btnAtualizarFreteBairros.Size = new System.Drawing.Size(161, 30);
            this.btnAtualizarFreteBairros.TabIndex = 56;
            this.btnAtualizarFreteBairros.Text = "Atualizar Frete nos Bairros";
            this.btnAtualizarFreteBairros.ToolTip = "Aplicar o valor do frete da região posicionada em todos os bairros ligados a regi" +
    "ão";
            this.btnAtualizarFreteBairros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtualizarFreteBairros.Click += new System.EventHandler(this.btnAtualizarFreteBairros_Click);
            // 
            // btnBairros
            // 
            this.btnBairros.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBairros.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.btnBairros.Location = new System.Drawing.Point(424, 5);
            this.btnBairros.Name = "btnBairros";
            this.btnBairros.Size = new System.Drawing.Size(76, 30);
            this.btnBairros.TabIndex = 55;
            this.btnBairros.Text = "&Bairros";
            this.btnBairros.ToolTip = "Bairros da região posicionada.";
            this.btnBairros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnBairros.Click += new System.EventHandler(this.btnBairros_Click);
            // 
            // FormPesRegioesCidade
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(696, 414);
            this.Name = "FormPesRegioesCidade";
            this.Text = "Pesquisa de Regiões da Cidade";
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
            this.ResumeLayout(false);

        }

        #endregion
    }
}
