/*
 * A city search form built on the FormPes base. The constructor points the base at the grid's
 * "handle" column as the row key and names FormManCidades as the form class it uses. Delete loads
 * the city, deletes it by handle and, when the license flag allows it, sends the loaded entity
 * through SyncCidade. The Bairros and Regiões buttons read the focused row's handle, load that
 * city and pass it to a modal child listing. The IBGE button opens a modal listing without passing
 * it anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Component;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesCidades : Zalneren.Forms.Pesquisa.FormPes
    {        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SimpleButton btnCidadeIBGE;
        private DevExpress.XtraEditors.SimpleButton btnBairros;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.SimpleButton btnRegioes;        
        private System.ComponentModel.IContainer components = null;

        public FormPesCidades()
        {
            InitializeComponent();

            // Key must equal a grid column FieldName ("handle" is gridColumn1). The button
            // handlers read the focused cell by this key and cast it to int, so renaming that
            // field breaks them.
            this.Key = "handle";
            Chave = "PesCidades";
            this.ClassForm = typeof(Zalneren.Forms.Forms.Manutencao.FormManCidades);          
        }

        protected override void Delete(object value)
        {
            try
            {
                // The city is loaded before the delete because the entity is still needed for the
                // sync afterwards. If no row matches, the method returns without deleting
                // anything.
                Zalneren.Entity.Cidades entCid = managerBll.Consultar<Zalneren.Entity.Cidades>(c => c.Handle == (int)value).FirstOrDefault();
                if (entCid == null)
                    return;
                // The changed value is carried into the SyncCidade call below on entCid.
                entCid.Plataforma = "Nenhuma";

                // This delete runs in its own transaction on a new manager instance rather than on
                // managerBll. If it throws, the sync below is skipped and the exception leaves the
                // method.
                new Zalneren.BLL.EntityManagerBLL().DeleteAutoTransaction<Zalneren.Entity.Cidades>(((int)value));
                
                // The sync runs only after the delete has succeeded and the license flag is set. A
                // failed sync shows its message, but the deletion already done stays in place.
                if (Zalneren.Forms.Util.GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                {
                    var sync = new Zalneren.Forms.Util.PedidosWhatsApp.SyncCidade();
                    var retorno = sync.Executar(entCid);
                    if (!retorno.IsValid)
                        Zalneren.Forms.Controls.ControlMessage.ShowMessage(retorno.Message);
                }
            }
            catch (Exception ex)
            {
                throw ex;              
            }         
        }        

        private void btnCidadeIBGE_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form frmListagemCidadesIBGE = new Zalneren.Forms.Forms.Pesquisa.FormPesCidadesIBGE();
            frmListagemCidadesIBGE.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the dialog returns.
            frmListagemCidadesIBGE.Dispose();
        }

        private void btnBairros_Click(object sender, EventArgs e)
        {
            // A null focused row means nothing is selected, and the user is asked to select a
            // record.
            if (this.gridViewPes.GetFocusedDataRow() != null)
            {
                int handle = (int)this.gridViewPes.GetFocusedRowCellValue(this.Key);
                // If Load yields null, no form opens and no message is shown.
                Zalneren.Entity.Cidades cidade = new BLL.EntityManagerBLL().Load<Zalneren.Entity.Cidades>(handle);
                if (cidade != null)
                {
                    Zalneren.Forms.Forms.Pesquisa.FormPesBairros frmPesBairros = new Zalneren.Forms.Forms.Pesquisa.FormPesBairros();
                    // Both values are assigned before ShowDialog, so the child form has the city
                    // when it opens.
                    frmPesBairros.isLookup = false;
                    frmPesBairros._cidades = cidade;
                    frmPesBairros.ShowDialog();
                    frmPesBairros.Dispose();
                }
            }
            else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnRegioes_Click(object sender, System.EventArgs e)
        {
            // Same flow as the Bairros button, but it opens the regions listing.
            if (this.gridViewPes.GetFocusedDataRow() != null)
            {
                int handle = (int)this.gridViewPes.GetFocusedRowCellValue(this.Key);
                Zalneren.Entity.Cidades cidade = new BLL.EntityManagerBLL().Load<Zalneren.Entity.Cidades>(handle);
                if (cidade != null)
                {
                    Zalneren.Forms.Forms.Pesquisa.FormPesRegioesCidade frmPesRegioesCidade = new Zalneren.Forms.Forms.Pesquisa.FormPesRegioesCidade();
                    frmPesRegioesCidade.isLookup = false;
                    frmPesRegioesCidade._cidades = cidade;
                    frmPesRegioesCidade.ShowDialog();
                    frmPesRegioesCidade.Dispose();
                }
            }
            else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created container-owned components, so it is
            // checked before being disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCidadeIBGE = new DevExpress.XtraEditors.SimpleButton();
            this.btnBairros = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRegioes = new DevExpress.XtraEditors.SimpleButton();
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
            this.panelControlBarra.Controls.Add(this.btnRegioes);
            this.panelControlBarra.Controls.Add(this.btnBairros);
            this.panelControlBarra.Controls.Add(this.btnCidadeIBGE);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(695, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnCidadeIBGE, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnBairros, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnRegioes, 0);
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
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn8,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn9});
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
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(695, 57);
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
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
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(695, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(660, 5);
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
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nome";
            this.gridColumn2.FieldName = "nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "IBGE";
            this.gridColumn3.FieldName = "ibge";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Sigla da UF";
            this.gridColumn4.FieldName = "uf_sigla";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // btnCidadeIBGE
            // 
            this.btnCidadeIBGE.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCidadeIBGE.Location = new System.Drawing.Point(584, 5);
            this.btnCidadeIBGE.Name = "btnCidadeIBGE";
            this.btnCidadeIBGE.Size = new System.Drawing.Size(76, 30);
            this.btnCidadeIBGE.TabIndex = 55;
            this.btnCidadeIBGE.Text = "&IBGE";
            this.btnCidadeIBGE.ToolTip = "Listagem de Cidades IBGE";
            this.btnCidadeIBGE.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCidadeIBGE.Click += new System.EventHandler(this.btnCidadeIBGE_Click);
            // 
            // btnBairros
            // 
            this.btnBairros.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBairros.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.btnBairros.Location = new System.Drawing.Point(508, 5);
            this.btnBairros.Name = "btnBairros";
            this.btnBairros.Size = new System.Drawing.Size(76, 30);
            this.btnBairros.TabIndex = 54;
            this.btnBairros.Text = "&Bairros";
            this.btnBairros.ToolTip = "Bairros da cidade posicionada.";
            this.btnBairros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnBairros.Click += new System.EventHandler(this.btnBairros_Click);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "IBGE da UF";
            this.gridColumn5.FieldName = "uf_ibge";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Nome do País";
            this.gridColumn6.FieldName = "pais_nome";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "BACEN do País";
            this.gridColumn7.FieldName = "pais_ibge";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Nome da UF";
            this.gridColumn8.FieldName = "uf_nome";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "CEP";
            this.gridColumn9.FieldName = "cep";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // btnRegioes
            // 
            this.btnRegioes.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRegioes.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.btnRegioes.Location = new System.Drawing.Point(432, 5);
            this.btnRegioes.Name = "btnRegioes";
            this.btnRegioes.Size = new System.Drawing.Size(76, 30);
            this.btnRegioes.TabIndex = 53;
            this.btnRegioes.Text = "Regiões";
            this.btnRegioes.ToolTip = "Regiões da cidade posicionada";
            this.btnRegioes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnRegioes.Click += new System.EventHandler(this.btnRegioes_Click);
            //          
            // FormPesCidades
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(695, 414);
            this.Name = "FormPesCidades";
            this.Text = "Cidades";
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
        #endregion
    }
}
